/*
 * A composite input row with a caption label, a text editor and a red marker label that shows '*'
 * when a required value is empty. Most properties pass straight through to the inner editor or the
 * caption. The editor's EditValueChanged, KeyUp and KeyDown events are raised again to this
 * control's subscribers, with the editor as sender. Validation runs when the editor raises
 * Validated and again each time AllowNull is set, and IsValidated returns the last result, which
 * starts as true.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Control
{
    public class UTextEdit : DevExpress.XtraEditors.XtraUserControl
    {
        #region DESIGNER VAIABLES
        public Control.DgLabel lblCaption;
        public Control.DgTextEdit txtValue ;
        public Control.DgLabel lblValidated;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region  NON-DESIGNER VARIABLES
        /// <summary>
        /// Changed only by txtValue_Validated, so it keeps its value until the next validation
        /// pass.
        /// </summary>
        private bool bolIsValidated = true ;
        private bool bolAllowNull = true ;
        /// <summary>
        /// Cached so FontSize can return what was last set; the designer fonts also start at 9
        /// points, so the two match until FontSize is assigned.
        /// </summary>
        private float sglFontSize = 9.0F ; 
        private bool bolEnterMoveNext  = true ; 

        public delegate void EditValueChangedDelegate(object sender, EventArgs arg);
        public delegate void KeyUpDelegate(object sender, KeyEventArgs e);
        public delegate void Key_DownDelegate(object sender, KeyEventArgs e);
        #endregion

        #region CONTRUCTOR
        public UTextEdit()
        {
            InitializeComponent();
        }        
        #endregion

        #region PROPERTIES
        /// <summary>
        /// Reports the last validation pass, not the current text, so edits made since the last
        /// Validated event or AllowNull assignment are not reflected.
        /// </summary>
        public bool IsValidated
        {
            get { return bolIsValidated; }
        }

        public bool AllowNull
        {
            get { return bolAllowNull; }
            set 
            {  
                this.bolAllowNull = value; 
                // Validates again right away with null arguments, which the handler ignores.
                // Setting AllowNull to false on an empty editor marks it invalid at once, and
                // setting it to true clears the marker.
                this.txtValue_Validated (null,null);
            }
        }

        /// <summary>
        /// Thuộc tính tham chiếu đến edit control
        /// </summary>
        public Control.DgTextEdit Editor
        {
            get { return txtValue; }
        }

        /// <summary>
        /// Màu font của edit control
        /// </summary>
        public Color EditorForeColor
        {
            get{ return this.txtValue.ForeColor; }
            set { this.txtValue.ForeColor=value; }
        }
        
        /// <summary>
        /// Màu nền của edit control
        /// </summary>
        public Color EditorBackColor
        {
            get { return this.txtValue.BackColor; }
            set { this.txtValue.BackColor = value; }
        }

        /// <summary>
        /// Vị trí bên trái của edit control
        /// </summary>
        public int EditorLeft
        {   
            get  {                
                return this.txtValue.Left ;
            }
            set {                
                this.txtValue.Left = value;
                // Keeps the editor's right edge at this control's right edge. With a control Width
                // of 300 and EditorLeft 120, the editor becomes 180 wide.
                this.txtValue.Width = this.Width - value ;
            }
        }      

        public object EditValue
        {
            get { return this.txtValue.EditValue; }
            set { this.txtValue.EditValue = value; }
        }
        public Int32? EditValueInt32
        {
            get { return this.txtValue.EditValueInt32; }
            set { this.txtValue.EditValueInt32 = value; }
        }
        public Double? EditValueDouble
        {
            get { return this.txtValue.EditValueDouble; }
            set { this.txtValue.EditValueDouble = value; }
        }
        public string TextTrim
        {
            get { return this.txtValue.TextTrim; }
            set { this.txtValue.TextTrim = value; }
        }
        
        /// <summary>
        /// số ký tối đa được nhập có thể nhập vào edit control
        /// </summary>
        public int MaxLength
        {
            get { return this.txtValue.MaxLength; }
            set { this.txtValue.MaxLength = value; }
        }

        /// <summary>
        /// ký tự thay thế cho các ký tự trong edit control
        /// </summary>
        public char PasswordChar
        {
            get { return txtValue.Properties.PasswordChar; }
            set { txtValue.Properties.PasswordChar = value; }
        }

        /// <summary>
        /// thuộc tính ReadOnly cho edit control
        /// </summary>
        public bool ReadOnly
        {
            get { return txtValue.ReadOnly; }
            set { txtValue.ReadOnly = value; }
        }       
        
        /// <summary>
        /// Thuộc tính nội dung của lable
        /// </summary>
        public string Caption
        {
            get { return lblCaption.Text; }
            set { lblCaption.Text = value; }
        }

        /// <summary>
        /// Thuộc tính nội dung của edit control
        /// </summary>
        public string Text
        {
            get { return txtValue.Text; }
            set { txtValue.Text = value; }
        }

        /// <summary>
        /// Kích thước font chữ của edit control và label
        /// </summary>
        public float FontSize
        {
            get { return this.sglFontSize; }
            set { 
                this.sglFontSize = value;
                // Each set creates new Tahoma fonts for both the caption and the editor, which
                // replaces any other font family set on them earlier.
                lblCaption.Appearance.Font = new Font("Tahoma", value);
                txtValue.Properties.Appearance.Font = new Font("Tahoma", value);
            }
        }

        /// <summary>
        /// Enter sẽ di chuyển sang điều khiển khác
        /// </summary>
        public bool EnterMoveNext
        {
            get { return this.bolEnterMoveNext; }
            set
            {
                bolEnterMoveNext = value;
                // The value is stored here and also passed to the editor, so the editor's Enter
                // handling follows this setting.
                txtValue.EnterMoveNext = bolEnterMoveNext;
            }
        }
        #endregion

        #region EVENTS
        /// <summary>
        /// Subscribers receive the inner editor as sender, not this composite control.
        /// </summary>
        public event EditValueChangedDelegate EditValueChanged;
        private void txtValue_EditValueChanged(object sender, System.EventArgs e)
        {
            if (EditValueChanged != null) EditValueChanged(sender, e);
        }

        public event KeyUpDelegate KeyUp;
        private void txtValue_KeyUp(object sender, KeyEventArgs e)
        {
            if (KeyUp != null) KeyUp(sender, e);
        }

        /// <summary>
        /// Raised from the editor's KeyDown, with the editor as sender.
        /// </summary>
        public event Key_DownDelegate Key_Down;
        private void txtValue_KeyDown(object sender, KeyEventArgs e)
        {
            if (Key_Down != null) Key_Down(sender, e);
        }

        private void txtValue_Validated(object sender, EventArgs e)
        {
            // Clears the marker first, so a value that now passes removes any earlier '*'.
            bolIsValidated = true;
            lblValidated.Text = "";
            // A value counts as empty when the editor's TextTrim is the empty string, and it fails
            // only when AllowNull is false.
            if (bolAllowNull == false && this.txtValue.TextTrim == "")
            {
                bolIsValidated = false;
                // The message goes into the tooltip; the visible text is just '*'.
                this.lblValidated.ToolTip = "Giá trị phải khác rỗng";
                lblValidated.Text = "*";
            }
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

        /// <summary>
        /// Lays out the caption at the left and the editor starting at x 100, anchored on all sides
        /// so it stretches with the control. The marker sits at x 296, anchored top-right. Wiring
        /// Validated here is what makes validation run when the editor loses focus.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblValidated = new Control.DgLabel();
            this.txtValue = new Control.DgTextEdit();
            this.lblCaption = new Control.DgLabel();
            ((System.ComponentModel.ISupportInitialize)(this.txtValue.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblValidated
            // 
            this.lblValidated.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblValidated.Appearance.BackColor = System.Drawing.Color.White;
            this.lblValidated.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblValidated.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblValidated.Location = new System.Drawing.Point(296, 6);
            this.lblValidated.Name = "lblValidated";
            this.lblValidated.Size = new System.Drawing.Size(0, 14);
            this.lblValidated.TabIndex = 2;
            // 
            // txtValue
            // 
            this.txtValue.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtValue.EditValueDouble = null;
            this.txtValue.EditValueInt32 = null;
            this.txtValue.EnterMoveNextControl = true;
            this.txtValue.Location = new System.Drawing.Point(100, 0);
            this.txtValue.MaxLength = 0;
            this.txtValue.Name = "txtValue";
            this.txtValue.PasswordChar = '\0';
            this.txtValue.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.txtValue.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtValue.Properties.Appearance.Options.UseBackColor = true;
            this.txtValue.Properties.Appearance.Options.UseFont = true;
            this.txtValue.ReadOnly = false;
            this.txtValue.Size = new System.Drawing.Size(200, 21);
            this.txtValue.TabIndex = 1;
            this.txtValue.TextTrim = "";
            this.txtValue.EditValueChanged += new System.EventHandler(this.txtValue_EditValueChanged);
            this.txtValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtValue_KeyDown);
            this.txtValue.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtValue_KeyUp);
            this.txtValue.Validated += new System.EventHandler(this.txtValue_Validated);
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
            // UTextEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblValidated);
            this.Controls.Add(this.txtValue);
            this.Controls.Add(this.lblCaption);
            this.Name = "UTextEdit";
            this.Size = new System.Drawing.Size(300, 21);
            ((System.ComponentModel.ISupportInitialize)(this.txtValue.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
