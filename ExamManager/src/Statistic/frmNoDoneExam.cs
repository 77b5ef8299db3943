/*
 * Shows, in a grid with a context menu, the rows returned for one exam ID. LoadData passes the
 * stored exam ID to GetDataTable, binds the resulting DataTable to the grid and sets up the grid
 * columns. A flag decides whether column setup is redone. Refresh (menu item or F5) sets that flag
 * and reloads. Closing the form clears the rows, so the shared window reopened through Instance
 * starts with an empty grid.
 */
using System;
using System.Windows.Forms;
using Global;
using Libs;
using System.Data;

namespace ExamManager.Statistic
{
    public partial class frmNoDoneExam : FormBase, IForm
    {
        #region Constant members

        public const string PERMISSION_ADD = "EXM_Exam_Add";
        public const string PERMISSION_DELETE = "EXM_Exam_Delete";
        public const string PERMISSION_EDIT = "EXM_Exam_Edit";

        #endregion

        #region Private members

        private bool bolIsOk = false;
        private long lngExamID = -1;
        private ExamObject.EXM_SameExam itemSameExamEditing = new ExamObject.EXM_SameExam();
        private DataTable dtbData = null;
        /// <summary>
        /// When true, the next successful LoadData rebuilds the grid columns. It starts true so the
        /// first load sets them up.
        /// </summary>
        private bool bolIsRefresh = true;

        #endregion

        #region Public properties

        public bool IsOk
        {
            get { return bolIsOk; }
            set { bolIsOk = value; }
        }

        public long ExamID
        {
            get { return lngExamID; }
            set { lngExamID = value; }
        }

        #endregion

        #region Contructor

        public frmNoDoneExam()
        {
            InitializeComponent();
        }

        #endregion

        #region Singleton

        private static frmNoDoneExam _instance = null;

        /// <summary>
        /// Created on first access and again after it is disposed; every later caller gets the same window.
        /// </summary>
        public static frmNoDoneExam Instance
        {
            get
            {
                if (_instance == null || _instance.IsDisposed)
                    _instance = new frmNoDoneExam();
                return _instance;

            }
        }

        #endregion

        #region Private methods

        private void CheckPermission()
        {

        }

        #endregion

        #region Public methods

        public void ResetData()
        {
            if (this.dtbData != null)
                this.dtbData.Clear();
        }

        public void LoadReferenceData()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(LoadReferenceData));
                return;
            }
        }

        private bool IsValidEditForm()
        {
            return true;
        }

        public void LoadData(long examID)
        {
            // The ID is kept so that a later refresh reloads the same exam without being passed it
            // again.
            lngExamID = examID;
            LoadData();
        }


        public void LoadData()
        {
            this.bolIsOk = false;
            // If this returns null, the grid keeps its previous DataSource and only the error
            // message is shown.
            this.dtbData = new ExamObject.EXM_Exam().GetDataTable("EXM_Exam_DSDeThiTTChuaThi", "@ExamID", this.lngExamID);
            if(this.dtbData != null)
            {
                this.gcData.DataSource = this.dtbData;

                SystemService.SYS_GridColumnService.InitGridColumn(this.gvData, "EXM_Exam_DSDeThiTTChuaThi", this.bolIsRefresh);
                // Later loads skip the column rebuild until a refresh sets the flag again.
                this.bolIsRefresh = false;
            }
            else ErrorManager.Error("Việc tải thông tin bị lỗi!");
        }


        #endregion


        #region Event Handle

        private void frmNoDoneExam_Load(object sender, EventArgs e)
        {
            base.SetToolTip();
            CheckPermission();
            this.bolIsOk = false;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmNoDoneExam_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.F1:
                    base.ShowToolTip();
                    break;
                case Keys.F5:
                    // Calls the refresh handler directly with null arguments, which it does not
                    // read.
                    mnuItemRefresh_Click(null, null);
                    break;
                case Keys.Escape:
                    // Escape takes two presses: the first moves focus to the Cancel button, and a
                    // second press while it has focus closes the form.
                    if (this.btnCancel.Focused)
                        btnCancel_Click(sender, null);
                    else this.btnCancel.Focus();

                    break;
            }
        }

        #endregion

        private void frmNoDoneExam_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Rows are cleared rather than the form being kept with data, because Instance hands
            // the same undisposed window back on its next use.
            ResetData();
            if(this.gcData.DataSource != null)
            {
                DataTable data = this.gcData.DataSource as DataTable;
                data.Clear();
                this.gcData.DataSource = data;
            }
        }

        private void mnuItemRefresh_Click(object sender, EventArgs e)
        {
            // Setting the flag forces LoadData to rebuild the grid columns as well as reloading
            // the rows for the current exam ID.
            this.bolIsRefresh = true;
            LoadReferenceData();
            LoadData();
        }

        #region IForm Members


        public void Run(bool isShowDialog)
        {
            // Shows the shared Instance rather than necessarily this object, so every Run call
            // reuses one window.
            FormManager.Run(Instance, isShowDialog);
        }

        #endregion

    }
}
