/*
 * Shows year records (SIM_Year) in a grid on a list tab and edits one at a time on a detail tab.
 * Loading starts LoadData on a worker thread, which moves back onto the UI thread, fetches the
 * table through SIM_YearDAO and binds it to the grid. Add and edit both go through ShowEditForm,
 * which fills the detail editors, sets bolIsEditing and switches tabs. Save validates, builds a
 * new SIM_Year, adds or updates it, writes an action log and reloads. bolIsEditing decides which
 * tab moves and keyboard shortcuts are allowed, and itemBranchEditing decides whether a save is an
 * add or an update.
 */
using Global;
using Control;
using Libs;
using Libs.Enums;
using Service;
using DataAccess;
using BO;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;

namespace DeclarationManager.Education
{
	public class frmYear : FormBase, IForm
	{ 
		/// <summary>
		/// Keys passed to UserSession.HasPermission. Add and edit decide whether save is enabled in
		/// ShowEditForm. Delete is checked when the selection changes and again on each delete
		/// click.
		/// </summary>
		public const string PERMISSION_ADD = "SIM_Year_Add";
		public const string PERMISSION_DELETE = "SIM_Year_Delete";
		public const string PERMISSION_EDIT = "SIM_Year_Edit";
		public const string PERMISSION_VIEW = "SIM_Year_View";

		/// <summary>
		/// Backing field for Instance. Nothing here clears it, so every Run shows the same object.
		/// </summary>
		private static frmYear _instance = null;

		private IContainer components = null;
		private DgTabControl tcData;
		private DgTabPage tpList;
		private DgGridControl gcData;
		private DgGridView gvData;	
		private DgButton btnClose;
		private DgButton btnEdit;
		private DgButton btnDelete;
		private DgButton btnAdd;
		private DgTabPage tpDetail;
		private DgButton btnCancel;
		private DgButton btnSaveEdit;
		private ContextMenuStrip mnuPopupGrid;
		private ToolStripMenuItem mnuItemAdd;
		private ToolStripMenuItem mnuItemDelete;
		private ToolStripMenuItem mnuItemEdit;
		private ToolStripMenuItem mnuItemSave;
		private ToolStripSeparator toolStripSeparator3;
		private ToolStripMenuItem mnuItemRefresh;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripMenuItem mnuItemExportToExcel;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripMenuItem mnuItemClose;
		/// <summary>
		/// True while the detail page is open. tcData_SelectedPageChanging reads it to allow or
		/// cancel tab moves, and frmYear_KeyDown reads it to choose which shortcuts act.
		/// </summary>
		private bool bolIsEditing = false;
		/// <summary>
		/// Holds the year shown on the detail page. ShowEditForm(null) puts a new instance here,
		/// and SaveEditForm treats a null YearID as an add. LoadData selects its YearID after each
		/// reload.
		/// </summary>
		private SIM_Year itemBranchEditing = new SIM_Year();
		private UDateEdit dtmFinishAt;
		private UDateEdit dtmStartAt;
		/// <summary>
		/// The entered starting year becomes both YearID and the first half of YearName.
		/// </summary>
		private UCalcEdit calYearID;
		private UCalcEdit txtStartWeekOfSemester2;
		#region [ Constructor ]

		public frmYear()
        {
            InitializeComponent();            
        }

		#endregion

		#region [ Private Methods ]

		/// <summary>
		/// Only add and edit are set here. Delete is enabled per selection in
		/// gvData_SelectionChanged.
		/// </summary>
		private void CheckPermission()
		{
			// kiem tra phân quyền khi load form
			this.mnuItemAdd.Enabled = this.btnAdd.Enabled = UserSession.HasPermission(frmYear.PERMISSION_ADD);
			// Without edit permission the button reads "Xem" and still opens the detail page, but
			// ShowEditForm disables saving.
			this.mnuItemEdit.Text = this.btnEdit.Text = UserSession.HasPermission(frmYear.PERMISSION_EDIT) ? "Sửa" : "Xem";
		}

