/*
 * A composite control that places a caption label beside a DgCheckedComboBoxEdit and passes its
 * data, value, filter and read-only settings through to that editor. The editor is stretched from
 * its left edge to the control's right edge on every resize and whenever EditorLeft changes. The
 * editor's EditValueChanged is raised again as this control's own event, with the editor as
 * sender.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Control
{
    public class UCheckedComboBoxEdit : DevExpress.XtraEditors.XtraUserControl
    {
        #region Declare var
        public DgLabel lblCaption;
        public DgCheckedComboBoxEdit lookupValue;

        private System.ComponentModel.IContainer components = null;
        #endregion
        #region Event Construction
        public UCheckedComboBoxEdit()
            : base()
        {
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

        private void InitializeComponent()
        {
            this.lblCaption = new DgLabel();
            this.lookupValue = new DgCheckedComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupValue.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCaption
            // 
            this.lblCaption.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblCaption.Location = new System.Drawing.Point(0, 3);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(41, 14);
            this.lblCaption.TabIndex = 0;
            this.lblCaption.Text = "Caption";
            // 
            // lookupValue
            // 
            this.lookupValue.Location = new System.Drawing.Point(105, 0);
            this.lookupValue.Name = "lookupValue";
            this.lookupValue.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.lookupValue.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lookupValue.Properties.Appearance.Options.UseBackColor = true;
            this.lookupValue.Properties.Appearance.Options.UseFont = true;
            this.lookupValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupValue.Properties.NullText = "--Chọn--";
            this.lookupValue.Properties.SelectAllItemCaption = "(Chọn hết)";
            this.lookupValue.ReadOnly = false;
            this.lookupValue.RowFilter = "";
            this.lookupValue.Size = new System.Drawing.Size(189, 21);
            this.lookupValue.TabIndex = 1;
            this.lookupValue.EditValueChanged += new System.EventHandler(this.lookupValue_EditValueChanged);
            // 
            // UCheckedComboBoxEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lookupValue);
            this.Controls.Add(this.lblCaption);
            this.Name = "UCheckedComboBoxEdit";
            this.Size = new System.Drawing.Size(296, 21);
            this.Resize += new System.EventHandler(this.UCheckedComboBoxEdit_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.lookupValue.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        
        #region Properties

        /// <summary>
        /// Moving the editor also resizes it to fill the remaining width; for example, a control
        /// width of 296 and a left of 105 give an editor width of 191.
        /// </summary>
        public int EditorLeft
        {
            get { return lookupValue.Left; }
            set { lookupValue.Left = value; this.lookupValue.Width = this.Width - this.lookupValue.Left; }
        }

        /// <summary>
        /// Setting this only assigns the source; InitData also sets the value and display members.
        /// </summary>
        public object DataSource
        {
            get
            {
                return this.lookupValue.Properties.DataSource;
            }
            set
            {
                this.lookupValue.Properties.DataSource = value;
            }
        }

        public object EditValue
        {
            get { return lookupValue.EditValue; }
            set { lookupValue.EditValue = value; }
        }

        public bool ReadOnly
        {
            get { return lookupValue.ReadOnly; }
            set { lookupValue.ReadOnly = value; }
        }
        public string Caption
        {
            get { return this.lblCaption.Text; }
            set { this.lblCaption.Text = value; }
        }

        /// <summary>
        /// Reads and writes the editor's text, not the caption label's.
        /// </summary>
        public String Text
        {
            get { return lookupValue.Text; }
            set { lookupValue.Text = value; }
        }

        /// <summary>
        /// Read-only pass-throughs to the editor properties of the same names.
        /// </summary>
        public string ListID_Seleted
        {
            get
            {
                return lookupValue.ListID_Seleted;
            }
        }

        public string ListID_SeletedForInCompare
        {
            get
            {
                return lookupValue.ListID_SeletedForInCompare;
            }
        }

        public string RowFilter
        {
            get { return lookupValue.RowFilter; }
            set { lookupValue.RowFilter = value; }
        }

        #endregion

        #region Public Methods, Event
        public void InitData(DataTable dtbData)
        {
            InitData(dtbData, "[Chọn]");
        }

        public void InitData(DataTable dtbData, string strTitle)
        {
            // The table needs at least two columns here; the first is used as the value field and
            // the second as the text field.
            InitData(dtbData, strTitle, dtbData.Columns[0].ColumnName, dtbData.Columns[1].ColumnName);
        }
        public void InitData(DataTable dtbData, string strTitle
                             , string strValueFieldName, string strTextFieldName)
        {
            // Forwards all four arguments to the editor's InitData.
            lookupValue.InitData(dtbData, strTitle, strValueFieldName, strTextFieldName);
        }

        public void Reset()
        {
            lookupValue.Reset();
        }

        public delegate void EditValueChangedDelegate(object sender, EventArgs arg);

        public event EditValueChangedDelegate EditValueChanged;

        private void lookupValue_EditValueChanged(object sender, System.EventArgs e)
        {
            // Raised with the inner editor as sender; when no handler is attached, nothing is
            // raised.
            if (EditValueChanged != null) EditValueChanged(sender, e);
        }

        private void UCheckedComboBoxEdit_Resize(object sender, EventArgs e)
        {
            // Keeps the editor filling the space from its current left edge to the control's right
            // edge.
            this.lookupValue.Width = this.Width - this.lookupValue.Left;
        }

        #endregion

    }
}
