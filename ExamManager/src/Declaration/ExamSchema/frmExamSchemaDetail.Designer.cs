using ExamManager.Education.ExamSchema;
using ExamManager.Properties;
namespace ExamManager.Declaration.ExamSchema
{
    partial class frmExamSchemaDetail
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExamSchemaDetail));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblCmdResult = new Control.DgLabel();
            this.chkAddMore = new Control.DgCheckEdit();
            this.btnSave = new Control.DgButton();
            this.btnClose = new Control.DgButton();
            this.btnReset = new Control.DgButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.txtRequestMark = new Control.UCalcEdit();
            this.uYearSemester = new DeclarationManager.Education.UYearSemester();
            this.txtTimeLen = new Control.UCalcEdit();
            this.txtRequestTrueQuestionCount = new Control.UCalcEdit();
            this.txtQuestionCount = new Control.UCalcEdit();
            this.lookupRatingMarkID = new Control.UGridLookUpEdit();
            this.uSubject = new USubject();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.chkIsChangePositionOfSingleDetail = new Control.DgCheckEdit();
            this.txtDescription = new Control.DgRichTextEdit();
            this.chkIsActive = new Control.DgCheckEdit();
            this.txtExamSchemaName = new Control.UTextEdit();
            this.txtExamSchemaCode = new Control.UTextEdit();
            this.gcExamSchemaDetail_LoreMatrix = new Control.DgGridControl();
            this.mnuPopupExamSchemaDetail_LoreMatrix = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuExamSchemaDetail_LoreMatrixAddItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExamSchemaDetail_LoreMatrixDeleteItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuExamSchemaDetail_LoreMatrixRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.gvExamSchemaDetail_LoreMatrix = new Control.DgGridView();
            this.gcExamSchemaDetail = new Control.DgGridControl();
            this.mnuPopupExamSchemaDetail = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuExamSchemaDetailAddItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExamSchemaDetailDeleteItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuExamSchemaDetailRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.gvExamSchemaDetail = new Control.DgGridView();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAddMore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsChangePositionOfSingleDetail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsActive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcExamSchemaDetail_LoreMatrix)).BeginInit();
            this.mnuPopupExamSchemaDetail_LoreMatrix.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvExamSchemaDetail_LoreMatrix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcExamSchemaDetail)).BeginInit();
            this.mnuPopupExamSchemaDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvExamSchemaDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lblCmdResult);
            this.panelControl1.Controls.Add(this.chkAddMore);
            this.panelControl1.Controls.Add(this.btnSave);
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Controls.Add(this.btnReset);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 523);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1086, 36);
            this.panelControl1.TabIndex = 6;
            // 
            // lblCmdResult
            // 
            this.lblCmdResult.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCmdResult.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblCmdResult.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblCmdResult.Location = new System.Drawing.Point(371, 11);
            this.lblCmdResult.Name = "lblCmdResult";
            this.lblCmdResult.Size = new System.Drawing.Size(70, 14);
            this.lblCmdResult.TabIndex = 19;
            this.lblCmdResult.Text = "Đã lưu xong!";
            this.lblCmdResult.Visible = false;
            // 
            // chkAddMore
            // 
            this.chkAddMore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkAddMore.EnterMoveNextControl = true;
            this.chkAddMore.Location = new System.Drawing.Point(244, 9);
            this.chkAddMore.Name = "chkAddMore";
            this.chkAddMore.Properties.Caption = "Thêm liên tục";
            this.chkAddMore.Size = new System.Drawing.Size(121, 19);
            this.chkAddMore.TabIndex = 14;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSave.Enabled = false;
            this.btnSave.Image = global::ExamManager.Properties.Resources.Save;
            this.btnSave.Location = new System.Drawing.Point(91, 7);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Lưu";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Image = global::ExamManager.Properties.Resources.Cancel;
            this.btnClose.Location = new System.Drawing.Point(1001, 7);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "Đóng";
            this.btnClose.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnReset
            // 
            this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnReset.Image = global::ExamManager.Properties.Resources.Refresh;
            this.btnReset.Location = new System.Drawing.Point(10, 7);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 10;
            this.btnReset.Text = "Làm lại";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.txtRequestMark);
            this.panelControl2.Controls.Add(this.uYearSemester);
            this.panelControl2.Controls.Add(this.txtTimeLen);
            this.panelControl2.Controls.Add(this.txtRequestTrueQuestionCount);
            this.panelControl2.Controls.Add(this.txtQuestionCount);
            this.panelControl2.Controls.Add(this.lookupRatingMarkID);
            this.panelControl2.Controls.Add(this.uSubject);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Controls.Add(this.chkIsChangePositionOfSingleDetail);
            this.panelControl2.Controls.Add(this.txtDescription);
            this.panelControl2.Controls.Add(this.chkIsActive);
            this.panelControl2.Controls.Add(this.txtExamSchemaName);
            this.panelControl2.Controls.Add(this.txtExamSchemaCode);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1086, 166);
            this.panelControl2.TabIndex = 7;
            // 
            // txtRequestMark
            // 
            this.txtRequestMark.Caption = "Số điểm tối thiểu:";
            this.txtRequestMark.DisplayMask = "#,###";
            this.txtRequestMark.EditMask = "";
            this.txtRequestMark.EditorLeft = 130;
            this.txtRequestMark.EditValue = ((long)(0));
            this.txtRequestMark.EditValueDouble = new System.Nullable<double>(0D);
            this.txtRequestMark.EditValueInt32 = new System.Nullable<int>(0);
            this.txtRequestMark.EditValueInt64 = new System.Nullable<long>(((long)(0)));
            this.txtRequestMark.Location = new System.Drawing.Point(799, 55);
            this.txtRequestMark.MaxLength = 0;
            this.txtRequestMark.Name = "txtRequestMark";
            this.txtRequestMark.ReadOnly = false;
            this.txtRequestMark.Size = new System.Drawing.Size(275, 21);
            this.txtRequestMark.TabIndex = 109;
            // 
            // uYearSemester
            // 
            this.uYearSemester.EditorLeft = 120;
            this.uYearSemester.Location = new System.Drawing.Point(6, 55);
            this.uYearSemester.Name = "uYearSemester";
            this.uYearSemester.ReadOnly = false;
            this.uYearSemester.SemesterEditValue = null;
            this.uYearSemester.Size = new System.Drawing.Size(307, 46);
            this.uYearSemester.TabIndex = 108;
            this.uYearSemester.YearIDEditValue = null;
            // 
            // txtTimeLen
            // 
            this.txtTimeLen.Caption = "Thời gian (phút):";
            this.txtTimeLen.DisplayMask = "#,###";
            this.txtTimeLen.EditMask = "";
            this.txtTimeLen.EditorLeft = 100;
            this.txtTimeLen.EditValue = ((long)(0));
            this.txtTimeLen.EditValueDouble = new System.Nullable<double>(0D);
            this.txtTimeLen.EditValueInt32 = new System.Nullable<int>(0);
            this.txtTimeLen.EditValueInt64 = new System.Nullable<long>(((long)(0)));
            this.txtTimeLen.Location = new System.Drawing.Point(610, 30);
            this.txtTimeLen.MaxLength = 0;
            this.txtTimeLen.Name = "txtTimeLen";
            this.txtTimeLen.ReadOnly = false;
            this.txtTimeLen.Size = new System.Drawing.Size(171, 21);
            this.txtTimeLen.TabIndex = 107;
            // 
            // txtRequestTrueQuestionCount
            // 
            this.txtRequestTrueQuestionCount.Caption = "Số câu đúng tối thiểu:";
            this.txtRequestTrueQuestionCount.DisplayMask = "#,###";
            this.txtRequestTrueQuestionCount.EditMask = "";
            this.txtRequestTrueQuestionCount.EditorLeft = 130;
            this.txtRequestTrueQuestionCount.EditValue = ((long)(0));
            this.txtRequestTrueQuestionCount.EditValueDouble = new System.Nullable<double>(0D);
            this.txtRequestTrueQuestionCount.EditValueInt32 = new System.Nullable<int>(0);
            this.txtRequestTrueQuestionCount.EditValueInt64 = new System.Nullable<long>(((long)(0)));
            this.txtRequestTrueQuestionCount.Location = new System.Drawing.Point(799, 30);
            this.txtRequestTrueQuestionCount.MaxLength = 0;
            this.txtRequestTrueQuestionCount.Name = "txtRequestTrueQuestionCount";
            this.txtRequestTrueQuestionCount.ReadOnly = false;
            this.txtRequestTrueQuestionCount.Size = new System.Drawing.Size(275, 21);
            this.txtRequestTrueQuestionCount.TabIndex = 107;
            // 
            // txtQuestionCount
            // 
            this.txtQuestionCount.Caption = "Tổng số câu hỏi:";
            this.txtQuestionCount.DisplayMask = "#,###";
            this.txtQuestionCount.EditMask = "";
            this.txtQuestionCount.EditorLeft = 100;
            this.txtQuestionCount.EditValue = ((long)(0));
            this.txtQuestionCount.EditValueDouble = new System.Nullable<double>(0D);
            this.txtQuestionCount.EditValueInt32 = new System.Nullable<int>(0);
            this.txtQuestionCount.EditValueInt64 = new System.Nullable<long>(((long)(0)));
            this.txtQuestionCount.Location = new System.Drawing.Point(610, 5);
            this.txtQuestionCount.MaxLength = 0;
            this.txtQuestionCount.Name = "txtQuestionCount";
            this.txtQuestionCount.ReadOnly = false;
            this.txtQuestionCount.Size = new System.Drawing.Size(171, 21);
            this.txtQuestionCount.TabIndex = 107;
            // 
            // lookupRatingMarkID
            // 
            this.lookupRatingMarkID.AllowNull = true;
            this.lookupRatingMarkID.Caption = "Thang điểm:";
            this.lookupRatingMarkID.DataSource = null;
            this.lookupRatingMarkID.EditorLeft = 80;
            this.lookupRatingMarkID.EditValue = null;
            this.lookupRatingMarkID.EditValueInt32 = null;
            this.lookupRatingMarkID.EditValueInt64 = null;
            this.lookupRatingMarkID.EditValueString = null;
            this.lookupRatingMarkID.EditValueText = "";
            this.lookupRatingMarkID.FontSize = 9F;
            this.lookupRatingMarkID.Location = new System.Drawing.Point(799, 5);
            this.lookupRatingMarkID.Name = "lookupRatingMarkID";
            this.lookupRatingMarkID.ReadOnly = false;
            this.lookupRatingMarkID.RowFilter = "";
            this.lookupRatingMarkID.Size = new System.Drawing.Size(275, 21);
            this.lookupRatingMarkID.TabIndex = 105;
            this.lookupRatingMarkID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // uSubject
            // 
            this.uSubject.EditorLeft = 100;
            this.uSubject.Location = new System.Drawing.Point(330, 5);
            this.uSubject.Name = "uSubject";
            this.uSubject.ReadOnly = false;
            this.uSubject.Size = new System.Drawing.Size(264, 71);
            this.uSubject.SubjectFilter = "";
            this.uSubject.SubjectGroupFilter = "";
            this.uSubject.SubjectID = null;
            this.uSubject.TabIndex = 63;
            this.uSubject.EditValueChanged += new USubject.EditValueChangedDelegate(this.uSubject_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(6, 121);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(39, 13);
            this.labelControl1.TabIndex = 62;
            this.labelControl1.Text = "Ghi chú:";
            // 
            // chkIsChangePositionOfSingleDetail
            // 
            this.chkIsChangePositionOfSingleDetail.EditValue = true;
            this.chkIsChangePositionOfSingleDetail.EnterMoveNextControl = true;
            this.chkIsChangePositionOfSingleDetail.Location = new System.Drawing.Point(428, 82);
            this.chkIsChangePositionOfSingleDetail.Name = "chkIsChangePositionOfSingleDetail";
            this.chkIsChangePositionOfSingleDetail.Properties.Caption = "Đảo vị trí theo câu hỏi từng phần";
            this.chkIsChangePositionOfSingleDetail.Size = new System.Drawing.Size(190, 19);
            this.chkIsChangePositionOfSingleDetail.TabIndex = 20;
            // 
            // txtDescription
            // 
            this.txtDescription.EnterMoveNext = false;
            this.txtDescription.Location = new System.Drawing.Point(126, 107);
            this.txtDescription.MaxLength = 0;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(948, 48);
            this.txtDescription.TabIndex = 61;
            this.txtDescription.TextTrim = "";
            // 
            // chkIsActive
            // 
            this.chkIsActive.EditValue = true;
            this.chkIsActive.EnterMoveNextControl = true;
            this.chkIsActive.Location = new System.Drawing.Point(328, 82);
            this.chkIsActive.Name = "chkIsActive";
            this.chkIsActive.Properties.Caption = "Kích hoạt";
            this.chkIsActive.Size = new System.Drawing.Size(97, 19);
            this.chkIsActive.TabIndex = 20;
            // 
            // txtExamSchemaName
            // 
            this.txtExamSchemaName.AllowNull = true;
            this.txtExamSchemaName.Caption = "Tên cấu trúc đề thi:";
            this.txtExamSchemaName.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtExamSchemaName.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtExamSchemaName.EditorLeft = 120;
            this.txtExamSchemaName.EditValue = null;
            this.txtExamSchemaName.EditValueDouble = null;
            this.txtExamSchemaName.EditValueInt32 = null;
            this.txtExamSchemaName.EnterMoveNext = true;
            this.txtExamSchemaName.FontSize = 9F;
            this.txtExamSchemaName.Location = new System.Drawing.Point(6, 30);
            this.txtExamSchemaName.MaxLength = 0;
            this.txtExamSchemaName.Name = "txtExamSchemaName";
            this.txtExamSchemaName.PasswordChar = '\0';
            this.txtExamSchemaName.ReadOnly = false;
            this.txtExamSchemaName.Size = new System.Drawing.Size(307, 21);
            this.txtExamSchemaName.TabIndex = 1;
            this.txtExamSchemaName.TextTrim = "";
            // 
            // txtExamSchemaCode
            // 
            this.txtExamSchemaCode.AllowNull = true;
            this.txtExamSchemaCode.Caption = "Mã cấu trúc đề thi:";
            this.txtExamSchemaCode.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtExamSchemaCode.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.txtExamSchemaCode.EditorLeft = 120;
            this.txtExamSchemaCode.EditValue = null;
            this.txtExamSchemaCode.EditValueDouble = null;
            this.txtExamSchemaCode.EditValueInt32 = null;
            this.txtExamSchemaCode.EnterMoveNext = true;
            this.txtExamSchemaCode.FontSize = 9F;
            this.txtExamSchemaCode.Location = new System.Drawing.Point(6, 5);
            this.txtExamSchemaCode.MaxLength = 0;
            this.txtExamSchemaCode.Name = "txtExamSchemaCode";
            this.txtExamSchemaCode.PasswordChar = '\0';
            this.txtExamSchemaCode.ReadOnly = false;
            this.txtExamSchemaCode.Size = new System.Drawing.Size(307, 21);
            this.txtExamSchemaCode.TabIndex = 0;
            this.txtExamSchemaCode.TextTrim = "";
            // 
            // gcExamSchemaDetail_LoreMatrix
            // 
            this.gcExamSchemaDetail_LoreMatrix.ContextMenuStrip = this.mnuPopupExamSchemaDetail_LoreMatrix;
            this.gcExamSchemaDetail_LoreMatrix.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gcExamSchemaDetail_LoreMatrix.EnterMoveNextControl = true;
            this.gcExamSchemaDetail_LoreMatrix.Location = new System.Drawing.Point(2, 249);
            this.gcExamSchemaDetail_LoreMatrix.MainView = this.gvExamSchemaDetail_LoreMatrix;
            this.gcExamSchemaDetail_LoreMatrix.Name = "gcExamSchemaDetail_LoreMatrix";
            this.gcExamSchemaDetail_LoreMatrix.Size = new System.Drawing.Size(1082, 106);
            this.gcExamSchemaDetail_LoreMatrix.TabIndex = 11;
            this.gcExamSchemaDetail_LoreMatrix.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvExamSchemaDetail_LoreMatrix});
            // 
            // mnuPopupExamSchemaDetail_LoreMatrix
            // 
            this.mnuPopupExamSchemaDetail_LoreMatrix.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuExamSchemaDetail_LoreMatrixAddItem,
            this.mnuExamSchemaDetail_LoreMatrixDeleteItem,
            this.toolStripSeparator4,
            this.mnuExamSchemaDetail_LoreMatrixRefresh,
            this.toolStripSeparator5});
            this.mnuPopupExamSchemaDetail_LoreMatrix.Name = "mnuPopupGrid";
            this.mnuPopupExamSchemaDetail_LoreMatrix.Size = new System.Drawing.Size(189, 82);
            // 
            // mnuExamSchemaDetail_LoreMatrixAddItem
            // 
            this.mnuExamSchemaDetail_LoreMatrixAddItem.Enabled = false;
            this.mnuExamSchemaDetail_LoreMatrixAddItem.Image = global::ExamManager.Properties.Resources.Add;
            this.mnuExamSchemaDetail_LoreMatrixAddItem.Name = "mnuExamSchemaDetail_LoreMatrixAddItem";
            this.mnuExamSchemaDetail_LoreMatrixAddItem.Size = new System.Drawing.Size(188, 22);
            this.mnuExamSchemaDetail_LoreMatrixAddItem.Text = "Chọn ma trận tri thức";
            this.mnuExamSchemaDetail_LoreMatrixAddItem.Click += new System.EventHandler(this.mnuExamSchemaDetail_LoreMatrixAddItem_Click);
            // 
            // mnuExamSchemaDetail_LoreMatrixDeleteItem
            // 
            this.mnuExamSchemaDetail_LoreMatrixDeleteItem.Enabled = false;
            this.mnuExamSchemaDetail_LoreMatrixDeleteItem.Image = global::ExamManager.Properties.Resources.Delete;
            this.mnuExamSchemaDetail_LoreMatrixDeleteItem.Name = "mnuExamSchemaDetail_LoreMatrixDeleteItem";
            this.mnuExamSchemaDetail_LoreMatrixDeleteItem.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mnuExamSchemaDetail_LoreMatrixDeleteItem.Size = new System.Drawing.Size(188, 22);
            this.mnuExamSchemaDetail_LoreMatrixDeleteItem.Text = "Xóa";
            this.mnuExamSchemaDetail_LoreMatrixDeleteItem.Click += new System.EventHandler(this.mnuExamSchemaDetail_LoreMatrixDeleteItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(185, 6);
            // 
            // mnuExamSchemaDetail_LoreMatrixRefresh
            // 
            this.mnuExamSchemaDetail_LoreMatrixRefresh.Image = ((System.Drawing.Image)(resources.GetObject("mnuExamSchemaDetail_LoreMatrixRefresh.Image")));
            this.mnuExamSchemaDetail_LoreMatrixRefresh.Name = "mnuExamSchemaDetail_LoreMatrixRefresh";
            this.mnuExamSchemaDetail_LoreMatrixRefresh.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuExamSchemaDetail_LoreMatrixRefresh.Size = new System.Drawing.Size(188, 22);
            this.mnuExamSchemaDetail_LoreMatrixRefresh.Text = "Nạp lại";
            this.mnuExamSchemaDetail_LoreMatrixRefresh.Click += new System.EventHandler(this.mnuExamSchemaDetail_LoreMatrixRefresh_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(185, 6);
            // 
            // gvExamSchemaDetail_LoreMatrix
            // 
            this.gvExamSchemaDetail_LoreMatrix.GridControl = this.gcExamSchemaDetail_LoreMatrix;
            this.gvExamSchemaDetail_LoreMatrix.IndicatorWidth = 35;
            this.gvExamSchemaDetail_LoreMatrix.IsSelecting = false;
            this.gvExamSchemaDetail_LoreMatrix.LanguageID = 1;
            this.gvExamSchemaDetail_LoreMatrix.Name = "gvExamSchemaDetail_LoreMatrix";
            this.gvExamSchemaDetail_LoreMatrix.OptionsSelection.MultiSelect = true;
            this.gvExamSchemaDetail_LoreMatrix.OptionsView.ColumnAutoWidth = false;
            this.gvExamSchemaDetail_LoreMatrix.OptionsView.ShowGroupPanel = false;
            this.gvExamSchemaDetail_LoreMatrix.ResetGridColumn = true;
            this.gvExamSchemaDetail_LoreMatrix.RowFilter = "";
            this.gvExamSchemaDetail_LoreMatrix.SummaryCollection = "Quantity,GoodMoney,TaxMoney,Money";
            // 
            // gcExamSchemaDetail
            // 
            this.gcExamSchemaDetail.ContextMenuStrip = this.mnuPopupExamSchemaDetail;
            this.gcExamSchemaDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcExamSchemaDetail.EnterMoveNextControl = true;
            this.gcExamSchemaDetail.Location = new System.Drawing.Point(2, 2);
            this.gcExamSchemaDetail.MainView = this.gvExamSchemaDetail;
            this.gcExamSchemaDetail.Name = "gcExamSchemaDetail";
            this.gcExamSchemaDetail.Size = new System.Drawing.Size(1082, 247);
            this.gcExamSchemaDetail.TabIndex = 12;
            this.gcExamSchemaDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvExamSchemaDetail});
            // 
            // mnuPopupExamSchemaDetail
            // 
            this.mnuPopupExamSchemaDetail.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuExamSchemaDetailAddItem,
            this.mnuExamSchemaDetailDeleteItem,
            this.toolStripSeparator3,
            this.mnuExamSchemaDetailRefresh,
            this.toolStripSeparator2});
            this.mnuPopupExamSchemaDetail.Name = "mnuPopupGrid";
            this.mnuPopupExamSchemaDetail.Size = new System.Drawing.Size(131, 82);
            // 
            // mnuExamSchemaDetailAddItem
            // 
            this.mnuExamSchemaDetailAddItem.Image = global::ExamManager.Properties.Resources.Add;
            this.mnuExamSchemaDetailAddItem.Name = "mnuExamSchemaDetailAddItem";
            this.mnuExamSchemaDetailAddItem.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.mnuExamSchemaDetailAddItem.Size = new System.Drawing.Size(130, 22);
            this.mnuExamSchemaDetailAddItem.Text = "Thêm";
            this.mnuExamSchemaDetailAddItem.Click += new System.EventHandler(this.mnuExamSchemaDetailAddItem_Click);
            // 
            // mnuExamSchemaDetailDeleteItem
            // 
            this.mnuExamSchemaDetailDeleteItem.Enabled = false;
            this.mnuExamSchemaDetailDeleteItem.Image = global::ExamManager.Properties.Resources.Delete;
            this.mnuExamSchemaDetailDeleteItem.Name = "mnuExamSchemaDetailDeleteItem";
            this.mnuExamSchemaDetailDeleteItem.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mnuExamSchemaDetailDeleteItem.Size = new System.Drawing.Size(130, 22);
            this.mnuExamSchemaDetailDeleteItem.Text = "Xóa";
            this.mnuExamSchemaDetailDeleteItem.Click += new System.EventHandler(this.mnuExamSchemaDetailDeleteItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(127, 6);
            // 
            // mnuExamSchemaDetailRefresh
            // 
            this.mnuExamSchemaDetailRefresh.Image = ((System.Drawing.Image)(resources.GetObject("mnuExamSchemaDetailRefresh.Image")));
            this.mnuExamSchemaDetailRefresh.Name = "mnuExamSchemaDetailRefresh";
            this.mnuExamSchemaDetailRefresh.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuExamSchemaDetailRefresh.Size = new System.Drawing.Size(130, 22);
            this.mnuExamSchemaDetailRefresh.Text = "Nạp lại";
            this.mnuExamSchemaDetailRefresh.Click += new System.EventHandler(this.mnuExamSchemaDetailRefresh_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(127, 6);
            // 
            // gvExamSchemaDetail
            // 
            this.gvExamSchemaDetail.GridControl = this.gcExamSchemaDetail;
            this.gvExamSchemaDetail.IndicatorWidth = 35;
            this.gvExamSchemaDetail.IsSelecting = false;
            this.gvExamSchemaDetail.LanguageID = 1;
            this.gvExamSchemaDetail.Name = "gvExamSchemaDetail";
            this.gvExamSchemaDetail.NewItemRowText = "Thêm mới";
            this.gvExamSchemaDetail.OptionsSelection.MultiSelect = true;
            this.gvExamSchemaDetail.OptionsView.ColumnAutoWidth = false;
            this.gvExamSchemaDetail.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gvExamSchemaDetail.OptionsView.ShowAutoFilterRow = true;
            this.gvExamSchemaDetail.OptionsView.ShowGroupPanel = false;
            this.gvExamSchemaDetail.ResetGridColumn = true;
            this.gvExamSchemaDetail.RowFilter = "";
            this.gvExamSchemaDetail.SummaryCollection = "";
            this.gvExamSchemaDetail.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gvExamSchemaDetail_ShowingEditor);
            this.gvExamSchemaDetail.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gvExamSchemaDetail_InitNewRow);
            this.gvExamSchemaDetail.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvExamSchemaDetail_FocusedRowChanged);
            this.gvExamSchemaDetail.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gvExamSchemaDetail_InvalidRowException);
            this.gvExamSchemaDetail.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gvExamSchemaDetail_ValidateRow);
            this.gvExamSchemaDetail.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gvExamSchemaDetail_ValidatingEditor);
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.gcExamSchemaDetail);
            this.panelControl3.Controls.Add(this.gcExamSchemaDetail_LoreMatrix);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(0, 166);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1086, 357);
            this.panelControl3.TabIndex = 14;
            // 
            // frmExamSchemaDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1086, 559);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl2);
            this.HelpButton = true;
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.Name = "frmExamSchemaDetail";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Cấu trúc đề thi";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmExamSchemaDetail_FormClosing);
            this.Load += new System.EventHandler(this.frmExamSchemaDetail_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmExamSchemaDetail_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAddMore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsChangePositionOfSingleDetail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsActive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcExamSchemaDetail_LoreMatrix)).EndInit();
            this.mnuPopupExamSchemaDetail_LoreMatrix.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvExamSchemaDetail_LoreMatrix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcExamSchemaDetail)).EndInit();
            this.mnuPopupExamSchemaDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvExamSchemaDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private bool bolIsOk = false;
        private long? lngExamSchemaID = -1;
        private long? lngExamSchemaIDSaved = -1;
        private ExamObject.EXM_ExamSchema itemExamSchemaEditing = new ExamObject.EXM_ExamSchema();

        private bool bolIsRefresh = false;

        System.Data.DataTable dtbExamSchemaDetail = null;
        System.Data.DataTable dtbExamSchemaDetail_LoreMatrix = null;

        DevExpress.XtraEditors.PanelControl panelControl1;
        DevExpress.XtraEditors.PanelControl panelControl2;
        private Control.DgButton btnSave;
        private Control.DgButton btnClose;
        private Control.DgButton btnReset;
        private Control.UTextEdit txtExamSchemaCode;
        private Control.UTextEdit txtExamSchemaName;
        private Control.DgRichTextEdit txtDescription;
        private Control.DgCheckEdit chkIsActive;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Control.DgCheckEdit chkAddMore;
        private Control.DgLabel lblCmdResult;
        private Control.DgGridControl gcExamSchemaDetail_LoreMatrix;
        private Control.DgGridView gvExamSchemaDetail_LoreMatrix;
        private USubject uSubject;
        private Control.UGridLookUpEdit lookupRatingMarkID;
        private Control.UCalcEdit txtTimeLen;
        private Control.UCalcEdit txtQuestionCount;
        private Control.DgCheckEdit chkIsChangePositionOfSingleDetail;
        private Control.DgGridControl gcExamSchemaDetail;
        private Control.DgGridView gvExamSchemaDetail;
        private System.Windows.Forms.ContextMenuStrip mnuPopupExamSchemaDetail;
        private System.Windows.Forms.ToolStripMenuItem mnuExamSchemaDetailDeleteItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mnuExamSchemaDetailRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ContextMenuStrip mnuPopupExamSchemaDetail_LoreMatrix;
        private System.Windows.Forms.ToolStripMenuItem mnuExamSchemaDetail_LoreMatrixAddItem;
        private System.Windows.Forms.ToolStripMenuItem mnuExamSchemaDetail_LoreMatrixDeleteItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem mnuExamSchemaDetail_LoreMatrixRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem mnuExamSchemaDetailAddItem;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DeclarationManager.Education.UYearSemester uYearSemester;
        private Control.UCalcEdit txtRequestTrueQuestionCount;
        private Control.UCalcEdit txtRequestMark;
    }
}
