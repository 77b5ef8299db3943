/*
 * Builds the exam editor's controls: header fields and flags, the schema picker, the review group,
 * the question grid with its context menu, and the bottom buttons. It also wires each control to
 * its handler in the form's other part. Multi-select on the grid enables the bulk mark, part and
 * delete actions, and KeyPreview lets the form see function keys first. The hidden save menu item
 * and the print and close menu items reuse the button handlers.
 */
namespace ExamManager.Declaration.Exam
{
    partial class frmExamDetail
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the container, which holds components created with it such as the grid
            // context menu, and then the base form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExamDetail));
            this.lblCmdResult = new Control.DgLabel();
            this.chkAddMore = new Control.DgCheckEdit();
            this.btnReset = new Control.DgButton();
            this.btnCancel = new Control.DgButton();
            this.btnSave = new Control.DgButton();
            this.gcData = new Control.DgGridControl();
            this.mnuPopupGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuItemAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemSelectExamSchema = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPopup_SetMark = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemSetOrderIndex = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemSave = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemModifyMarkForSameExam = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemExportToExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemClose = new System.Windows.Forms.ToolStripMenuItem();
            this.gvData = new Control.DgGridView();
            this.btnPrint = new Control.DgButton();
            this.uExamSchema = new ExamManager.Declaration.ExamSchema.UExamSchema();
            this.gbxReview = new System.Windows.Forms.GroupBox();
            this.txtReviewComment = new Control.UTextEdit();
            this.chkIsReviewed = new Control.DgCheckEdit();
            this.chkIsOnline = new Control.DgCheckEdit();
            this.chkIsLimitTime = new Control.DgCheckEdit();
            this.chkIsActived = new Control.DgCheckEdit();
            this.txtExamName = new Control.UTextEdit();
            this.txtExamCode = new Control.UTextEdit();
            this.dgLabel1 = new Control.DgLabel();
            this.txtDescription = new Control.DgTextEdit();
            this.chkIsCreaterAutoQuestion = new Control.DgCheckEdit();
            this.txtMaxMark = new Control.UCalcEdit();
            this.txtSetMark = new Control.UCalcEdit();
            this.btnSetMark = new Control.DgButton();
            ((System.ComponentModel.ISupportInitialize)(this.chkAddMore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            this.mnuPopupGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            this.gbxReview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReviewed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsOnline.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsLimitTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsActived.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsCreaterAutoQuestion.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCmdResult
            // 
            this.lblCmdResult.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCmdResult.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblCmdResult.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblCmdResult.Location = new System.Drawing.Point(399, 505);
            this.lblCmdResult.Name = "lblCmdResult";
            this.lblCmdResult.Size = new System.Drawing.Size(70, 14);
            this.lblCmdResult.TabIndex = 18;
            this.lblCmdResult.Text = "Đã lưu xong!";
            this.lblCmdResult.Visible = false;
            // 
            // chkAddMore
            // 
            this.chkAddMore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkAddMore.EnterMoveNextControl = true;
            this.chkAddMore.Location = new System.Drawing.Point(256, 503);
            this.chkAddMore.Name = "chkAddMore";
            this.chkAddMore.Properties.Caption = "Thêm liên tục";
            this.chkAddMore.Size = new System.Drawing.Size(121, 19);
            this.chkAddMore.TabIndex = 13;
            // 
            // btnReset
            // 
            this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnReset.Image = global::ExamManager.Properties.Resources.Refresh;
            this.btnReset.Location = new System.Drawing.Point(5, 499);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(106, 23);
            this.btnReset.TabIndex = 16;
            this.btnReset.Text = "Làm lại";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Image = global::ExamManager.Properties.Resources.Undo;
            this.btnCancel.Location = new System.Drawing.Point(1015, 499);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(97, 23);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "Trở về";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSave.Image = global::ExamManager.Properties.Resources.Save;
            this.btnSave.Location = new System.Drawing.Point(117, 499);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(106, 23);
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "Cập nhật";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // gcData
            // 
            this.gcData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcData.ContextMenuStrip = this.mnuPopupGrid;
            this.gcData.EnterMoveNextControl = true;
            this.gcData.Location = new System.Drawing.Point(5, 213);
            this.gcData.MainView = this.gvData;
            this.gcData.Name = "gcData";
            this.gcData.Size = new System.Drawing.Size(1107, 280);
            this.gcData.TabIndex = 11;
            this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData});
            // 
            // mnuPopupGrid
            // 
            this.mnuPopupGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemAdd,
            this.mnuItemSelectExamSchema,
            this.mnuPopup_SetMark,
            this.mnuItemSetOrderIndex,
            this.mnuItemSave,
            this.mnuItemDelete,
            this.mnuItemModifyMarkForSameExam,
            this.toolStripSeparator3,
            this.mnuItemRefresh,
            this.toolStripSeparator1,
            this.mnuItemExportToExcel,
            this.mnuItemPrint,
            this.toolStripSeparator2,
            this.mnuItemClose});
            this.mnuPopupGrid.Name = "mnuPopupGrid";
            this.mnuPopupGrid.Size = new System.Drawing.Size(272, 264);
            // 
            // mnuItemAdd
            // 
            this.mnuItemAdd.Enabled = false;
            this.mnuItemAdd.Image = global::ExamManager.Properties.Resources.Add;
            this.mnuItemAdd.Name = "mnuItemAdd";
            this.mnuItemAdd.Size = new System.Drawing.Size(271, 22);
            this.mnuItemAdd.Text = "Thêm câu hỏi     F8";
            this.mnuItemAdd.Click += new System.EventHandler(this.mnuItemAdd_Click);
            // 
            // mnuItemSelectExamSchema
            // 
            this.mnuItemSelectExamSchema.Image = ((System.Drawing.Image) (resources.GetObject("mnuItemSelectExamSchema.Image")));
            this.mnuItemSelectExamSchema.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuItemSelectExamSchema.Name = "mnuItemSelectExamSchema";
            this.mnuItemSelectExamSchema.ShortcutKeys = System.Windows.Forms.Keys.F9;
            this.mnuItemSelectExamSchema.Size = new System.Drawing.Size(271, 22);
            this.mnuItemSelectExamSchema.Text = "Chọn thành phần";
            this.mnuItemSelectExamSchema.Click += new System.EventHandler(this.mnuItemSelectExamSchema_Click);
            // 
            // mnuPopup_SetMark
            // 
            this.mnuPopup_SetMark.Image = global::ExamManager.Properties.Resources.check;
            this.mnuPopup_SetMark.Name = "mnuPopup_SetMark";
            this.mnuPopup_SetMark.Size = new System.Drawing.Size(271, 22);
            this.mnuPopup_SetMark.Text = "Phân bổ điểm cho đề thi";
            this.mnuPopup_SetMark.Click += new System.EventHandler(this.mnuPopup_SetMark_Click);
            // 
            // mnuItemSetOrderIndex
            // 
            this.mnuItemSetOrderIndex.Image = global::ExamManager.Properties.Resources.process;
            this.mnuItemSetOrderIndex.Name = "mnuItemSetOrderIndex";
            this.mnuItemSetOrderIndex.Size = new System.Drawing.Size(271, 22);
            this.mnuItemSetOrderIndex.Text = "Tạo thứ tự câu hỏi";
            this.mnuItemSetOrderIndex.Click += new System.EventHandler(this.mnuItemSetOrderIndex_Click);
            // 
            // mnuItemSave
            // 
            this.mnuItemSave.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemSave.Image")));
            this.mnuItemSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuItemSave.Name = "mnuItemSave";
            this.mnuItemSave.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.mnuItemSave.Size = new System.Drawing.Size(271, 22);
            this.mnuItemSave.Text = "Lưu";
            this.mnuItemSave.Visible = false;
            this.mnuItemSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // mnuItemDelete
            // 
            this.mnuItemDelete.Enabled = false;
            this.mnuItemDelete.Image = global::ExamManager.Properties.Resources.Delete;
            this.mnuItemDelete.Name = "mnuItemDelete";
            this.mnuItemDelete.Size = new System.Drawing.Size(271, 22);
            this.mnuItemDelete.Text = "Xóa";
            this.mnuItemDelete.Click += new System.EventHandler(this.mnuItemDelete_Click);
            // 
            // mnuItemModifyMarkForSameExam
            // 
            this.mnuItemModifyMarkForSameExam.Name = "mnuItemModifyMarkForSameExam";
            this.mnuItemModifyMarkForSameExam.Size = new System.Drawing.Size(271, 22);
            this.mnuItemModifyMarkForSameExam.Text = "Cập nhật lại điểm cho đề TĐ + bài thi";
            this.mnuItemModifyMarkForSameExam.Click += new System.EventHandler(this.mnuItemModifyMarkForSameExam_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(268, 6);
            // 
            // mnuItemRefresh
            // 
            this.mnuItemRefresh.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemRefresh.Image")));
            this.mnuItemRefresh.Name = "mnuItemRefresh";
            this.mnuItemRefresh.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuItemRefresh.Size = new System.Drawing.Size(271, 22);
            this.mnuItemRefresh.Text = "Nạp lại";
            this.mnuItemRefresh.Click += new System.EventHandler(this.mnuItemRefresh_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(268, 6);
            // 
            // mnuItemExportToExcel
            // 
            this.mnuItemExportToExcel.Name = "mnuItemExportToExcel";
            this.mnuItemExportToExcel.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.mnuItemExportToExcel.Size = new System.Drawing.Size(271, 22);
            this.mnuItemExportToExcel.Text = "Xuất excel";
            // 
            // mnuItemPrint
            // 
            this.mnuItemPrint.Name = "mnuItemPrint";
            this.mnuItemPrint.Size = new System.Drawing.Size(271, 22);
            this.mnuItemPrint.Text = "In phiếu";
            this.mnuItemPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(268, 6);
            // 
            // mnuItemClose
            // 
            this.mnuItemClose.Image = ((System.Drawing.Image)(resources.GetObject("mnuItemClose.Image")));
            this.mnuItemClose.Name = "mnuItemClose";
            this.mnuItemClose.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.mnuItemClose.Size = new System.Drawing.Size(271, 22);
            this.mnuItemClose.Text = "Đóng";
            this.mnuItemClose.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // gvData
            // 
            this.gvData.GridControl = this.gcData;
            this.gvData.IndicatorWidth = 35;
            this.gvData.IsSelecting = false;
            this.gvData.LanguageID = 1;
            this.gvData.Name = "gvData";
            this.gvData.OptionsSelection.MultiSelect = true;
            this.gvData.OptionsView.ColumnAutoWidth = false;
            this.gvData.OptionsView.ShowAutoFilterRow = true;
            this.gvData.OptionsView.ShowFooter = true;
            this.gvData.OptionsView.ShowGroupPanel = false;
            this.gvData.ResetGridColumn = true;
            this.gvData.RowFilter = "";
            this.gvData.SummaryCollection = "Mark";
            this.gvData.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvData_RowCellStyle);
            this.gvData.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gvData_SelectionChanged);
            this.gvData.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvData_CellValueChanged);
            this.gvData.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gvData_ValidateRow);
            this.gvData.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gvData_ValidatingEditor);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Image = global::ExamManager.Properties.Resources.print;
            this.btnPrint.Location = new System.Drawing.Point(903, 499);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(106, 23);
            this.btnPrint.TabIndex = 14;
            this.btnPrint.Text = "In phiếu";
            this.btnPrint.Visible = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // uExamSchema
            // 
            this.uExamSchema.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uExamSchema.EditorLeft = 100;
            this.uExamSchema.ExamSchemaID = null;
            this.uExamSchema.Location = new System.Drawing.Point(757, 12);
            this.uExamSchema.Name = "uExamSchema";
            this.uExamSchema.ReadOnly = false;
            this.uExamSchema.Size = new System.Drawing.Size(348, 150);
            this.uExamSchema.SubjectFilter = "";
            this.uExamSchema.SubjectGroupFilter = "";
            this.uExamSchema.TabIndex = 93;
            this.uExamSchema.EditValueChanged += new ExamManager.Declaration.ExamSchema.UExamSchema.EditValueChangedDelegate(this.uExamSchema_EditValueChanged);
            // 
            // gbxReview
            // 
            this.gbxReview.Controls.Add(this.txtReviewComment);
            this.gbxReview.Controls.Add(this.chkIsReviewed);
            this.gbxReview.Location = new System.Drawing.Point(5, 167);
            this.gbxReview.Name = "gbxReview";
            this.gbxReview.Size = new System.Drawing.Size(710, 40);
            this.gbxReview.TabIndex = 92;
            this.gbxReview.TabStop = false;
            this.gbxReview.Text = "Thông tin duyệt";
            // 
            // txtReviewComment
            // 
            this.txtReviewComment.AllowNull = true;
            this.txtReviewComment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtReviewComment.Caption = "Nội dung: ";
            this.txtReviewComment.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtReviewComment.EditorForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (32)))), ((int) (((byte) (31)))), ((int) (((byte) (53)))));
            this.txtReviewComment.EditorLeft = 85;
            this.txtReviewComment.EditValue = null;
            this.txtReviewComment.EditValueDouble = null;
            this.txtReviewComment.EditValueInt32 = null;
            this.txtReviewComment.EnterMoveNext = true;
            this.txtReviewComment.FontSize = 9F;
            this.txtReviewComment.Location = new System.Drawing.Point(154, 15);
            this.txtReviewComment.MaxLength = 0;
            this.txtReviewComment.Name = "txtReviewComment";
            this.txtReviewComment.PasswordChar = '\0';
            this.txtReviewComment.ReadOnly = false;
            this.txtReviewComment.Size = new System.Drawing.Size(541, 19);
            this.txtReviewComment.TabIndex = 11;
            this.txtReviewComment.TextTrim = "";
            // 
            // chkIsReviewed
            // 
            this.chkIsReviewed.EnterMoveNextControl = true;
            this.chkIsReviewed.Location = new System.Drawing.Point(90, 15);
            this.chkIsReviewed.Name = "chkIsReviewed";
            this.chkIsReviewed.Properties.Caption = "Duyệt";
            this.chkIsReviewed.Size = new System.Drawing.Size(117, 19);
            this.chkIsReviewed.TabIndex = 6;
            // 
            // chkIsOnline
            // 
            this.chkIsOnline.EditValue = true;
            this.chkIsOnline.EnterMoveNextControl = true;
            this.chkIsOnline.Location = new System.Drawing.Point(96, 138);
            this.chkIsOnline.Name = "chkIsOnline";
            this.chkIsOnline.Properties.Caption = "Thi Online";
            this.chkIsOnline.Size = new System.Drawing.Size(117, 19);
            this.chkIsOnline.TabIndex = 90;
            // 
            // chkIsLimitTime
            // 
            this.chkIsLimitTime.EditValue = true;
            this.chkIsLimitTime.EnterMoveNextControl = true;
            this.chkIsLimitTime.Location = new System.Drawing.Point(219, 138);
            this.chkIsLimitTime.Name = "chkIsLimitTime";
            this.chkIsLimitTime.Properties.Caption = "Có giới hạn thời gian";
            this.chkIsLimitTime.Size = new System.Drawing.Size(143, 19);
            this.chkIsLimitTime.TabIndex = 89;
            // 
            // chkIsActived
            // 
            this.chkIsActived.EditValue = true;
            this.chkIsActived.EnterMoveNextControl = true;
            this.chkIsActived.Location = new System.Drawing.Point(368, 138);
            this.chkIsActived.Name = "chkIsActived";
            this.chkIsActived.Properties.Caption = "Kích hoạt";
            this.chkIsActived.Size = new System.Drawing.Size(117, 19);
            this.chkIsActived.TabIndex = 88;
            // 
            // txtExamName
            // 
            this.txtExamName.AllowNull = true;
            this.txtExamName.Caption = "Tên:";
            this.txtExamName.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtExamName.EditorForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (32)))), ((int) (((byte) (31)))), ((int) (((byte) (53)))));
            this.txtExamName.EditorLeft = 85;
            this.txtExamName.EditValue = null;
            this.txtExamName.EditValueDouble = null;
            this.txtExamName.EditValueInt32 = null;
            this.txtExamName.EnterMoveNext = true;
            this.txtExamName.FontSize = 9F;
            this.txtExamName.Location = new System.Drawing.Point(12, 39);
            this.txtExamName.MaxLength = 0;
            this.txtExamName.Name = "txtExamName";
            this.txtExamName.PasswordChar = '\0';
            this.txtExamName.ReadOnly = false;
            this.txtExamName.Size = new System.Drawing.Size(703, 21);
            this.txtExamName.TabIndex = 86;
            this.txtExamName.TextTrim = "";
            // 
            // txtExamCode
            // 
            this.txtExamCode.AllowNull = true;
            this.txtExamCode.Caption = "Mã đề thi:";
            this.txtExamCode.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtExamCode.EditorForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (32)))), ((int) (((byte) (31)))), ((int) (((byte) (53)))));
            this.txtExamCode.EditorLeft = 85;
            this.txtExamCode.EditValue = null;
            this.txtExamCode.EditValueDouble = null;
            this.txtExamCode.EditValueInt32 = null;
            this.txtExamCode.EnterMoveNext = true;
            this.txtExamCode.FontSize = 9F;
            this.txtExamCode.Location = new System.Drawing.Point(12, 12);
            this.txtExamCode.MaxLength = 0;
            this.txtExamCode.Name = "txtExamCode";
            this.txtExamCode.PasswordChar = '\0';
            this.txtExamCode.ReadOnly = false;
            this.txtExamCode.Size = new System.Drawing.Size(211, 21);
            this.txtExamCode.TabIndex = 87;
            this.txtExamCode.TextTrim = "";
            // 
            // dgLabel1
            // 
            this.dgLabel1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dgLabel1.Location = new System.Drawing.Point(12, 84);
            this.dgLabel1.Name = "dgLabel1";
            this.dgLabel1.Size = new System.Drawing.Size(45, 14);
            this.dgLabel1.TabIndex = 95;
            this.dgLabel1.Text = "Ghi chú:";
            // 
            // txtDescription
            // 
            this.txtDescription.EditValueDouble = null;
            this.txtDescription.EditValueInt32 = null;
            this.txtDescription.EnterMoveNext = true;
            this.txtDescription.EnterMoveNextControl = true;
            this.txtDescription.Location = new System.Drawing.Point(98, 66);
            this.txtDescription.MaxLength = 0;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.PasswordChar = '\0';
            this.txtDescription.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.txtDescription.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtDescription.Properties.Appearance.Options.UseBackColor = true;
            this.txtDescription.Properties.Appearance.Options.UseFont = true;
            this.txtDescription.Properties.AutoHeight = false;
            this.txtDescription.ReadOnly = false;
            this.txtDescription.Size = new System.Drawing.Size(617, 62);
            this.txtDescription.TabIndex = 94;
            this.txtDescription.TextTrim = "";
            // 
            // chkIsCreaterAutoQuestion
            // 
            this.chkIsCreaterAutoQuestion.EditValue = true;
            this.chkIsCreaterAutoQuestion.EnterMoveNextControl = true;
            this.chkIsCreaterAutoQuestion.Location = new System.Drawing.Point(491, 138);
            this.chkIsCreaterAutoQuestion.Name = "chkIsCreaterAutoQuestion";
            this.chkIsCreaterAutoQuestion.Properties.Caption = "Tạo câu hỏi tự động";
            this.chkIsCreaterAutoQuestion.Size = new System.Drawing.Size(117, 19);
            this.chkIsCreaterAutoQuestion.TabIndex = 88;
            // 
            // txtMaxMark
            // 
            this.txtMaxMark.Caption = "Thang điểm:";
            this.txtMaxMark.DisplayMask = "#,###";
            this.txtMaxMark.EditMask = "";
            this.txtMaxMark.EditorLeft = 130;
            this.txtMaxMark.EditValue = 0L;
            this.txtMaxMark.EditValueDouble = 0D;
            this.txtMaxMark.EditValueInt32 = 0;
            this.txtMaxMark.EditValueInt64 = 0L;
            this.txtMaxMark.Location = new System.Drawing.Point(502, 12);
            this.txtMaxMark.MaxLength = 0;
            this.txtMaxMark.Name = "txtMaxMark";
            this.txtMaxMark.ReadOnly = true;
            this.txtMaxMark.Size = new System.Drawing.Size(213, 21);
            this.txtMaxMark.TabIndex = 110;
            // 
            // txtSetMark
            // 
            this.txtSetMark.Caption = "Tạo thang điểm cho câu hỏi:";
            this.txtSetMark.DisplayMask = "#,##0.#0";
            this.txtSetMark.EditMask = "";
            this.txtSetMark.EditorLeft = 170;
            this.txtSetMark.EditValue = 0L;
            this.txtSetMark.EditValueDouble = 0D;
            this.txtSetMark.EditValueInt32 = 0;
            this.txtSetMark.EditValueInt64 = 0L;
            this.txtSetMark.Location = new System.Drawing.Point(757, 180);
            this.txtSetMark.MaxLength = 0;
            this.txtSetMark.Name = "txtSetMark";
            this.txtSetMark.ReadOnly = false;
            this.txtSetMark.Size = new System.Drawing.Size(252, 21);
            this.txtSetMark.TabIndex = 111;
            // 
            // btnSetMark
            // 
            this.btnSetMark.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSetMark.Image = global::ExamManager.Properties.Resources.arrow_down;
            this.btnSetMark.Location = new System.Drawing.Point(1015, 178);
            this.btnSetMark.Name = "btnSetMark";
            this.btnSetMark.Size = new System.Drawing.Size(25, 23);
            this.btnSetMark.TabIndex = 112;
            this.btnSetMark.Text = "Làm lại";
            this.btnSetMark.Click += new System.EventHandler(this.btnSetMark_Click);
            // 
            // frmExamDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1117, 524);
            this.Controls.Add(this.btnSetMark);
            this.Controls.Add(this.txtSetMark);
            this.Controls.Add(this.txtMaxMark);
            this.Controls.Add(this.dgLabel1);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.gbxReview);
            this.Controls.Add(this.chkIsOnline);
            this.Controls.Add(this.chkIsLimitTime);
            this.Controls.Add(this.uExamSchema);
            this.Controls.Add(this.chkIsActived);
            this.Controls.Add(this.txtExamName);
            this.Controls.Add(this.txtExamCode);
            this.Controls.Add(this.chkIsCreaterAutoQuestion);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.gcData);
            this.Controls.Add(this.chkAddMore);
            this.Controls.Add(this.lblCmdResult);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmExamDetail";
            this.ShowIcon = false;
            this.Text = "Đề thi gốc";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmExamDetail_FormClosing);
            this.Load += new System.EventHandler(this.frmExamDetail_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmExamDetail_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.chkAddMore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            this.mnuPopupGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            this.gbxReview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReviewed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsOnline.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsLimitTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsActived.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsCreaterAutoQuestion.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        /// <summary>
        /// Owns the context menu created with it, so the menu is disposed together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Control.DgButton btnCancel;
        private Control.DgButton btnSave;
        private Control.DgButton btnReset;
        private Control.DgCheckEdit chkAddMore;
        private Control.DgLabel lblCmdResult;
        private Control.DgGridControl gcData;
        private Control.DgGridView gvData;
        private Control.DgButton btnPrint;
        private System.Windows.Forms.ContextMenuStrip mnuPopupGrid;
        private System.Windows.Forms.ToolStripMenuItem mnuItemSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mnuItemRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuItemExportToExcel;
        private System.Windows.Forms.ToolStripMenuItem mnuItemPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnuItemClose;
        private System.Windows.Forms.ToolStripMenuItem mnuItemDelete;
        private System.Windows.Forms.ToolStripMenuItem mnuItemAdd;
        private ExamManager.Declaration.ExamSchema.UExamSchema uExamSchema;
        private System.Windows.Forms.GroupBox gbxReview;
        private Control.UTextEdit txtReviewComment;
        private Control.DgCheckEdit chkIsReviewed;
        private Control.DgCheckEdit chkIsOnline;
        private Control.DgCheckEdit chkIsLimitTime;
        private Control.DgCheckEdit chkIsActived;
        private Control.UTextEdit txtExamName;
        private Control.UTextEdit txtExamCode;
        private Control.DgLabel dgLabel1;
        private Control.DgTextEdit txtDescription;
        private System.Windows.Forms.ToolStripMenuItem mnuItemSelectExamSchema;
        private System.Windows.Forms.ToolStripMenuItem mnuItemSetOrderIndex;
        private Control.DgCheckEdit chkIsCreaterAutoQuestion;
        private System.Windows.Forms.ToolStripMenuItem mnuPopup_SetMark;
        private Control.UCalcEdit txtMaxMark;
        private Control.UCalcEdit txtSetMark;
        private Control.DgButton btnSetMark;
        private System.Windows.Forms.ToolStripMenuItem mnuItemModifyMarkForSameExam;
    }
}
