/*
 * Edits the lore matrix of one question bank: a grid with one row per active lesson of the bank's
 * subject and one numeric column per lore level, where each cell is a requested question count.
 * LoadData fetches the question bank record, fills the header controls and calls InitLoreMatrix.
 * InitLoreMatrix reads the lore levels, rebuilds the banded grid columns and runs a pivot query
 * that returns one Count_i column per level. SaveData opens a transaction on the question bank
 * object, and SaveLoreMatrix writes every lesson/level cell through that same connection,
 * committing only if all writes succeed. The form is a shared singleton, so ResetData clears the
 * edited ID and record after a save or reset, and IsOk and QuestionBankIDSaved report the outcome
 * to the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using JalvoZo;
using Global;
using Libs;
using ExamObject;
using System.Threading;
using DevExpress.XtraGrid.Columns;
using ExamService;

namespace ExamManager.Declaration.LoreMatrix
{
    public partial class frmLoreMatrixDetail : FormBase, IForm
    {
        /// <summary>
        /// CheckPermission enables Save using PERMISSION_ADD when no question bank ID is held, and
        /// PERMISSION_EDIT otherwise.
        /// </summary>
        public const String PERMISSION_ADD = "EXM_QuestionBank_Add";
        public const String PERMISSION_DELETE = "EXM_QuestionBank_Delete";
        public const String PERMISSION_EDIT = "EXM_QuestionBank_Edit";
        public const String PERMISSION_VIEW = "EXM_QuestionBank_View";

        public const String PERMISSION_LOREMATRIX_EDIT = "EXM_LoreMatrix_Edit";

        /// <summary>
        /// Trả về true/false nếu việc lưu thay đổi thành công/thất bại
        /// </summary>
        private bool bolIsOk = false;
        /// <summary>
        /// Set to true only by a successful save and cleared on each Load, so after the form closes
        /// it shows whether that showing saved anything.
        /// </summary>
        public bool IsOk
        {
            get { return bolIsOk; }
            set { bolIsOk = value; }
        }

        //ID ngân hàng câu hỏi đang được sửa ma trận tri thức
        //khi làm mới (reset form) thì gán lại bằng -1
        private long? lngQuestionBankID = -1;
        /// <summary>
        /// Read by CheckPermission, by InitLoreMatrix as the filter for the matrix query, and by
        /// SaveLoreMatrix as the key written with each cell; LoadData overwrites it with its
        /// argument.
        /// </summary>
        public Int64? QuestionBankID
        {
            get { return lngQuestionBankID; }
            set { lngQuestionBankID = value; }
        }

        //lưu lại ID cuối cùng đã lưu vào database
        //trả về cho form cha khi có yêu cầu
        private Int64? lngQuestionBankIDSaved = -1;
        /// <summary>
        /// Set from the editing record's QuestionBankID in btnSave_Click, before ResetData replaces
        /// that record.
        /// </summary>
        public Int64? QuestionBankIDSaved
        {
            get { return lngQuestionBankIDSaved; }
            set { lngQuestionBankIDSaved = value; }
        }

        /// <summary>
        /// Its IDB connection carries the transaction that SaveLoreMatrix writes through, so the
        /// same object must be used from BeginTransaction to CommitTransaction.
        /// </summary>
        private EXM_QuestionBank itemQuestionBankEditing = new EXM_QuestionBank();

        //nguồn dữ liệu
        DataTable dtbData = null;
        /// <summary>
        /// Lore levels from EXM_LoreLevel.Search, with an added Index column holding each level's
        /// position; Index i pairs a level with column Count_i in dtbData. Both tables stay null
        /// until InitLoreMatrix succeeds, and SaveLoreMatrix reads both.
        /// </summary>
        DataTable dtbLoreLevel = null;
        //khi nhấn nút làm mới thì set bằng true
        private bool bolIsRefresh = false;

        public frmLoreMatrixDetail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lazily created single instance used by Run; because the same form object is shown again,
        /// per-record state has to be cleared through ResetData.
        /// </summary>
        private static frmLoreMatrixDetail _instance = null;

        public static frmLoreMatrixDetail Instance
        {
            get
            {
                if (_instance == null) _instance = new frmLoreMatrixDetail();
                return _instance;
            }
        }

        public void Run(bool isShowDialog)
        {
            FormManager.Run(Instance, isShowDialog);
        }

        private void CheckPermission()
        {
            // The add permission applies only when the ID is null; the -1 set by ResetData still
            // counts as a value, so that case checks the edit permission.
            btnSave.Enabled = !lngQuestionBankID.HasValue
                ? UserSession.HasPermission(PERMISSION_ADD)
                : UserSession.HasPermission(PERMISSION_EDIT);
        }

        public void ResetData()
        {
            lngQuestionBankID = -1;
            itemQuestionBankEditing = new EXM_QuestionBank();
        }

        //nạp dữ liệu tham chiếu
        public void LoadReferenceData()
        {
            // When called from the worker thread started in frmLoreMatrixDetail_Load, this
            // re-enters on the UI thread through Invoke, which blocks the worker until the work is
            // done. The return makes the body run only once.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(LoadReferenceData));
                return;
            }
            // A refresh resets the already initialised question bank selector; otherwise the
            // selector is initialised for the first time.
            if (bolIsRefresh)
            {
                uQuestionBank1.Reset();
            }
            else 
            {
                uQuestionBank1.InitData();                
            }
        }

        //kiểm tra dữ liệu trên form
        private bool IsValidEditForm()
        {
            // Only the question bank selector is validated; the counts in the grid are not checked
            // here.
            if (!uQuestionBank1.IsValidData()) return false;
            return true;
        }

        //thực hiện lưu dữ liệu
        private bool SaveData()
        {
            // Commit happens only when every cell was written. On failure this returns false with
            // no commit and bolIsOk unchanged; the failed AddOrEdit has already rolled back.
            itemQuestionBankEditing.BeginTransaction();
            // The editing record's connection is passed in so that every cell write joins the
            // transaction begun above.
            if (SaveLoreMatrix(itemQuestionBankEditing.IDB))
            {
                bolIsOk = true;
                itemQuestionBankEditing.CommitTransaction();
                return true;
            }
            return false;
        }

        //nạp dữ liệu lên textbox,lookupEdit
        public void LoadData(Int64? questionBankID)
        {
            // Reference data is loaded synchronously here if the Load handler's background load
            // has not yet marked the selector as initialised.
            if (!uQuestionBank1.IsInit) LoadReferenceData();
            lngQuestionBankID = questionBankID;
            // With a null ID the lifted comparison is false, so null, zero or the -1 from
            // ResetData leave the current grid and controls unchanged.
            if (lngQuestionBankID > 0 && lngQuestionBankID != null)
            {
                itemQuestionBankEditing = new EXM_QuestionBank();
                itemQuestionBankEditing.QuestionBankID = lngQuestionBankID;
                // Get fills the record by its QuestionBankID; on failure the header and grid keep
                // their previous content.
                if (!itemQuestionBankEditing.Get())
                {
                    ErrorManager.Error("Việc lấy thông tin bị lỗi!");
                }
                else
                {
                    uQuestionBank1.QuestionBankID = itemQuestionBankEditing.QuestionBankID;
                    this.txtRequestQuestionCount.EditValue = itemQuestionBankEditing.RequestQuestionCount;

                    // The grid is rebuilt only after lngQuestionBankID is set, because
                    // InitLoreMatrix uses it to filter matrix rows and to find the subject.
                    this.InitLoreMatrix();
                }
            }

        }

        /// <summary>
        /// Lưu số câu hỏi yêu cầu theo từng chương mục và mức tri thức của ngân hàng câu hỏi hiện tại
        /// </summary>
        /// <param name="objIDB"></param>
        /// <returns></returns>
        public bool SaveLoreMatrix(IData objIDB)
        {
            // One EXM_LoreMatrix object is reused for every cell: its fields are overwritten
            // before each AddOrEdit, and IDB ties all writes to the caller's connection.
            EXM_LoreMatrix item = new EXM_LoreMatrix();
            item.IDB = objIDB;
            item.CreatedUser = UserSession.Username;
            item.QuestionBankID = lngQuestionBankID;
            // Example: with lore levels 3 and 5 at Index 0 and 1, the row for lesson 7 produces
            // two writes, (7, 3, Count_0) and (7, 5, Count_1). An empty cell is stored as 0.
            foreach (DataRow r in dtbData.Rows)
            {
                // Rows whose LessonID is empty are skipped entirely.
                if (r["LessonID"] == DBNull.Value) continue;
                item.LessonID = Convert.ToInt64(r["LessonID"]);
                foreach (DataRow q in dtbLoreLevel.Rows)
                {
                    item.LoreLevelID = Convert.ToInt32(q["LoreLevelID"]);
                    item.RequestQuestionCount = r["Count_" + q["Index"].ToString()] == DBNull.Value ? 0 : Convert.ToInt32(r["Count_" + q["Index"].ToString()]);
                    // The first failed write shows an error and stops at once; cells already
                    // written stay uncommitted because SaveData then skips the commit.
                    if (!item.AddOrEdit())
                    {
                        MessageManager.Error("Lỗi khi cập nhật ma trận tri thức!");
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Khởi tạo bang tính ma trận tri thức
        /// </summary>
        private void InitLoreMatrix()
        {
            // Each call re-reads the levels into a new table, so adding the Index column below
            // does not clash with an earlier call.
            EXM_LoreLevel objLoreLevelDB = new EXM_LoreLevel();
            dtbLoreLevel = objLoreLevelDB.Search();
            if (dtbLoreLevel != null)
            {
                if (dtbLoreLevel.Rows.Count > 0)
                {
                    // Index holds each level's position, assigned in the loop below, so
                    // SaveLoreMatrix can find the matching Count_i column.
                    dtbLoreLevel.Columns.Add("Index", typeof(int));

                    //thiết lập lại band trên gv
                    gvData.Bands.Clear();
                    // Bands and columns are cleared first so that a repeat call for another
                    // question bank does not stack up old level columns.
                    gvData.Columns.Clear();

                    DevExpress.XtraGrid.Views.BandedGrid.GridBand gbLesson = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
                    gbLesson.Caption = "CHƯƠNG MỤC";
                    gbLesson.AppearanceHeader.Options.UseFont = true;
                    gbLesson.AppearanceHeader.Options.UseTextOptions = true;
                    gbLesson.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    gbLesson.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
                    gbLesson.Name = "gbLesson";
                    // The lesson band stays pinned at the left while the level columns scroll.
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

                    // Columns are added to the view and also to a band; the band sets where they
                    // are displayed.
                    gvData.Bands.Add(gbLesson);
                    gvData.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] { gcolLessonCode, gcolLessonName });

                    gbLesson.Columns.Add(gcolLessonCode);
                    gbLesson.Columns.Add(gcolLessonName);

                    //Khởi tạo band mục tri thức
                    DevExpress.XtraGrid.Views.BandedGrid.GridBand gbGroup = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
                    gbGroup.Caption = "MỤC TRI THỨC";
                    gbGroup.AppearanceHeader.Options.UseFont = true;
                    gbGroup.AppearanceHeader.Options.UseTextOptions = true;
                    gbGroup.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    gbGroup.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
                    gbGroup.Name = "gbGroup";

                    // The query pivots matrix rows into one column per level. Example: a level
                    // with LoreLevelID 3 at position 0 adds SUM(CASE WHEN LoreLevelID = 3 THEN ...
                    // ELSE 0 END) AS Count_0, and the grid column with FieldName Count_0 binds to
                    // it.
                    string strSQL = "SELECT EXM_Lesson.LessonID, LessonCode, LessonName";
                    for (int i = 0; i < dtbLoreLevel.Rows.Count; i ++ )
                    {
                        DataRow r = dtbLoreLevel.Rows[i];
                        r["Index"] = i;
                        string strIndex = i.ToString();
                        string strLoreLevelId = r["LoreLevelID"].ToString();
                        strSQL = strSQL + ", SUM(CASE WHEN LoreLevelID = " + strLoreLevelId + " THEN EXM_LoreMatrix.RequestQuestionCount ELSE 0 END) AS Count_" + strIndex;

                        DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn tmpCol = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
                        tmpCol.Caption = r["LoreLevelName"].ToString();
                        tmpCol.FieldName = "Count_" + strIndex;
                        tmpCol.Name = "gcolRequestQuestionCount" + strIndex;
                        tmpCol.OptionsColumn.AllowMove = false;
                        tmpCol.OptionsColumn.AllowSize = false;
                        tmpCol.OptionsColumn.FixedWidth = true;
                        tmpCol.Visible = true;
                        tmpCol.AppearanceHeader.Options.UseFont = true;
                        tmpCol.AppearanceHeader.Options.UseTextOptions = true;
                        tmpCol.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        tmpCol.AppearanceCell.Options.UseTextOptions = true;
                        tmpCol.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
                        tmpCol.DisplayFormat.FormatString = "#,###";
                        tmpCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        gvData.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] { tmpCol });

                        gbGroup.Columns.Add(tmpCol);                        
                    }

                    // The LEFT JOIN keeps active lessons of the bank's subject that have no matrix
                    // rows yet. Their joined LoreLevelID is NULL, so each CASE yields 0 and the
                    // row shows 0 in every level column. GROUP BY gives one row per lesson.
                    strSQL = strSQL + " FROM EXM_Lesson " +
                        " LEFT JOIN " +
                        " (" +
                        " \tSELECT * FROM EXM_LoreMatrix" +
                        " \tWHERE QuestionBankID = " + lngQuestionBankID.GetValueOrDefault(-1).ToString() + " )EXM_LoreMatrix" +
                        " ON EXM_Lesson.LessonID = EXM_LoreMatrix.LessonID"+
                        " WHERE EXM_Lesson.IsActived" +
                        " \t= 1" +
                        " \tAND EXM_Lesson.SubjectID = (SELECT SubjectID FROM EXM_QuestionBank WHERE QuestionBankID = @QuestionBankID)" +
                        " GROUP BY EXM_Lesson.LessonID,LessonCode,LessonName";

                    // A separate connection is opened for this read, outside the editing record's
                    // transaction. It is disconnected in the finally block even if the query
                    // throws.
                    IData idbStatistic = JalvoZo.Data.CreateData();
                    idbStatistic.Connect();

                    try
                    {
                        idbStatistic.CreateNewSqlText(strSQL);
                        // The same ID, or -1 when it is null, feeds the subject subquery; with no
                        // matching question bank the subquery yields NULL, SubjectID = NULL
                        // matches nothing, and the grid gets no rows.
                        idbStatistic.AddParameter("@QuestionBankID", lngQuestionBankID.GetValueOrDefault(-1));
                        dtbData = idbStatistic.ExecStoreToDataTable();
                    }
                    finally
                    {
                        idbStatistic.Disconnect();
                    }
                    // Binding replaces the previous data source, and the columns built above pick
                    // up their values by FieldName.
                    if (dtbData != null)
                    {                       
                        // DataSource
                        gcData.DataSource = dtbData;
                    }
                    else
                    {
                        ErrorManager.Error("Việc tải thông tin bị lỗi!");
                    }
                }
                else MessageManager.Info("Không tồn tại khoản thu nào! Vui lòng chọn điều kiện khác!");
            }
            else
            {
                ErrorManager.Error("Việc tải thông tin bị lỗi!");
            }
        }

        private void frmLoreMatrixDetail_Load(object sender, EventArgs e)
        {
            //kiểm tra xem initvalue đã được nạp hay chưa
            if (!uQuestionBank1.IsInit)
            {
                // If the selector is not yet initialised, its reference data loads on a worker
                // thread that hands the work back to the UI thread, while the grid is built here
                // at once using the current ID.
                Thread t = new Thread(LoadReferenceData);
                t.Start();
                base.SetToolTip();

                this.InitLoreMatrix();
            }
            // Permission and IsOk are refreshed on every Load because the singleton form may
            // already have been used.
            this.CheckPermission();
            bolIsOk = false;
        }

        //ẩn thông báo đã lưu sau 4s
        private void HideCmdResult()
        {
            // Runs on a worker thread so the 4 s wait does not block the UI; the hide is passed
            // back to the UI thread with BeginInvoke.
            System.Threading.Thread.Sleep(4000);
            // BeginInvoke throws InvalidOperationException when the form's handle no longer
            // exists, for example if the form was closed during the wait; that case is ignored.
            try
            {
                BeginInvoke(new MethodInvoker(delegate { lblCmdResult.Visible = false; }));
            }
            catch (InvalidOperationException)
            {
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (IsValidEditForm())
            {
                if (SaveData())
                {
                    // The saved ID is captured before ResetData replaces the editing record.
                    lngQuestionBankIDSaved = itemQuestionBankEditing.QuestionBankID;
                    bolIsOk = true;
                    // With continuous adding the form stays open and briefly shows the
                    // confirmation label; otherwise it clears its state and closes.
                    if (chkAddMore.Checked)
                    {
                        lblCmdResult.Visible = true;
                        ResetData();
                        Thread t1 = new Thread(HideCmdResult);
                        t1.Start();
                    }
                    else
                    {
                        ResetData();
                        this.Close();
                    }
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmLoreMatrixDetail_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.F1:
                    base.ShowToolTip();
                    break;
                case Keys.F3:
                    break;
                case Keys.F5:
                    mnuItemRefresh_Click(null, null);
                    break;
                case Keys.F6:
                    if (btnSave.Enabled) btnSave_Click(sender, null);
                    break;
                case Keys.F7:
                    break;
                case Keys.Escape:
                    if (btnCancel.Focused) btnCancel_Click(sender, null);
                    else btnCancel.Focus();
                    break;
                case Keys.F2:
                    break;
                case Keys.F4:
                    break;
            }
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Only the edited ID and record are cleared; the grid and header controls keep what
            // they show.
            if (MessageManager.Confirm("Bạn muốn nhập mới dữ liệu?") == DialogResult.Yes)
            {
                ResetData();
            }
        }

        private void frmLoreMatrixDetail_FormClosing(object sender, FormClosingEventArgs e)
        {
            ResetData();
        }

        private void mnuItemRefresh_Click(object sender, EventArgs e)
        {
            // Makes the next LoadReferenceData reset the selector instead of initialising it; the
            // flag is not cleared here or in LoadReferenceData.
            bolIsRefresh = true;
            LoadReferenceData();
        }
    }
}
