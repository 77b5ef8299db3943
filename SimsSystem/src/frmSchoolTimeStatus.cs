/*
 * Shows the school's period status rows in a time-status grid control. Rows are loaded on a
 * background thread, and saving replaces the whole stored table in one transaction. A single
 * shared instance is handed out through Instance and started by FormManager. Both the form's Load
 * event and the F5 key start a new thread running LoadData, which hands itself back to the UI
 * thread before touching the grid. Saving reads the grid, deletes every stored row, re-adds each
 * row and writes a summary to the action log.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BO;
using SimsSystem.Properties;
using Global;
using DataAccess;
using System.Threading;
using Control;
using Core;
using Libs;
using Service;
using Libs.Enums;
namespace SimsSystem
{
    public partial class frmSchoolTimeStatus : FormBase, IForm
    {
        #region member

        static frmSchoolTimeStatus _instance = null;
        /// <summary>
        /// Quyền sửa
        /// </summary>
        public const string PERMISSION_EDIT = "SIM_Room_Edit";

      
        /// <summary>
        /// Đối tượng giao tiếp trung tâm sử dụng design-pattern singleton.
        /// </summary>
        public static frmSchoolTimeStatus Instance
        {
            get
            {
                // A disposed form cannot be shown again, so a closed instance is replaced by a new
                // one.
                if (_instance == null || _instance.IsDisposed)
                    _instance = new frmSchoolTimeStatus();
                return _instance;
            }
        }

        /// <summary>
        /// Thực thi khởi tạo form.
        /// </summary>
        /// <param name="isShowDialog">TRUE - chế độ cửa sổ modal, FALSE - chế độ cửa sổ MDI.</param>
        public void Run(bool isShowDialog)
        {
            FormManager.Run(Instance, isShowDialog);
        }

        #endregion
        public frmSchoolTimeStatus()
        {
            InitializeComponent();
        }

        public void LoadData()
        {
            // LoadData is started on worker threads, so Invoke reruns it on the UI thread and the
            // grid is only touched there.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(LoadData));
                return;
            }
            try
            {
                SIM_SchoolTimeStatusDAO dao = new SIM_SchoolTimeStatusDAO();
                DataTable dt = dao.GetAll();
                uTimeStatus1.SetData(dt);
            }
            catch (Exception ex)
            {
                ErrorManager.Error(ex);
                Service.SYS_ErrorLogService.Write(ActionType.Load, "frmSchoolTimeStatus->LoadData", ex, 0);
            }
        }

        public bool SaveData()
        {
            DataTable dt = uTimeStatus1.GetData();
            DataFactory dataFactory = new DataFactory();
            dataFactory.Connect();
            dataFactory.BeginTransaction();
            SIM_SchoolTimeStatusDAO dao = new SIM_SchoolTimeStatusDAO(dataFactory);
            SIM_SchoolTimeStatus info = new SIM_SchoolTimeStatus();
            string content = "";
            try
            {
                // The delete and every add run inside one transaction, so an error on any row
                // rolls back to the previous rows instead of leaving the table partly emptied.
                dao.DeleteAll();
                foreach (DataRow row in dt.Rows)
                {
                    info = SIM_SchoolTimeStatus.Parse(row);
                    dao.Add(info);
                    // Each row adds one "lesson-day-status" line, so saving two rows writes two
                    // lines into the action log content.
                    content += info.LessionTime + "-" + info.Day + "-" + info.Status + "\n\r";
                }
                dataFactory.CommitTransaction();
                Service.SYS_ActionLogService.Write(ActionType.Add, "Cập nhật tiết nghỉ trường", content, 0);
                return true;
            }
            catch (Exception ex)
            {
                ErrorManager.Error("Cập nhật thông tin tiết nghỉ bị lỗi!");
                Service.SYS_ErrorLogService.Write(ActionType.Add, "Cập nhật tiết nghỉ trường", ex, 0);
                dataFactory.RollbackTransaction();
                return false;
            }
            finally
            {
                // Runs after either the commit or the rollback, so the connection is closed on
                // both paths.
                dataFactory.Disconnect();
            }
        }
        #region control event
        /// <summary>
        /// sự kiện load form
        /// </summary>
        private void frmSchoolTimeStatus_Load(object sender, EventArgs e)
        {
            // The database read runs on a new thread rather than on the UI thread.
            Thread t = new Thread(new ThreadStart(LoadData));
            t.Start();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSaveEdit_Click(object sender, EventArgs e)
        {
            // On failure SaveData has already shown its own error, so only success shows a message
            // here.
            if (SaveData())
            {
                MessageManager.Info("Cập nhật tiết nghỉ thành công!");
            }
        }

        private void frmSchoolTimeStatus_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                // Reloading replaces the grid's data with the stored rows, so the user confirms
                // before starting it.
                if (MessageManager.Confirm("Bạn có muốn nạp lại tiết nghỉ của trường?") == DialogResult.Yes)
                {
                    Thread t = new Thread(new ThreadStart(LoadData));
                    t.Start();
                }
            }
        }
        #endregion
    }
}
