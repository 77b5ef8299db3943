/*
 * Pairs a department lookup with an employee lookup, so that picking a department narrows the
 * employee list and picking an employee fills in that employee's department. Both lookups get
 * their rows from InitData, which must run before either list has anything to show. RefrehData
 * marks both services' data as stale and then reloads it. The employee selection raises the public
 * EditValueChanged event and clears the cached Employee object, while IsValidData checks both
 * selections before a caller uses them. F12 in either lookup clears both, F5 reloads, and the
 * optional add button opens a dialog whose saved employee is then selected.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ValneFen.HR.Employee
{
    public class UEmployee2 : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Department picker shown above the employee picker; while it is visible, IsValidData
        /// requires a value in it.
        /// </summary>
        private global::Control.UGridLookUpEdit lookupDepartmentID;
        private global::Control.UGridLookUpEdit lookupEmployeeID;
        private DevExpress.XtraEditors.SimpleButton btnAddEmployee;
        private IContainer components = null;
        /// <summary>
        /// Cache for the Employee property, loaded on first read and cleared each time the employee
        /// selection changes.
        /// </summary>
        private TalmeMex.HRS_Employee objEmployee = null;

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
            this.lookupEmployeeID = new global::Control.UGridLookUpEdit();
            this.lookupDepartmentID = new global::Control.UGridLookUpEdit();
            this.btnAddEmployee = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lookupEmployeeID
            // 
            this.lookupEmployeeID.AllowNull = true;
            this.lookupEmployeeID.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.lookupEmployeeID.Caption = "Nhân viên:";
            this.lookupEmployeeID.DataSource = null;
            this.lookupEmployeeID.EditorLeft = 100;
            this.lookupEmployeeID.EditValue = null;
            this.lookupEmployeeID.EditValueInt32 = null;
            this.lookupEmployeeID.EditValueInt64 = null;
            this.lookupEmployeeID.EditValueString = null;
            this.lookupEmployeeID.EditValueText = "";
            this.lookupEmployeeID.FontSize = 9F;
            this.lookupEmployeeID.Location = new Point(0, 24);
            this.lookupEmployeeID.Name = "lookupEmployeeID";
            this.lookupEmployeeID.ReadOnly = false;
            this.lookupEmployeeID.RowFilter = "";
            this.lookupEmployeeID.Size = new Size(300, 21);
            this.lookupEmployeeID.TabIndex = 1;
            this.lookupEmployeeID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupEmployeeID.EditValueChanged += new global::Control.UGridLookUpEdit.EditValueChangedDelegate(this.lookupEmployeeID_EditValueChanged);
            this.lookupEmployeeID.Key_Down += new global::Control.UGridLookUpEdit.Key_DownDelegate(this.control_Key_Down);
            this.lookupEmployeeID.Validated += new EventHandler(this.lookupEmployeeID_Validated);
            // 
            // lookupDepartmentID
            // 
            this.lookupDepartmentID.AllowNull = true;
            this.lookupDepartmentID.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.lookupDepartmentID.Caption = "Phòng ban:";
            this.lookupDepartmentID.DataSource = null;
            this.lookupDepartmentID.EditorLeft = 100;
            this.lookupDepartmentID.EditValue = null;
            this.lookupDepartmentID.EditValueInt32 = null;
            this.lookupDepartmentID.EditValueInt64 = null;
            this.lookupDepartmentID.EditValueString = null;
            this.lookupDepartmentID.EditValueText = "";
            this.lookupDepartmentID.FontSize = 9F;
            this.lookupDepartmentID.Location = new Point(0, 0);
            this.lookupDepartmentID.Name = "lookupDepartmentID";
            this.lookupDepartmentID.ReadOnly = false;
            this.lookupDepartmentID.RowFilter = "";
            this.lookupDepartmentID.Size = new Size(300, 21);
            this.lookupDepartmentID.TabIndex = 0;
            this.lookupDepartmentID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupDepartmentID.EditValueChanged += new global::Control.UGridLookUpEdit.EditValueChangedDelegate(this.lookupDepartmentID_EditValueChanged);
            this.lookupDepartmentID.Key_Down += new global::Control.UGridLookUpEdit.Key_DownDelegate(this.control_Key_Down);
            // 
            // btnAddEmployee
            // 
            this.btnAddEmployee.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnAddEmployee.Enabled = false;
            this.btnAddEmployee.Image = global::ValneFen.Properties.Resources.AddEvent;
            this.btnAddEmployee.Location = new Point(277, 23);
            this.btnAddEmployee.Name = "btnAddEmployee";
            this.btnAddEmployee.Size = new Size(22, 23);
            this.btnAddEmployee.TabIndex = 3;
            this.btnAddEmployee.Visible = false;
            this.btnAddEmployee.Click += new EventHandler(this.btnAddEmployee_Click);
            // 
            // UEmployee2
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.btnAddEmployee);
            this.Controls.Add(this.lookupEmployeeID);
            this.Controls.Add(this.lookupDepartmentID);
            this.Name = "UEmployee2";
            this.Size = new Size(300, 46);
            this.ResumeLayout(false);
        }

        public UEmployee2()
        {
            InitializeComponent();
        }

        public bool TabStopDepartment
        {
            get
            {
                return lookupDepartmentID.TabStop;
            }
            set
            {
                lookupDepartmentID.TabStop = value;
            }
        }

        public bool TabStopEmployee
        {
            get
            {
                return lookupEmployeeID.TabStop;
            }
            set
            {
                lookupEmployeeID.TabStop = value;
            }
        }
        public int EditorLeft
        {
            get
            {
                return lookupEmployeeID.EditorLeft;
            }
            set
            {
                // Both editors take the same caption width so their input boxes line up.
                lookupEmployeeID.EditorLeft = lookupDepartmentID.EditorLeft = value;                
            }
        }
        public string CaptionParent
        {
            get
            {
                return lookupDepartmentID.Caption;
            }
            set
            {
                lookupDepartmentID.Caption = value;
            }
        }
        public string Caption
        {
            get
            {
                return lookupEmployeeID.Caption;
            }
            set
            {
                lookupEmployeeID.Caption = value;
            }
        }
        public bool AllowNull
        {
            get
            {
                return lookupEmployeeID.AllowNull;
            }
            set
            {
                lookupEmployeeID.AllowNull = value;
            }
        }
        public bool ReadOnly
        {
            get
            {
                return lookupEmployeeID.ReadOnly;
            }
            set
            {
                lookupEmployeeID.ReadOnly = lookupDepartmentID.ReadOnly = value;
            }
        }
        /// <summary>
        /// Write-only; the button starts hidden and disabled, so enabling it has no visible effect
        /// unless IsShowAddNewButton is also set to true.
        /// </summary>
        public bool IsAddNewEmployee
        {
            set
            {
                btnAddEmployee.Enabled = value;
            }
        }
        public bool IsShowAddNewButton
        {
            get
            {
                return btnAddEmployee.Visible;
            }
            set
            {
                btnAddEmployee.Visible = value;
                // Narrows the employee editor to leave room for the button; with the default width
                // 300 and button width 22, the editor becomes 275 wide, leaving a small gap before
                // the button at x 277.
                if (value) lookupEmployeeID.Width = this.Width - btnAddEmployee.Width - 3;
                else lookupEmployeeID.Width = this.Width;
            }
        }
        public bool IsShowDepartment
        {
            get
            {
                return lookupDepartmentID.Visible;
            }
            set
            {
                lookupDepartmentID.Visible = value;
            }
        }
        public int? DepartmentID
        {
            get
            {
                return lookupDepartmentID.EditValueInt32;
            }
            set
            {
                lookupDepartmentID.EditValue = value;
            }
        }
        public string DepartmentName
        {
            get
            {
                return lookupDepartmentID.Text;
            }
        }
        public long? EmployeeID
        {
            get
            {
                return lookupEmployeeID.EditValueInt64;
            }
            set
            {
                lookupEmployeeID.EditValue = value;
                // Called directly so that a programmatic selection also pulls in the matching
                // department, as happens when the user leaves the editor.
                lookupEmployeeID_Validated(null, null);               
            }
        }
        public string Fullname
        {
            get
            {
                return lookupEmployeeID.Text;
            }
        }
        public TalmeMex.HRS_Employee Employee
        {
            get
            {
                if (lookupEmployeeID.EditValue == null) return null;
                // Loaded once per selection; a later change clears objEmployee in
                // lookupEmployeeID_EditValueChanged, so the next read loads again.
                if (objEmployee == null) objEmployee = new TalmeMex.HRS_Employee().Get(lookupEmployeeID.EditValueInt64);
                return objEmployee;
            }
        }
        public void InitData()
        {
            SystemService.SYS_DepartmentService.InitLookUpEdit(lookupDepartmentID);
            TelmeNix.HRS_EmployeeService.InitLookUpEdit(lookupEmployeeID);
        }
        public void RefrehData()
        {
            SystemService.SYS_DepartmentService.HaveNewData = true;
            TelmeNix.HRS_EmployeeService.HaveNewData = true;
            // Setting HaveNewData before InitData flags both services' data as new before the
            // lookups are set up again.
            InitData();
        }
        public void Reset()
        {
            lookupDepartmentID.EditValue = null;
            lookupEmployeeID.EditValue = null;
        }
        public bool IsValidData()
        {
            // Department is only required when its editor is shown; a hidden department editor
            // skips straight to the employee check.
            if (lookupDepartmentID.Visible && lookupDepartmentID.EditValue == null)
            {
                Libs.MessageManager.Warning("Bạn phải chọn loại đối tượng!");
                lookupDepartmentID.Focus();
                return false;
            }
            if (lookupEmployeeID.EditValue == null)
            {
                Libs.MessageManager.Warning("Bạn phải chọn đối tượng!");
                lookupEmployeeID.Focus();
                return false;
            }
            return true;
        }
        //Control Events
        private void control_Key_Down(object sender, KeyEventArgs e)
        {
            // Shared by both lookups, so these keys act the same in either one.
            if (e.KeyCode == Keys.F12) Reset();
            else if (e.KeyCode == Keys.F5) RefrehData();
        }
        private void lookupDepartmentID_EditValueChanged(object sender, EventArgs arg)
        {
            // Clearing the department also clears the employee, so no employee stays selected
            // without a department.
            if (lookupDepartmentID.EditValue == null) lookupEmployeeID.EditValue = null;
            String strFilter = "";
            if (lookupDepartmentID.EditValueText != "")
            {
                // Builds a DataView-style filter expression; single quotes are doubled so that a
                // value such as 5 gives DepartmentID = '5' and a quote inside the value cannot end
                // the literal early.
                strFilter = "DepartmentID = '" + lookupDepartmentID.EditValueText.Replace("'", "''") + "'";
            }
            // An empty filter shows all employees again.
            lookupEmployeeID.RowFilter = strFilter;
        }
        private void lookupEmployeeID_EditValueChanged(object sender, EventArgs arg)
        {
            objEmployee = null;
            // Forwards the inner lookup's sender and arguments unchanged, so subscribers see that
            // editor as the sender.
            if (EditValueChanged != null) EditValueChanged(sender, arg);
        }

        private void lookupEmployeeID_Validated(object sender, EventArgs e)
        {
            try
            {
                if (lookupEmployeeID.EditValueText != "")
                {
                    // Finds the chosen employee's row in the service's cached table by matching
                    // the edit value text against EmployeeID.
                    DataRow[] dr = TelmeNix.HRS_EmployeeService.Table.Select("EmployeeID = '" + lookupEmployeeID.EditValueText.Replace("'", "''") + "'");
                    // When more than one row matches, only the first row's department is used.
                    if (dr != null && dr.Length > 0) lookupDepartmentID.EditValue = dr[0]["DepartmentID"];
                }
            }
            catch { }
        }
        #region Events
        public delegate void EditValueChangedDelegate(object sender, EventArgs arg);
        public event EditValueChangedDelegate EditValueChanged = null;
        #endregion

        #region btnAddEmployee_Click
        private void btnAddEmployee_Click(object sender, EventArgs e)
        {
            frmEmployeeSimple frmEmp = new frmEmployeeSimple();
            frmEmp.ShowDialog();
            // Nothing changes when the dialog closes without IsOk.
            if (frmEmp.IsOk)
            {
                // Reloads first so the new employee is in the lookup rows before it is selected.
                RefrehData();
                lookupDepartmentID.EditValue = frmEmp.DepartmentID;
                lookupEmployeeID.EditValue = frmEmp.EmployeeIDSaved;
            }
        }
        #endregion
    }
}