		public void LoadData()
		{
			// LoadData is started on a worker thread, so it re-enters itself on the UI thread
			// before touching any control.
			if (this.InvokeRequired)
				this.Invoke(new MethodInvoker(LoadData));
			else
				try
				{
					// Search returns the whole table, and each call replaces the grid's data
					// source, so SearchAndSelectRow below is what restores the focused year.
					SIM_YearDAO itemBranchDAO = new SIM_YearDAO();
					DataTable dtbData = itemBranchDAO.Search();
					
					this.gcData.DataSource = dtbData;
					// load du liệu từ grid cấu hình
					SYS_GridColumnService.InitGridColumn(this.gvData, "SIM_Year");
					// Refocuses the year last opened or added. On add, the new YearID is copied
					// back first, so the new row gets focus after the reload.
					this.gvData.SearchAndSelectRow("YearID", itemBranchEditing.YearID);
					// Edit stays disabled when the grid has no focused row, e.g. after the last
					// row is deleted.
					this.mnuItemEdit.Enabled = this.btnEdit.Enabled = !(gvData.GetFocusedDataRow() == null);

			}
			catch (Exception objExce)
			{
				// The error is shown to the user and also written to the error log as a browse
				// action.
				ErrorManager.Error(objExce);
				SYS_ErrorLogService.Write(ActionType.Browse, "frmYear->LoadData", objExce);
			}
	   
		}
		
		/// <summary>
		/// Deletes each selected year from the database and the grid, collecting YearID and StartAt
		/// for one action log entry. When any delete throws, it shows a fixed message and returns
		/// false. Rows deleted before the failure stay deleted, but no action log entry is written
		/// for them.
		/// </summary>
		private bool DeleteData()
		{
			try
			{
				string strBranchID = "";
				SIM_YearDAO itemBranchDAO = new SIM_YearDAO();
				
				// Sorting makes the order independent of how the rows were selected. For example,
				// handles {3, 0, 5} become {0, 3, 5} and are removed as 5, 3, 0.
				int[] intSelectedRows = this.gvData.GetSelectedRows();
				Array.Sort(intSelectedRows);
				// Walks the selected handles from last to first so that removing a grid row does
				// not shift the handles still to be processed.
				for (int intIndex = intSelectedRows.Length - 1; intIndex >= 0; intIndex--)
				{
					DataRow dr = gvData.GetDataRow(intSelectedRows[intIndex]);
					SIM_Year itemDelete = SIM_Year.Parse(dr);
					// The database delete runs before the grid row is removed, so a failing delete
					// leaves its row visible and ends the loop; any message shown assumes the year
					// is in use.
					itemBranchDAO.Delete(itemDelete);
					gvData.DeleteRow(intSelectedRows[intIndex]);
					strBranchID += itemDelete.YearID.ToString() + "-" + itemDelete.StartAt + "\n\r";
				}
				// The action log is written only when at least one row was deleted.
				if(strBranchID != "")
				SYS_ActionLogService.Write(ActionType.Delete, "Xóa niên học", strBranchID, 0);
					
				return true;
			}
			catch (Exception objExce)
			{
				// The exception's own message is not shown. It goes only to the error log.
				ErrorManager.Error("Dữ liệu đã sử dụng bạn không xóa được!");
				SYS_ErrorLogService.Write(ActionType.Delete, "frmYear->DeleteData", objExce);
				return false;
			}
		}
		/// <summary>
		/// Sự kiên Sửa thông tin, cập nhật dữ liệu ra Form control
		/// </summary>
		private void ShowEditForm(SIM_Year item)
		{
			try
			{
				if (item != null)
				{
					this.calYearID.EditValue  = item.YearID;
					
					this.dtmStartAt.EditValue = item.StartAt;
					this.dtmFinishAt.EditValue = item.FinishAt;
					// StartWeekOfSemester2 is stored zero-based and shown one-based: a stored 19
					// is shown as 20.
					this.txtStartWeekOfSemester2.EditValue = item.StartWeekOfSemester2 == null ? (int?)null : item.StartWeekOfSemester2 + 1;
					// Edit mode needs the edit permission to save, and add mode needs the add
					// permission.
					this.btnSaveEdit.Enabled = UserSession.HasPermission(frmYear.PERMISSION_EDIT);
					this.itemBranchEditing = item;
					
					// While editing, the year and start date are locked. Only the finish date and
					// semester week can change.
					this.calYearID.ReadOnly = true;
					this.dtmStartAt.ReadOnly = true;
				}
				else
				{
					this.calYearID.EditValue = null;
					this.dtmStartAt.EditValue = null;
					this.dtmFinishAt.EditValue = null;
					// A new year starts with week 1 shown, which IsValidEditForm accepts and
					// SaveEditForm stores as 0.
					this.txtStartWeekOfSemester2.EditValue = 1;
					this.btnSaveEdit.Enabled = UserSession.HasPermission(frmYear.PERMISSION_ADD);
					this.itemBranchEditing = new SIM_Year();
					this.calYearID.ReadOnly = false;
					this.dtmStartAt.ReadOnly = false;
				}
				// Must be set before the tab switch. Otherwise tcData_SelectedPageChanging cancels
				// the move to the detail page.
				this.bolIsEditing = true;
				this.tcData.SelectedTabPage = this.tpDetail;

				// Focus goes to the year field even when it is read-only in edit mode.
				this.calYearID.Focus();
			}
			catch (Exception objExce)
			{
				ErrorManager.Error(objExce);
				SYS_ErrorLogService.Write(ActionType.Browse, "frmYear->ShowEditForm", objExce);
			}
		}
		/// <summary>
		/// Checks run in field order and stop at the first failure, focusing that field. Returns
		/// true only when the year, start and finish have values, the start is a Monday and the
		/// week passes the range check.
		/// </summary>
		private bool IsValidEditForm()
		{			
			if (this.calYearID.EditValue == null)
			{
				MessageManager.Warning("Bạn phải nhập mã niên học!");
				this.calYearID.Focus();
				return false;
			}
			if (this.dtmStartAt.EditValue == null)
			{
				MessageManager.Warning("Bạn phải nhập ngày bắt đầu!");
				this.dtmStartAt.Focus();
				return false;
			}
			if (this.dtmStartAt.EditValueDateTime.Value.DayOfWeek != System.DayOfWeek.Monday)
			{
				MessageManager.Warning("Bạn phải chọn ngày bắt đầu là ngày thứ 2!");
				this.dtmStartAt.Focus();
				return false;
			}
			if (this.dtmFinishAt.EditValue == null)
			{
				MessageManager.Warning("Bạn phải nhập ngày kết thúc!");
				this.dtmFinishAt.Focus();
				return false;
			}

			// Accepts weeks 1 to 54 inclusive, which are stored as 0 to 53.
			if (this.txtStartWeekOfSemester2.EditValue == null || this.txtStartWeekOfSemester2.EditValueInt32.Value < 1 || this.txtStartWeekOfSemester2.EditValueInt32.Value > 54)
			{
				MessageManager.Warning("Bạn phải nhập tuần bắt đầu học kì  >= 1 và <= 55!");
				this.txtStartWeekOfSemester2.Focus();
				return false;
			}

			return true;
		}

