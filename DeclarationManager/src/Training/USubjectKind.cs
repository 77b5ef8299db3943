/*
 * A user control that wraps one lookup editor for picking a subject kind from a fixed list: a
 * blank first row, then the integer codes 0, 1 and 2 with display texts. On the first Load,
 * InitData builds a static table that all instances share and binds it to the editor. The
 * properties forward to the editor. IsValidData warns and refocuses the editor when nothing is
 * chosen, and editor changes are relayed to EditValueChanged subscribers.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace DeclarationManager.Training
{
    public class USubjectKind : DevExpress.XtraEditors.XtraUserControl
    {
        public delegate void EditValueChangedDelegate(object sender, EventArgs arg);
        private EditValueChangedDelegate _EditValueChanged = null;
        /// <summary>
        /// Static, so the rows are built once and every instance of the control reuses the same
        /// table.
        /// </summary>
        static DataTable dtbData = null;

        private Control.ULookUpEdit lookupValue;
        private System.ComponentModel.IContainer components = null;

        public USubjectKind()
        {
            InitializeComponent();
        }

        public int EditorLeft
        {
            get { return this.lookupValue.EditorLeft; }
            set { this.lookupValue.EditorLeft = value; }
        }

        public bool ReadOnly
        {
            get { return this.lookupValue.ReadOnly; }
            set { this.lookupValue.ReadOnly = value; }
        }

        public int? EditValue
        {
            get { return this.lookupValue.EditValueInt32; }
            set { this.lookupValue.EditValue = value; }
        }

        public string EditValueString
        {
            get { return this.lookupValue.EditValueString; }
            set { this.lookupValue.EditValue = value; }
        }

        /// <summary>
        /// khởi tạo dữ liệu
        /// </summary>
        public void InitData()
        {
            // Only the first call fills the table; later calls go straight to binding.
            if (dtbData == null)
            {
                dtbData = new DataTable();
                dtbData.Columns.Add("SubjectKind", typeof(Int32));
                dtbData.Columns.Add("SubjectKindText", typeof(string));

                // This row has no values set, so both its columns hold DBNull and it gives the
                // list an empty choice.
                DataRow row = dtbData.NewRow();
                dtbData.Rows.Add(row);

                row = dtbData.NewRow();
                row["SubjectKind"] = 0;
                row["SubjectKindText"] = "Tích  hợp";
                dtbData.Rows.Add(row);

                row = dtbData.NewRow();
                row = dtbData.NewRow();
                row["SubjectKind"] = 1;
                row["SubjectKindText"] = "Lý thuyết";
                dtbData.Rows.Add(row);

                row = dtbData.NewRow();
                row["SubjectKind"] = 2;
                row["SubjectKindText"] = "Thực hành";
                dtbData.Rows.Add(row);
            }

            // The value and display column names passed here must match the columns added above.
            this.lookupValue.InitData(dtbData, "--Chọn loại môn--", "SubjectKind", "SubjectKindText",
                new string[] { "SubjectKindText", "Loại môn" });
        }

        public void Reset()
        {
            this.EditValue = null;
        }

        public bool IsValidData()
        {
            // A null value and an empty string both count as no choice, and DBNull from the blank
            // row prints as an empty string.
            if (this.lookupValue.EditValue == null || this.lookupValue.EditValue.ToString() == "")
            {
                Libs.MessageManager.Warning("Bạn phải chọn loại môn!");
                this.lookupValue.Focus();
                return false;
            }
            return true;
        }

        private void lookup_EditValueChanged(object sender, EventArgs e)
        {
            // The field is null when nobody has subscribed, so this check keeps an editor change
            // from throwing.
            if (this._EditValueChanged != null)
                _EditValueChanged(sender, e);
        }

        private void USubjectKind_Load(object sender, EventArgs e)
        {
            InitData();
        }

        /// <summary>
        /// Handlers are stored in _EditValueChanged, which lookup_EditValueChanged calls with the
        /// editor's sender.
        /// </summary>
        public event EditValueChangedDelegate EditValueChanged
        {
            add { this._EditValueChanged += value; }
            remove { this._EditValueChanged -= value; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lookupValue = new Control.ULookUpEdit();
            this.SuspendLayout();
            // 
            // lookupValue
            // 
            this.lookupValue.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                | AnchorStyles.Left)
                | AnchorStyles.Right)));
            this.lookupValue.Caption = "Loại môn:";
            this.lookupValue.DataSource = null;
            this.lookupValue.EditorLeft = 100;
            this.lookupValue.EditValue = 0;
            this.lookupValue.Location = new System.Drawing.Point(0, 0);
            this.lookupValue.Name = "lookupValue";
            this.lookupValue.ReadOnly = false;
            this.lookupValue.Size = new System.Drawing.Size(300, 21);
            this.lookupValue.TabIndex = 0;
            this.lookupValue.EditValueChanged += new Control.ULookUpEdit.EditValueChangedDelegate(this.lookup_EditValueChanged);
            // 
            // USubjectKind
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.lookupValue);
            this.Name = "USubjectSet";
            this.Size = new System.Drawing.Size(300, 21);
            this.Load += new EventHandler(this.USubjectKind_Load);
            this.ResumeLayout(false);
        }
    }
}
