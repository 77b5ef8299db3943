namespace SimsSystem
{
    partial class frmPublishData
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
            this.dlgColor = new System.Windows.Forms.ColorDialog();
            this.chkScience = new Control.DgCheckEdit();
            this.chkSubjectGroup = new Control.DgCheckEdit();
            this.chkTeacher = new Control.DgCheckEdit();
            this.chkSubject = new Control.DgCheckEdit();
            this.chkRoom = new Control.DgCheckEdit();
            this.chkClass = new Control.DgCheckEdit();
            this.chkSummaryPlan = new Control.DgCheckEdit();
            this.chkYear = new Control.DgCheckEdit();
            this.chkCourse = new Control.DgCheckEdit();
            this.chkSchedule = new Control.DgCheckEdit();
            this.btnProcess = new Control.DgButton();
            this.btnClose = new Control.DgButton();
            this.uProcessAnimal = new Control.UProcessAnimal();
            this.uYearSemester1 = new DeclarationManager.Education.UYearSemester();
            this.uClass1 = new TrainingPlan.FramePlan.UClass();
            this.chkClassSubject = new Control.DgCheckEdit();
            this.chkSetting = new Control.DgCheckEdit();
            this.chkArea = new Control.DgCheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.chkScience.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSubjectGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTeacher.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSubject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRoom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkClass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSummaryPlan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCourse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSchedule.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkClassSubject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSetting.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkArea.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // chkScience
            // 
            this.chkScience.Location = new System.Drawing.Point(12, 12);
            this.chkScience.Name = "chkScience";
            this.chkScience.Properties.Caption = "Khoa";
            this.chkScience.Size = new System.Drawing.Size(75, 19);
            this.chkScience.TabIndex = 0;
            // 
            // chkSubjectGroup
            // 
            this.chkSubjectGroup.Location = new System.Drawing.Point(12, 87);
            this.chkSubjectGroup.Name = "chkSubjectGroup";
            this.chkSubjectGroup.Properties.Caption = "Bộ môn";
            this.chkSubjectGroup.Size = new System.Drawing.Size(75, 19);
            this.chkSubjectGroup.TabIndex = 3;
            // 
            // chkTeacher
            // 
            this.chkTeacher.Location = new System.Drawing.Point(12, 112);
            this.chkTeacher.Name = "chkTeacher";
            this.chkTeacher.Properties.Caption = "Giảng viên";
            this.chkTeacher.Size = new System.Drawing.Size(75, 19);
            this.chkTeacher.TabIndex = 4;
            // 
            // chkSubject
            // 
            this.chkSubject.Location = new System.Drawing.Point(143, 62);
            this.chkSubject.Name = "chkSubject";
            this.chkSubject.Properties.Caption = "Môn học";
            this.chkSubject.Size = new System.Drawing.Size(75, 19);
            this.chkSubject.TabIndex = 7;
            // 
            // chkRoom
            // 
            this.chkRoom.Location = new System.Drawing.Point(143, 37);
            this.chkRoom.Name = "chkRoom";
            this.chkRoom.Properties.Caption = "Phòng học";
            this.chkRoom.Size = new System.Drawing.Size(75, 19);
            this.chkRoom.TabIndex = 6;
            // 
            // chkClass
            // 
            this.chkClass.Location = new System.Drawing.Point(143, 87);
            this.chkClass.Name = "chkClass";
            this.chkClass.Properties.Caption = "Lớp học";
            this.chkClass.Size = new System.Drawing.Size(75, 19);
            this.chkClass.TabIndex = 8;
            // 
            // chkSummaryPlan
            // 
            this.chkSummaryPlan.Location = new System.Drawing.Point(283, 12);
            this.chkSummaryPlan.Name = "chkSummaryPlan";
            this.chkSummaryPlan.Properties.Caption = "Kế hoạch tổng thể";
            this.chkSummaryPlan.Size = new System.Drawing.Size(120, 19);
            this.chkSummaryPlan.TabIndex = 10;
            // 
            // chkYear
            // 
            this.chkYear.Location = new System.Drawing.Point(12, 62);
            this.chkYear.Name = "chkYear";
            this.chkYear.Properties.Caption = "Niên học";
            this.chkYear.Size = new System.Drawing.Size(75, 19);
            this.chkYear.TabIndex = 2;
            // 
            // chkCourse
            // 
            this.chkCourse.Location = new System.Drawing.Point(12, 37);
            this.chkCourse.Name = "chkCourse";
            this.chkCourse.Properties.Caption = "Khoá học";
            this.chkCourse.Size = new System.Drawing.Size(75, 19);
            this.chkCourse.TabIndex = 1;
            // 
            // chkSchedule
            // 
            this.chkSchedule.Location = new System.Drawing.Point(283, 62);
            this.chkSchedule.Name = "chkSchedule";
            this.chkSchedule.Properties.Caption = "Lịch học";
            this.chkSchedule.Size = new System.Drawing.Size(75, 19);
            this.chkSchedule.TabIndex = 12;
            // 
            // btnProcess
            // 
            this.btnProcess.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnProcess.Image = global::SimsSystem.Properties.Resources.publish;
            this.btnProcess.Location = new System.Drawing.Point(386, 244);
            this.btnProcess.Name = "btnProcess";
            this.btnProcess.Size = new System.Drawing.Size(115, 23);
            this.btnProcess.TabIndex = 15;
            this.btnProcess.Text = "Chuyển dữ liệu";
            this.btnProcess.Click += new System.EventHandler(this.btnProcess_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Image = global::SimsSystem.Properties.Resources.Cancel;
            this.btnClose.Location = new System.Drawing.Point(507, 244);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(115, 23);
            this.btnClose.TabIndex = 16;
            this.btnClose.Text = "Đóng";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // uProcessAnimal
            // 
            this.uProcessAnimal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uProcessAnimal.Location = new System.Drawing.Point(325, 240);
            this.uProcessAnimal.Name = "uProcessAnimal";
            this.uProcessAnimal.Size = new System.Drawing.Size(31, 31);
            this.uProcessAnimal.TabIndex = 22;
            this.uProcessAnimal.Visible = false;
            // 
            // uYearSemester1
            // 
            this.uYearSemester1.EditorLeft = 90;
            this.uYearSemester1.Location = new System.Drawing.Point(325, 112);
            this.uYearSemester1.Name = "uYearSemester1";
            this.uYearSemester1.ReadOnly = false;
            this.uYearSemester1.SemesterEditValue = null;
            this.uYearSemester1.Size = new System.Drawing.Size(297, 46);
            this.uYearSemester1.TabIndex = 13;
            this.uYearSemester1.YearIDEditValue = null;
            // 
            // uClass1
            // 
            this.uClass1.ClassFilter = "";
            this.uClass1.ClassIDEditValue = null;
            this.uClass1.CourseIDEditValue = null;
            this.uClass1.EditorLeft = 90;
            this.uClass1.EditorLeft2 = 90;
            this.uClass1.EditorWidth = 290;
            this.uClass1.LabelLeft2 = 310;
            this.uClass1.Location = new System.Drawing.Point(14, 162);
            this.uClass1.Name = "uClass1";
            this.uClass1.ReadOnly = false;
            this.uClass1.ScienceFilter = "";
            this.uClass1.ScienceIDEditValue = null;
            this.uClass1.Size = new System.Drawing.Size(608, 74);
            this.uClass1.SpecialBranchIDEditValue = null;
            this.uClass1.TabIndex = 14;
            this.uClass1.TrainingLevelIDEditValue = null;
            this.uClass1.TrainingTypeEditValue = null;
            // 
            // chkClassSubject
            // 
            this.chkClassSubject.Location = new System.Drawing.Point(143, 112);
            this.chkClassSubject.Name = "chkClassSubject";
            this.chkClassSubject.Properties.Caption = "Môn học lớp";
            this.chkClassSubject.Size = new System.Drawing.Size(107, 19);
            this.chkClassSubject.TabIndex = 9;
            // 
            // chkSetting
            // 
            this.chkSetting.Location = new System.Drawing.Point(283, 37);
            this.chkSetting.Name = "chkSetting";
            this.chkSetting.Properties.Caption = "Thiết lập  hệ thống";
            this.chkSetting.Size = new System.Drawing.Size(138, 19);
            this.chkSetting.TabIndex = 11;
            // 
            // chkArea
            // 
            this.chkArea.Location = new System.Drawing.Point(143, 12);
            this.chkArea.Name = "chkArea";
            this.chkArea.Properties.Caption = "Dãy nhà";
            this.chkArea.Size = new System.Drawing.Size(75, 19);
            this.chkArea.TabIndex = 5;
            // 
            // frmPublishData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(634, 275);
            this.Controls.Add(this.chkArea);
            this.Controls.Add(this.chkSetting);
            this.Controls.Add(this.chkClassSubject);
            this.Controls.Add(this.uProcessAnimal);
            this.Controls.Add(this.uYearSemester1);
            this.Controls.Add(this.uClass1);
            this.Controls.Add(this.chkSchedule);
            this.Controls.Add(this.chkSummaryPlan);
            this.Controls.Add(this.chkYear);
            this.Controls.Add(this.chkCourse);
            this.Controls.Add(this.chkSubject);
            this.Controls.Add(this.chkRoom);
            this.Controls.Add(this.chkClass);
            this.Controls.Add(this.chkTeacher);
            this.Controls.Add(this.chkSubjectGroup);
            this.Controls.Add(this.chkScience);
            this.Controls.Add(this.btnProcess);
            this.Controls.Add(this.btnClose);
            this.Name = "frmPublishData";
            this.Text = "Chuyển dữ liệu lên website";
            this.Load += new System.EventHandler(this.frmPublishData_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chkScience.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSubjectGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTeacher.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSubject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRoom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkClass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSummaryPlan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCourse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSchedule.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkClassSubject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSetting.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkArea.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ColorDialog dlgColor;
        private Control.DgButton btnProcess;
        private Control.DgButton btnClose;
        private Control.DgCheckEdit chkScience;
        private Control.DgCheckEdit chkSubjectGroup;
        private Control.DgCheckEdit chkTeacher;
        private Control.DgCheckEdit chkSubject;
        private Control.DgCheckEdit chkRoom;
        private Control.DgCheckEdit chkClass;
        private Control.DgCheckEdit chkSummaryPlan;
        private Control.DgCheckEdit chkYear;
        private Control.DgCheckEdit chkCourse;
        private Control.DgCheckEdit chkSchedule;
        private TrainingPlan.FramePlan.UClass uClass1;
        private DeclarationManager.Education.UYearSemester uYearSemester1;
        private Control.UProcessAnimal uProcessAnimal;
        private Control.DgCheckEdit chkClassSubject;
        private Control.DgCheckEdit chkSetting;
        private Control.DgCheckEdit chkArea;
    }
}
