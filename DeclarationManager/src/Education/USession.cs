using System;
using System.Windows.Forms;
using Libs;
using DevExpress.XtraEditors;
using Control;
using Service;
///<summary>
///<para>Control dùng retemplate cho các form danh sách nhỏ (chọn học sinh, nhân viên ...)</para>
///<para> - IsValidData(): kiểm tra control có hợp lệ?</para>
///<para> - InitData(): Khởi tạo dữ liệu khi sử dụng</para>
///<para> - Reset(): Trả lại giá trị mặc định của control</para>
///</summary>
namespace DeclarationManager.Education
{
    public partial class USession : DevExpress.XtraEditors.XtraUserControl
    {
        #region Properties
        public int EditorLeft
        {
            get { return this.lookupSession.EditorLeft; }
            set { this.lookupSession.EditorLeft = value; }
        }

        public bool ReadOnly
        {
            get { return this.lookupSession.ReadOnly; }
            set { this.lookupSession.ReadOnly = value; }
        }

        public object EditValue
        {
            get { return this.lookupSession.EditValue; }
            set { this.lookupSession.EditValue = value; }
        }

        public int? EditValueInt32
        {
            get { return lookupSession.EditValueInt32; }
        }

        public string Caption
        {
            get { return this.lookupSession.Caption; }
            set { this.lookupSession.Caption = value; }
        }
           
        #endregion
        
        public USession()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hàm khởi tạo
        /// </summary>
        public void InitData()
        {
            SIM_SessionService.InitLookUpEdit(lookupSession);
        }

        /// <summary>
        /// Hàm thiết lập giá trị mặc định khi tạo mới
        /// </summary>
        public void Reset()
        {
            // Clears the selection only; the loaded list stays.
            lookupSession.EditValue = null;
        }

        /// <summary>
        /// Kiểm tra dữ liệu hợp lệ ?
        /// </summary>
        /// <returns></returns>
        public bool IsValidData()
        {
            // Treats null, an empty string and "0" as no selection, so a value of 0 can never pass
            // as a chosen session. The text test covers whatever type the editor reports.
            if (lookupSession.EditValue == null || lookupSession.EditValue.ToString() == "" || lookupSession.EditValue.ToString() == "0")
            {
                MessageManager.Warning("Bạn phải chọn buổi học!");
                // Focus goes back to the editor so the user can pick a session right after the
                // warning; callers should stop saving when this returns false.
                lookupSession.Focus();
                return false;
            }
            return true;
        }

        private void lookup_EditValueChanged(object sender, EventArgs e)
        {
            // Passes on the inner editor's sender, not this control, so handlers see lookupSession
            // as the source. The null check skips the call when the host has not subscribed.
            if (EditValueChanged != null)
                EditValueChanged(sender, e);
        }

        public event EditValueChangedDelegate EditValueChanged;
        public delegate void EditValueChangedDelegate(object sender, EventArgs arg);

        private void USession_Load(object sender, EventArgs e)
        {
            // Loads the list on Load, so calling InitData earlier fills it twice.
            this.InitData();
        }
    }
}
