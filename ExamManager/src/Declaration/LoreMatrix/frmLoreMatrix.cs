/*
 * Edits a matrix of requested question counts, one row per active lesson of a subject and one
 * column per knowledge level, for the question bank chosen in the search panel. On load,
 * LoadReferenceData fills the bank picker from a worker thread, then CheckPermission applies the
 * view filters. Search validates the picker and calls InitLoreMatrix, which loads the levels,
 * rebuilds the grid bands and runs an aggregate query that fills dtbData with Count_0..Count_n
 * columns. Cell edits and the clear menu change dtbData in place, and save writes every lesson ×
 * level cell in one transaction. Saving depends on the Index column that InitLoreMatrix adds to
 * dtbLoreLevel, so a search must come before a save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ExamObject;
using ExamService;
using Global;
using Libs;
using JalvoZo;

namespace ExamManager.Declaration.LoreMatrix
{
    public partial class frmLoreMatrix : FormBase,IForm
    {
        #region Constant

        /// <summary>
        /// Permission keys passed to UserSession: view drives the subject filters, and edit gates
        /// grid editing and saving.
        /// </summary>
        public const string PERMISSION_ADD = "EXM_LoreMatrix_Add";
        public const string PERMISSION_DELETE = "EXM_LoreMatrix_Delete";
        public const string PERMISSION_EDIT = "EXM_LoreMatrix_Edit";
        public const string PERMISSION_VIEW = "EXM_LoreMatrix_View";

        #endregion Constant

        #region Private Members

        private System.ComponentModel.IContainer components = null;
        private long? lngQuestionBankID = -1;
        /// <summary>
        /// Set to true by SaveData only after a successful commit, and exposed through IsOk.
        /// </summary>
        private bool bolIsOk = false;        
        private long? lngLoreMatrixID = null;
        /// <summary>
        /// After InitLoreMatrix it holds one row per active lesson with LessonID, LessonCode,
        /// LessonName, one Count_i per level and TotalCount. SetValue and SaveLoreMatrix read and
        /// write this table directly.
        /// </summary>
        private DataTable dtbData = null;
        /// <summary>
        /// Knowledge levels, with an added Index column. A level's position here fixes its Count_i
        /// column name in the query, the grid and the save loop.
        /// </summary>
        private DataTable dtbLoreLevel = null;
        /// <summary>
        /// Set by refresh. It makes the picker call RefrehData instead of InitData, and it is
        /// passed to InitGridColumn. Only LoadData clears it.
        /// </summary>
        private bool bolIsRefresh = false;
        /// <summary>
        /// Supplies the transaction and the IDB connection that SaveData hands to SaveLoreMatrix,
        /// so all matrix writes share one transaction.
        /// </summary>
        private EXM_QuestionBank itemQuestionBankEditing = new EXM_QuestionBank();

        #endregion Private Members

        #region Contructor

        public frmLoreMatrix()
        {
            InitializeComponent();
        }

        #endregion Contructor

        #region Propeties

        public long? QuestionBankID
        {
            set
            {
                this.lngQuestionBankID = value;
            }
            get
            {
                return this.lngQuestionBankID;
            }
        }

        public bool IsOk
        {
            set
            {
                this.bolIsOk = value;
            }
            get
            {
                return this.bolIsOk;
            }
        }

        #endregion Propeties

        #region Instance

        private static frmLoreMatrix _instance = null;
        /// <summary>
        /// Creates the form on first access and returns that same object afterwards. Run passes it
        /// to FormManager.
        /// </summary>
        public static frmLoreMatrix Instance
        {
            get
            {
                if (_instance == null) _instance = new frmLoreMatrix();
                return _instance;
            }
        }

        public void Run(bool isShowDialog)
        {
            FormManager.Run(Instance, isShowDialog);
        }
        #endregion Instance

        #region Private Methods

        /// <summary>
        /// Runs on the worker thread started in Load. When called off the UI thread it re-enters
        /// itself through Invoke, so the picker control is only touched on the UI thread.
        /// </summary>
        public void LoadReferenceData()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(LoadReferenceData));
            }
            else
            {
                if (bolIsRefresh)
                {
                    uQuestionBank.RefrehData();                    
                }
                else
                {
                    uQuestionBank.InitData();
                }
            }
        }


        /// <summary>
        /// When called off the UI thread it marshals InitLoreMatrix instead of its own body. On the
        /// UI thread it lists all matrix records, binds them and reselects the row whose
        /// LoreMatrixID equals lngLoreMatrixID. Export and print are enabled when rows exist, and
        /// save only when rows exist and the user has edit permission.
        /// </summary>
        public void LoadData()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(InitLoreMatrix));
            }
            else
            {
                ExamObject.EXM_LoreMatrix objLoreMatrix = new EXM_LoreMatrix();
                dtbData = objLoreMatrix.Search();
                if (dtbData != null)
                {
                    gcData.DataSource = dtbData;
                    SystemService.SYS_GridColumnService.InitGridColumn(gvData, "EXM_LoreMatrix", bolIsRefresh);
                    gvData.SearchAndSelectRow("LoreMatrixID", lngLoreMatrixID);
                    bolIsRefresh = false;
                    this.mnuItemExportToExcel.Enabled = mnuItemPrint.Enabled = (dtbData.Rows.Count > 0);
                    this.btnSave.Enabled = this.mnuItemSave.Enabled = dtbData.Rows.Count > 0 && UserSession.HasPermission(PERMISSION_EDIT);
                }
                else
                {
                    ErrorManager.Error("Việc tải thông tin bị lỗi!");
                }
            }
        }

        private void CheckPermission()
        {
            this.uQuestionBank.SubjectEditor.SubjectGroupEditor.ScienceFilter = UserSession.GetScienceOfSubjectGroupFilter(PERMISSION_VIEW);
            // The chained assignment gives the same subject-group filter string to the picker, its
            // subject editor and the grid row filter.
            this.uQuestionBank.SubjectFilter = this.uQuestionBank.SubjectEditor.SubjectGroupFilter = this.gvData.RowFilter = UserSession.GetSubjectGroupFilter(PERMISSION_VIEW);
            
            // Save is allowed only with edit permission once the matrix has been loaded.
            this.btnSave.Enabled = this.mnuItemSave.Enabled = dtbData != null && dtbLoreLevel != null && UserSession.HasPermission(PERMISSION_EDIT);


        }

        /// <summary>
        /// Validation depends only on the question bank picker. It must pass before a search
        /// rebuilds the matrix.
        /// </summary>
        private bool IsValidEditForm()
        {
            if (!this.uQuestionBank.IsValidData())
            {
                return false;
            }            
            return true;
        }

        /// <summary>
        /// Deletes the matrix record of the focused row by its LoreMatrixID, writes an action log
        /// entry and then removes the grid row. It returns true when no row is focused.
        /// </summary>
        private bool DeleteData()
        {
            DataRow myRow = gvData.GetFocusedDataRow();
            if (myRow != null)
            {
                EXM_LoreMatrix objLoreMatrix = new EXM_LoreMatrix();
                objLoreMatrix.LoreMatrixID = Convert.ToInt64(myRow["LoreMatrixID"]);
                // The transaction is opened before Delete. The commit happens only on success, and
                // the failure path returns without committing.
                objLoreMatrix.BeginTransaction();
                if (!objLoreMatrix.Delete())
                {
                    MessageManager.Error("Xóa thông tin thất bại");
                    return false;
                }
                else
                {
                    objLoreMatrix.CommitTransaction();
                    string strValue = "Số id ma trận tri thức: " + myRow["LoreMatrixID"].ToString() + "\r\n";
                    SystemObject.SYS_ActionLog objLog = new SystemObject.SYS_ActionLog();
                    objLog.WriteActionLog("Xoá ma trận tri thức", strValue, (int)SystemObject.ActionLogType.DEL, (int)SystemObject.ActionLogStatus.Successful, UserSession.Username);
                    gvData.DeleteRow(gvData.FocusedRowHandle);
                }
            }
            return true;
        }        

        /// <summary>
        /// Sets counts in three ways. With both row and field it sets one cell. With a field only
        /// it sets that column in every dtbData row. With a row only it sets Count_0..Count_{n-1}
        /// of that row. For example, with 3 levels, row 4 and no field, Count_0, Count_1 and
        /// Count_2 of row 4 become the value and TotalCount is left unchanged.
        /// </summary>
        private void SetValue(int? row, string fieldName, int value)
        {
            if (fieldName != null && row != null)
            {
                gvData.GetDataRow(row.Value)[fieldName] = value;
            }
            else
            {
                if (fieldName != null)
                {
                    foreach (DataRow drData in dtbData.Rows)
                    {
                        drData[fieldName] = value;
                    }
                }
                else
                {
                    DataRow drData = gvData.GetDataRow(row.Value);
                    for (int i = 0; i < dtbLoreLevel.Rows.Count; i++)
                    {
                        drData["Count_" + i.ToString()] = value;
                    }                    
                }
            }
        }

        /// <summary>
        /// Opens the transaction on itemQuestionBankEditing and passes its IDB, so every AddOrEdit
        /// joins it. Only on success does it commit, set bolIsOk and return true. On failure it
        /// returns false without a commit.
        /// </summary>
        private bool SaveData()
        {                        
            itemQuestionBankEditing.BeginTransaction();
            if (SaveLoreMatrix(itemQuestionBankEditing.IDB))
            {
                this.bolIsOk = true;
                itemQuestionBankEditing.CommitTransaction();                
                return true;
            }            
            return false;
        }

        /// <summary>
        /// Reuses one EXM_LoreMatrix object and changes its LessonID, LoreLevelID and
        /// RequestQuestionCount for each write. Rows without a LessonID are skipped. For example, 2
        /// lessons and 3 levels give 6 AddOrEdit calls. The first failure shows an error and stops
        /// the loop.
        /// </summary>
        public bool SaveLoreMatrix(IData objIDB)
        {            
            EXM_LoreMatrix objLoreMatrix = new EXM_LoreMatrix();
            objLoreMatrix.IDB = objIDB;
            objLoreMatrix.CreatedUser = UserSession.Username;
            objLoreMatrix.QuestionBankID = this.uQuestionBank.QuestionBankID;
            foreach (DataRow drData in dtbData.Rows)
            {
                if (drData["LessonID"] == DBNull.Value) continue;
                objLoreMatrix.LessonID = Convert.ToInt64(drData["LessonID"]);
                foreach (DataRow drLore in dtbLoreLevel.Rows)
                {                    
                    objLoreMatrix.LoreLevelID = Convert.ToInt32(drLore["LoreLevelID"]);                    
                    // Reads column Count_{Index} for this level. A blank cell, which
                    // ValidatingEditor turns into DBNull, is saved as 0.
                    objLoreMatrix.RequestQuestionCount = drData["Count_" + drLore["Index"].ToString()] == DBNull.Value ? 0 : Convert.ToInt32(drData["Count_" + drLore["Index"].ToString()]);
                    if (!objLoreMatrix.AddOrEdit())
                    {
                        MessageManager.Error("Lỗi khi cập nhật ma trận tri thức!");
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Rebuilds the whole grid layout from the current level list and refills dtbData from an
        /// aggregate query scoped to the picked bank and subject. When no levels come back, the
        /// grid and dtbData are left as they were.
        /// </summary>
        private void InitLoreMatrix()
        {
            EXM_LoreLevel objLoreLevel = new EXM_LoreLevel();
            dtbLoreLevel = objLoreLevel.Search();
            if (dtbLoreLevel != null)
            {
                if (dtbLoreLevel.Rows.Count > 0)
                {
                    // Comma-prefixed list of summary field names. With two levels it becomes
                    // ",Count_0,Count_1,TotalCount", and the leading comma is stripped before it
                    // is assigned to SummaryCollection.
                    string strSumCount = "";
                    // Added before the loop so each level can store its position. SaveLoreMatrix
                    // later uses that position to find the matching Count_ column.
                    dtbLoreLevel.Columns.Add("Index", typeof(int));

                    //Gán dữ liệu cho GridView
                    gvData.Bands.Clear();
                    // Bands and columns are cleared first so that repeated searches or refreshes
                    // do not stack duplicate columns.
                    gvData.Columns.Clear();
                    DevExpress.XtraGrid.Views.BandedGrid.GridBand gbLesson = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
                    gbLesson.Caption = "CHƯƠNG MỤC";
                    gbLesson.AppearanceHeader.Options.UseFont = true;
                    gbLesson.AppearanceHeader.Options.UseTextOptions = true;
                    gbLesson.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    gbLesson.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
                    gbLesson.Name = "gbLesson";
                    // Fixed to the left so lesson code and name stay visible while the level
                    // columns scroll sideways.
                    gbLesson.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;

                    DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolLessonCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
                    gcolLessonCode.Caption = "Mã chương mục";
                    gcolLessonCode.FieldName = "LessonCode";
                    gcolLessonCode.Name = "gcolLessonCode";
                    gcolLessonCode.Visible = true;
                    gcolLessonCode.AppearanceHeader.Options.UseTextOptions = true;
                    gcolLessonCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                    DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolLessonName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
                    gcolLessonName.Caption = "Tên chương mục";
                    gcolLessonName.FieldName = "LessonName";
                    gcolLessonName.Name = "gcolLessonName";
                    gcolLessonName.Visible = true;
                    gcolLessonName.AppearanceHeader.Options.UseTextOptions = true;
                    gcolLessonName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    gvData.Bands.Add(gbLesson);
                    gvData.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] { gcolLessonCode, gcolLessonName
                          });
                    gbLesson.Columns.Add(gcolLessonCode);
                    gbLesson.Columns.Add(gcolLessonName);

                    DevExpress.XtraGrid.Views.BandedGrid.GridBand gbGroup = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
                    gbGroup.Caption = "MỤC TRI THỨC";
                    gbGroup.AppearanceHeader.Options.UseFont = true;
                    gbGroup.AppearanceHeader.Options.UseTextOptions = true;
                    gbGroup.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    gbGroup.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
                    gbGroup.Name = "gbGroup";
                    gvData.Bands.Add(gbGroup);

                    // Start of a query with one row per lesson. The loop adds one conditional SUM
                    // per level.
                    string strSumExp = "SELECT EXM_Lesson.LessonID, LessonCode, LessonName";

                    for (int i = 0; i < dtbLoreLevel.Rows.Count; i++)
                    {
                        DataRow drLore = dtbLoreLevel.Rows[i];
                        // The Index stored here and the Count_i alias below use the same i. This
                        // keeps the SQL column, the grid FieldName and the save lookup aligned.
                        drLore["Index"] = i;
                        string strIndex = i.ToString();
                        string strLoreID = drLore["LoreLevelID"].ToString();
                        // For example, a level with ID 7 at position 0 adds ", SUM(CASE WHEN
                        // LoreLevelID = 7 THEN EXM_LoreMatrix.RequestQuestionCount ELSE 0 END) AS
                        // Count_0". Lessons with no matrix rows get 0 because the NULL level fails
                        // the CASE test.
                        strSumExp +=
@", SUM(CASE WHEN LoreLevelID = " + strLoreID + 
" THEN EXM_LoreMatrix.RequestQuestionCount ELSE 0 END) AS Count_" + strIndex;

                        strSumCount += ",Count_" + strIndex;

                        // One fixed-width, non-movable count column per level, captioned with the
                        // level name and formatted with thousands separators.
                        DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolRequestQuestionCount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
                        gcolRequestQuestionCount.Caption = drLore["LoreLevelName"].ToString();
                        gcolRequestQuestionCount.FieldName = "Count_" + strIndex;
                        gcolRequestQuestionCount.Name = "gcolRequestQuestionCount" + strIndex;
                        gcolRequestQuestionCount.OptionsColumn.AllowMove = false;
                        gcolRequestQuestionCount.OptionsColumn.AllowSize = false;
                        gcolRequestQuestionCount.OptionsColumn.FixedWidth = true;
                        gcolRequestQuestionCount.Visible = true;
                        gcolRequestQuestionCount.AppearanceHeader.Options.UseFont = true;
                        gcolRequestQuestionCount.AppearanceHeader.Options.UseTextOptions = true;
                        gcolRequestQuestionCount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        gcolRequestQuestionCount.AppearanceCell.Options.UseTextOptions = true;
                        gcolRequestQuestionCount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
                        gcolRequestQuestionCount.DisplayFormat.FormatString = "#,###";
                        gcolRequestQuestionCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;

                        gvData.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] { gcolRequestQuestionCount });
                        gbGroup.Columns.Add(gcolRequestQuestionCount);                        
                    }
                    // TotalCount is each lesson's sum across all levels. ISNULL makes a lesson
                    // that matches no matrix rows show 0 instead of NULL.
                    strSumExp += ", SUM (ISNULL(RequestQuestionCount,0)) AS TotalCount";
                    strSumCount += ",TotalCount";

                    // Total column shown at the end of the level band, using the same fixed layout
                    // and number format as the per-level columns.
                    DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolRequestQuestionCountTotal = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
                    gcolRequestQuestionCountTotal.Caption = "Tổng cộng";
                    gcolRequestQuestionCountTotal.FieldName = "TotalCount";
                    gcolRequestQuestionCountTotal.Name = "gcolRequestQuestionCountTotal";
                    gcolRequestQuestionCountTotal.OptionsColumn.AllowMove = false;
                    gcolRequestQuestionCountTotal.OptionsColumn.AllowSize = false;
                    gcolRequestQuestionCountTotal.OptionsColumn.FixedWidth = true;
                    gcolRequestQuestionCountTotal.Visible = true;
                    gcolRequestQuestionCountTotal.AppearanceHeader.Options.UseFont = true;
                    gcolRequestQuestionCountTotal.AppearanceHeader.Options.UseTextOptions = true;
                    gcolRequestQuestionCountTotal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    gcolRequestQuestionCountTotal.AppearanceCell.Options.UseTextOptions = true;
                    gcolRequestQuestionCountTotal.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
                    gcolRequestQuestionCountTotal.DisplayFormat.FormatString = "#,###";
                    gcolRequestQuestionCountTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;

                    gvData.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] { gcolRequestQuestionCountTotal });
                    gbGroup.Columns.Add(gcolRequestQuestionCountTotal);

                    // Left-joins all active lessons of the picked subject with this bank's matrix
                    // rows and groups them per lesson. The bank ID is concatenated as is, and the
                    // subject ID has its single quotes doubled inside the N'' literal.
                    strSumExp =
strSumExp +
@" FROM EXM_Lesson 
    LEFT JOIN 
    (
	    SELECT * FROM EXM_LoreMatrix 
	    WHERE QuestionBankID = " + this.uQuestionBank.QuestionBankID +
    @")EXM_LoreMatrix ON EXM_Lesson.LessonID = EXM_LoreMatrix.LessonID
WHERE EXM_Lesson.IsActived 
	= 1 
	AND EXM_Lesson.SubjectID = N'" + (this.uQuestionBank.SubjectEditor.SubjectID + "").Replace("'", "''") + "' GROUP BY EXM_Lesson.LessonID,LessonCode,LessonName";
                    // The read uses its own new connection, separate from the transaction that
                    // SaveData later opens.
                    JalvoZo.IData objIDB = JalvoZo.Data.CreateData();
                    objIDB.Connect();
                    dtbData = objIDB.ExecQueryToDataTable(strSumExp);
                    if (dtbData != null)
                    {
                        // The summary columns follow the level columns just built, so the footer
                        // totals each Count_i and TotalCount.
                        if(strSumCount != "")gvData.SummaryCollection = strSumCount.Substring(1);
                        gcData.DataSource = dtbData;
                        mnuItemExportToExcel.Enabled = dtbData.Rows.Count > 0;
                    }
                    else
                    {
                        ErrorManager.Error("Việc tải thông tin bị lỗi!");
                    }
                }
                else
                    MessageManager.Info("Không tồn tại khoản thu nào! Vui lòng chọn điều kiện khác!");
            }
            else
            {
                ErrorManager.Error("Việc tải thông tin bị lỗi!");
            }
        }
        #endregion Private Methods

        #region Events

        /// <summary>
        /// Reference data loads on a worker thread that marshals back to the UI thread. Meanwhile
        /// permissions and tooltips are set directly, while dtbData and dtbLoreLevel are still
        /// null, so save starts disabled.
        /// </summary>
        private void frmLoreMatrix_Load(object sender, EventArgs e)
        {
            new System.Threading.Thread(new System.Threading.ThreadStart(LoadReferenceData)).Start();
            CheckPermission();            
            SetToolTip();
        }

        /// <summary>
        /// Rebuilds the matrix and then sets the menus. Export and print need rows, editing needs
        /// edit permission, delete needs both, and save follows the same rows-exist state as print.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (IsValidEditForm())
            {
                InitLoreMatrix();                
                
                this.mnuItemExportToExcel.Enabled = mnuItemPrint.Enabled = (dtbData != null && dtbData.Rows.Count > 0);
                gvData.OptionsBehavior.Editable = UserSession.HasPermission(PERMISSION_EDIT);
                mnuItemDelete.Enabled = mnuItemPrint.Enabled && gvData.OptionsBehavior.Editable;
                this.btnSave.Enabled = this.mnuItemPrint.Enabled;
            }
        }

        /// <summary>
        /// Also wired to the save menu item. After a successful save, save is disabled until the
        /// next cell edit turns it back on in ValidatingEditor.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (SaveData())
            {
                if (bolIsOk) this.btnSave.Enabled = false;
            }
        }

        private void mnuItemUnCheck_Click(object sender, EventArgs e)
        {            
            gvData.UnCheckSelected();           
        }

        private void mnuItemCheck_Click(object sender, EventArgs e)
        {
            gvData.CheckSelected();
        }

        private void mnuItemExportToExcel_Click(object sender, EventArgs e)
        {
            gvData.QuickExportToExcel();
        }
        
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Clears counts to zero in the grid instead of deleting records. The zeros reach the
        /// database on the next save. A non-Count_ focused column counts as no column, so focus on
        /// a lesson name clears that row's level counts, while focus on Count_2 clears only that
        /// cell.
        /// </summary>
        private void mnuItemDelete_Click(object sender, EventArgs e)
        {
            int rowFocus = gvData.FocusedRowHandle;
            string fieldName = null;
            if (gvData.FocusedColumn != null)
                fieldName = gvData.FocusedColumn.FieldName;
            if (fieldName != null && !fieldName.Contains("Count_")) fieldName = null;
            if (rowFocus >= 0 || fieldName != null)
                SetValue(rowFocus, fieldName, 0);
        }

        private void mnuItemPrint_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reloads the picker through RefrehData, because bolIsRefresh is set, and then rebuilds
        /// the matrix with the current picker values. This runs on the UI thread, so no Invoke is
        /// needed.
        /// </summary>
        private void mnuItemRefresh_Click(object sender, EventArgs e)
        {
            bolIsRefresh = true;
            LoadReferenceData();            
            InitLoreMatrix();
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys before the focused control. F1 shows tooltips,
        /// F5 refreshes, F8 adds a grid row, and the other listed keys do nothing here.
        /// </summary>
        private void frmLoreMatrix_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.F1:
                    ShowToolTip();
                    break;
                case Keys.F4:
                    break;
                case Keys.F5:
                    mnuItemRefresh_Click(sender, null);
                    break;

                case Keys.F6:
                    break;
                case Keys.F7:
                    break;
                case Keys.F8:
                    gvData.AddNewRow();                    
                    break;

                case Keys.Escape:
                    break;
                case Keys.F2:
                    break;
                case Keys.F3:
                    break;
                default:
                    break;

            }
        }

        /// <summary>
        /// Blank or whitespace input is stored as DBNull, which SaveLoreMatrix writes as 0. Any
        /// validated edit enables both save controls.
        /// </summary>
        private void gvData_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            if (e.Value == null || e.Value.ToString().Trim() == "")
                e.Value = DBNull.Value;
            this.btnSave.Enabled = this.mnuItemSave.Enabled = true ;
        }

        #endregion Events
    }
}
