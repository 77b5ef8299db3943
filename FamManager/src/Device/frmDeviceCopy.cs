/*
 * Collects a positive copy count in a small fixed dialog. OK closes and sets IsOk only when the
 * count is above zero; otherwise it warns and refocuses the input. Cancel and Escape leave IsOk
 * false. Callers read IsOk and InputValue after the dialog closes, usually through the shared
 * Instance.
 */
namespace FamManager.Device
{
    using Control;
    using Global;
    using Libs;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmDeviceCopy : FormBase, IForm
    {
        private DgButton btnCancel;
        private DgButton btnOk;
        private IContainer components = null;
        /// <summary>
        /// Created on first access to Instance and returned on every later access.
        /// </summary>
        private static frmDeviceCopy _instance = null;
        private bool bolIsOk = false;
        /// <summary>
        /// Only stored and returned here for the caller; nothing in this form reads it.
        /// </summary>
        private long? lngDeviceID = null;
        private UCalcEdit txtCopyCount;

        public frmDeviceCopy()
        {
            this.InitializeComponent();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.bolIsOk = false;
            base.Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            int? inputValue = this.InputValue;
            // Null, zero and negative counts are rejected: 3 closes with IsOk true, while 0 shows
            // the warning and keeps the dialog open.
            if (inputValue.HasValue && inputValue.GetValueOrDefault() > 0)
            {
                this.bolIsOk = true;
                base.Close();
            }
            else
            {
                MessageManager.Warning("Bạn phải nhập số >0");
                this.txtCopyCount.Focus();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if ((disposing && (this.components != null)))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void frmDeviceCopy_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                // Escape works in two steps: the first press moves focus to Cancel, and a second
                // press while Cancel has focus cancels.
                case Keys.Escape:
                    if (this.btnCancel.Focused)
                    {
                        this.btnCancel_Click(sender, null);
                    }
                    else
                    {
                        this.btnCancel.Focus();
                    }
                    break;

                case Keys.F1:
                    base.ShowToolTip();
                    break;
            }
        }

        private void frmDeviceCopy_Load(object sender, EventArgs e)
        {
            // Clears the result on load so only a later OK can set it.
            this.bolIsOk = false;
        }

        private void InitializeComponent()
        {
            this.btnCancel = new DgButton();
            this.btnOk = new DgButton();
            this.txtCopyCount = new UCalcEdit();
            base.SuspendLayout();
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.Image = FamManager.Properties.Resources.Cancel;
            this.btnCancel.Location = new Point(0xa5, 0x36);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x61, 0x17);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "Bỏ qua";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOk.Image = FamManager.Properties.Resources.Save;
            this.btnOk.Location = new Point(0x35, 0x36);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(0x6a, 0x17);
            this.btnOk.TabIndex = 12;
            this.btnOk.Text = "Đồng ý";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.txtCopyCount.Caption = "Số lượng:";
            this.txtCopyCount.DisplayMask = "#,###";
            this.txtCopyCount.EditMask = "";
            this.txtCopyCount.EditorLeft = 70;
            this.txtCopyCount.EditValue = 0L;
            this.txtCopyCount.EditValueDouble = 0.0;
            this.txtCopyCount.EditValueInt32 = 0;
            this.txtCopyCount.EditValueInt64 = 0L;
            this.txtCopyCount.Location = new Point(12, 15);
            this.txtCopyCount.MaxLength = 0;
            this.txtCopyCount.Name = "txtCopyCount";
            this.txtCopyCount.ReadOnly = false;
            this.txtCopyCount.Size = new Size(250, 0x15);
            this.txtCopyCount.TabIndex = 0x6c;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x10c, 80);
            base.Controls.Add(this.txtCopyCount);
            base.Controls.Add(this.btnOk);
            base.Controls.Add(this.btnCancel);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.KeyPreview = true;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmDeviceCopy";
            base.ShowIcon = false;
            this.Text = "Nhập số lượng";
            base.Load += new EventHandler(this.frmDeviceCopy_Load);
            base.KeyDown += new KeyEventHandler(this.frmDeviceCopy_KeyDown);
            base.ResumeLayout(false);
        }

        public void Run(bool isShowDialog)
        {
            // Always runs the shared Instance, not the object Run is called on.
            FormManager.Run(Instance, isShowDialog);
        }

        public bool IsOk
        {
            get
            {
                return this.bolIsOk;
            }
            set
            {
                this.bolIsOk = value;
            }
        }

        public int? InputValue
        {
            get
            {
                // Reads the editor's Int32 value; the setter writes through EditValue instead.
                return this.txtCopyCount.EditValueInt32;
            }
            set
            {
                this.txtCopyCount.EditValue = value;
            }
        }

        public long? DeviceID
        {
            get
            {
                return this.lngDeviceID;
            }
            set
            {
                this.lngDeviceID = value;
            }
        }

        public static frmDeviceCopy Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new frmDeviceCopy();
                }
                return _instance;
            }
        }
    }
}
