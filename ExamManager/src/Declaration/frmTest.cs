/*
 * Shows a form holding exam-date and subject controls. Run hands the single lazily built instance
 * to FormManager. Loading fills the exam-date control and the subject lookup, and the button
 * reloads the exam-date control's data.
 */
using System;
using System.Windows.Forms;
using Global;
using SystemService;
using SystemManager;
using SystemObject;
using Service;
using SimsObject;
using SimsService;
using Control;
using ExamService;
using ExamObject;

namespace ExamManager.Declaration
{
    public partial class frmTest : FormBase, IForm
    {

        #region Declaration

        #endregion
        #region Khoi tao
        public frmTest()
        {
            InitializeComponent();


        }
        public static frmTest Instance
        {
            get
            {
                // The instance is built on first read only, so every later read returns the same
                // form.
                if (_instance == null) _instance = new frmTest();
                return _instance;
            }
        }
        public void Run(bool isShowDialog)
        {
            // Passing Instance rather than a new form means repeated Run calls reuse one window.
            FormManager.Run(Instance, isShowDialog);
        }

        #endregion
        #region Su kien 

        private void frmTest_Load(object sender, EventArgs e)
        {
            
            uExamDate1.InitData();
            SimsService.SIM_SubjectService.InitLookUpEdit(lookupSubject);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            uExamDate1.RefrehData();
        }

        #endregion
        #region Protected - Private - Public methods

        #endregion
    }
}
