using System;
using SystemObject;
using SimsObject;
using DevExpress.XtraEditors;
using System.Data;
using Libs;
using Service;
using Control;
using AccountObject;

namespace StudentManager.Student
{
    /// <summary>
    /// Hiển thị các thông tin cơ bản của sinh viên
    /// </summary>
    public partial class UStudent : DevExpress.XtraEditors.XtraUserControl
    {
        #region Varible
        private long? lngStudentID = null;
        private int intStatus = 0;
        #endregion

        #region Constructor
        public UStudent()
        {
            InitializeComponent();
        }
        #endregion

        #region Propertise

        /// <summary>
        /// Mã sinh viên
        /// </summary>
        public long? StudentID
        {
            get
            {
                return lngStudentID;
            }
            set
            {
                lngStudentID = value;
            }
        }

        /// <summary>
        /// Trạng thái của sinh viên
        /// </summary>
        public int Status
        {
            get
            {
                return intStatus;
            }
        }

        /// <summary>
        /// Mã lớp của sinh viên
        /// </summary>
        public string ClassID
        {
            get { return txtClassID.Text; }
        }

        /// <summary>
        /// Mã số sinh viên
        /// </summary>
        public string StudentCode
        {
            get { return txtStudentCode.Text; }
        }

        /// <summary>
        /// Trạng thái của sinh viên
        /// </summary>
        public string StatusText
        {
            get { return txtStatus.Text; }
        }

        /// <summary>
        /// Tên sinh viên
        /// </summary>
        public string StudentName
        {
            get { return txtStudentName.Text; }
        }
        #endregion

        #region Method
        /// <summary>
        /// Lấy thông tin sinh viên
        /// </summary>
        public void LoadStudentInfo()
        {
            LoadStudentInfo(null, null, null, lngStudentID, false);
        }

        /// <summary>
        /// Lấy thông tin sinh viên
        /// </summary>
        public void LoadStudentInfo(long? studentID)
        {
            LoadStudentInfo(null, null, null, studentID, false);
        }

        /// <summary>
        /// Lấy thông tin sinh viên
        /// </summary>
        /// <param name="obj">Đối tượng</param>
        /// <param name="fullName">Tên sinh viên</param>
        /// <param name="studentCode">Mã sinh viên</param>
        /// <param name="isSearching">Có tìm kiếm hay không?</param>
        public void LoadStudentInfo(SIM_Student obj, string fullName, string studentCode, long? studentID, bool isSearching)
        {
            // The selected ID is cleared first. Any early return below, whether from a lookup
            // error, a cancelled dialog or a failed Get, leaves the control with no student
            // selected, while the text boxes keep their old contents.
            lngStudentID = null;

            if (obj == null)
            {
                obj = new SIM_Student();
                // A search by name or code happens only when no ID is given. A given ID skips the
                // search and goes straight to Get.
                if (!studentID.HasValue)
                {
                    DataTable dtbStudent = obj.GetDataTable("SIM_Student_SearchForSelect", "@FullName", fullName, "@StudentCode", studentCode,
                                                                                            "@StudentID", studentID, "@IsGetStatus0", true);
                    if (dtbStudent == null)
                    {
                        ErrorManager.Error("Việc lấy thông tin sinh viên bị lỗi!");
                        return;
                    }

                    //Chỉ tìm thấy 1 sinh viên
                    if (dtbStudent.Rows.Count == 1 && !isSearching)
                    {
                        obj.StudentID = Convert.ToInt64(dtbStudent.Rows[0]["StudentID"]);
                    }
                    //Nhiều sinh viên được tìm thấy
                    else
                    {
                        frmSelectStudent frm = frmSelectStudent.Instance;
                        frm.Data = dtbStudent;
                        frm.ISMultiSelect = false;
                        frm.ShowDialog();

                        if (frm.IsOk)
                        {
                            // The picked item replaces the new empty object. When it already has a
                            // StudentCode, the Get call below is skipped.
                            obj = frm.ItemSelected;
                        }
                        else return;
                    }
                }
                else
                    obj.StudentID = studentID;

                //Get data
                if (obj.StudentCode == null)
                {
                    if (!obj.Get())
                    {
                        ErrorManager.Error("Việc lấy thông tin sinh viên bị lỗi!");
                        return;
                    }
                }
            }

            //view
            if (obj != null)
            {
                lngStudentID = obj.StudentID;
                txtStudentCode.Text = obj.StudentCode;
                txtStudentName.Text = obj.StudentFirstName + " " + obj.StudentLastName;
                txtBirthDateText.Text = obj.BirthDateText;

                // Anything other than true, including null, is shown as "Nữ".
                txtGenderText.Text = obj.Gender == true ? "Nam" : "Nữ";
                txtClassID.Text = obj.ClassID;

                intStatus = obj.Status.Value;
                // Status is used as an index into this table, so the values 1 to 6 map to the
                // labels shown, and 0 maps to an empty label.
                string[] status = { "", "Đang học", "Tốt nghiệp", "Đình chỉ", "Buộc thôi học", "Bảo lưu", "Lưu ban" };
                txtStatus.Text = status[intStatus];
            }

            // The event fires after every load attempt that is not cut off by an early return.
            // Sender and arguments are always null, so handlers must read the properties instead.
            if (EditValueChanged != null)
                this.EditValueChanged(null, null);
        }

