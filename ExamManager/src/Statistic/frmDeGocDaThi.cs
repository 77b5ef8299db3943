/*
 * Shows a grid of exams for one subject, loaded by the query "EXM_Exam_DSDeGocDaThi" with the
 * subject ID as its parameter. Callers take the shared form from Instance, call
 * LoadData(subjectID) to bind the grid, and show it through Run. The Refresh menu item or F5
 * reloads using the stored subject. The bolIsRefresh flag is shared by loading and refresh, so
 * grid columns are set up with true only on the first load and after a refresh. Closing the form
 * empties the bound table.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Global;
using Libs;
using ExamObject;
using ExamService;
using SystemObject;
using SystemService;

namespace ExamManager.Statistic
{
    public partial class frmDeGocDaThi : FormBase, IForm
    {
        #region Properties
        private bool bolIsOk = false;
        public bool IsOk
        {
            get { return bolIsOk; }
            set { bolIsOk = value; }
        }

        private string strSubjectID = null;
        public string SubjectID
        {
            get { return strSubjectID; }
            set { strSubjectID = value; }
        }
        #endregion

        #region Fields
        public const string PERMISSION_ADD = "EXM_Exam_Add";
        public const string PERMISSION_DELETE = "EXM_Exam_Delete";
        public const string PERMISSION_EDIT = "EXM_Exam_Edit";
        #endregion

        #region Objects
        private EXM_SameExam itemSameExamEditing = new EXM_SameExam();
        #endregion

        #region Collections

        #endregion

        #region Variables
        private DataTable dtbData = null;
        private bool bolIsRefresh = true;
        #endregion

        #region Instance
        /// <summary>
        /// One shared form; the getter replaces it with a new one once the old form has been
        /// disposed.
        /// </summary>
        private static frmDeGocDaThi _instance = null;
        public static frmDeGocDaThi Instance
        {
            get
            {
                if (_instance == null || _instance.IsDisposed)
                    _instance = new frmDeGocDaThi();

                return _instance;
            }
        }

        public void Run(bool isShowDialog)
        {
            FormManager.Run(Instance, isShowDialog);
        }
        #endregion

        #region Constructors
        public frmDeGocDaThi()
        {
            InitializeComponent();
        } 
        #endregion

        #region Services

        #endregion

        #region Integration Members

        #endregion

        #region Private Methods
        private void CheckPermission()
        {
        }

        public void ResetData()
        {
            if (dtbData != null) dtbData.Clear();
        }

        public void LoadReferenceData()
        {
            if (InvokeRequired)
            {
                // Re-runs this method on the UI thread and returns, so the body below only ever
                // runs there.
                Invoke(new MethodInvoker(LoadReferenceData));
                return;
            }

            // Nothing is reloaded unless a first load or a refresh has set the flag.
            if (!bolIsRefresh) return;

        }

        /// <summary>
        /// Kiểm tra thông tin nhập liệu có hợp lệ hay không
        /// </summary>
        private bool IsValidEditForm()
        {
            return true;
        }

        public void LoadData(string subjectID)
        {
            // Kept so that later reloads without an argument, such as refresh, query the same
            // subject.
            strSubjectID = subjectID;

            LoadData();
        }
        public void LoadData()
        {
            bolIsOk = false;
            // The same query name is used below as the key for the grid's column setup.
            dtbData = new EXM_Exam().GetDataTable("EXM_Exam_DSDeGocDaThi", "@SubjectID", strSubjectID);
            if (dtbData != null)
            {
                gcData.DataSource = dtbData;
                // The flag is passed before it is cleared, so only the first load and loads after
                // a refresh pass true; later plain loads pass false.
                SYS_GridColumnService.InitGridColumn(gvData, "EXM_Exam_DSDeGocDaThi", bolIsRefresh);
                bolIsRefresh = false;

            }
            else ErrorManager.Error("Việc tải thông tin bị lỗi!");
        }
        #endregion

        #region Events
        private void frmDeGocDaThi_Load(object sender, EventArgs e)
        {
            SetToolTip();
            CheckPermission();

            bolIsOk = false;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmDeGocDaThi_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.F1: ShowToolTip(); break;
                case Keys.F3: break;
                case Keys.F5: mnuItemRefresh_Click(null, null); break;
                case Keys.F6: break;
                case Keys.F7: break;
                case Keys.F8: break;
                // Escape works in two steps: the first press moves focus to the back button, and a
                // second press closes the form.
                case Keys.Escape:
                    if (btnCancel.Focused) btnCancel_Click(sender, null);
                    else
                        btnCancel.Focus();
                    break;

                case Keys.F2: break;
                case Keys.F4: break;
            }
        }

       
        #endregion

        private void frmDeGocDaThi_FormClosing(object sender, FormClosingEventArgs e)
        {
            ResetData();

            // Empties the rows of the bound table so the reused form shows no stale rows before
            // the next LoadData.
            if (gcData.DataSource != null)
            {
                DataTable dtbSource = gcData.DataSource as DataTable;
                dtbSource.Clear();
                gcData.DataSource = dtbSource;
            }
        }

        private void mnuItemRefresh_Click(object sender, EventArgs e)
        {
            // Set before LoadData runs so the column setup in LoadData receives true.
            bolIsRefresh = true;
            LoadReferenceData();
            LoadData();
        }

    }
}