		/// <summary>
		/// Builds a fresh SIM_Year from the editors and leaves itemBranchEditing unchanged, except
		/// for YearID on add, so WriteLog can compare old and new values. Returns false after
		/// showing and logging any exception, which keeps btnSaveEdit_Click on the detail page.
		/// </summary>
		private bool SaveEditForm()
		{
			try
			{
				SIM_Year itemToSave = new SIM_Year();
				SIM_YearDAO itemBranchDAO = new SIM_YearDAO();

				// This field is read-only in edit mode, so an update keeps the YearID of the year
				// being edited.
				itemToSave.YearID = this.calYearID.EditValueInt32;
				// The name spans two calendar years, e.g. YearID 2023 gives "2023 - 2024".
				itemToSave.YearName = itemToSave.YearID.ToString() + " - " + (itemToSave.YearID.Value + 1).ToString();
				
				// Dates pass through ToString and back, so the text must parse as a date in the
				// current culture.
				itemToSave.StartAt = Convert.ToDateTime(this.dtmStartAt.EditValue.ToString());
				itemToSave.FinishAt = Convert.ToDateTime(this.dtmFinishAt.EditValue.ToString());
				// Reverses the display offset: an entered 20 is stored as 19.
				itemToSave.StartWeekOfSemester2 = txtStartWeekOfSemester2.EditValueInt32 == null? (int?)null: txtStartWeekOfSemester2.EditValueInt32.Value - 1;
				// A null YearID means the form was opened with ShowEditForm(null), so this is an
				// add. Otherwise it is an update of the year being edited.
				if (this.itemBranchEditing.YearID == null)
				{
					itemToSave.CreatedBy = UserSession.Username;
					itemBranchDAO.Add(itemToSave);
					// Lets the reload in btnSaveEdit_Click select the new row.
					this.itemBranchEditing.YearID = itemToSave.YearID;
					// Viet log add
					WriteLog(null, itemToSave);
				}
				else
				{
					itemToSave.ModifiedBy = UserSession.Username;
					itemBranchDAO.Update(itemToSave);
					// Viet log
					WriteLog(this.itemBranchEditing, itemToSave);
				}
                
				return true;
			}
			catch (Exception objExce)
			{
				ErrorManager.Error(objExce);
				SYS_ErrorLogService.Write(ActionType.Edit, "frmYear->SaveEditForm", objExce);
				return false;
			}		
		}
		
