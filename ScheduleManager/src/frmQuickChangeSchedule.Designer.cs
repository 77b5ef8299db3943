namespace ScheduleManager
{
    partial class frmQuickChangeSchedule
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
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.dgLabel1 = new Control.DgLabel();
            this.btnSave = new Control.DgButton();
            this.btnSearch = new Control.DgButton();
            this.btnDelete = new Control.DgButton();
            this.lookupNewTeacherID = new Control.ULookUpEdit();
            this.lookupNewRoomID = new Control.ULookUpEdit();
            this.uClass = new TrainingPlan.FramePlan.UClass();
            this.lookupRoomID = new Control.ULookUpEdit();
            this.lookupTeacherID = new Control.ULookUpEdit();
            this.lookupClassSubjectID = new Control.ULookUpEdit();
            this.txtToWeek = new Control.UCalcEdit();
            this.txtFromWeek = new Control.UCalcEdit();
            this.uYearSemester = new DeclarationManager.Education.UYearSemester();
            this.btnClose = new Control.DgButton();
            this.gcData = new Control.DgGridControl();
            this.gvData = new Control.DgGridView();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.cbxIsTemplate = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxIsTemplate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.repositoryItemComboBox1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.repositoryItemComboBox1.Appearance.Options.UseBackColor = true;
            this.repositoryItemComboBox1.Appearance.Options.UseFont = true;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "--Chọn--",
            "Lịch thường",
            "Lịch mẫu"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // dgLabel1
            // 
            this.dgLabel1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dgLabel1.Appearance.Options.UseFont = true;
            this.dgLabel1.Location = new System.Drawing.Point(365, 94);
            this.dgLabel1.Name = "dgLabel1";
            this.dgLabel1.Size = new System.Drawing.Size(46, 14);
            this.dgLabel1.TabIndex = 67;
            this.dgLabel1.Text = "Loại lịch:";
            // 
            // btnSave
            // 
            this.btnSave.Enabled = false;
            this.btnSave.Image = global::ScheduleManager.Properties.Resources.Save;
            this.btnSave.Location = new System.Drawing.Point(785, 143);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 13;
            this.btnSave.Text = "Cập nhật";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Image = global::ScheduleManager.Properties.Resources.Search;
            this.btnSearch.Location = new System.Drawing.Point(785, 116);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 11;
            this.btnSearch.Text = "Tìm kiếm";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::ScheduleManager.Properties.Resources.Delete;
            this.btnDelete.Location = new System.Drawing.Point(866, 143);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 14;
            this.btnDelete.Text = "Xoá  ";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // lookupNewTeacherID
            // 
            this.lookupNewTeacherID.Caption = "Thay giảng viên:";
            this.lookupNewTeacherID.DataSource = null;
            this.lookupNewTeacherID.EditorLeft = 100;
            this.lookupNewTeacherID.Location = new System.Drawing.Point(365, 116);
            this.lookupNewTeacherID.Name = "lookupNewTeacherID";
            this.lookupNewTeacherID.ReadOnly = false;
            this.lookupNewTeacherID.Size = new System.Drawing.Size(302, 21);
            this.lookupNewTeacherID.TabIndex = 9;
            this.lookupNewTeacherID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // lookupNewRoomID
            // 
            this.lookupNewRoomID.Caption = "Thay phòng:";
            this.lookupNewRoomID.DataSource = null;
            this.lookupNewRoomID.EditorLeft = 100;
            this.lookupNewRoomID.Location = new System.Drawing.Point(365, 142);
            this.lookupNewRoomID.Name = "lookupNewRoomID";
            this.lookupNewRoomID.ReadOnly = false;
            this.lookupNewRoomID.Size = new System.Drawing.Size(302, 21);
            this.lookupNewRoomID.TabIndex = 10;
            this.lookupNewRoomID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // uClass
            // 
            this.uClass.ClassFilter = "";
            this.uClass.ClassIDEditValue = null;
            this.uClass.CourseIDEditValue = null;
            this.uClass.EditorLeft = 100;
            this.uClass.EditorLeft2 = 100;
            this.uClass.EditorWidth = 327;
            this.uClass.LabelLeft2 = 350;
            this.uClass.Location = new System.Drawing.Point(16, 15);
            this.uClass.Name = "uClass";
            this.uClass.ReadOnly = false;
            this.uClass.ScienceIDEditValue = null;
            this.uClass.Size = new System.Drawing.Size(651, 74);
            this.uClass.SpecialBranchIDEditValue = 0;
            this.uClass.TabIndex = 0;
            this.uClass.TrainingLevelIDEditValue = null;
            this.uClass.TrainingTypeEditValue = null;
            this.uClass.ScienceChanged += new TrainingPlan.FramePlan.UClass.ScienceChangedDelegate(this.uClass_ScienceChanged);
            this.uClass.EditValueChanged += new TrainingPlan.FramePlan.UClass.EditValueChangedDelegate(this.uClass_EditValueChanged);
            // 
            // lookupRoomID
            // 
            this.lookupRoomID.Caption = "Phòng:";
            this.lookupRoomID.DataSource = null;
            this.lookupRoomID.EditorLeft = 100;
            this.lookupRoomID.Location = new System.Drawing.Point(16, 141);
            this.lookupRoomID.Name = "lookupRoomID";
            this.lookupRoomID.ReadOnly = false;
            this.lookupRoomID.Size = new System.Drawing.Size(327, 21);
            this.lookupRoomID.TabIndex = 8;
            this.lookupRoomID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // lookupTeacherID
            // 
            this.lookupTeacherID.Caption = "Giảng viên:";
            this.lookupTeacherID.DataSource = null;
            this.lookupTeacherID.EditorLeft = 100;
            this.lookupTeacherID.Location = new System.Drawing.Point(16, 115);
            this.lookupTeacherID.Name = "lookupTeacherID";
            this.lookupTeacherID.ReadOnly = false;
            this.lookupTeacherID.Size = new System.Drawing.Size(327, 21);
            this.lookupTeacherID.TabIndex = 7;
            this.lookupTeacherID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // lookupClassSubjectID
            // 
            this.lookupClassSubjectID.Caption = "Môn học:";
            this.lookupClassSubjectID.DataSource = null;
            this.lookupClassSubjectID.EditorLeft = 100;
            this.lookupClassSubjectID.Location = new System.Drawing.Point(16, 90);
            this.lookupClassSubjectID.Name = "lookupClassSubjectID";
            this.lookupClassSubjectID.ReadOnly = false;
            this.lookupClassSubjectID.Size = new System.Drawing.Size(327, 21);
            this.lookupClassSubjectID.TabIndex = 5;
            this.lookupClassSubjectID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.lookupClassSubjectID.EditValueChanged += new Control.ULookUpEdit.EditValueChangedDelegate(this.lookupClassSubjectID_EditValueChanged);
            // 
            // txtToWeek
            // 
            this.txtToWeek.Caption = "đến:";
            this.txtToWeek.EditorLeft = 34;
            this.txtToWeek.EditValue = 1;
            this.txtToWeek.EditValueInt32 = new int?(1);
            this.txtToWeek.Location = new System.Drawing.Point(843, 67);
            this.txtToWeek.MaxLength = 0;
            this.txtToWeek.Name = "txtToWeek";
            this.txtToWeek.ReadOnly = false;
            this.txtToWeek.Size = new System.Drawing.Size(100, 21);
            this.txtToWeek.TabIndex = 4;
            // 
            // txtFromWeek
            // 
            this.txtFromWeek.Caption = "Từ tuần:";
            this.txtFromWeek.EditorLeft = 80;
            this.txtFromWeek.EditValue = 1;
            this.txtFromWeek.EditValueInt32 = new int?(1);
            this.txtFromWeek.Location = new System.Drawing.Point(689, 67);
            this.txtFromWeek.MaxLength = 0;
            this.txtFromWeek.Name = "txtFromWeek";
            this.txtFromWeek.ReadOnly = false;
            this.txtFromWeek.Size = new System.Drawing.Size(148, 21);
            this.txtFromWeek.TabIndex = 3;
            // 
            // uYearSemester
            // 
            this.uYearSemester.EditorLeft = 80;
            this.uYearSemester.Location = new System.Drawing.Point(689, 15);
            this.uYearSemester.Name = "uYearSemester";
            this.uYearSemester.ReadOnly = false;
            this.uYearSemester.SemesterEditValue = ((object)(0));
            this.uYearSemester.Size = new System.Drawing.Size(254, 46);
            this.uYearSemester.TabIndex = 2;
            this.uYearSemester.EditValueChanged += new DeclarationManager.Education.UYearSemester.EditValueChangedDelegate(this.uYearSemester_EditValueChanged);
            // 
            // btnClose
            // 
            this.btnClose.Image = global::ScheduleManager.Properties.Resources.Cancel;
            this.btnClose.Location = new System.Drawing.Point(866, 116);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 12;
            this.btnClose.Text = "Đóng";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // gcData
            // 
            this.gcData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcData.Location = new System.Drawing.Point(6, 199);
            this.gcData.MainView = this.gvData;
            this.gcData.Name = "gcData";
            this.gcData.Size = new System.Drawing.Size(972, 459);
            this.gcData.TabIndex = 15;
            this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData});
            // 
            // gvData
            // 
            this.gvData.GridControl = this.gcData;
            this.gvData.Name = "gvData";
            this.gvData.OptionsBehavior.Editable = false;
            this.gvData.OptionsSelection.MultiSelect = true;
            this.gvData.OptionsView.ShowGroupPanel = false;
            this.gvData.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gvData_SelectionChanged);
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.cbxIsTemplate);
            this.groupControl1.Controls.Add(this.dgLabel1);
            this.groupControl1.Controls.Add(this.uClass);
            this.groupControl1.Controls.Add(this.btnClose);
            this.groupControl1.Controls.Add(this.btnSave);
            this.groupControl1.Controls.Add(this.uYearSemester);
            this.groupControl1.Controls.Add(this.btnSearch);
            this.groupControl1.Controls.Add(this.txtFromWeek);
            this.groupControl1.Controls.Add(this.btnDelete);
            this.groupControl1.Controls.Add(this.txtToWeek);
            this.groupControl1.Controls.Add(this.lookupNewTeacherID);
            this.groupControl1.Controls.Add(this.lookupClassSubjectID);
            this.groupControl1.Controls.Add(this.lookupNewRoomID);
            this.groupControl1.Controls.Add(this.lookupTeacherID);
            this.groupControl1.Controls.Add(this.lookupRoomID);
            this.groupControl1.Location = new System.Drawing.Point(9, 10);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(969, 183);
            this.groupControl1.TabIndex = 15;
            // 
            // cbxIsTemplate
            // 
            this.cbxIsTemplate.EditValue = "--Chọn--";
            this.cbxIsTemplate.Location = new System.Drawing.Point(465, 91);
            this.cbxIsTemplate.Name = "cbxIsTemplate";
            this.cbxIsTemplate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxIsTemplate.Properties.Items.AddRange(new object[] {
            "--Chọn--",
            "Lịch thường",
            "Lịch mẫu"});
            this.cbxIsTemplate.Size = new System.Drawing.Size(202, 20);
            this.cbxIsTemplate.TabIndex = 6;
            // 
            // frmQuickChangeSchedule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 662);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.gcData);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmQuickChangeSchedule";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Sửa nhanh lịch học";
            this.Load += new System.EventHandler(this.frmQuickChangeSchedule_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmQuickChangeSchedule_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxIsTemplate.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private System.Data.DataTable dtbData;
        private TrainingPlan.FramePlan.UClass uClass;
        private Control.ULookUpEdit lookupRoomID;
        private Control.ULookUpEdit lookupTeacherID;
        private Control.ULookUpEdit lookupClassSubjectID;
        private Control.UCalcEdit txtToWeek;
        private Control.UCalcEdit txtFromWeek;
        private DeclarationManager.Education.UYearSemester uYearSemester;
        private Control.DgButton btnClose;
        private Control.ULookUpEdit lookupNewTeacherID;
        private Control.ULookUpEdit lookupNewRoomID;
        private Control.DgButton btnDelete;
        private Control.DgGridControl gcData;
        private Control.DgGridView gvData;
        private Control.DgButton btnSave;
        private Control.DgButton btnSearch;
        private Control.DgLabel dgLabel1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cbxIsTemplate;




    }
}
