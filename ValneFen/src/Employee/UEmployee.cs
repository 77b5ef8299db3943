/*
 * Lets a form pick one employee and shows that employee's code, name, birth date, gender and
 * department in text boxes. A choice comes in through the EmployeeID setter, the Leave events of
 * the name and code boxes, or the search button. Each path ends in the five-argument
 * LoadEmployeeInfo, which finds the record, fills the boxes and stores its ID in lngEmployeeID.
 * That field is the control's record of the current choice: IsValidData reads it, and a load
 * compares it before and after to decide whether to raise EditValueChanged.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Layout;

using Libs;
using JalvoZo;
using TalmeMex;
using SystemService;
using SystemObject;
using TelmeNix;
using GeneralObject;
using Control;

namespace ValneFen.HR.Employee
{
    public class UEmployee : DevExpress.XtraEditors.XtraUserControl
    {        

        public delegate void EditValueChangedDelegate(object sender, EventArgs arg);        

        #region Field

        /// <summary>
        /// Null means no employee is chosen; IsValidData refuses that state and Reset returns to
        /// it.
        /// </summary>
        private System.Nullable<long> lngEmployeeID = null;
        private int intStatus = 0;
        private string strDepartmentID = null;
        /// <summary>
        /// Raised from LoadEmployeeInfo with a null sender and null arguments, so handlers must
        /// read the control's properties instead; Reset does not raise it.
        /// </summary>
        public event EditValueChangedDelegate EditValueChanged = null; // Thuộc tính thay đổi

        #endregion

        #region Khởi tạo

        public UEmployee()
        {
            InitializeComponent();
        }

        #endregion

        #region Property

        /// <summary>
        /// Mã nhân viên
        /// </summary>
        public System.Nullable<long> EmployeeID
        {
            get { return lngEmployeeID; }
            set
            {
                // The value is stored before loading, so the load's before-and-after check sees no
                // change and EditValueChanged is not raised here; zero, negative and null all
                // clear the control.
                lngEmployeeID = value;
                if (lngEmployeeID != null && lngEmployeeID > 0)
                    LoadEmployeeInfo();
                else Reset();
            }
        }
        /// <summary>
        /// Trạng thái
        /// </summary>
        public int Status
        {
            get { return intStatus; }
        }
        /// <summary>
        /// Mã phòng ban
        /// </summary>
        public string DepartmentID
        {
            get { return strDepartmentID; }
            set { strDepartmentID = value; }
        }
        /// <summary>
        /// The date the form designer sets; nothing reads it.
        /// </summary>
        public DateTime ToDate { get; set; }
        /// <summary>
        /// Tên phòng ban
        /// </summary>
        public string DepartmentName
        {
            get { return txtDepartmentName.Text; }
        }
        /// <summary>
        /// Mã nhân viên
        /// </summary>
        public string EmployeeCode
        {
            // Returns whatever is typed in the box, which may differ from the loaded employee
            // until Leave runs a lookup.
            get { return txtEmployeeCode.Text; }
        }
        /// <summary>
        /// Tên nhân viên
        /// </summary>
        public string EmployeeName
        {
            get { return txtEmployeeName.Text; }
        }

        #endregion

        #region Lấy thông tin nhân viên
        /// <summary>
        /// Lấy thông tin nhân viên
        /// </summary>
        public void LoadEmployeeInfo()
        {
            LoadEmployeeInfo(null, null, null, lngEmployeeID, false);
        }
        /// <summary>
        /// Lấy thông tin nhân viên
        /// </summary>
        /// <param name="EmployeeID">Mã nhân viên</param>
        public void LoadEmployeeInfo(System.Nullable<long> EmployeeID)
        {
            LoadEmployeeInfo(null, null, null, EmployeeID, false);
        }
        /// <summary>
        /// Lấy thông tin nhân viên
        /// </summary>
        /// <param name="employeeID">Mã nhân viên</param>
        public void LoadEmployeeInfo(HRS_Employee obj, string fullName, string employeeCode, System.Nullable<long> employeeID, bool isSearching)
        {
            // Snapshot of the ID before loading, compared at the end to decide whether to raise
            // EditValueChanged.
            System.Nullable<long> lngID = lngEmployeeID;
            string strFulltextNotVietKey = null;
            if (fullName != null)
                strFulltextNotVietKey = Filter.FilterVietkey(fullName);

            // A caller-supplied obj is shown as given, with no database read.
            if (obj == null)
            {
                obj = new HRS_Employee();
                if (employeeID == null)
                {
                    // Searches by name, by the name's FilterVietkey form and by code; employeeID
                    // is always null on this branch.
                    DataTable dtb = obj.GetDataTable("HRS_Employee_SearchForSelect", "@FullName", fullName,
                                         "@FullnameNotVietkey", strFulltextNotVietKey, "@EmployeeCode", employeeCode, "@EmployeeID", employeeID);
                    if (dtb == null)
                    {
                        ErrorManager.Error("Việc lấy thông tin nhân viên bị lỗi!");
                        return;
                    }
                    // Exactly one match fills the control directly, unless the search button asked
                    // for a search; zero or several rows, or any button search, open the picker
                    // instead.
                    if (dtb.Rows.Count == 1 && !isSearching)
                    {
                        obj.EmployeeID = Convert.ToInt64(dtb.Rows[0]["EmployeeID"]);
                    }
                    else
                    {
                        // The picker is one shared instance shown modally; closing it without
                        // confirming returns early and leaves the boxes and the ID untouched.
                        frmEmployeeSelect frm = frmEmployeeSelect.Instance;
                        frm.Data = dtb;
                        frm.ISMultiSelect = false;
                        frm.ShowDialog();
                        if (frm.IsOk)
                        {
                            obj = frm.ItemSelected;                            
                        }
                        else return;
                    }
                }
                else obj.EmployeeID = employeeID;
                // A record from the picker that already carries a code is used as is; one holding
                // only an ID is read in full by Get, and a failed read reports an error and
                // returns without changing anything.
                if (obj.EmployeeCode == null)
                {
                    if (!obj.Get())
                    {
                        ErrorManager.Error( "Việc lấy thông tin nhân viên bị lỗi!");
                        return;
                    }
                }
            }
            // If the picker handed back null, nothing is filled and the ID stays as before.
            if (obj != null)
            {
                lngEmployeeID = obj.EmployeeID;
                txtEmployeeCode.Text = obj.EmployeeCode;
                txtEmployeeName.Text = obj.Fullname;
                txtBirthDateText.Text = obj.BirthDateText;
                txtGenderText.Text = obj.Gender ? "Nam" : "Nữ";

                // The employee's department, by its ID; blank when he has none.
                strDepartmentID = obj.DepartmentID == null ? null : obj.DepartmentID.ToString();
                // The department name needs a second read by ID; no department leaves the box
                // empty and strDepartmentID null.
                SYS_Department objDepartment = obj.DepartmentID == null ? null : new SYS_Department().Get(obj.DepartmentID);
                txtDepartmentName.Text = objDepartment == null ? "" : objDepartment.DepartmentName;
            }
            // Example: the previous ID is 5 and the user picks 7, so handlers run; picking 5 again
            // raises nothing.
            if (lngID != lngEmployeeID)
            {
                if (this.EditValueChanged != null)
                    this.EditValueChanged(null, null);
            }            
        }
        #endregion
            
        #region Reset
        /// <summary>
        /// Reset
        /// </summary>
        public void Reset()
        {
            // Clears the boxes and the stored state but raises no EditValueChanged, even when an
            // employee was chosen.
            txtGenderText.Text = txtBirthDateText.Text = txtEmployeeName.Text = txtEmployeeCode.Text = "";
            txtDepartmentName.Text = "";
            strDepartmentID = null;
            lngEmployeeID = null;
            intStatus = 0;
        }
        #endregion
        #region Kiểm tra nhập dữ liệu
        /// <summary>
        /// Kiểm tra nhập dữ liệu
        /// </summary>
        /// <returns>True or False</returns>
        public bool IsValidData()
        {
            // Only a chosen ID counts; text typed in the boxes without a completed lookup does
            // not.
            if (lngEmployeeID == null)
            {
                MessageManager.Warning("Bạn phải chọn nhân viên!");
                txtEmployeeName.Focus();
                return false;
            }
            return true;
        }
        #endregion

        #region Event biến cố
        // Sự kiện tìm kiếm nhân viên
        private void btSearch_Click(object sender, EventArgs e)
        {
            // Passes true for isSearching so even a single match goes through the picker, letting
            // the user confirm it.
            LoadEmployeeInfo(null, txtEmployeeName.Text, txtEmployeeCode.Text, null, true);
        }
        // Tên thay đổi
        private void txtEmployeeName_Leave(object sender, EventArgs e)
        {
            // Blank boxes are ignored on leave, so clearing the text does not clear the selection.
            if(txtEmployeeName.TextTrim != "")
                LoadEmployeeInfo(null, txtEmployeeName.Text, null, null, false);
        }
        // Mã thay đổi
        private void txtEmployeeCode_Leave(object sender, EventArgs e)
        {
            if (txtEmployeeCode.TextTrim != "")
                LoadEmployeeInfo(null, null, txtEmployeeCode.Text, null, false);
        }

        #endregion

        #region Designer
        ///// <summary> 
        ///// Required designer variable.
        ///// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The name and code boxes are editable and trigger lookups on Leave; the birth date,
        /// gender and department boxes are read-only and only filled by LoadEmployeeInfo.
        /// </summary>
        private Control.UTextEdit txtEmployeeCode;
        private Control.DgButton btSearch;
        private Control.UTextEdit txtBirthDateText;
        private Control.UTextEdit txtEmployeeName;
        private Control.UTextEdit txtDepartmentName;
        private Control.UTextEdit txtGenderText;

        ///// <summary> 
        ///// Clean up any resources being used.
        ///// </summary>
        ///// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components and is disposed only when disposing is
            // true, that is, on an explicit Dispose call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        ///// <summary> 
        ///// Required method for Designer support - do not modify 
        ///// the contents of this method with the code editor.
        ///// </summary>
        private void InitializeComponent()
        {
            this.txtEmployeeCode = new Control.UTextEdit();
            this.btSearch = new Control.DgButton();
            this.txtBirthDateText = new Control.UTextEdit();
            this.txtEmployeeName = new Control.UTextEdit();
            this.txtDepartmentName = new Control.UTextEdit();
            this.txtGenderText = new Control.UTextEdit();
            this.SuspendLayout();
            // 
            // txtEmployeeCode
            // 
            this.txtEmployeeCode.AllowNull = true;
            this.txtEmployeeCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEmployeeCode.Caption = "Mã số:";
            this.txtEmployeeCode.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtEmployeeCode.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtEmployeeCode.EditorLeft = 70;
            this.txtEmployeeCode.EditValue = null;
            this.txtEmployeeCode.EditValueDouble = null;
            this.txtEmployeeCode.EditValueInt32 = null;
            this.txtEmployeeCode.Location = new System.Drawing.Point(432, 0);
            this.txtEmployeeCode.MaxLength = 0;
            this.txtEmployeeCode.Name = "txtEmployeeCode";
            this.txtEmployeeCode.PasswordChar = '\0';
            this.txtEmployeeCode.ReadOnly = false;
            this.txtEmployeeCode.Size = new System.Drawing.Size(170, 21);
            this.txtEmployeeCode.TabIndex = 30;
            this.txtEmployeeCode.TextTrim = "";
            this.txtEmployeeCode.Leave += new System.EventHandler(this.txtEmployeeCode_Leave);
            // 
            // btSearch
            // 
            this.btSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btSearch.Image = global::ValneFen.Properties.Resources.Search;
            this.btSearch.Location = new System.Drawing.Point(608, 0);
            this.btSearch.Name = "btSearch";
            this.btSearch.Size = new System.Drawing.Size(72, 23);
            this.btSearch.TabIndex = 26;
            this.btSearch.Text = "Tra cứu";
            this.btSearch.Click += new System.EventHandler(this.btSearch_Click);
            // 
            // txtBirthDateText
            // 
            this.txtBirthDateText.AllowNull = true;
            this.txtBirthDateText.Caption = "Ngày sinh:";
            this.txtBirthDateText.EditorBackColor = System.Drawing.SystemColors.Info;
            this.txtBirthDateText.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtBirthDateText.EditorLeft = 80;
            this.txtBirthDateText.EditValue = null;
            this.txtBirthDateText.EditValueDouble = null;
            this.txtBirthDateText.EditValueInt32 = null;
            this.txtBirthDateText.Location = new System.Drawing.Point(0, 27);
            this.txtBirthDateText.MaxLength = 0;
            this.txtBirthDateText.Name = "txtBirthDateText";
            this.txtBirthDateText.PasswordChar = '\0';
            this.txtBirthDateText.ReadOnly = true;
            this.txtBirthDateText.Size = new System.Drawing.Size(223, 21);
            this.txtBirthDateText.TabIndex = 27;
            this.txtBirthDateText.TextTrim = "";
            // 
            // txtEmployeeName
            // 
            this.txtEmployeeName.AllowNull = true;
            this.txtEmployeeName.Caption = "Họ và tên:";
            this.txtEmployeeName.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtEmployeeName.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtEmployeeName.EditorLeft = 80;
            this.txtEmployeeName.EditValue = null;
            this.txtEmployeeName.EditValueDouble = null;
            this.txtEmployeeName.EditValueInt32 = null;
            this.txtEmployeeName.Location = new System.Drawing.Point(0, 0);
            this.txtEmployeeName.MaxLength = 0;
            this.txtEmployeeName.Name = "txtEmployeeName";
            this.txtEmployeeName.PasswordChar = '\0';
            this.txtEmployeeName.ReadOnly = false;
            this.txtEmployeeName.Size = new System.Drawing.Size(411, 21);
            this.txtEmployeeName.TabIndex = 25;
            this.txtEmployeeName.TextTrim = "";
            this.txtEmployeeName.Leave += new System.EventHandler(this.txtEmployeeName_Leave);
            // 
            // txtDepartmentName
            // 
            this.txtDepartmentName.AllowNull = true;
            this.txtDepartmentName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDepartmentName.Caption = "Phòng ban:";
            this.txtDepartmentName.EditorBackColor = System.Drawing.SystemColors.Info;
            this.txtDepartmentName.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtDepartmentName.EditorLeft = 70;
            this.txtDepartmentName.EditValue = null;
            this.txtDepartmentName.EditValueDouble = null;
            this.txtDepartmentName.EditValueInt32 = null;
            this.txtDepartmentName.Location = new System.Drawing.Point(432, 27);
            this.txtDepartmentName.MaxLength = 0;
            this.txtDepartmentName.Name = "txtDepartmentName";
            this.txtDepartmentName.PasswordChar = '\0';
            this.txtDepartmentName.ReadOnly = true;
            this.txtDepartmentName.Size = new System.Drawing.Size(248, 21);
            this.txtDepartmentName.TabIndex = 29;
            this.txtDepartmentName.TextTrim = "";
            // 
            // txtGenderText
            // 
            this.txtGenderText.AllowNull = true;
            this.txtGenderText.Caption = "Giới tính:";
            this.txtGenderText.EditorBackColor = System.Drawing.SystemColors.Info;
            this.txtGenderText.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtGenderText.EditorLeft = 70;
            this.txtGenderText.EditValue = null;
            this.txtGenderText.EditValueDouble = null;
            this.txtGenderText.EditValueInt32 = null;
            this.txtGenderText.Location = new System.Drawing.Point(264, 27);
            this.txtGenderText.MaxLength = 0;
            this.txtGenderText.Name = "txtGenderText";
            this.txtGenderText.PasswordChar = '\0';
            this.txtGenderText.ReadOnly = true;
            this.txtGenderText.Size = new System.Drawing.Size(147, 21);
            this.txtGenderText.TabIndex = 28;
            this.txtGenderText.TextTrim = "";
            // 
            // UEmployee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtEmployeeCode);
            this.Controls.Add(this.btSearch);
            this.Controls.Add(this.txtBirthDateText);
            this.Controls.Add(this.txtEmployeeName);
            this.Controls.Add(this.txtDepartmentName);
            this.Controls.Add(this.txtGenderText);
            this.Name = "UEmployee";
            this.Size = new System.Drawing.Size(680, 48);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion



    }
}
