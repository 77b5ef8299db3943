/*
 * Wraps a caption label and a date editor in one control so that a form can treat them as a single
 * captioned date-time field. The value, format and read-only properties pass straight through to
 * the inner editor. The editor's EditValueChanged and KeyUp events are raised again through this
 * control's own events. InitializeComponent places the label at the left and the editor at x=100,
 * with both display and input using the "dd/MM/yyyy HH:mm" pattern.
 */
#region Namespaces

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

#endregion

namespace Control
{
    /// <summary>
    /// Summary description for UDateTimeEdit.
	/// </summary>
    public class UDateTimeEdit : XtraUserControl
    {
		public DgLabel lblCaption;
		private DgDateEdit dtmValue;
		private IContainer components = null;

		#region --- Contructor ---

		public UDateTimeEdit()
		{
			this.InitializeComponent();
		}

		#endregion

		#region " Properties "

		/// <summary>
		/// Setting this moves the editor and resizes it so it still ends at the control's right
		/// edge: with Width 300 and value 120, the editor gets width 180.
		/// </summary>
		public int EditorLeft
		{
			get { return this.dtmValue.Left; }
			set
			{
				this.dtmValue.Left = value;
				this.dtmValue.Width = this.Width - value;
			}
		}

		public bool ReadOnly
		{
			get
			{
				return this.dtmValue.ReadOnly;
			}
			set
			{
				this.dtmValue.ReadOnly = value;
			}
		}

		public string Caption
		{
			get { return this.lblCaption.Text; }
			set { this.lblCaption.Text = value; }
		}

		/// <summary>
		/// Forwards to the inner editor, so this returns the editor's text, not the caption.
		/// </summary>
		public string Text
		{
			get { return this.dtmValue.Text; }
			set { this.dtmValue.Text = value; }
		}

		public object EditValue
		{
			get { return this.dtmValue.EditValue; }
			set { this.dtmValue.EditValue = value; }
		}
		public DateTime? EditValueDateTime
		{
			get { return this.dtmValue.EditValueDateTime; }
			set { this.dtmValue.EditValueDateTime = value; }
		}

		public DateTime? EditValueDate
		{
			get { return this.dtmValue.EditValueDate; }
			set { this.dtmValue.EditValueDate = value; }
		}
        
        public Int32? DayInWeek
        {
            get { return dtmValue.DayInWeek; }
        }

        /// <summary>
        /// The setter only replaces the field; event handlers and the Controls entry set up in
        /// InitializeComponent stay with the editor created there.
        /// </summary>
        public DgDateEdit Editor
        {
            set { dtmValue = value; }
            get { return dtmValue; }
        }

        public string FormatString 
        {
           get { return dtmValue.FormatString; }
           set { dtmValue.FormatString = value; }
        }
		#endregion

		/// <summary>
		/// The sender passed on is the inner editor, not this control.
		/// </summary>
		private void dtmValue_EditValueChanged(object sender, EventArgs e)
		{
			// With no subscribers the delegate is null, so the check avoids a
			// NullReferenceException.
			if (this.EditValueChangedEvent != null)
			{
				this.EditValueChangedEvent(sender, e);
			}
		}

		private void dtmValue_KeyUp(object sender, KeyEventArgs e)
		{
			if (this.KeyUpEvent != null)
			{
				this.KeyUpEvent(sender, e);
			}
		}

		#region Events

		public delegate void EditValueChangedDelegate(object sender, EventArgs arg);
		private EditValueChangedDelegate EditValueChangedEvent = null;
		public event EditValueChangedDelegate EditValueChanged
		{
			add { EditValueChangedEvent += value; }
			remove { EditValueChangedEvent -= value; }
		}

		public delegate void KeyUpDelegate(object sender, KeyEventArgs e);
		private KeyUpDelegate KeyUpEvent = null;
		/// <summary>
		/// Declared on this class, so callers holding a UDateTimeEdit reference subscribe to the
		/// inner editor's key-up, not the control's own.
		/// </summary>
		public event KeyUpDelegate KeyUp
		{
			add { KeyUpEvent += value; }
			remove { KeyUpEvent -= value; }
		}

		#endregion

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
			this.dtmValue = new DgDateEdit();
			this.lblCaption = new DgLabel();
			((ISupportInitialize)(this.dtmValue.Properties.VistaTimeProperties)).BeginInit();
			((ISupportInitialize)(this.dtmValue.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// dtmValue
			// 
			this.dtmValue.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
				| AnchorStyles.Left)
				| AnchorStyles.Right)));
			this.dtmValue.EditValue = null;
			this.dtmValue.EditValueDate = null;
			this.dtmValue.EditValueDateTime = null;
			this.dtmValue.Location = new Point(100, 0);
			this.dtmValue.Name = "dtmValue";
			this.dtmValue.Properties.Appearance.BackColor = SystemColors.Window;
			this.dtmValue.Properties.Appearance.Font = new Font("Tahoma", 9F);
			this.dtmValue.Properties.Appearance.Options.UseBackColor = true;
			this.dtmValue.Properties.Appearance.Options.UseFont = true;
			this.dtmValue.Properties.AppearanceDisabled.BackColor = SystemColors.Info;
			this.dtmValue.Properties.AppearanceDisabled.ForeColor = Color.Black;
			this.dtmValue.Properties.AppearanceDisabled.Options.UseBackColor = true;
			this.dtmValue.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.dtmValue.Properties.Buttons.AddRange(new EditorButton[] {
				new EditorButton(ButtonPredefines.Combo)});
			this.dtmValue.Properties.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
			this.dtmValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.dtmValue.Properties.EditFormat.FormatString = "dd/MM/yyyy HH:mm";
			this.dtmValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.dtmValue.Properties.Mask.EditMask = "dd/MM/yyyy HH:mm";
			this.dtmValue.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] {
				new EditorButton()});
			this.dtmValue.ReadOnly = false;
			this.dtmValue.Size = new Size(200, 21);
			this.dtmValue.TabIndex = 2;
			this.dtmValue.EditValueChanged += new EventHandler(this.dtmValue_EditValueChanged);
			this.dtmValue.KeyUp += new KeyEventHandler(this.dtmValue_KeyUp);
			// 
			// lblCaption
			// 
			this.lblCaption.Appearance.Font = new Font("Tahoma", 9F);
			this.lblCaption.Location = new Point(0, 3);
			this.lblCaption.Name = "lblCaption";
			this.lblCaption.Size = new Size(41, 14);
			this.lblCaption.TabIndex = 1;
			this.lblCaption.Text = "Caption";
			// 
			// UDateTimeEdit
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.dtmValue);
			this.Controls.Add(this.lblCaption);
			this.Name = "UDateTimeEdit";
			this.Size = new Size(300, 21);
			((ISupportInitialize)(this.dtmValue.Properties.VistaTimeProperties)).EndInit();
			((ISupportInitialize)(this.dtmValue.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
    }
} 
