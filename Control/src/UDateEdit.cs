/*
 * Builds a captioned date field: a label on the left and a date editor placed at x=100 and
 * anchored on all four sides, so the editor stretches with the control. Every public property
 * reads or writes the label or dtmValue directly, and this control keeps no state of its own. The
 * editor's value changes and key releases are passed on through this control's own events, which
 * are wired up when the control is constructed.
 */
using System;
using System.Windows.Forms;

namespace Control
{
    /// <summary>
    /// Captioned date field with a label and a DgDateEdit. Its properties pass through to dtmValue.
    /// </summary>
    public class UDateEdit : DevExpress.XtraEditors.XtraUserControl
    {
        public DgLabel lblCaption;
        public DgDateEdit dtmValue;

        private System.ComponentModel.IContainer components = null;

        public UDateEdit()
            : base()
        {
            // This must run before any property is used, because every property dereferences
            // lblCaption or dtmValue.
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The default sizes make the control 300 wide and place the editor at left 100 with width
        /// 200, so the editor ends at the right edge, the same relation that EditorLeft's setter
        /// restores.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblCaption = new DgLabel();
            this.dtmValue = new DgDateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dtmValue.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtmValue.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCaption
            // 
            this.lblCaption.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblCaption.Location = new System.Drawing.Point(0, 3);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(41, 14);
            this.lblCaption.TabIndex = 1;
            this.lblCaption.Text = "Caption";
            // 
            // dtmValue
            // 
            this.dtmValue.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtmValue.EditValue = null;
            this.dtmValue.EditValueDate = null;
            this.dtmValue.EditValueDateTime = null;
            this.dtmValue.Location = new System.Drawing.Point(100, 0);
            this.dtmValue.Name = "dtmValue";
            this.dtmValue.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.dtmValue.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dtmValue.Properties.Appearance.Options.UseBackColor = true;
            this.dtmValue.Properties.Appearance.Options.UseFont = true;
            this.dtmValue.Properties.AppearanceDisabled.BackColor = System.Drawing.SystemColors.Info;
            this.dtmValue.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.dtmValue.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.dtmValue.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.dtmValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtmValue.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtmValue.ReadOnly = false;
            this.dtmValue.Size = new System.Drawing.Size(200, 21);
            this.dtmValue.TabIndex = 2;
            this.dtmValue.EditValueChanged += new System.EventHandler(this.dtmValue_EditValueChanged);
            this.dtmValue.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dtmValue_KeyUp);
            // 
            // UDateEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dtmValue);
            this.Controls.Add(this.lblCaption);
            this.Name = "UDateEdit";
            this.Size = new System.Drawing.Size(300, 21);
            ((System.ComponentModel.ISupportInitialize)(this.dtmValue.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtmValue.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #region Properties

        public int EditorLeft
        {
            get { return dtmValue.Left; }
            // The editor width is taken from the new left position so its right edge meets the
            // control's edge. For example, Width 300 with Left 100 gives 200. Later resizes rely
            // on dtmValue being anchored on all four sides.
            set { dtmValue.Left = value; this.dtmValue.Width = this.Width - value; }
        }

        public bool ReadOnly
        {
            get { return dtmValue.ReadOnly; }
            set { dtmValue.ReadOnly = value; }
        }
        public string Caption
        {
            get { return this.lblCaption.Text; }
            set { this.lblCaption.Text = value; }
        }

        /// <summary>
        /// Declared without override, so this hides the inherited Text: only code holding a
        /// UDateEdit reference reaches the editor's text, and the caption is set through Caption.
        /// </summary>
        public String Text
        {
            get { return dtmValue.Text; }
            set { dtmValue.Text = value; }
        }

        /// <summary>
        /// Each of the three value properties forwards to its counterpart on dtmValue.
        /// </summary>
        public object EditValue
        {
            get
            {
                return dtmValue.EditValue;
            }
            set
            {
                dtmValue.EditValue = value;
            }
        }

        public DateTime? EditValueDateTime
        {
            get
            {
                return dtmValue.EditValueDateTime;
            }
            set
            {
                dtmValue.EditValueDateTime = value;
            }
        }

        public DateTime? EditValueDate
        {
            get
            {
                return dtmValue.EditValueDate;
            }
            set
            {
                dtmValue.EditValueDate = value;
            }
        }

        /// <summary>
        /// Read-only pass-through; both weekday properties come from dtmValue and cannot be set
        /// here.
        /// </summary>
        public int? DayInWeek
        {
            get { return dtmValue.DayInWeek; }
        }

        public string TextDayInWeek
        {
            get { return dtmValue.TextDayInWeek; }
        }

        public string FormatString
        {

            get { return dtmValue.FormatString; }
            set { dtmValue.FormatString = value; }

        }

        #endregion

        #region PublicEvent

        public delegate void EditValueChangedDelegate(object sender, EventArgs arg);

        /// <summary>
        /// Raised synchronously from dtmValue's EditValueChanged; it is null when nothing has
        /// subscribed, hence the check before invoking.
        /// </summary>
        public event EditValueChangedDelegate EditValueChanged;

        private void dtmValue_EditValueChanged(object sender, System.EventArgs e)
        {
            // Handlers receive dtmValue as sender, not this UDateEdit.
            if (EditValueChanged != null) EditValueChanged(sender, e);
        }

        #region KeyUp

        public delegate void KeyUpDelegate(object sender, KeyEventArgs e);

        /// <summary>
        /// This event hides the inherited KeyUp. Code holding a UDateEdit reference gets dtmValue's
        /// key-ups, while code holding a Control reference subscribes to the base event instead.
        /// </summary>
        public event KeyUpDelegate KeyUp;

        private void dtmValue_KeyUp(object sender, KeyEventArgs e)
        {
            // As with the value-change relay, the sender passed on is dtmValue.
            if (KeyUp != null) KeyUp(sender, e);
        }

        #endregion

        #endregion
    }
}