		/// <summary>
		/// With no old item, writes an add entry holding the new YearID and StartAt. Otherwise it
		/// builds a list of changes and writes an edit entry only when that list is not empty.
		/// </summary>
		private void WriteLog(SIM_Year itemOld, SIM_Year itemNew)
		{
			string strLogs;
			if (itemOld == null)
			{
				strLogs = " Mã niên học: [" + itemNew.YearID + "]"
							+ "\n\r Tên Khóa học: [" + itemNew.StartAt + "]";
				SYS_ActionLogService.Write(ActionType.Add, "Thêm niên học", strLogs, 0);
			}
			else
			{
				strLogs = "";
				#region Tên khóa học
				// Only StartAt is compared, so edits to the finish date or semester week add no
				// edit log entry.
				if (itemOld.StartAt != itemNew.StartAt)
					strLogs += "Tên niên học: ["
								+ itemOld.StartAt + "] ->["
								+ itemNew.StartAt + "]\n\r";
				#endregion				
				if (strLogs != "")
				{
					// The header names the year by its old YearID and start date.
					strLogs = "Chỉnh sửa niên học: " + itemOld.YearID.ToString() + "-" + itemOld.StartAt + ":\n\r" + strLogs;
					SYS_ActionLogService.Write(ActionType.Edit, "Chỉnh sửa niên học", strLogs, 0);
				}
			}
		}

		#endregion

		#region [ Event Handlers ]
	
