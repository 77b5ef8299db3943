/*
 * Lists religion records in a grid on one tab and edits a single record on a second tab. LoadData
 * runs on worker threads, moves itself onto the UI thread, binds the result of GEN_Religion.Search
 * to the grid and reselects the last edited ID. Add and Edit both go through ShowEditForm, which
 * fills itemReligionEditing and opens the detail tab; saving validates, then adds or updates
 * depending on whether the ID box is read-only, and reloads the list. bolIsEditing keeps the user
 * on the detail tab until save or cancel, and gates the keyboard shortcuts.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraGrid.Views.Base;

using Global;
using Libs;
using GeneralService;
using Service;
using GeneralObject;

namespace General
{
    public partial class frmReligion : FormBase, IForm
    {
        #region Constants
        /// <summary>
        /// Permission codes passed to UserSession.HasPermission to enable add, delete and save, and
        /// to label the edit action.
        /// </summary>
        public const string PERMISSION_ADD = "GEN_Religion_Add";
        public const string PERMISSION_DELETE = "GEN_Religion_Delete";
        public const string PERMISSION_EDIT = "GEN_Religion_Edit";
        public const string PERMISSION_VIEW = "GEN_Religion_View";
        #endregion Constants

        #region Fields
        /// <summary>
        /// The record being added or edited; DeleteData also reuses it, and LoadData reselects the
        /// grid row whose ReligionID matches it after a reload.
        /// </summary>
        private GeneralObject.GEN_Religion itemReligionEditing = new GEN_Religion();
        /// <summary>
        /// True while the detail tab is open; tcData_SelectedPageChanging and frmReligion_KeyDown
        /// decide what is allowed from it.
        /// </summary>
        private bool bolIsEditing = false;
        #endregion Fields

        #region Constructors
        public frmReligion() 
        {
            InitializeComponent();
        }
        #endregion Constructors

        /// <summary>
        /// Created on first access to Instance and reused afterwards; Run hands this shared form to
        /// FormManager.
        /// </summary>
        private static frmReligion _instance = null;
        public static frmReligion Instance
        {
            get
            {
                if (_instance == null) _instance = new frmReligion();
                return _instance;
            }
        }

        public void Run(bool isShowDialog)
        {
            FormManager.Run(Instance, isShowDialog);
        }

        #region Methods



        /// <summary>
        /// Users without edit permission can still open a record, so the edit action is relabelled
        /// "Xem" instead of disabled, and ShowEditForm turns off saving for them.
        /// </summary>
        private void CheckPermission()
        {
            mnuItemAdd.Enabled = btnAdd.Enabled = UserSession.HasPermission(PERMISSION_ADD);
            mnuItemEdit.Text = btnEdit.Text = UserSession.HasPermission(PERMISSION_EDIT) ? "Sửa" : "Xem";
        }


        public void LoadReferenceData()
        {
            
        }


        public void RefreshReferenceData()
        {
           
            this.LoadReferenceData();
        }

        /// <summary>
        /// Called from worker threads, so it re-enters itself through Invoke on the UI thread
        /// before touching the grid or buttons.
        /// </summary>
        public void LoadData()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new System.Windows.Forms.MethodInvoker(this.LoadData));
                return;
            }
            GEN_Religion objReligion = new GEN_Religion();
            DataTable dtType = objReligion.Search();
            if (dtType != null)
            {
                gcData.DataSource = dtType;
                Service.SYS_GridColumnService.InitGridColumn(this.gvData, "GEN_Religion");
                gvData.SearchAndSelectRow("ReligionID", itemReligionEditing.ReligionID);
                // Edit stays disabled when no row is focused, for example when the search returns
                // an empty table.
                mnuItemEdit.Enabled = btnEdit.Enabled = gvData.GetFocusedDataRow() != null;
            }
            else
            {
                ErrorManager.Error("Việc lấy thông tin bị lỗi!");
            }
        }

        /// <summary>
        /// Walks the sorted selected handles from highest to lowest so removing one row does not
        /// shift the handles still to be processed: selecting handles 2 and 5 deletes 5 first, then
        /// 2. Stops at the first failed delete.
        /// </summary>
        private bool DeleteData()
        {
            int[] rowHandles = gvData.GetSelectedRows();
            Array.Sort(rowHandles);
            for (int i = rowHandles.Length - 1; i >= 0; i--)
            {
                DataRow dr = gvData.GetDataRow(rowHandles[i]);
                itemReligionEditing.ReligionID = dr["ReligionID"].ToString();
                if (itemReligionEditing.Delete())
                {
                    gvData.DeleteRow(rowHandles[i]);
                }
                else
                {
                    ErrorManager.Info("Việc xoá thông tin bị lỗi!");
                    break;
                }
            }


            return true;
        }


        /// <summary>
        /// A null ID means add: a fresh record with an editable ID box. Otherwise the record is
        /// loaded by ID and its ID box is locked; SaveEditForm later reads that read-only flag to
        /// choose Update or Add.
        /// </summary>
        private void ShowEditForm(string provinceID)
        {
            if (provinceID != null)
            {

                itemReligionEditing.ReligionID = provinceID;
                if (!itemReligionEditing.Get())
                {
                    ErrorManager.Error("Việc lấy thông tin chỉnh sửa bị lỗi!");
                    return;
                }
                btnSaveEdit.Enabled = UserSession.HasPermission(PERMISSION_EDIT);
                txtReligionID.ReadOnly = true;
               
            }
            else
            {
                itemReligionEditing = new GEN_Religion();
                btnSaveEdit.Enabled = UserSession.HasPermission(PERMISSION_ADD);
                txtReligionID.ReadOnly = false;
                
            }

            txtReligionID.Text = itemReligionEditing.ReligionID;
            txtReligionName.Text = itemReligionEditing.ReligionName;

            txtDescription.Text = itemReligionEditing.Description;
            
            // Must be set before the tab switch, because tcData_SelectedPageChanging cancels any
            // move to the detail tab while not editing.
            bolIsEditing = true;
            tcData.SelectedTabPage = tpDetail;
            txtReligionID.Focus();

        }


        /// <summary>
        /// Both code and name must be non-blank after trimming; focus moves to the first empty
        /// field.
        /// </summary>
        private bool IsValidEditForm()
        {
            if (txtReligionID.Text.Trim() == "")
            {
                MessageManager.Warning("Bạn phải nhập mã tôn giáo!");
                txtReligionID.Focus();
                return false;
            }
            if (txtReligionName.Text.Trim() == "")
            {
                MessageManager.Warning("Bạn phải nhập tên tôn giáo!");
                txtReligionName.Focus();
                return false;
            }
            return true;
        }


        /// <summary>
        /// The ID is only copied from the box for a new record; an existing record keeps the ID it
        /// was loaded with.
        /// </summary>
        private bool SaveEditForm()
        {
            itemReligionEditing.ReligionName = txtReligionName.TextTrim;
            itemReligionEditing.Description = txtDescription.TextTrim;
            
            if (txtReligionID.ReadOnly)
            {
                itemReligionEditing.UpdatedUser = UserSession.Username;
                if (itemReligionEditing.Update()) return true;
            }
            else
            {
                itemReligionEditing.ReligionID = txtReligionID.TextTrim;
                itemReligionEditing.CreatedUser = UserSession.Username;
                if (itemReligionEditing.Add()) return true;
                
            }
            ErrorManager.Error("Việc cập nhật dữ liệu bị lỗi!");
            return false;
        }
        #endregion

        #region Events

        private void frmReligion_Load(object sender, EventArgs e)
        {
            // Reference data and grid data load on separate threads while permissions and tooltips
            // are set on the UI thread at once.
            new Thread(new ThreadStart(LoadReferenceData)).Start();
            new Thread(new ThreadStart(LoadData)).Start();
            CheckPermission();
            this.SetToolTip();
        }


        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Delete needs at least one selected row and the delete permission.
        /// </summary>
        private void gvData_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            mnuItemDelete.Enabled = btnDelete.Enabled = gvData.SelectedRowsCount > 0 && UserSession.HasPermission(PERMISSION_DELETE);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            ShowEditForm(null);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (MessageManager.Confirm("Bạn thực sự muốn xóa những dữ liệu này?") == DialogResult.Yes)
            {
                DeleteData();
                mnuItemEdit.Enabled = btnEdit.Enabled = gvData.GetFocusedDataRow() != null;
                // Flags that religion data changed, for other code that reads
                // GEN_ReligionService.HaveNewData.
                GeneralService.GEN_ReligionService.HaveNewData = true;
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            DataRow dr = gvData.GetFocusedDataRow();
            if (dr != null)
            {
                ShowEditForm(dr["ReligionID"].ToString());
            }
        }

        private void btnSaveEdit_Click(object sender, EventArgs e)
        {
            if (!IsValidEditForm()) return;
            if (SaveEditForm())
            {
                // Cleared before selecting the list tab, otherwise the page-changing handler would
                // cancel the switch.
                bolIsEditing = false;
                // Reload runs on a new thread; LoadData then reselects the saved record's row.
                new Thread(new ThreadStart(LoadData)).Start();
                tcData.SelectedTabPage = tpList;
                GeneralService.GEN_ReligionService.HaveNewData = true;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Discards the detail fields unsaved; they are overwritten the next time ShowEditForm
            // runs.
            bolIsEditing = false;
            tcData.SelectedTabPage = tpList;
        }

        private void mnuItemRefresh_Click(object sender, EventArgs e)
        {
            RefreshReferenceData();
            // Reruns the load handler, so the data is reloaded and permissions are rechecked.
            frmReligion_Load(sender, e);
            
        }

        private void mnuItemExportToExcel_Click(object sender, EventArgs e)
        {
            this.gvData.QuickExportToExcel();
        }

        #endregion

        private void tcData_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            // Cancels entering the detail tab while not editing and leaving for the list tab while
            // editing, so tabs change only through ShowEditForm, save or cancel.
            if(((e.Page==this.tpDetail)&&(!this.bolIsEditing))||((this.bolIsEditing)&&(e.Page==this.tpList))) e.Cancel=true;             
        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts reach the form from any control; list actions run
        /// only when not editing, and save and cancel only while editing. F3 falls through to the
        /// F4 delete.
        /// </summary>
        private void frmReligion_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                    case Keys.F1: ShowToolTip(); break;
                    case Keys.F2: if (!bolIsEditing) btnEdit_Click(sender, null); break;
                    case Keys.F3:
                    case Keys.F4: if ((btnDelete.Enabled)&&(!bolIsEditing)) btnDelete_Click(sender, null); break;
                    case Keys.F5: if (!bolIsEditing) mnuItemRefresh_Click(sender, null); break;
                    case Keys.F6: if ((btnSaveEdit.Enabled) && (bolIsEditing)) btnSaveEdit_Click(sender, null); break;
                    case Keys.F7: break;
                    case Keys.F8: if ((btnAdd.Enabled)&&(!bolIsEditing)) btnAdd_Click(sender, null); break;
                    case Keys.Escape: if (bolIsEditing) btnCancel_Click(sender, null); break;
            }
        }

    }
}
