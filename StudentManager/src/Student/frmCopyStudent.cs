/*
 * Copies the student records whose IDs LoadData received into the class chosen in UClass2. For
 * each comma-separated ID, it loads the existing SIM_Student, clears its StudentID so Add inserts
 * a new row, sets the chosen class and builds a code from the class ID and the value that
 * SIM_Student_GetForAdd returns. The copies are not wrapped in a transaction: an error stops the
 * loop, but copies already added remain. SIM_StudentService.HaveNewData is set only after every
 * copy succeeds.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Libs;

namespace StudentManager.Student
{
    /// <summary>
    /// Sao chép hồ sơ học viên, opened from frmStudentEdit's list with the checked students' IDs
    /// (LoadData): each student is added again in the class chosen here, with that class's next code.
    /// </summary>
    public class frmCopyStudent : Form
    {
        private static frmCopyStudent _instance;
        public static frmCopyStudent Instance
        {
            get
            {
                if (_instance == null || _instance.IsDisposed)
                    _instance = new frmCopyStudent();
                return _instance;
            }
        }

        /// <summary>
        /// A comma-separated list of StudentIDs, for example "12,15", which copies two students; it
        /// stays set on the reused instance until LoadData replaces it.
        /// </summary>
        private string strIDList = "";
        private TrainingPlan.FramePlan.UClass2 uClass = new TrainingPlan.FramePlan.UClass2();
        private Button btnCopy = new Button();
        private Button btnClose = new Button();

        public frmCopyStudent()
        {
            Text = "Sao chép hồ sơ học viên";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(864, 116);
            uClass.SetBounds(8, 8, 848, 73);
            btnCopy.Text = "Sao chép";
            btnCopy.SetBounds(680, 86, 85, 25);
            btnCopy.Click += btnCopy_Click;
            btnClose.Text = "Đóng";
            btnClose.SetBounds(771, 86, 85, 25);
            btnClose.DialogResult = DialogResult.Cancel;
            CancelButton = btnClose;
            Controls.AddRange(new System.Windows.Forms.Control[] { uClass, btnCopy, btnClose });
            // The class lists are loaded on each opening, so a class chosen earlier must be picked
            // again.
            Load += delegate { uClass.InitData(); };
        }

        public void LoadData(string idList)
        {
            strIDList = idList;
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            // A class must be chosen before anything is copied; no student is written otherwise.
            if (uClass.ClassIDEditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn lớp học!");
                return;
            }
            foreach (string id in strIDList.Split(','))
            {
                SimsObject.SIM_Student item = new SimsObject.SIM_Student();
                item.StudentID = Convert.ToInt64(id);
                // SIM_Student_GetForAdd is read again for every student inside the loop, after the
                // previous Add, so each copy in the same class gets the value current at that
                // moment.
                DataTable dtb = item.GetDataTable("SIM_Student_GetForAdd", "@ClassID", uClass.ClassIDEditValue);
                if (!item.Get() || dtb == null)
                {
                    ErrorManager.Error("Việc sao chép hồ sơ bị lỗi!");
                    return;
                }
                // A null StudentID makes Add insert a new record that carries all the fields Get
                // loaded from the source student.
                item.StudentID = null;
                item.ClassID = uClass.ClassIDEditValue;
                // The code is the class ID, a dot, and the first cell of the first row; class
                // "K10" with a cell value of 7 gives "K10.7".
                item.StudentCode = uClass.ClassIDEditValue + "." + dtb.Rows[0][0];
                item.CreatedUser = UserSession.Username;
                if (!item.Add())
                {
                    // The failing Add's exception message is appended to the error, and the loop
                    // stops there.
                    ErrorManager.Error("Việc sao chép hồ sơ bị lỗi!" + item.ErrorException.Message);
                    return;
                }
            }
            SimsService.SIM_StudentService.HaveNewData = true;
            MessageManager.Info("Đã sao chép hồ sơ học viên!");
            Close();
        }
    }
}
