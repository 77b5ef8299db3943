using Control;
using DeclarationManager.Education;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace ExamManager.Declaration
{
    partial class frmTest
    {
        /// <summary>
        /// Variable nhớ giữ lại instance của form
        /// </summary>
        private static frmTest _instance = null;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.repositoryItemComboBox1 = new RepositoryItemComboBox();
            this.uYearSemester = new UYearSemester();
            this.uYearSemesterH1 = new UYearSemesterH();
            this.uYear1 = new UYear();
            this.dgTextEdit1 = new DgTextEdit();
            this.dgLabel1 = new DgLabel();
            this.dgCalcEdit1 = new DgCalcEdit();
            this.dgLabel2 = new DgLabel();
            this.dgCalcEdit2 = new DgCalcEdit();
            this.dgComboBox1 = new DgComboBox();
            this.dgDateEdit1 = new DgDateEdit();
            this.uTimeEdit1 = new UTimeEdit();
            this.uDateTimeEdit1 = new UDateTimeEdit();
            this.uDateEdit1 = new UDateEdit();
            this.dgTimeEdit1 = new DgTimeEdit();
            this.dgLabel3 = new DgLabel();
            this.dgLabel4 = new DgLabel();
            this.dgLabel5 = new DgLabel();
            this.lookupSubject = new UGridLookUpEdit();
            this.txtFee = new UCalcEdit();
            this.button1 = new System.Windows.Forms.Button();
            this.uExamDate1 = new UExamDate();
            this.uTeacher1 = new UTeacher();
            this.uTeacherH1 = new UTeacherH();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgTextEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgCalcEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgCalcEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgComboBox1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDateEdit1.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDateEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgTimeEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.repositoryItemComboBox1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.repositoryItemComboBox1.Appearance.Options.UseBackColor = true;
            this.repositoryItemComboBox1.Appearance.Options.UseFont = true;
            this.repositoryItemComboBox1.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // uYearSemester
            // 
            this.uYearSemester.EditorLeft = 60;
            this.uYearSemester.Location = new System.Drawing.Point(639, 12);
            this.uYearSemester.Name = "uYearSemester";
            this.uYearSemester.ReadOnly = false;
            this.uYearSemester.SemesterEditValue = null;
            this.uYearSemester.Size = new System.Drawing.Size(202, 46);
            this.uYearSemester.TabIndex = 45;
            this.uYearSemester.YearIDEditValue = null;
            // 
            // uYearSemesterH1
            // 
            this.uYearSemesterH1.EditorLeft = 100;
            this.uYearSemesterH1.EditorLeft2 = 100;
            this.uYearSemesterH1.EditorWidth1 = 279;
            this.uYearSemesterH1.LabelLeft2 = 320;
            this.uYearSemesterH1.Location = new System.Drawing.Point(369, 59);
            this.uYearSemesterH1.Name = "uYearSemesterH1";
            this.uYearSemesterH1.ReadOnly = false;
            this.uYearSemesterH1.SemesterEditValue = null;
            this.uYearSemesterH1.Size = new System.Drawing.Size(518, 24);
            this.uYearSemesterH1.TabIndex = 51;
            this.uYearSemesterH1.YearIDEditValue = null;
            // 
            // uYear1
            // 
            this.uYear1.EditorLeft = 100;
            this.uYear1.Location = new System.Drawing.Point(279, 83);
            this.uYear1.Name = "uYear1";
            this.uYear1.ReadOnly = false;
            this.uYear1.Size = new System.Drawing.Size(300, 21);
            this.uYear1.TabIndex = 50;
            this.uYear1.YearIDEditValue = null;
            // 
            // dgTextEdit1
            // 
            this.dgTextEdit1.EditValueDouble = null;
            this.dgTextEdit1.EditValueInt32 = null;
            this.dgTextEdit1.EnterMoveNextControl = true;
            this.dgTextEdit1.Location = new System.Drawing.Point(477, 110);
            this.dgTextEdit1.MaxLength = 0;
            this.dgTextEdit1.Name = "dgTextEdit1";
            this.dgTextEdit1.PasswordChar = '\0';
            this.dgTextEdit1.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.dgTextEdit1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dgTextEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.dgTextEdit1.Properties.Appearance.Options.UseFont = true;
            this.dgTextEdit1.Properties.AutoHeight = false;
            this.dgTextEdit1.ReadOnly = false;
            this.dgTextEdit1.Size = new System.Drawing.Size(220, 101);
            this.dgTextEdit1.TabIndex = 52;
            this.dgTextEdit1.TextTrim = "";
            // 
            // dgLabel1
            // 
            this.dgLabel1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dgLabel1.Location = new System.Drawing.Point(422, 136);
            this.dgLabel1.Name = "dgLabel1";
            this.dgLabel1.Size = new System.Drawing.Size(49, 14);
            this.dgLabel1.TabIndex = 53;
            this.dgLabel1.Text = "dgLabel1";
            // 
            // dgCalcEdit1
            // 
            this.dgCalcEdit1.EditMask = "";
            this.dgCalcEdit1.EditValue = 0L;
            this.dgCalcEdit1.EditValueDouble = 0D;
            this.dgCalcEdit1.EditValueInt32 = 0;
            this.dgCalcEdit1.EditValueInt64 = 0L;
            this.dgCalcEdit1.EnterMoveNextControl = true;
            this.dgCalcEdit1.Location = new System.Drawing.Point(499, 38);
            this.dgCalcEdit1.MaxLength = 0;
            this.dgCalcEdit1.Name = "dgCalcEdit1";
            this.dgCalcEdit1.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.dgCalcEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.dgCalcEdit1.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.dgCalcEdit1.Properties.DisplayFormat.FormatString = "#,###";
            this.dgCalcEdit1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.dgCalcEdit1.ReadOnly = false;
            this.dgCalcEdit1.Size = new System.Drawing.Size(100, 20);
            this.dgCalcEdit1.TabIndex = 54;
            // 
            // dgLabel2
            // 
            this.dgLabel2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dgLabel2.Location = new System.Drawing.Point(437, 39);
            this.dgLabel2.Name = "dgLabel2";
            this.dgLabel2.Size = new System.Drawing.Size(44, 14);
            this.dgLabel2.TabIndex = 53;
            this.dgLabel2.Text = "Nhập số";
            // 
            // dgCalcEdit2
            // 
            this.dgCalcEdit2.EditMask = "";
            this.dgCalcEdit2.EditValue = 0L;
            this.dgCalcEdit2.EditValueDouble = 0D;
            this.dgCalcEdit2.EditValueInt32 = 0;
            this.dgCalcEdit2.EditValueInt64 = 0L;
            this.dgCalcEdit2.EnterMoveNextControl = true;
            this.dgCalcEdit2.Location = new System.Drawing.Point(858, -152);
            this.dgCalcEdit2.MaxLength = 0;
            this.dgCalcEdit2.Name = "dgCalcEdit2";
            this.dgCalcEdit2.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.dgCalcEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.dgCalcEdit2.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.dgCalcEdit2.Properties.DisplayFormat.FormatString = "#,###";
            this.dgCalcEdit2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.dgCalcEdit2.ReadOnly = false;
            this.dgCalcEdit2.Size = new System.Drawing.Size(100, 20);
            this.dgCalcEdit2.TabIndex = 54;
            // 
            // dgComboBox1
            // 
            this.dgComboBox1.EditValue = 0;
            this.dgComboBox1.EditValueInt32 = 0;
            this.dgComboBox1.Items = this.repositoryItemComboBox1.Items;
            this.dgComboBox1.Location = new System.Drawing.Point(721, 288);
            this.dgComboBox1.Name = "dgComboBox1";
            this.dgComboBox1.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.dgComboBox1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dgComboBox1.Properties.Appearance.Options.UseBackColor = true;
            this.dgComboBox1.Properties.Appearance.Options.UseFont = true;
            this.dgComboBox1.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "1",
            "2",
            "3",
            "1",
            "2",
            "3",
            "1",
            "2",
            "3",
            "1",
            "2",
            "3",
            "1",
            "2",
            "3",
            "1",
            "2",
            "3",
            "1",
            "2",
            "3",
            "1",
            "2",
            "3",
            "1",
            "2",
            "3",
            "1",
            "2",
            "3",
            "1",
            "2",
            "3"});
            this.dgComboBox1.ReadOnly = false;
            this.dgComboBox1.Size = new System.Drawing.Size(80, 21);
            this.dgComboBox1.TabIndex = 60;
            this.dgComboBox1.TextEditStyles = TextEditStyles.Standard;
            // 
            // dgDateEdit1
            // 
            this.dgDateEdit1.EditValue = null;
            this.dgDateEdit1.EditValueDate = null;
            this.dgDateEdit1.EditValueDateTime = null;
            this.dgDateEdit1.EnterMoveNextControl = true;
            this.dgDateEdit1.Location = new System.Drawing.Point(423, 299);
            this.dgDateEdit1.Name = "dgDateEdit1";
            this.dgDateEdit1.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.dgDateEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.dgDateEdit1.Properties.AppearanceDisabled.BackColor = System.Drawing.SystemColors.Info;
            this.dgDateEdit1.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.dgDateEdit1.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.dgDateEdit1.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.dgDateEdit1.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.dgDateEdit1.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            this.dgDateEdit1.ReadOnly = false;
            this.dgDateEdit1.Size = new System.Drawing.Size(100, 20);
            this.dgDateEdit1.TabIndex = 59;
            // 
            // uTimeEdit1
            // 
            this.uTimeEdit1.Caption = "Giờ";
            this.uTimeEdit1.EditorLeft = 73;
            this.uTimeEdit1.EditValue = new System.DateTime(2014, 11, 16, 0, 0, 0, 0);
            this.uTimeEdit1.EditValueDateTime = new System.DateTime(2014, 11, 16, 0, 0, 0, 0);
            this.uTimeEdit1.Location = new System.Drawing.Point(548, 379);
            this.uTimeEdit1.Name = "uTimeEdit1";
            this.uTimeEdit1.ReadOnly = false;
            this.uTimeEdit1.Size = new System.Drawing.Size(300, 21);
            this.uTimeEdit1.TabIndex = 58;
            // 
            // uDateTimeEdit1
            // 
            this.uDateTimeEdit1.Caption = "Ngày giờ";
            this.uDateTimeEdit1.EditorLeft = 100;
            this.uDateTimeEdit1.EditValue = null;
            this.uDateTimeEdit1.EditValueDate = null;
            this.uDateTimeEdit1.EditValueDateTime = null;
            this.uDateTimeEdit1.Location = new System.Drawing.Point(548, 351);
            this.uDateTimeEdit1.Name = "uDateTimeEdit1";
            this.uDateTimeEdit1.ReadOnly = false;
            this.uDateTimeEdit1.Size = new System.Drawing.Size(300, 21);
            this.uDateTimeEdit1.TabIndex = 57;
            // 
            // uDateEdit1
            // 
            this.uDateEdit1.Caption = "Ngày";
            this.uDateEdit1.EditorLeft = 100;
            this.uDateEdit1.EditValue = null;
            this.uDateEdit1.EditValueDate = null;
            this.uDateEdit1.EditValueDateTime = null;
            this.uDateEdit1.Location = new System.Drawing.Point(548, 324);
            this.uDateEdit1.Name = "uDateEdit1";
            this.uDateEdit1.ReadOnly = false;
            this.uDateEdit1.Size = new System.Drawing.Size(300, 21);
            this.uDateEdit1.TabIndex = 56;
            // 
            // dgTimeEdit1
            // 
            this.dgTimeEdit1.EditValue = new System.DateTime(2016, 3, 26, 0, 0, 0, 0);
            this.dgTimeEdit1.EditValueDateTime = new System.DateTime(2016, 3, 26, 0, 0, 0, 0);
            this.dgTimeEdit1.EnterMoveNextControl = true;
            this.dgTimeEdit1.Location = new System.Drawing.Point(423, 325);
            this.dgTimeEdit1.Name = "dgTimeEdit1";
            this.dgTimeEdit1.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.dgTimeEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.dgTimeEdit1.Properties.AppearanceDisabled.BackColor = System.Drawing.SystemColors.Info;
            this.dgTimeEdit1.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.dgTimeEdit1.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.dgTimeEdit1.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.dgTimeEdit1.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            this.dgTimeEdit1.ReadOnly = false;
            this.dgTimeEdit1.Size = new System.Drawing.Size(100, 20);
            this.dgTimeEdit1.TabIndex = 55;
            // 
            // dgLabel3
            // 
            this.dgLabel3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dgLabel3.Location = new System.Drawing.Point(639, 291);
            this.dgLabel3.Name = "dgLabel3";
            this.dgLabel3.Size = new System.Drawing.Size(58, 14);
            this.dgLabel3.TabIndex = 53;
            this.dgLabel3.Text = "Combobox";
            // 
            // dgLabel4
            // 
            this.dgLabel4.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dgLabel4.Location = new System.Drawing.Point(368, 305);
            this.dgLabel4.Name = "dgLabel4";
            this.dgLabel4.Size = new System.Drawing.Size(27, 14);
            this.dgLabel4.TabIndex = 53;
            this.dgLabel4.Text = "Ngày";
            // 
            // dgLabel5
            // 
            this.dgLabel5.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dgLabel5.Location = new System.Drawing.Point(368, 331);
            this.dgLabel5.Name = "dgLabel5";
            this.dgLabel5.Size = new System.Drawing.Size(17, 14);
            this.dgLabel5.TabIndex = 53;
            this.dgLabel5.Text = "Giờ";
            // 
            // lookupSubject
            // 
            this.lookupSubject.AllowNull = true;
            this.lookupSubject.Caption = "Caption";
            this.lookupSubject.DataSource = null;
            this.lookupSubject.EditorLeft = 100;
            this.lookupSubject.EditValue = null;
            this.lookupSubject.EditValueInt32 = null;
            this.lookupSubject.EditValueInt64 = null;
            this.lookupSubject.EditValueString = null;
            this.lookupSubject.EditValueText = "";
            this.lookupSubject.Location = new System.Drawing.Point(569, 217);
            this.lookupSubject.Name = "lookupSubject";
            this.lookupSubject.ReadOnly = false;
            this.lookupSubject.RowFilter = "";
            this.lookupSubject.Size = new System.Drawing.Size(300, 21);
            this.lookupSubject.TabIndex = 63;
            this.lookupSubject.TextEditStyle = TextEditStyles.Standard;
            // 
            // txtFee
            // 
            this.txtFee.Caption = "Học phí:";
            this.txtFee.DisplayMask = "#,###";
            this.txtFee.EditMask = "";
            this.txtFee.EditorLeft = 80;
            this.txtFee.EditValue = 0L;
            this.txtFee.EditValueDouble = 0D;
            this.txtFee.EditValueInt32 = 0;
            this.txtFee.EditValueInt64 = 0L;
            this.txtFee.Location = new System.Drawing.Point(664, 244);
            this.txtFee.MaxLength = 0;
            this.txtFee.Name = "txtFee";
            this.txtFee.ReadOnly = true;
            this.txtFee.Size = new System.Drawing.Size(205, 21);
            this.txtFee.TabIndex = 64;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(736, 161);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 66;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // uExamDate1
            // 
            this.uExamDate1.EditorLeft = 100;
            this.uExamDate1.ExamDateID = null;
            this.uExamDate1.Location = new System.Drawing.Point(12, 39);
            this.uExamDate1.Name = "uExamDate1";
            this.uExamDate1.ReadOnly = false;
            this.uExamDate1.Size = new System.Drawing.Size(261, 71);
            this.uExamDate1.TabIndex = 67;
            // 
            // uTeacher1
            // 
            this.uTeacher1.EditorLeft = 100;
            this.uTeacher1.Location = new System.Drawing.Point(12, 140);
            this.uTeacher1.Name = "uTeacher1";
            this.uTeacher1.ReadOnly = false;
            this.uTeacher1.ScienceEditValue = null;
            this.uTeacher1.Size = new System.Drawing.Size(300, 71);
            this.uTeacher1.SubjectGroupEditValue = null;
            this.uTeacher1.TabIndex = 68;
            this.uTeacher1.TeacherIDEditValue = null;
            // 
            // uTeacherH1
            // 
            this.uTeacherH1.EditorLeft = 40;
            this.uTeacherH1.EditorLeft2 = 60;
            this.uTeacherH1.EditorLeft3 = 75;
            this.uTeacherH1.EditorWidth1 = 230;
            this.uTeacherH1.EditorWidth2 = 190;
            this.uTeacherH1.LabelLeft2 = 250;
            this.uTeacherH1.LabelLeft3 = 523;
            this.uTeacherH1.Location = new System.Drawing.Point(19, 446);
            this.uTeacherH1.Name = "uTeacherH1";
            this.uTeacherH1.ReadOnly = false;
            this.uTeacherH1.ScienceEditValue = null;
            this.uTeacherH1.Size = new System.Drawing.Size(822, 21);
            this.uTeacherH1.SubjectGroupEditValue = null;
            this.uTeacherH1.TabIndex = 69;
            this.uTeacherH1.TeacherIDEditValue = null;
            // 
            // frmTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(923, 479);
            this.Controls.Add(this.uTeacherH1);
            this.Controls.Add(this.uTeacher1);
            this.Controls.Add(this.uExamDate1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.txtFee);
            this.Controls.Add(this.lookupSubject);
            this.Controls.Add(this.dgComboBox1);
            this.Controls.Add(this.dgDateEdit1);
            this.Controls.Add(this.uTimeEdit1);
            this.Controls.Add(this.uDateTimeEdit1);
            this.Controls.Add(this.uDateEdit1);
            this.Controls.Add(this.dgTimeEdit1);
            this.Controls.Add(this.dgCalcEdit2);
            this.Controls.Add(this.dgLabel3);
            this.Controls.Add(this.dgLabel2);
            this.Controls.Add(this.dgCalcEdit1);
            this.Controls.Add(this.dgLabel5);
            this.Controls.Add(this.dgLabel4);
            this.Controls.Add(this.dgLabel1);
            this.Controls.Add(this.dgTextEdit1);
            this.Controls.Add(this.uYearSemesterH1);
            this.Controls.Add(this.uYear1);
            this.Controls.Add(this.uYearSemester);
            this.Name = "frmTest";
            this.Text = "frmTest";
            this.Load += new System.EventHandler(this.frmTest_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgTextEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgCalcEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgCalcEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgComboBox1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDateEdit1.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDateEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgTimeEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private UYearSemester uYearSemester;
        private UYearSemesterH uYearSemesterH1;
        private UYear uYear1;
        private DgTextEdit dgTextEdit1;
        private DgLabel dgLabel1;
        private DgCalcEdit dgCalcEdit1;
        private DgLabel dgLabel2;
        private DgCalcEdit dgCalcEdit2;
        private DgComboBox dgComboBox1;
        private DgDateEdit dgDateEdit1;
        private UTimeEdit uTimeEdit1;
        private UDateTimeEdit uDateTimeEdit1;
        private UDateEdit uDateEdit1;
        private DgTimeEdit dgTimeEdit1;
        private DgLabel dgLabel3;
        private DgLabel dgLabel4;
        private DgLabel dgLabel5;
        private RepositoryItemComboBox repositoryItemComboBox1;
        private UGridLookUpEdit lookupSubject;
        private UCalcEdit txtFee;
        private System.Windows.Forms.Button button1;
        private UExamDate uExamDate1;
        private UTeacher uTeacher1;
        private UTeacherH uTeacherH1;
    }
}