		private void frmYear_Load(object sender, EventArgs e)
		{
			// The grid loads in the background while permissions and tooltips are set on the UI
			// thread.
			new Thread(LoadData).Start();
			CheckPermission();
			this.SetToolTip();
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void frmYear_KeyDown(object sender, KeyEventArgs e)
		{
			// Most shortcuts also check the matching button's Enabled state, so a key cannot do
			// what the disabled button would not.
			switch (e.KeyData)
			{
				case Keys.F1:
					this.ShowToolTip();           
					break;
				// F2 does not check btnEdit.Enabled. btnEdit_Click does nothing when no row is
				// focused.
				case Keys.F2:
					// List shortcuts act only when the detail page is not open. Save and cancel
					// act only when it is.
					if (!this.bolIsEditing)
						this.btnEdit_Click(sender, null);
					break;
				case Keys.F3:
				// F3 and F4 both delete.
				case Keys.F4:
					if (this.btnDelete.Enabled && !this.bolIsEditing)
						this.btnDelete_Click(sender, null);
					break;
				case Keys.F5:
					if (!this.bolIsEditing)
						this.mnuItemRefresh_Click(sender, null);
					break;
				case Keys.F6:
					if (this.btnSaveEdit.Enabled && this.bolIsEditing)
						this.btnSaveEdit_Click(sender, null);
					break;
				// F7 is matched but does nothing.
				case Keys.F7:
					break;
				case Keys.F8:
					if (this.btnAdd.Enabled && !this.bolIsEditing)
						this.btnAdd_Click(sender, null);
					break;
				case Keys.Escape:
					if (this.bolIsEditing)
						this.btnCancel_Click(sender, null);
					break;
			}
		}

		private void txtBranchName_Load(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Also wired to grid double-click and the edit menu item. The event args are never read,
		/// so keyboard callers pass null.
		/// </summary>
		private void btnEdit_Click(object sender, EventArgs e)
		{
			DataRow dr = gvData.GetFocusedDataRow();
			if (dr != null)
				this.ShowEditForm(SIM_Year.Parse(dr));			
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
			this.ShowEditForm(null);
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			// Permission is checked again at click time, and the confirmation is asked only after
			// that check passes.
			if (UserSession.HasPermission(PERMISSION_DELETE) && MessageManager.Confirm("Bạn thực sự muốn xóa những dữ liệu này?") == DialogResult.Yes)
			{
				this.DeleteData();
				// kiem tra lại selected tren grid 
				this.mnuItemEdit.Enabled = this.btnEdit.Enabled = !(gvData.GetFocusedDataRow() == null);
				// HaveNewData is set whether or not DeleteData succeeded.
				SIM_YearService.HaveNewData = true;
			}
		}

		private void btnSaveEdit_Click(object sender, EventArgs e)
		{
			if (this.IsValidEditForm())
				if (this.SaveEditForm())
				{
					// Cleared before the switch so the move back to the list is allowed.
					this.bolIsEditing = false;
					// The tab switch below does not wait for this reload to finish.
					new Thread(this.LoadData).Start();
					this.tcData.SelectedTabPage = this.tpList;
					SIM_YearService.HaveNewData = true;
				}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			// Cleared before the switch so the move back to the list is allowed.
			this.bolIsEditing = false;
			this.tcData.SelectedTabPage = this.tpList;
		}

		private void mnuItemRefresh_Click(object sender, EventArgs e)
		{
			// Refresh reruns the whole load, including the permission check.
			this.frmYear_Load(sender, e);
		}

		private void mnuItemExportToExcel_Click(object sender, EventArgs e)
		{
			this.gvData.QuickExportToExcel();
		}

		private void txtBrachName_Load(object sender, EventArgs e)
		{

		}

		private void calcSizeForLearning_Load(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Tabs can change only through the buttons. While editing, the list is blocked, and
		/// otherwise the detail page is blocked.
		/// </summary>
		private void tcData_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
		{
			if ((!this.bolIsEditing && e.Page == this.tpDetail)
				|| (this.bolIsEditing && e.Page == this.tpList))
				e.Cancel = true;
		}

		private void gvData_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
		{
			// Delete needs at least one selected row and the delete permission.
			this.mnuItemDelete.Enabled = this.btnDelete.Enabled = gvData.SelectedRowsCount > 0 && UserSession.HasPermission(frmYear.PERMISSION_DELETE);
		}
		#endregion

		#region [ Instance ]

		public static frmYear Instance
		{
			// Every Run reuses this single lazily created form.
			get { if (_instance == null) _instance = new frmYear(); return frmYear._instance; }
		}

		/// <summary>
		/// Shows the shared instance through FormManager and passes isShowDialog through unchanged.
		/// </summary>
		public void Run(bool isShowDialog)
		{
			FormManager.Run(Instance, isShowDialog);
		}

		#endregion

		#region [ Windows Form Designer generated code ]
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the list and detail tabs and wires the handlers above. The grid context menu and
		/// double-click reuse the button handlers, and mnuItemSave is created hidden. tcData starts
		/// on tpList. calYearID starts at 0 and the week editor at 1 until ShowEditForm sets them.
		/// </summary>
		private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmYear));
			this.tcData = new Control.DgTabControl();
			this.tpList = new Control.DgTabPage();
			this.gcData = new Control.DgGridControl();
			this.mnuPopupGrid = new System.Windows.Forms.ContextMenuStrip();
			this.mnuItemAdd = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuItemEdit = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuItemSave = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuItemRefresh = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuItemExportToExcel = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuItemClose = new System.Windows.Forms.ToolStripMenuItem();
			this.gvData = new Control.DgGridView();
			this.btnClose = new Control.DgButton();
			this.btnEdit = new Control.DgButton();
			this.btnDelete = new Control.DgButton();
			this.btnAdd = new Control.DgButton();
			this.tpDetail = new Control.DgTabPage();
			this.txtStartWeekOfSemester2 = new Control.UCalcEdit();
			this.calYearID = new Control.UCalcEdit();
			this.dtmFinishAt = new Control.UDateEdit();
			this.dtmStartAt = new Control.UDateEdit();
			this.btnCancel = new Control.DgButton();
			this.btnSaveEdit = new Control.DgButton();
			((System.ComponentModel.ISupportInitialize)(this.tcData)).BeginInit();
			this.tcData.SuspendLayout();
			this.tpList.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
			this.mnuPopupGrid.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
			this.tpDetail.SuspendLayout();
			this.SuspendLayout();
			// 
			// tcData
			// 
			this.tcData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tcData.Location = new System.Drawing.Point(0, 0);
			this.tcData.Name = "tcData";
			this.tcData.SelectedTabPage = this.tpList;
			this.tcData.SelectIndex = 1;
			this.tcData.Size = new System.Drawing.Size(630, 385);
			this.tcData.TabIndex = 3;
			this.tcData.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpList,
            this.tpDetail});
			this.tcData.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.tcData_SelectedPageChanging);
			// 
			// tpList
			// 
			this.tpList.Controls.Add(this.gcData);
			this.tpList.Controls.Add(this.btnClose);
			this.tpList.Controls.Add(this.btnEdit);
			this.tpList.Controls.Add(this.btnDelete);
			this.tpList.Controls.Add(this.btnAdd);
			this.tpList.Name = "tpList";
			this.tpList.Size = new System.Drawing.Size(624, 359);
			this.tpList.Text = "Danh sách niên học";
			// 
			// gcData
			// 
			this.gcData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gcData.ContextMenuStrip = this.mnuPopupGrid;
			this.gcData.Location = new System.Drawing.Point(4, 3);
			this.gcData.MainView = this.gvData;
			this.gcData.Name = "gcData";
			this.gcData.Size = new System.Drawing.Size(615, 325);
			this.gcData.TabIndex = 5;
			this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData});
			this.gcData.DoubleClick += new System.EventHandler(this.btnEdit_Click);
			// 
			// mnuPopupGrid
			// 
			this.mnuPopupGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemAdd,
            this.mnuItemDelete,
            this.mnuItemEdit,
            this.mnuItemSave,
            this.toolStripSeparator3,
            this.mnuItemRefresh,
            this.toolStripSeparator1,
            this.mnuItemExportToExcel,
            this.toolStripSeparator2,
            this.mnuItemClose});
			this.mnuPopupGrid.Name = "mnuPopupGrid";
			this.mnuPopupGrid.Size = new System.Drawing.Size(168, 176);
			// 
			// mnuItemAdd
			// 
			this.mnuItemAdd.Image = global::DeclarationManager.Properties.Resources.Add;
			this.mnuItemAdd.Name = "mnuItemAdd";
			this.mnuItemAdd.ShortcutKeys = System.Windows.Forms.Keys.F8;
			this.mnuItemAdd.Size = new System.Drawing.Size(167, 22);
			this.mnuItemAdd.Text = "Thêm";
			this.mnuItemAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// mnuItemDelete
			// 
			this.mnuItemDelete.Image = global::DeclarationManager.Properties.Resources.Delete;
			this.mnuItemDelete.Name = "mnuItemDelete";
			this.mnuItemDelete.ShortcutKeys = System.Windows.Forms.Keys.F4;
			this.mnuItemDelete.Size = new System.Drawing.Size(167, 22);
			this.mnuItemDelete.Text = "Xóa";
			this.mnuItemDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// mnuItemEdit
			// 
			this.mnuItemEdit.Image = global::DeclarationManager.Properties.Resources.Edit;
			this.mnuItemEdit.Name = "mnuItemEdit";
			this.mnuItemEdit.ShortcutKeys = System.Windows.Forms.Keys.F2;
			this.mnuItemEdit.Size = new System.Drawing.Size(167, 22);
			this.mnuItemEdit.Text = "Sửa";
			this.mnuItemEdit.Click += new System.EventHandler(this.btnEdit_Click);
			// 
			// mnuItemSave
			// 
			this.mnuItemSave.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemSave.Image")));
			this.mnuItemSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.mnuItemSave.Name = "mnuItemSave";
			this.mnuItemSave.ShortcutKeys = System.Windows.Forms.Keys.F6;
			this.mnuItemSave.Size = new System.Drawing.Size(167, 22);
			this.mnuItemSave.Text = "Lưu";
			this.mnuItemSave.Visible = false;
			this.mnuItemSave.Click += new System.EventHandler(this.btnSaveEdit_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(164, 6);
			// 
			// mnuItemRefresh
			// 
			this.mnuItemRefresh.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemRefresh.Image")));
			this.mnuItemRefresh.Name = "mnuItemRefresh";
			this.mnuItemRefresh.ShortcutKeys = System.Windows.Forms.Keys.F5;
			this.mnuItemRefresh.Size = new System.Drawing.Size(167, 22);
			this.mnuItemRefresh.Text = "Nạp lại";
			this.mnuItemRefresh.Click += new System.EventHandler(this.mnuItemRefresh_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(164, 6);
			// 
			// mnuItemExportToExcel
			// 
			this.mnuItemExportToExcel.Image = global::DeclarationManager.Properties.Resources.excel;
			this.mnuItemExportToExcel.Name = "mnuItemExportToExcel";
			this.mnuItemExportToExcel.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Control)));
			this.mnuItemExportToExcel.Size = new System.Drawing.Size(167, 22);
			this.mnuItemExportToExcel.Text = "Xuất excel";
			this.mnuItemExportToExcel.Click += new System.EventHandler(this.mnuItemExportToExcel_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(164, 6);
			// 
			// mnuItemClose
			// 
			this.mnuItemClose.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemClose.Image")));
			this.mnuItemClose.Name = "mnuItemClose";
			this.mnuItemClose.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Control)));
			this.mnuItemClose.Size = new System.Drawing.Size(167, 22);
			this.mnuItemClose.Text = "Đóng";
			this.mnuItemClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// gvData
			// 
			this.gvData.GridControl = this.gcData;
			this.gvData.IsSelecting = false;
			this.gvData.Name = "gvData";
			this.gvData.OptionsSelection.MultiSelect = true;
			this.gvData.OptionsView.ShowGroupPanel = false;
			this.gvData.ResetGridColumn = true;
			this.gvData.RowFilter = "";
			this.gvData.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gvData_SelectionChanged);
			// 
			// btnClose
			// 
			this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnClose.Image = global::DeclarationManager.Properties.Resources.Cancel;
			this.btnClose.Location = new System.Drawing.Point(543, 330);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(75, 23);
			this.btnClose.TabIndex = 4;
			this.btnClose.Text = "Đóng";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// btnEdit
			// 
			this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnEdit.Image = global::DeclarationManager.Properties.Resources.Edit;
			this.btnEdit.Location = new System.Drawing.Point(167, 330);
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.Size = new System.Drawing.Size(75, 23);
			this.btnEdit.TabIndex = 3;
			this.btnEdit.Text = "Sửa  ";
			this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
			// 
			// btnDelete
			// 
			this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnDelete.Image = global::DeclarationManager.Properties.Resources.Delete;
			this.btnDelete.Location = new System.Drawing.Point(86, 330);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(75, 23);
			this.btnDelete.TabIndex = 2;
			this.btnDelete.Text = "Xoá  ";
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// btnAdd
			// 
			this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnAdd.Image = global::DeclarationManager.Properties.Resources.Add;
			this.btnAdd.Location = new System.Drawing.Point(5, 330);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(75, 23);
			this.btnAdd.TabIndex = 1;
			this.btnAdd.Text = "Thêm  ";
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// tpDetail
			// 
			this.tpDetail.Controls.Add(this.txtStartWeekOfSemester2);
			this.tpDetail.Controls.Add(this.calYearID);
			this.tpDetail.Controls.Add(this.dtmFinishAt);
			this.tpDetail.Controls.Add(this.dtmStartAt);
			this.tpDetail.Controls.Add(this.btnCancel);
			this.tpDetail.Controls.Add(this.btnSaveEdit);
			this.tpDetail.Name = "tpDetail";
			this.tpDetail.Size = new System.Drawing.Size(624, 359);
			this.tpDetail.Text = "Chi tiết niên học";
			// 
			// txtStartWeekOfSemester2
			// 
			this.txtStartWeekOfSemester2.Caption = "Tuần bắt đầu HK2:";
			this.txtStartWeekOfSemester2.EditMask = "";
			this.txtStartWeekOfSemester2.EditorLeft = 110;
			this.txtStartWeekOfSemester2.EditValue = 1;
			this.txtStartWeekOfSemester2.EditValueDouble = 1D;
			this.txtStartWeekOfSemester2.EditValueInt32 = 1;
			this.txtStartWeekOfSemester2.Location = new System.Drawing.Point(11, 108);
			this.txtStartWeekOfSemester2.MaxLength = 0;
			this.txtStartWeekOfSemester2.Name = "txtStartWeekOfSemester2";
			this.txtStartWeekOfSemester2.ReadOnly = false;
			this.txtStartWeekOfSemester2.Size = new System.Drawing.Size(300, 21);
			this.txtStartWeekOfSemester2.TabIndex = 12;
			// 
			// calYearID
			// 
			this.calYearID.Caption = "Bắt đầu:";
			this.calYearID.EditMask = "";
			this.calYearID.EditorLeft = 110;
			this.calYearID.EditValue = 0;
			this.calYearID.EditValueDouble = 0D;
			this.calYearID.EditValueInt32 = 0;
			this.calYearID.Location = new System.Drawing.Point(10, 24);
			this.calYearID.MaxLength = 0;
			this.calYearID.Name = "calYearID";
			this.calYearID.ReadOnly = false;
			this.calYearID.Size = new System.Drawing.Size(299, 21);
			this.calYearID.TabIndex = 0;
			// 
			// dtmFinishAt
			// 
			this.dtmFinishAt.Caption = "Ngày kết thúc:";
			this.dtmFinishAt.EditorLeft = 110;
			this.dtmFinishAt.EditValue = null;
			this.dtmFinishAt.EditValueDateTime = null;
			this.dtmFinishAt.Location = new System.Drawing.Point(10, 79);
			this.dtmFinishAt.Name = "dtmFinishAt";
			this.dtmFinishAt.ReadOnly = false;
			this.dtmFinishAt.Size = new System.Drawing.Size(299, 23);
			this.dtmFinishAt.TabIndex = 3;
			// 
			// dtmStartAt
			// 
			this.dtmStartAt.Caption = "Ngày bắt đầu:";
			this.dtmStartAt.EditorLeft = 110;
			this.dtmStartAt.EditValue = null;
			this.dtmStartAt.EditValueDateTime = null;
			this.dtmStartAt.Location = new System.Drawing.Point(10, 51);
			this.dtmStartAt.Name = "dtmStartAt";
			this.dtmStartAt.ReadOnly = false;
			this.dtmStartAt.Size = new System.Drawing.Size(299, 24);
			this.dtmStartAt.TabIndex = 1;
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnCancel.Image = global::DeclarationManager.Properties.Resources.Undo;
			this.btnCancel.Location = new System.Drawing.Point(191, 148);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 5;
			this.btnCancel.Text = "Trở về";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnSaveEdit
			// 
			this.btnSaveEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnSaveEdit.Image = global::DeclarationManager.Properties.Resources.Save;
			this.btnSaveEdit.Location = new System.Drawing.Point(110, 148);
			this.btnSaveEdit.Name = "btnSaveEdit";
			this.btnSaveEdit.Size = new System.Drawing.Size(75, 23);
			this.btnSaveEdit.TabIndex = 4;
			this.btnSaveEdit.Text = "Cập nhật";
			this.btnSaveEdit.Click += new System.EventHandler(this.btnSaveEdit_Click);
			// 
			// frmYear
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(630, 385);
			this.Controls.Add(this.tcData);
			this.Name = "frmYear";
			this.Text = "Niên học";
			this.Load += new System.EventHandler(this.frmYear_Load);
			((System.ComponentModel.ISupportInitialize)(this.tcData)).EndInit();
			this.tcData.ResumeLayout(false);
			this.tpList.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
			this.mnuPopupGrid.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
			this.tpDetail.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