        /// <summary>
        /// Đưa giá trị về rỗng
        /// </summary>
        public void Reset()
        {
            txtStatus.Text = txtGenderText.Text = txtBirthDateText.Text = txtStudentName.Text = txtStudentCode.Text = "";
            txtClassID.Text = "";

            lngStudentID = null;
            intStatus = 0;
        }

        /// <summary>
        /// Kiểm tra đã chọn sinh viên hay chưa
        /// </summary>
        public bool IsValidData()
        {
            if (!lngStudentID.HasValue)
            {
                MessageManager.Warning("Bạn phải chọn sinh viên!");
                txtStudentName.Focus();
                return false;
            }

            return true;
        }

        #endregion

        #region Action
        /// <summary>
        /// Kiểu hàm sẽ thực hiện khi các giá trị của control thay đổi
        /// </summary>
        public delegate void EditValueChangedDelegate(object sender, EventArgs arg);

        /// <summary>
        /// Xảy ra sau khi thông tin sinh viên được nạp
        /// </summary>        
        public event EditValueChangedDelegate EditValueChanged;
        #endregion

        #region Event
        /// <summary>
        /// Xử lý khi tìm kiếm sinh viên sau khi nhấp vào nút tra cứu
        /// </summary>
        private void btSearch_Click(object sender, EventArgs e)
        {
            // The name and code are searched together with isSearching set, so the user always
            // picks from the results.
            LoadStudentInfo(null, txtStudentName.Text, txtStudentCode.Text, null, true);
        }

        /// <summary>
        /// Xử lý tìm kiếm thông tin sinh viên theo tên sau khi người dùng nhấn Enter hoặc Tab
        /// </summary>       
        private void txtStudentName_Leave(object sender, EventArgs e)
        {
            // The lookup runs only when the trimmed text is not empty. Leaving a blank name box
            // keeps the current student.
            if (txtStudentName.TextTrim != "")
                LoadStudentInfo(null, txtStudentName.Text, null, null, false);
        }

        /// <summary>
        /// Xử lý tìm kiếm thông tin sinh viên theo mã sinh viên sau khi người dùng nhấn Enter hoặc Tab
        ///  </summary>
        private void txtStudentCode_Leave(object sender, EventArgs e)
        {
            // The lookup uses the code alone. A single match is loaded without asking, and several
            // matches open the picker.
            if (txtStudentCode.TextTrim != "")
                LoadStudentInfo(null, null, txtStudentCode.Text, null, false);
        }
        #endregion
    }
}
