/*
 * Works out and stores the retake fee for one class-subject on a single shared WinForms form. On
 * Load, LoadData reads the class, subject and student list through the DAO classes. It also fills
 * the input boxes from any saved charge record, and Calculator then turns those inputs into
 * sub-totals, a class total, per-object fees and the teacher's net pay. Every value lives in the
 * edit controls: Calculator reads and writes them in sequence, and later steps read back the
 * rounded results of earlier ones. btnSave_Click copies the boxes into itemEditing and calls
 * Update or Add, depending on bolIsExist.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Libs;
using Global;
using SimsObject;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DataAccess;
using BO;

namespace TrainingPlan.FramePlan
{
    /// <summary>
    /// Form that works out and saves the retake fee for one class-subject. Set ClassSubjectID
    /// before the form loads, because LoadData reads it on Load.
    /// </summary>
    public class frmClass_Subject_Charge : FormBase, IForm
    {
        #region Const
        public const string PERMISSION_EDIT = "SIM_Class_Subject_Charge_Edit";

        /// <summary>
        /// The record being edited. LoadData creates it fresh each time it runs with a positive
        /// ClassSubjectID, and until then it stays null. btnSave_Click fills it from the boxes
        /// before writing it.
        /// </summary>
        private SIM_Class_Subject_Charge itemEditing = null;
        /// <summary>
        /// Chooses Update over Add in btnSave_Click. LoadData resets it for each class-subject, and
        /// a successful save sets it.
        /// </summary>
        private bool bolIsExist = false;
        #endregion
        #region Members
        /// <summary>
        /// Student rows from SearchStudent. They are bound to the grid, and the class size and the
        /// object-1 and object-2 counts are taken from them.
        /// </summary>
        private DataTable dtbStudent;
        /// <summary>
        /// Zero or less means no class-subject is chosen, and LoadData then does nothing.
        /// </summary>
        private long lngClassSubjectID = 0;
        #endregion
        #region Variables
        /// <summary>
        /// A plain field accessor. Because the form is a singleton, the value stays set between
        /// openings until it is assigned again.
        /// </summary>
        public long ClassSubjectID
        {
            get { return lngClassSubjectID; }
            set { lngClassSubjectID = value; }
        }
        #endregion
        #region Singleton Class
        /// <summary>
        /// One shared instance per process, created on first access, so state such as
        /// ClassSubjectID carries over between uses.
        /// </summary>
        private static frmClass_Subject_Charge _instance = null;
        public static frmClass_Subject_Charge Instance
        {
            get
            {
                // Nothing here clears the field, so every later access returns the same object.
                if (_instance == null)
                    _instance = new frmClass_Subject_Charge();
                return _instance;
            }
        }

        /// <summary>
        /// Passes the shared Instance rather than this, so calling Run on any object shows the
        /// singleton.
        /// </summary>
        public void Run(bool isShowDialog)
        {
            FormManager.Run(Instance, isShowDialog);
        }
        #endregion

        /// <summary>
        /// The constructor is public, so instances other than the singleton can also be created.
        /// </summary>
        public frmClass_Subject_Charge()
        {
            InitializeComponent();
        }

        #region Private Methods
        /// <summary>
        /// Kiểm tra phân quyền của user tại form hiện tại
        /// </summary>
        private void CheckPermission()
        {

        }

        /// <summary>
        /// Nạp dữ liệu cho form
        /// </summary>
        public void LoadData()
        {
            // With no class-subject id nothing is loaded, and the designer defaults stay in place.
            if (lngClassSubjectID > 0)
            {
                // The class-subject is fetched first because its ClassID and SubjectID are the
                // keys for the next two lookups.
                BO.SIM_Class_Subject classSubject = new SIM_Class_SubjectDAO().Get(lngClassSubjectID);
                BO.SIM_Class objClass = new SIM_ClassDAO().Get(classSubject.ClassID);
                BO.SIM_Subject objSubject = new SIM_SubjectDAO().Get(classSubject.SubjectID);
                txtClass.Text = objClass.ClassID + " - " + objClass.ClassName;
                txtSubjectShortName.Text = objSubject.SubjectShortName;
                txtSubjectName.Text = objSubject.SubjectName;
                // The total hours shown are theory plus practice from the class-subject record.
                txtQuantity.EditValue = classSubject.TheoryQuantity + classSubject.PracticeQuantity;
                txtTheoryQuantity.EditValue = classSubject.TheoryQuantity;
                txtPracticeQuantity.EditValue = classSubject.PracticeQuantity;

                // A temporary charge object used only to run the student search. The record that
                // gets saved is created separately below.
                SIM_Class_Subject_Charge cs = new SIM_Class_Subject_Charge();
                dtbStudent = cs.SearchStudent(lngClassSubjectID);
                if (dtbStudent != null)
                {
                    gcStudent.DataSource = dtbStudent;
                    // The class size counts every row, whatever its Object value.
                    txtStudentQuantity.EditValue = dtbStudent.Rows.Count;
                    // Students whose Object is neither 1 nor 2 count toward the class size but
                    // toward neither fee category.
                    txtObject1Quantity.EditValue = dtbStudent.Select("Object = 1").Length;
                    txtObject2Quantity.EditValue = dtbStudent.Select("Object = 2").Length;
                    // Called after DataSource is set, so the grid columns exist when captions are
                    // applied.
                    ModifyGrid();
                    // The grid is put back in "Order" order. EndSorting reapplies it after every
                    // user sort.
                    gvStudent.SetOrder("Order");
                }

                //Nếu đã tính toán
                itemEditing = new SIM_Class_Subject_Charge();
                // The key must be set before Get so that the lookup targets this class-subject.
                itemEditing.ClassSubjectID = lngClassSubjectID;
                bolIsExist = false;
                // Get() returning true means a record already exists. The flag makes Save update
                // it instead of adding a new one. Stored inputs replace the designer defaults.
                if (itemEditing.Get())
                {
                    bolIsExist = true;
                    txtDeviceMoney.EditValue = itemEditing.DeviceMoney;
                    txtDeviceQuantity.EditValue = itemEditing.DeviceQuantity;
                    txtInputMarkRatio.EditValue = itemEditing.InputMarkRatio;
                    // Both hourly-rate boxes always show the same value.
                    txtLessonMoney.EditValue = txtLessonMoney1.EditValue = itemEditing.LessonMoney;
                    txtMinSalary.EditValue = itemEditing.MinSalary;
                    txtObject1Money.EditValue = itemEditing.Object1Money;
                    txtObject2Money.EditValue = itemEditing.Object2Money;
                    txtPageForExam.EditValue = itemEditing.PageForExam;
                    // The stored theory and practice hours override the ones just taken from the
                    // class-subject record.
                    txtPracticeQuantity.EditValue = itemEditing.PracticeQuantity;
                    txtPracticeTestQuantity.EditValue = itemEditing.PracticeTestQuantity;
                    txtPracticeTestRatio.EditValue = itemEditing.PracticeTestRatio;
                    txtQuantityOfMonth.EditValue = itemEditing.QuantityOfMonth;
                    txtQuantityOfPractice.EditValue = itemEditing.QuantityOfPractice;
                    txtRatioSalary.EditValue = itemEditing.RatioSalary;
                    txtReviewPracticeExamRatio.EditValue = itemEditing.ReviewPracticeExamRatio;
                    txtReviewPracticeTestRatio.EditValue = itemEditing.ReviewPracticeTestRatio;
                    txtReviewTheoryExamRatio.EditValue = itemEditing.ReviewTheoryExamRatio;
                    txtReviewTheoryTestRatio.EditValue = itemEditing.ReviewTheoryTestRatio;

                    txtSchoolRatio.EditValue = itemEditing.SchoolRatio;
                    txtScienceRatio.EditValue = itemEditing.ScienceRatio;
                    txtSummaryListRatio.EditValue = itemEditing.SummaryListRatio;
                    txtTeacherRealMoney.EditValue = itemEditing.TeacherRealMoney;
                    txtTheoryQuantity.EditValue = itemEditing.TheoryQuantity;
                    txtTheoryTestQuantity.EditValue = itemEditing.TheoryTestQuantity;
                    txtTheoryTestRatio.EditValue = itemEditing.TheoryTestRatio;
                    // The stored total is shown, but Calculator overwrites it right after loading
                    // whenever its guard passes.
                    txtTotalMoney.EditValue = itemEditing.TotalMoney;
                    txtTrackRatio.EditValue = itemEditing.TrackRatio;
                }
            }
        }

        /// <summary>
        /// Tính lệ phí dạy học lại của lớp theo môn
        /// </summary>
        private void Calculator()
        {
            // Assigned only inside the guarded block below, and used only there.
            double lessonMoney;
            // EditValueInt32 is compared as a nullable value. If the count is null, for example
            // because no student table was loaded, the test is false and the hours are copied
            // unhalved.
            if (txtObject1Quantity.EditValueInt32 == 0)
            {
                // With no object-1 students, the hours used for pay are halved by integer
                // division, so odd counts round down: 45 → 22.
                txtQuantity2.EditValue = txtQuantity.EditValueInt32 / 2;
                txtTheoryQuantity2.EditValue = txtTheoryQuantity.EditValueInt32 / 2;
                txtPracticeQuantity2.EditValue = txtPracticeQuantity.EditValueInt32 / 2;
            }
            else
            {
                // With at least one object-1 student, the hours pass through unchanged. Example:
                // 30 theory and 40 practice stay 30 and 40.
                txtQuantity2.EditValue = txtQuantity.EditValue;
                txtTheoryQuantity2.EditValue = txtTheoryQuantity.EditValue;
                txtPracticeQuantity2.EditValue = txtPracticeQuantity.EditValue;
            }

            // Practice hours are converted at 5/8 and then 0.75 before rounding. Example: 40 →
            // 40/8*5 = 25 → 18.75 → 19.
            txtQuantityOfPractice.EditValue = Math.Round(Convert.ToDouble(txtPracticeQuantity2.EditValue) / 8 * 5 * 0.75);
            //Tổng giờ thực hiện = LT + Quy đổi Thực hành
            txtRealQuantity.EditValue = txtTheoryQuantity2.EditValueInt32 + txtQuantityOfPractice.EditValueInt32;
            
            // Money fields are recomputed only when there are students and the standard monthly
            // hours are positive. Otherwise they keep their loaded or earlier values, while the
            // hour split above still runs.
            if (txtStudentQuantity.EditValueInt32 > 0 && txtQuantityOfMonth.EditValueInt32 > 0)
            {
                //Tính tiền một giờ dạy của gv
                txtLessonMoney.EditValue = txtLessonMoney1.EditValue = Math.Round((txtRatioSalary.EditValueDouble.Value * txtMinSalary.EditValueDouble.Value) / txtQuantityOfMonth.EditValueDouble.Value);
                // The rate is read back after rounding, so every amount below uses the rounded
                // hourly rate. Example: ratio 2, minimum 1000, 80 hours → 25.
                lessonMoney = txtLessonMoney1.EditValueDouble.Value;

                //Tiền công giảng dạy theo tiết TC x số giờ giảng thực tế
                txtLessonTotalMoney.EditValue = Math.Round(lessonMoney * txtRealQuantity.EditValueDouble.Value);

                //Tiền công kiểm tra định kỳ LT = Số bài KTĐK x Số đầu bài x Tiền 1 giờ GV
                txtTheoryTestTotalMoney.EditValue = Math.Round(txtTheoryTestRatio.EditValueDouble.Value * txtTheoryTestQuantity.EditValueDouble.Value * lessonMoney);

                //Tiền công kiểm tra định kỳ TH = Số bài KTĐK x Số đầu bài x Tiền 1 giờ GV
                txtPracticeTestTotalMoney.EditValue = Math.Round(txtPracticeTestRatio.EditValueDouble.Value * txtPracticeTestQuantity.EditValueDouble.Value * lessonMoney);

                //Tiền chấm bài KT ĐK LT = tỉ lệ/bài * số bài * số đầu bài * tiền 1 tiết của GV
                txtReviewTheoryTestTotalMoney.EditValue = Math.Round(txtReviewTheoryTestRatio.EditValueDouble.Value * txtTheoryTestQuantity.EditValueDouble.Value * txtStudentQuantity.EditValueInt32.Value * lessonMoney);

                //Tiền chấm bài KT ĐK TH = tỉ lệ/bài * số bài * số đầu bài * tiền 1 tiết của GV
                txtReviewPracticeTestTotalMoney.EditValue = Math.Round(txtReviewPracticeTestRatio.EditValueDouble.Value * txtPracticeTestQuantity.EditValueDouble.Value * txtStudentQuantity.EditValueInt32.Value * lessonMoney);

                //Tiền tổng hợp danh sách lớp = Trung bình cộng của 4 tiết (2LT + 2TH) của GV x 0,5
                txtSummaryListTotalMoney.EditValue = Math.Round(txtSummaryListRatio.EditValueDouble.Value * lessonMoney);

                //Tiền chấm bài KT KTM LT =  tỉ lệ/bài * số bài * số đầu bài * tiền 1 tiết của GV
                txtReviewTheoryExamTotalMoney.EditValue = Math.Round(txtReviewTheoryExamRatio.EditValueDouble.Value * txtStudentQuantity.EditValueInt32.Value * lessonMoney);

                //Tiền chấm bài KT KTM TH =  tỉ lệ/bài * số bài * số đầu bài * tiền 1 tiết của GV
                txtReviewPracticeExamTotalMoney.EditValue = Math.Round(txtReviewPracticeExamRatio.EditValueDouble.Value * txtStudentQuantity.EditValueInt32.Value * lessonMoney);

                //Tiền làm phách, vào điểm = trung bình cộng của 4 tiết * hệ số 0,6
                txtInputMarkTotalMoney.EditValue = Math.Round(txtInputMarkRatio.EditValueDouble.Value * lessonMoney);

                //Tiền giám sát = trung bình cộng của 4 tiết * hệ số
                txtTrackTotalMoney.EditValue = Math.Round(txtTrackRatio.EditValueDouble.Value * lessonMoney);

                //Tiền giấy làm bài…; số giấy làm bài x số sasix trưởng
                txtPageForExamTotalMoney.EditValue = Math.Round(txtPageForExam.EditValueDouble.Value * txtStudentQuantity.EditValueInt32.Value);

                //Tiền vật tư thực tập..: số tiền vật tư thực tập = số lượng vật tư thực tập x tiền vật tư thực tập
                txtDeviceTotalMoney.EditValue = Math.Round(txtDeviceMoney.EditValueDouble.Value * txtDeviceQuantity.EditValueInt32.Value);

                //Tổng kinh phí lớp
                txtTotalMoney.EditValue = txtLessonTotalMoney.EditValueDouble.Value + txtTheoryTestTotalMoney.EditValueDouble.Value + txtPracticeTestTotalMoney.EditValueDouble.Value + txtReviewTheoryTestTotalMoney.EditValueDouble.Value + txtReviewPracticeTestTotalMoney.EditValueDouble.Value + txtSummaryListTotalMoney.EditValueDouble.Value + txtReviewTheoryExamTotalMoney.EditValueDouble.Value + txtReviewPracticeExamTotalMoney.EditValueDouble.Value + txtInputMarkTotalMoney.EditValueDouble.Value + txtTrackTotalMoney.EditValueDouble.Value + txtPageForExamTotalMoney.EditValueDouble.Value + txtDeviceTotalMoney.EditValueDouble.Value;

                //Học phí đối tượng 1 = Học phí lớp : ((số sinh viên đối tượng 1 x 2) + (số sinh viên đối tượng 2)) x 2
                txtObject1Money.EditValue = Math.Round(txtTotalMoney.EditValueDouble.Value / (txtObject1Quantity.EditValueInt32.Value * 2 + txtObject2Quantity.EditValueInt32.Value) * 2);

                //Học phí đối tượng 2 = Học phí đối tượng 1 / 2
                txtObject2Money.EditValue = Math.Round(txtObject1Money.EditValueDouble.Value / 2);

                //Tiền khấu trừ khoa
                txtScienceTotalMoney.EditValue = Math.Round(txtScienceRatio.EditValueDouble.Value * txtLessonTotalMoney.EditValueDouble.Value);

                //Tiền khấu trừ trường
                txtSchoolTotalMoney.EditValue = Math.Round(txtSchoolRatio.EditValueDouble.Value * txtLessonTotalMoney.EditValueDouble.Value);

                //Tiền thực lãnh của giáo viên = tổng tiền công giảng dạy – (tiền khấu trừ khoa + trường)
                txtTeacherRealMoney.EditValue = txtLessonTotalMoney.EditValueInt32 - (txtScienceTotalMoney.EditValueInt32 + txtSchoolTotalMoney.EditValueInt32);
            }
        }

        /// <summary>
        /// Hiệu chỉnh giao diện grid danh sách
        /// </summary>
        private void ModifyGrid()
        {
            // Only the listed fields get captions. Any other column keeps its default header.
            foreach (GridColumn clm in gvStudent.Columns)
            {
                // FieldName is matched exactly against the column names returned by SearchStudent,
                // so a differently spelled column keeps its default caption.
                switch (clm.FieldName)
                {
                    case "Order":
                        clm.Caption = "STT";
                        break;
                    case "StudentCode":
                        clm.Caption = "Mã SV";
                        break;
                    case "StudentFirstName":
                        clm.Caption = "Họ đệm";
                        break;
                    case "StudentLastName":
                        clm.Caption = "Tên";
                        break;
                    case "ClassID":
                        clm.Caption = "Mã lớp";
                        break;
                    case "ClassName":
                        clm.Caption = "Tên lớp";
                        break;
                    case "Object":
                        clm.Caption = "Đối tượng";
                        break;
                }
            }
        }

        #endregion
        #region Event

        /// <summary>
        /// Sự kiện load form
        /// </summary>
        private void frmClass_Subject_Charge_Load(object sender, EventArgs e)
        {
            // Calculator runs right after LoadData, so a saved record's totals are recomputed from
            // its stored inputs whenever the guard in Calculator passes.
            LoadData();
            Calculator();
        }

        private void gvStudent_EndSorting(object sender, EventArgs e)
        {
            gvStudent.SetOrder("Order");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnCalculator_Click(object sender, EventArgs e)
        {
            // Same condition as the guard in Calculator, checked here so the user gets a warning
            // instead of a silent no-op.
            if (txtStudentQuantity.EditValueInt32 <= 0 || txtQuantityOfMonth.EditValueInt32 <= 0)
            {
                // Focus goes to the monthly-hours box in either failing case, because the student
                // count box is read-only.
                MessageManager.Warning("Số lượng sinh viên phải > 0 và Số giờ chuẩn trong tháng phải > 0");
                txtQuantityOfMonth.Focus();
            }
            else
                Calculator();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only the inputs and the headline results (total, per-object fees, net pay) are
            // stored. Sub-totals are rebuilt by Calculator on the next load.
            itemEditing.DeviceMoney = txtDeviceMoney.EditValueDouble;
            itemEditing.DeviceQuantity = txtDeviceQuantity.EditValueInt32;
            itemEditing.InputMarkRatio = txtInputMarkRatio.EditValueDouble;
            // Keeps the second hourly-rate box in step with the value being saved.
            txtLessonMoney1.EditValue = itemEditing.LessonMoney = txtLessonMoney.EditValueDouble;
            itemEditing.MinSalary = txtMinSalary.EditValueDouble;
            itemEditing.Object1Money = txtObject1Money.EditValueDouble;
            itemEditing.Object2Money = txtObject2Money.EditValueDouble;
            itemEditing.PageForExam = txtPageForExam.EditValueDouble;
            // The lesson-hour counts are read as Int32, while the test counts and ratios are read
            // as double.
            itemEditing.PracticeQuantity = txtPracticeQuantity.EditValueInt32;
            itemEditing.PracticeTestQuantity = txtPracticeTestQuantity.EditValueDouble;
            itemEditing.PracticeTestRatio = txtPracticeTestRatio.EditValueDouble;
            itemEditing.QuantityOfMonth = txtQuantityOfMonth.EditValueDouble;
            itemEditing.QuantityOfPractice = txtQuantityOfPractice.EditValueDouble;
            itemEditing.RatioSalary = txtRatioSalary.EditValueDouble;
            itemEditing.ReviewPracticeExamRatio = txtReviewPracticeExamRatio.EditValueDouble;
            itemEditing.ReviewPracticeTestRatio = txtReviewPracticeTestRatio.EditValueDouble;
            itemEditing.ReviewTheoryExamRatio = txtReviewTheoryExamRatio.EditValueDouble;
            itemEditing.ReviewTheoryTestRatio = txtReviewTheoryTestRatio.EditValueDouble;
            itemEditing.SchoolRatio = txtSchoolRatio.EditValueDouble;
            itemEditing.ScienceRatio = txtScienceRatio.EditValueDouble;
            itemEditing.SummaryListRatio = txtSummaryListRatio.EditValueDouble;
            // Net pay and total are saved as displayed, including any value loaded earlier and
            // left unchanged because the Calculator guard failed.
            itemEditing.TeacherRealMoney = txtTeacherRealMoney.EditValueDouble;
            itemEditing.TheoryQuantity = txtTheoryQuantity.EditValueInt32;
            itemEditing.TheoryTestQuantity = txtTheoryTestQuantity.EditValueDouble;
            itemEditing.TheoryTestRatio = txtTheoryTestRatio.EditValueDouble;
            itemEditing.TotalMoney = txtTotalMoney.EditValueDouble;
            itemEditing.TrackRatio = txtTrackRatio.EditValueDouble;

            //Lưu
            if (bolIsExist)
            {
                // Only the user field that matches the chosen path is stamped: UpdatedUser on
                // update, CreatedUser on insert.
                itemEditing.UpdatedUser = UserSession.Username;
                if (!itemEditing.Update())
                {
                    // Returning here leaves bolIsExist unchanged, so the next attempt takes the
                    // same Add or Update path again.
                    ErrorManager.Error("Việc cập nhật bị lỗi!");
                    return;
                }
            }
            else
            {
                itemEditing.CreatedUser = UserSession.Username;
                if (!itemEditing.Add())
                {
                    ErrorManager.Error("Việc cập nhật bị lỗi!");
                    return;
                }
            }
            MessageManager.Info("Cập nhật thành công!");
            // From here on, later saves on this form instance go through Update.
            bolIsExist = true;
        }
        #endregion

        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer component container when called with disposing true, then lets the
        /// base form release the controls.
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
        /// Builds every control and wires the Load, grid EndSorting and three button Click
        /// handlers. It also sets the starting inputs, such as ratios 0.2, 0.5, 0.6 and 1 and the
        /// paper value 1500. LoadData keeps these when no saved record exists.
        /// </summary>
        private void InitializeComponent()
        {
            this.gcStudent = new Control.DgGridControl();
            this.gvStudent = new Control.DgGridView();
            this.txtClass = new Control.UTextEdit();
            this.txtSubjectShortName = new Control.UTextEdit();
            this.txtSubjectName = new Control.UTextEdit();
            this.txtQuantity = new Control.UTextEdit();
            this.txtTheoryQuantity = new Control.UTextEdit();
            this.txtQuantity2 = new Control.UTextEdit();
            this.txtPracticeQuantity = new Control.UTextEdit();
            this.txtPracticeQuantity2 = new Control.UTextEdit();
            this.txtTheoryQuantity2 = new Control.UTextEdit();
            this.txtRatioSalary = new Control.UNumberEdit();
            this.txtMinSalary = new Control.UNumberEdit();
            this.txtQuantityOfMonth = new Control.UNumberEdit();
            this.txtQuantityOfPractice = new Control.UNumberEdit();
            this.txtStudentQuantity = new Control.UTextEdit();
            this.txtObject1Quantity = new Control.UTextEdit();
            this.txtObject2Quantity = new Control.UTextEdit();
            this.txtTheoryTestRatio = new Control.UNumberEdit();
            this.txtPracticeTestRatio = new Control.UNumberEdit();
            this.txtReviewTheoryTestRatio = new Control.UNumberEdit();
            this.txtReviewPracticeExamRatio = new Control.UNumberEdit();
            this.txtReviewTheoryExamRatio = new Control.UNumberEdit();
            this.txtSummaryListRatio = new Control.UNumberEdit();
            this.txtReviewPracticeTestRatio = new Control.UNumberEdit();
            this.txtDeviceQuantity = new Control.UNumberEdit();
            this.txtDeviceMoney = new Control.UNumberEdit();
            this.txtPageForExam = new Control.UNumberEdit();
            this.txtTrackRatio = new Control.UNumberEdit();
            this.txtInputMarkRatio = new Control.UNumberEdit();
            this.txtTheoryTestTotalMoney = new Control.DgTextEdit();
            this.txtPracticeTestTotalMoney = new Control.DgTextEdit();
            this.txtReviewTheoryTestTotalMoney = new Control.DgTextEdit();
            this.txtLessonTotalMoney = new Control.DgTextEdit();
            this.txtReviewPracticeExamTotalMoney = new Control.DgTextEdit();
            this.txtReviewTheoryExamTotalMoney = new Control.DgTextEdit();
            this.txtSummaryListTotalMoney = new Control.DgTextEdit();
            this.txtReviewPracticeTestTotalMoney = new Control.DgTextEdit();
            this.txtDeviceTotalMoney = new Control.DgTextEdit();
            this.txtPageForExamTotalMoney = new Control.DgTextEdit();
            this.txtTrackTotalMoney = new Control.DgTextEdit();
            this.txtInputMarkTotalMoney = new Control.DgTextEdit();
            this.txtLessonMoney = new Control.UTextEdit();
            this.txtTotalMoney = new Control.UTextEdit();
            this.txtObject1Money = new Control.UTextEdit();
            this.txtObject2Money = new Control.UTextEdit();
            this.txtSchoolTotalMoney = new Control.DgTextEdit();
            this.txtScienceTotalMoney = new Control.DgTextEdit();
            this.txtSchoolRatio = new Control.UNumberEdit();
            this.txtScienceRatio = new Control.UNumberEdit();
            this.txtTeacherRealMoney = new Control.UTextEdit();
            this.txtTheoryTestQuantity = new Control.UNumberEdit();
            this.txtPracticeTestQuantity = new Control.UNumberEdit();
            this.dgLabel1 = new Control.DgLabel();
            this.dgLabel2 = new Control.DgLabel();
            this.dgLabel3 = new Control.DgLabel();
            this.txtLessonMoney1 = new Control.UTextEdit();
            this.txtRealQuantity = new Control.DgTextEdit();
            this.btnCalculator = new Control.DgButton();
            this.btnSave = new Control.DgButton();
            this.btnClose = new Control.DgButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcStudent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStudent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTheoryTestTotalMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPracticeTestTotalMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReviewTheoryTestTotalMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLessonTotalMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReviewPracticeExamTotalMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReviewTheoryExamTotalMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSummaryListTotalMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReviewPracticeTestTotalMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeviceTotalMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageForExamTotalMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrackTotalMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInputMarkTotalMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSchoolTotalMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtScienceTotalMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRealQuantity.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gcStudent
            // 
            this.gcStudent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcStudent.Location = new System.Drawing.Point(0, 231);
            this.gcStudent.MainView = this.gvStudent;
            this.gcStudent.Name = "gcStudent";
            this.gcStudent.Size = new System.Drawing.Size(395, 312);
            this.gcStudent.TabIndex = 32;
            this.gcStudent.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvStudent});
            // 
            // gvStudent
            // 
            this.gvStudent.GridControl = this.gcStudent;
            this.gvStudent.IsSelecting = false;
            this.gvStudent.Name = "gvStudent";
            this.gvStudent.OptionsSelection.MultiSelect = true;
            this.gvStudent.OptionsView.ShowGroupPanel = false;
            this.gvStudent.ResetGridColumn = true;
            this.gvStudent.RowFilter = "";
            this.gvStudent.EndSorting += new System.EventHandler(this.gvStudent_EndSorting);
            // 
            // txtClass
            // 
            this.txtClass.Caption = "Lớp học lại:";
            this.txtClass.EditorLeft = 80;
            this.txtClass.EditValue = null;
            this.txtClass.EditValueDouble = null;
            this.txtClass.EditValueInt32 = null;
            this.txtClass.Location = new System.Drawing.Point(12, 12);
            this.txtClass.MaxLength = 0;
            this.txtClass.Name = "txtClass";
            this.txtClass.PasswordChar = '\0';
            this.txtClass.ReadOnly = true;
            this.txtClass.Size = new System.Drawing.Size(383, 21);
            this.txtClass.TabIndex = 33;
            this.txtClass.TextTrim = "";
            // 
            // txtSubjectShortName
            // 
            this.txtSubjectShortName.Caption = "Mã môn:";
            this.txtSubjectShortName.EditorLeft = 80;
            this.txtSubjectShortName.EditValue = null;
            this.txtSubjectShortName.EditValueDouble = null;
            this.txtSubjectShortName.EditValueInt32 = null;
            this.txtSubjectShortName.Location = new System.Drawing.Point(12, 39);
            this.txtSubjectShortName.MaxLength = 0;
            this.txtSubjectShortName.Name = "txtSubjectShortName";
            this.txtSubjectShortName.PasswordChar = '\0';
            this.txtSubjectShortName.ReadOnly = true;
            this.txtSubjectShortName.Size = new System.Drawing.Size(157, 21);
            this.txtSubjectShortName.TabIndex = 34;
            this.txtSubjectShortName.TextTrim = "";
            // 
            // txtSubjectName
            // 
            this.txtSubjectName.Caption = "Tên:";
            this.txtSubjectName.EditorLeft = 40;
            this.txtSubjectName.EditValue = null;
            this.txtSubjectName.EditValueDouble = null;
            this.txtSubjectName.EditValueInt32 = null;
            this.txtSubjectName.Location = new System.Drawing.Point(184, 39);
            this.txtSubjectName.MaxLength = 0;
            this.txtSubjectName.Name = "txtSubjectName";
            this.txtSubjectName.PasswordChar = '\0';
            this.txtSubjectName.ReadOnly = true;
            this.txtSubjectName.Size = new System.Drawing.Size(211, 21);
            this.txtSubjectName.TabIndex = 35;
            this.txtSubjectName.TextTrim = "";
            // 
            // txtQuantity
            // 
            this.txtQuantity.Caption = "Tổng số giờ:";
            this.txtQuantity.EditorLeft = 80;
            this.txtQuantity.EditValue = null;
            this.txtQuantity.EditValueDouble = null;
            this.txtQuantity.EditValueInt32 = null;
            this.txtQuantity.Location = new System.Drawing.Point(12, 66);
            this.txtQuantity.MaxLength = 0;
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.PasswordChar = '\0';
            this.txtQuantity.ReadOnly = true;
            this.txtQuantity.Size = new System.Drawing.Size(157, 21);
            this.txtQuantity.TabIndex = 36;
            this.txtQuantity.TextTrim = "";
            // 
            // txtTheoryQuantity
            // 
            this.txtTheoryQuantity.Caption = "LT:";
            this.txtTheoryQuantity.EditorLeft = 40;
            this.txtTheoryQuantity.EditValue = null;
            this.txtTheoryQuantity.EditValueDouble = null;
            this.txtTheoryQuantity.EditValueInt32 = null;
            this.txtTheoryQuantity.Location = new System.Drawing.Point(184, 66);
            this.txtTheoryQuantity.MaxLength = 0;
            this.txtTheoryQuantity.Name = "txtTheoryQuantity";
            this.txtTheoryQuantity.PasswordChar = '\0';
            this.txtTheoryQuantity.ReadOnly = false;
            this.txtTheoryQuantity.Size = new System.Drawing.Size(97, 21);
            this.txtTheoryQuantity.TabIndex = 37;
            this.txtTheoryQuantity.TextTrim = "";
            // 
            // txtQuantity2
            // 
            this.txtQuantity2.Caption = "Số giờ:";
            this.txtQuantity2.EditorLeft = 80;
            this.txtQuantity2.EditValue = null;
            this.txtQuantity2.EditValueDouble = null;
            this.txtQuantity2.EditValueInt32 = null;
            this.txtQuantity2.Location = new System.Drawing.Point(12, 93);
            this.txtQuantity2.MaxLength = 0;
            this.txtQuantity2.Name = "txtQuantity2";
            this.txtQuantity2.PasswordChar = '\0';
            this.txtQuantity2.ReadOnly = true;
            this.txtQuantity2.Size = new System.Drawing.Size(157, 21);
            this.txtQuantity2.TabIndex = 38;
            this.txtQuantity2.TextTrim = "";
            // 
            // txtPracticeQuantity
            // 
            this.txtPracticeQuantity.Caption = "TH:";
            this.txtPracticeQuantity.EditorLeft = 40;
            this.txtPracticeQuantity.EditValue = null;
            this.txtPracticeQuantity.EditValueDouble = null;
            this.txtPracticeQuantity.EditValueInt32 = null;
            this.txtPracticeQuantity.Location = new System.Drawing.Point(297, 66);
            this.txtPracticeQuantity.MaxLength = 0;
            this.txtPracticeQuantity.Name = "txtPracticeQuantity";
            this.txtPracticeQuantity.PasswordChar = '\0';
            this.txtPracticeQuantity.ReadOnly = false;
            this.txtPracticeQuantity.Size = new System.Drawing.Size(97, 21);
            this.txtPracticeQuantity.TabIndex = 40;
            this.txtPracticeQuantity.TextTrim = "";
            // 
            // txtPracticeQuantity2
            // 
            this.txtPracticeQuantity2.Caption = "TH:";
            this.txtPracticeQuantity2.EditorLeft = 40;
            this.txtPracticeQuantity2.EditValue = null;
            this.txtPracticeQuantity2.EditValueDouble = null;
            this.txtPracticeQuantity2.EditValueInt32 = null;
            this.txtPracticeQuantity2.Location = new System.Drawing.Point(298, 93);
            this.txtPracticeQuantity2.MaxLength = 0;
            this.txtPracticeQuantity2.Name = "txtPracticeQuantity2";
            this.txtPracticeQuantity2.PasswordChar = '\0';
            this.txtPracticeQuantity2.ReadOnly = true;
            this.txtPracticeQuantity2.Size = new System.Drawing.Size(97, 21);
            this.txtPracticeQuantity2.TabIndex = 42;
            this.txtPracticeQuantity2.TextTrim = "";
            // 
            // txtTheoryQuantity2
            // 
            this.txtTheoryQuantity2.Caption = "LT:";
            this.txtTheoryQuantity2.EditorLeft = 40;
            this.txtTheoryQuantity2.EditValue = null;
            this.txtTheoryQuantity2.EditValueDouble = null;
            this.txtTheoryQuantity2.EditValueInt32 = null;
            this.txtTheoryQuantity2.Location = new System.Drawing.Point(184, 93);
            this.txtTheoryQuantity2.MaxLength = 0;
            this.txtTheoryQuantity2.Name = "txtTheoryQuantity2";
            this.txtTheoryQuantity2.PasswordChar = '\0';
            this.txtTheoryQuantity2.ReadOnly = true;
            this.txtTheoryQuantity2.Size = new System.Drawing.Size(97, 21);
            this.txtTheoryQuantity2.TabIndex = 41;
            this.txtTheoryQuantity2.TextTrim = "";
            // 
            // txtRatioSalary
            // 
            this.txtRatioSalary.Caption = "HS lương:";
            this.txtRatioSalary.EditMask = "";
            this.txtRatioSalary.EditorLeft = 80;
            this.txtRatioSalary.EditValue = 0;
            this.txtRatioSalary.EditValueDouble = 0D;
            this.txtRatioSalary.EditValueInt32 = 0;
            this.txtRatioSalary.Location = new System.Drawing.Point(12, 120);
            this.txtRatioSalary.MaxLength = 0;
            this.txtRatioSalary.Name = "txtRatioSalary";
            this.txtRatioSalary.ReadOnly = false;
            this.txtRatioSalary.Size = new System.Drawing.Size(157, 21);
            this.txtRatioSalary.TabIndex = 43;
            // 
            // txtMinSalary
            // 
            this.txtMinSalary.Caption = "Mức lương tối thiểu:";
            this.txtMinSalary.EditMask = "";
            this.txtMinSalary.EditorLeft = 120;
            this.txtMinSalary.EditValue = 0;
            this.txtMinSalary.EditValueDouble = 0D;
            this.txtMinSalary.EditValueInt32 = 0;
            this.txtMinSalary.Location = new System.Drawing.Point(184, 120);
            this.txtMinSalary.MaxLength = 0;
            this.txtMinSalary.Name = "txtMinSalary";
            this.txtMinSalary.ReadOnly = false;
            this.txtMinSalary.Size = new System.Drawing.Size(211, 21);
            this.txtMinSalary.TabIndex = 44;
            // 
            // txtQuantityOfMonth
            // 
            this.txtQuantityOfMonth.Caption = "Giờ chuẩn trong tháng:";
            this.txtQuantityOfMonth.EditMask = "";
            this.txtQuantityOfMonth.EditorLeft = 130;
            this.txtQuantityOfMonth.EditValue = 0;
            this.txtQuantityOfMonth.EditValueDouble = 0D;
            this.txtQuantityOfMonth.EditValueInt32 = 0;
            this.txtQuantityOfMonth.Location = new System.Drawing.Point(12, 147);
            this.txtQuantityOfMonth.MaxLength = 0;
            this.txtQuantityOfMonth.Name = "txtQuantityOfMonth";
            this.txtQuantityOfMonth.ReadOnly = false;
            this.txtQuantityOfMonth.Size = new System.Drawing.Size(269, 21);
            this.txtQuantityOfMonth.TabIndex = 45;
            // 
            // txtQuantityOfPractice
            // 
            this.txtQuantityOfPractice.Caption = "Giờ thực hành:";
            this.txtQuantityOfPractice.EditMask = "";
            this.txtQuantityOfPractice.EditorLeft = 130;
            this.txtQuantityOfPractice.EditValue = 0;
            this.txtQuantityOfPractice.EditValueDouble = 0D;
            this.txtQuantityOfPractice.EditValueInt32 = 0;
            this.txtQuantityOfPractice.Location = new System.Drawing.Point(12, 174);
            this.txtQuantityOfPractice.MaxLength = 0;
            this.txtQuantityOfPractice.Name = "txtQuantityOfPractice";
            this.txtQuantityOfPractice.ReadOnly = true;
            this.txtQuantityOfPractice.Size = new System.Drawing.Size(269, 21);
            this.txtQuantityOfPractice.TabIndex = 46;
            // 
            // txtStudentQuantity
            // 
            this.txtStudentQuantity.Caption = "Sỉ số SV:";
            this.txtStudentQuantity.EditorLeft = 80;
            this.txtStudentQuantity.EditValue = null;
            this.txtStudentQuantity.EditValueDouble = null;
            this.txtStudentQuantity.EditValueInt32 = null;
            this.txtStudentQuantity.Location = new System.Drawing.Point(425, 12);
            this.txtStudentQuantity.MaxLength = 0;
            this.txtStudentQuantity.Name = "txtStudentQuantity";
            this.txtStudentQuantity.PasswordChar = '\0';
            this.txtStudentQuantity.ReadOnly = true;
            this.txtStudentQuantity.Size = new System.Drawing.Size(141, 21);
            this.txtStudentQuantity.TabIndex = 48;
            this.txtStudentQuantity.TextTrim = "";
            // 
            // txtObject1Quantity
            // 
            this.txtObject1Quantity.Caption = "Đối tượng 1:";
            this.txtObject1Quantity.EditorLeft = 75;
            this.txtObject1Quantity.EditValue = null;
            this.txtObject1Quantity.EditValueDouble = null;
            this.txtObject1Quantity.EditValueInt32 = null;
            this.txtObject1Quantity.Location = new System.Drawing.Point(581, 12);
            this.txtObject1Quantity.MaxLength = 0;
            this.txtObject1Quantity.Name = "txtObject1Quantity";
            this.txtObject1Quantity.PasswordChar = '\0';
            this.txtObject1Quantity.ReadOnly = true;
            this.txtObject1Quantity.Size = new System.Drawing.Size(133, 21);
            this.txtObject1Quantity.TabIndex = 49;
            this.txtObject1Quantity.TextTrim = "";
            // 
            // txtObject2Quantity
            // 
            this.txtObject2Quantity.Caption = "Đối tượng 2:";
            this.txtObject2Quantity.EditorLeft = 75;
            this.txtObject2Quantity.EditValue = null;
            this.txtObject2Quantity.EditValueDouble = null;
            this.txtObject2Quantity.EditValueInt32 = null;
            this.txtObject2Quantity.Location = new System.Drawing.Point(734, 12);
            this.txtObject2Quantity.MaxLength = 0;
            this.txtObject2Quantity.Name = "txtObject2Quantity";
            this.txtObject2Quantity.PasswordChar = '\0';
            this.txtObject2Quantity.ReadOnly = true;
            this.txtObject2Quantity.Size = new System.Drawing.Size(133, 21);
            this.txtObject2Quantity.TabIndex = 50;
            this.txtObject2Quantity.TextTrim = "";
            // 
            // txtTheoryTestRatio
            // 
            this.txtTheoryTestRatio.Caption = "Số bài kiểm tra ĐK LT:";
            this.txtTheoryTestRatio.EditMask = "";
            this.txtTheoryTestRatio.EditorLeft = 130;
            this.txtTheoryTestRatio.EditValue = 0;
            this.txtTheoryTestRatio.EditValueDouble = 0D;
            this.txtTheoryTestRatio.EditValueInt32 = 0;
            this.txtTheoryTestRatio.Location = new System.Drawing.Point(425, 39);
            this.txtTheoryTestRatio.MaxLength = 0;
            this.txtTheoryTestRatio.Name = "txtTheoryTestRatio";
            this.txtTheoryTestRatio.ReadOnly = false;
            this.txtTheoryTestRatio.Size = new System.Drawing.Size(239, 21);
            this.txtTheoryTestRatio.TabIndex = 51;
            // 
            // txtPracticeTestRatio
            // 
            this.txtPracticeTestRatio.Caption = "Số bài kiểm tra ĐK TH:";
            this.txtPracticeTestRatio.EditMask = "";
            this.txtPracticeTestRatio.EditorLeft = 130;
            this.txtPracticeTestRatio.EditValue = 0;
            this.txtPracticeTestRatio.EditValueDouble = 0D;
            this.txtPracticeTestRatio.EditValueInt32 = 0;
            this.txtPracticeTestRatio.Location = new System.Drawing.Point(425, 66);
            this.txtPracticeTestRatio.MaxLength = 0;
            this.txtPracticeTestRatio.Name = "txtPracticeTestRatio";
            this.txtPracticeTestRatio.ReadOnly = false;
            this.txtPracticeTestRatio.Size = new System.Drawing.Size(239, 21);
            this.txtPracticeTestRatio.TabIndex = 55;
            // 
            // txtReviewTheoryTestRatio
            // 
            this.txtReviewTheoryTestRatio.Caption = "Chấm bài KT ĐK LT:";
            this.txtReviewTheoryTestRatio.EditMask = "";
            this.txtReviewTheoryTestRatio.EditorLeft = 130;
            this.txtReviewTheoryTestRatio.EditValue = 0;
            this.txtReviewTheoryTestRatio.EditValueDouble = 0D;
            this.txtReviewTheoryTestRatio.EditValueInt32 = 0;
            this.txtReviewTheoryTestRatio.Location = new System.Drawing.Point(425, 120);
            this.txtReviewTheoryTestRatio.MaxLength = 0;
            this.txtReviewTheoryTestRatio.Name = "txtReviewTheoryTestRatio";
            this.txtReviewTheoryTestRatio.ReadOnly = false;
            this.txtReviewTheoryTestRatio.Size = new System.Drawing.Size(239, 21);
            this.txtReviewTheoryTestRatio.TabIndex = 61;
            // 
            // txtReviewPracticeExamRatio
            // 
            this.txtReviewPracticeExamRatio.Caption = "Chấm bài KT KTM TH:";
            this.txtReviewPracticeExamRatio.EditMask = "";
            this.txtReviewPracticeExamRatio.EditorLeft = 130;
            this.txtReviewPracticeExamRatio.EditValue = 0.2D;
            this.txtReviewPracticeExamRatio.EditValueDouble = 0.2D;
            this.txtReviewPracticeExamRatio.EditValueInt32 = 0;
            this.txtReviewPracticeExamRatio.Location = new System.Drawing.Point(425, 228);
            this.txtReviewPracticeExamRatio.MaxLength = 0;
            this.txtReviewPracticeExamRatio.Name = "txtReviewPracticeExamRatio";
            this.txtReviewPracticeExamRatio.ReadOnly = false;
            this.txtReviewPracticeExamRatio.Size = new System.Drawing.Size(239, 21);
            this.txtReviewPracticeExamRatio.TabIndex = 73;
            // 
            // txtReviewTheoryExamRatio
            // 
            this.txtReviewTheoryExamRatio.Caption = "Chấm bài KT KTM LT:";
            this.txtReviewTheoryExamRatio.EditMask = "";
            this.txtReviewTheoryExamRatio.EditorLeft = 130;
            this.txtReviewTheoryExamRatio.EditValue = 0.2D;
            this.txtReviewTheoryExamRatio.EditValueDouble = 0.2D;
            this.txtReviewTheoryExamRatio.EditValueInt32 = 0;
            this.txtReviewTheoryExamRatio.Location = new System.Drawing.Point(425, 201);
            this.txtReviewTheoryExamRatio.MaxLength = 0;
            this.txtReviewTheoryExamRatio.Name = "txtReviewTheoryExamRatio";
            this.txtReviewTheoryExamRatio.ReadOnly = false;
            this.txtReviewTheoryExamRatio.Size = new System.Drawing.Size(239, 21);
            this.txtReviewTheoryExamRatio.TabIndex = 70;
            // 
            // txtSummaryListRatio
            // 
            this.txtSummaryListRatio.Caption = "Tổng hợp danh sách:";
            this.txtSummaryListRatio.EditMask = "";
            this.txtSummaryListRatio.EditorLeft = 130;
            this.txtSummaryListRatio.EditValue = 0.5D;
            this.txtSummaryListRatio.EditValueDouble = 0.5D;
            this.txtSummaryListRatio.EditValueInt32 = 0;
            this.txtSummaryListRatio.Location = new System.Drawing.Point(425, 174);
            this.txtSummaryListRatio.MaxLength = 0;
            this.txtSummaryListRatio.Name = "txtSummaryListRatio";
            this.txtSummaryListRatio.ReadOnly = false;
            this.txtSummaryListRatio.Size = new System.Drawing.Size(239, 21);
            this.txtSummaryListRatio.TabIndex = 67;
            // 
            // txtReviewPracticeTestRatio
            // 
            this.txtReviewPracticeTestRatio.Caption = "Chấm bài KT ĐK TH:";
            this.txtReviewPracticeTestRatio.EditMask = "";
            this.txtReviewPracticeTestRatio.EditorLeft = 130;
            this.txtReviewPracticeTestRatio.EditValue = 0;
            this.txtReviewPracticeTestRatio.EditValueDouble = 0D;
            this.txtReviewPracticeTestRatio.EditValueInt32 = 0;
            this.txtReviewPracticeTestRatio.Location = new System.Drawing.Point(425, 147);
            this.txtReviewPracticeTestRatio.MaxLength = 0;
            this.txtReviewPracticeTestRatio.Name = "txtReviewPracticeTestRatio";
            this.txtReviewPracticeTestRatio.ReadOnly = false;
            this.txtReviewPracticeTestRatio.Size = new System.Drawing.Size(239, 21);
            this.txtReviewPracticeTestRatio.TabIndex = 64;
            // 
            // txtDeviceQuantity
            // 
            this.txtDeviceQuantity.Caption = "";
            this.txtDeviceQuantity.EditMask = "";
            this.txtDeviceQuantity.EditorLeft = 0;
            this.txtDeviceQuantity.EditValue = 0;
            this.txtDeviceQuantity.EditValueDouble = 0D;
            this.txtDeviceQuantity.EditValueInt32 = 0;
            this.txtDeviceQuantity.Location = new System.Drawing.Point(670, 336);
            this.txtDeviceQuantity.MaxLength = 0;
            this.txtDeviceQuantity.Name = "txtDeviceQuantity";
            this.txtDeviceQuantity.ReadOnly = false;
            this.txtDeviceQuantity.Size = new System.Drawing.Size(58, 21);
            this.txtDeviceQuantity.TabIndex = 86;
            // 
            // txtDeviceMoney
            // 
            this.txtDeviceMoney.Caption = "Vật tư thực tập:";
            this.txtDeviceMoney.EditMask = "";
            this.txtDeviceMoney.EditorLeft = 130;
            this.txtDeviceMoney.EditValue = 0;
            this.txtDeviceMoney.EditValueDouble = 0D;
            this.txtDeviceMoney.EditValueInt32 = 0;
            this.txtDeviceMoney.Location = new System.Drawing.Point(425, 336);
            this.txtDeviceMoney.MaxLength = 0;
            this.txtDeviceMoney.Name = "txtDeviceMoney";
            this.txtDeviceMoney.ReadOnly = false;
            this.txtDeviceMoney.Size = new System.Drawing.Size(239, 21);
            this.txtDeviceMoney.TabIndex = 85;
            // 
            // txtPageForExam
            // 
            this.txtPageForExam.Caption = "Giấy làm bài KT KT:";
            this.txtPageForExam.EditMask = "";
            this.txtPageForExam.EditorLeft = 130;
            this.txtPageForExam.EditValue = 1500;
            this.txtPageForExam.EditValueDouble = 1500D;
            this.txtPageForExam.EditValueInt32 = 1500;
            this.txtPageForExam.Location = new System.Drawing.Point(425, 309);
            this.txtPageForExam.MaxLength = 0;
            this.txtPageForExam.Name = "txtPageForExam";
            this.txtPageForExam.ReadOnly = false;
            this.txtPageForExam.Size = new System.Drawing.Size(239, 21);
            this.txtPageForExam.TabIndex = 82;
            // 
            // txtTrackRatio
            // 
            this.txtTrackRatio.Caption = "Giám sát:";
            this.txtTrackRatio.EditMask = "";
            this.txtTrackRatio.EditorLeft = 130;
            this.txtTrackRatio.EditValue = 1;
            this.txtTrackRatio.EditValueDouble = 1D;
            this.txtTrackRatio.EditValueInt32 = 1;
            this.txtTrackRatio.Location = new System.Drawing.Point(425, 282);
            this.txtTrackRatio.MaxLength = 0;
            this.txtTrackRatio.Name = "txtTrackRatio";
            this.txtTrackRatio.ReadOnly = false;
            this.txtTrackRatio.Size = new System.Drawing.Size(239, 21);
            this.txtTrackRatio.TabIndex = 79;
            // 
            // txtInputMarkRatio
            // 
            this.txtInputMarkRatio.Caption = "Làm phách, vào điểm:";
            this.txtInputMarkRatio.EditMask = "";
            this.txtInputMarkRatio.EditorLeft = 130;
            this.txtInputMarkRatio.EditValue = 0.6D;
            this.txtInputMarkRatio.EditValueDouble = 0.6D;
            this.txtInputMarkRatio.EditValueInt32 = 1;
            this.txtInputMarkRatio.Location = new System.Drawing.Point(425, 255);
            this.txtInputMarkRatio.MaxLength = 0;
            this.txtInputMarkRatio.Name = "txtInputMarkRatio";
            this.txtInputMarkRatio.ReadOnly = false;
            this.txtInputMarkRatio.Size = new System.Drawing.Size(239, 21);
            this.txtInputMarkRatio.TabIndex = 76;
            // 
            // txtTheoryTestTotalMoney
            // 
            this.txtTheoryTestTotalMoney.EditValueDouble = null;
            this.txtTheoryTestTotalMoney.EditValueInt32 = null;
            this.txtTheoryTestTotalMoney.EnterMoveNextControl = true;
            this.txtTheoryTestTotalMoney.Location = new System.Drawing.Point(734, 39);
            this.txtTheoryTestTotalMoney.MaxLength = 0;
            this.txtTheoryTestTotalMoney.Name = "txtTheoryTestTotalMoney";
            this.txtTheoryTestTotalMoney.PasswordChar = '\0';
            this.txtTheoryTestTotalMoney.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtTheoryTestTotalMoney.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtTheoryTestTotalMoney.Properties.Appearance.Options.UseBackColor = true;
            this.txtTheoryTestTotalMoney.Properties.Appearance.Options.UseFont = true;
            this.txtTheoryTestTotalMoney.Properties.ReadOnly = true;
            this.txtTheoryTestTotalMoney.ReadOnly = true;
            this.txtTheoryTestTotalMoney.Size = new System.Drawing.Size(133, 21);
            this.txtTheoryTestTotalMoney.TabIndex = 87;
            this.txtTheoryTestTotalMoney.TextTrim = "";
            // 
            // txtPracticeTestTotalMoney
            // 
            this.txtPracticeTestTotalMoney.EditValueDouble = null;
            this.txtPracticeTestTotalMoney.EditValueInt32 = null;
            this.txtPracticeTestTotalMoney.EnterMoveNextControl = true;
            this.txtPracticeTestTotalMoney.Location = new System.Drawing.Point(734, 66);
            this.txtPracticeTestTotalMoney.MaxLength = 0;
            this.txtPracticeTestTotalMoney.Name = "txtPracticeTestTotalMoney";
            this.txtPracticeTestTotalMoney.PasswordChar = '\0';
            this.txtPracticeTestTotalMoney.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtPracticeTestTotalMoney.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtPracticeTestTotalMoney.Properties.Appearance.Options.UseBackColor = true;
            this.txtPracticeTestTotalMoney.Properties.Appearance.Options.UseFont = true;
            this.txtPracticeTestTotalMoney.Properties.ReadOnly = true;
            this.txtPracticeTestTotalMoney.ReadOnly = true;
            this.txtPracticeTestTotalMoney.Size = new System.Drawing.Size(133, 21);
            this.txtPracticeTestTotalMoney.TabIndex = 88;
            this.txtPracticeTestTotalMoney.TextTrim = "";
            // 
            // txtReviewTheoryTestTotalMoney
            // 
            this.txtReviewTheoryTestTotalMoney.EditValueDouble = null;
            this.txtReviewTheoryTestTotalMoney.EditValueInt32 = null;
            this.txtReviewTheoryTestTotalMoney.EnterMoveNextControl = true;
            this.txtReviewTheoryTestTotalMoney.Location = new System.Drawing.Point(734, 120);
            this.txtReviewTheoryTestTotalMoney.MaxLength = 0;
            this.txtReviewTheoryTestTotalMoney.Name = "txtReviewTheoryTestTotalMoney";
            this.txtReviewTheoryTestTotalMoney.PasswordChar = '\0';
            this.txtReviewTheoryTestTotalMoney.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtReviewTheoryTestTotalMoney.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtReviewTheoryTestTotalMoney.Properties.Appearance.Options.UseBackColor = true;
            this.txtReviewTheoryTestTotalMoney.Properties.Appearance.Options.UseFont = true;
            this.txtReviewTheoryTestTotalMoney.Properties.ReadOnly = true;
            this.txtReviewTheoryTestTotalMoney.ReadOnly = true;
            this.txtReviewTheoryTestTotalMoney.Size = new System.Drawing.Size(133, 21);
            this.txtReviewTheoryTestTotalMoney.TabIndex = 90;
            this.txtReviewTheoryTestTotalMoney.TextTrim = "";
            // 
            // txtLessonTotalMoney
            // 
            this.txtLessonTotalMoney.EditValueDouble = null;
            this.txtLessonTotalMoney.EditValueInt32 = null;
            this.txtLessonTotalMoney.EnterMoveNextControl = true;
            this.txtLessonTotalMoney.Location = new System.Drawing.Point(734, 93);
            this.txtLessonTotalMoney.MaxLength = 0;
            this.txtLessonTotalMoney.Name = "txtLessonTotalMoney";
            this.txtLessonTotalMoney.PasswordChar = '\0';
            this.txtLessonTotalMoney.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtLessonTotalMoney.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtLessonTotalMoney.Properties.Appearance.Options.UseBackColor = true;
            this.txtLessonTotalMoney.Properties.Appearance.Options.UseFont = true;
            this.txtLessonTotalMoney.Properties.ReadOnly = true;
            this.txtLessonTotalMoney.ReadOnly = true;
            this.txtLessonTotalMoney.Size = new System.Drawing.Size(133, 21);
            this.txtLessonTotalMoney.TabIndex = 89;
            this.txtLessonTotalMoney.TextTrim = "";
            // 
            // txtReviewPracticeExamTotalMoney
            // 
            this.txtReviewPracticeExamTotalMoney.EditValueDouble = null;
            this.txtReviewPracticeExamTotalMoney.EditValueInt32 = null;
            this.txtReviewPracticeExamTotalMoney.EnterMoveNextControl = true;
            this.txtReviewPracticeExamTotalMoney.Location = new System.Drawing.Point(734, 228);
            this.txtReviewPracticeExamTotalMoney.MaxLength = 0;
            this.txtReviewPracticeExamTotalMoney.Name = "txtReviewPracticeExamTotalMoney";
            this.txtReviewPracticeExamTotalMoney.PasswordChar = '\0';
            this.txtReviewPracticeExamTotalMoney.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtReviewPracticeExamTotalMoney.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtReviewPracticeExamTotalMoney.Properties.Appearance.Options.UseBackColor = true;
            this.txtReviewPracticeExamTotalMoney.Properties.Appearance.Options.UseFont = true;
            this.txtReviewPracticeExamTotalMoney.Properties.ReadOnly = true;
            this.txtReviewPracticeExamTotalMoney.ReadOnly = true;
            this.txtReviewPracticeExamTotalMoney.Size = new System.Drawing.Size(133, 21);
            this.txtReviewPracticeExamTotalMoney.TabIndex = 94;
            this.txtReviewPracticeExamTotalMoney.TextTrim = "";
            // 
            // txtReviewTheoryExamTotalMoney
            // 
            this.txtReviewTheoryExamTotalMoney.EditValueDouble = null;
            this.txtReviewTheoryExamTotalMoney.EditValueInt32 = null;
            this.txtReviewTheoryExamTotalMoney.EnterMoveNextControl = true;
            this.txtReviewTheoryExamTotalMoney.Location = new System.Drawing.Point(734, 201);
            this.txtReviewTheoryExamTotalMoney.MaxLength = 0;
            this.txtReviewTheoryExamTotalMoney.Name = "txtReviewTheoryExamTotalMoney";
            this.txtReviewTheoryExamTotalMoney.PasswordChar = '\0';
            this.txtReviewTheoryExamTotalMoney.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtReviewTheoryExamTotalMoney.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtReviewTheoryExamTotalMoney.Properties.Appearance.Options.UseBackColor = true;
            this.txtReviewTheoryExamTotalMoney.Properties.Appearance.Options.UseFont = true;
            this.txtReviewTheoryExamTotalMoney.Properties.ReadOnly = true;
            this.txtReviewTheoryExamTotalMoney.ReadOnly = true;
            this.txtReviewTheoryExamTotalMoney.Size = new System.Drawing.Size(133, 21);
            this.txtReviewTheoryExamTotalMoney.TabIndex = 93;
            this.txtReviewTheoryExamTotalMoney.TextTrim = "";
            // 
            // txtSummaryListTotalMoney
            // 
            this.txtSummaryListTotalMoney.EditValueDouble = null;
            this.txtSummaryListTotalMoney.EditValueInt32 = null;
            this.txtSummaryListTotalMoney.EnterMoveNextControl = true;
            this.txtSummaryListTotalMoney.Location = new System.Drawing.Point(734, 174);
            this.txtSummaryListTotalMoney.MaxLength = 0;
            this.txtSummaryListTotalMoney.Name = "txtSummaryListTotalMoney";
            this.txtSummaryListTotalMoney.PasswordChar = '\0';
            this.txtSummaryListTotalMoney.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtSummaryListTotalMoney.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtSummaryListTotalMoney.Properties.Appearance.Options.UseBackColor = true;
            this.txtSummaryListTotalMoney.Properties.Appearance.Options.UseFont = true;
            this.txtSummaryListTotalMoney.Properties.ReadOnly = true;
            this.txtSummaryListTotalMoney.ReadOnly = true;
            this.txtSummaryListTotalMoney.Size = new System.Drawing.Size(133, 21);
            this.txtSummaryListTotalMoney.TabIndex = 92;
            this.txtSummaryListTotalMoney.TextTrim = "";
            // 
            // txtReviewPracticeTestTotalMoney
            // 
            this.txtReviewPracticeTestTotalMoney.EditValueDouble = null;
            this.txtReviewPracticeTestTotalMoney.EditValueInt32 = null;
            this.txtReviewPracticeTestTotalMoney.EnterMoveNextControl = true;
            this.txtReviewPracticeTestTotalMoney.Location = new System.Drawing.Point(734, 147);
            this.txtReviewPracticeTestTotalMoney.MaxLength = 0;
            this.txtReviewPracticeTestTotalMoney.Name = "txtReviewPracticeTestTotalMoney";
            this.txtReviewPracticeTestTotalMoney.PasswordChar = '\0';
            this.txtReviewPracticeTestTotalMoney.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtReviewPracticeTestTotalMoney.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtReviewPracticeTestTotalMoney.Properties.Appearance.Options.UseBackColor = true;
            this.txtReviewPracticeTestTotalMoney.Properties.Appearance.Options.UseFont = true;
            this.txtReviewPracticeTestTotalMoney.Properties.ReadOnly = true;
            this.txtReviewPracticeTestTotalMoney.ReadOnly = true;
            this.txtReviewPracticeTestTotalMoney.Size = new System.Drawing.Size(133, 21);
            this.txtReviewPracticeTestTotalMoney.TabIndex = 91;
            this.txtReviewPracticeTestTotalMoney.TextTrim = "";
            // 
            // txtDeviceTotalMoney
            // 
            this.txtDeviceTotalMoney.EditValueDouble = null;
            this.txtDeviceTotalMoney.EditValueInt32 = null;
            this.txtDeviceTotalMoney.EnterMoveNextControl = true;
            this.txtDeviceTotalMoney.Location = new System.Drawing.Point(734, 336);
            this.txtDeviceTotalMoney.MaxLength = 0;
            this.txtDeviceTotalMoney.Name = "txtDeviceTotalMoney";
            this.txtDeviceTotalMoney.PasswordChar = '\0';
            this.txtDeviceTotalMoney.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtDeviceTotalMoney.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtDeviceTotalMoney.Properties.Appearance.Options.UseBackColor = true;
            this.txtDeviceTotalMoney.Properties.Appearance.Options.UseFont = true;
            this.txtDeviceTotalMoney.Properties.ReadOnly = true;
            this.txtDeviceTotalMoney.ReadOnly = true;
            this.txtDeviceTotalMoney.Size = new System.Drawing.Size(133, 21);
            this.txtDeviceTotalMoney.TabIndex = 98;
            this.txtDeviceTotalMoney.TextTrim = "";
            // 
            // txtPageForExamTotalMoney
            // 
            this.txtPageForExamTotalMoney.EditValueDouble = null;
            this.txtPageForExamTotalMoney.EditValueInt32 = null;
            this.txtPageForExamTotalMoney.EnterMoveNextControl = true;
            this.txtPageForExamTotalMoney.Location = new System.Drawing.Point(734, 309);
            this.txtPageForExamTotalMoney.MaxLength = 0;
            this.txtPageForExamTotalMoney.Name = "txtPageForExamTotalMoney";
            this.txtPageForExamTotalMoney.PasswordChar = '\0';
            this.txtPageForExamTotalMoney.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtPageForExamTotalMoney.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtPageForExamTotalMoney.Properties.Appearance.Options.UseBackColor = true;
            this.txtPageForExamTotalMoney.Properties.Appearance.Options.UseFont = true;
            this.txtPageForExamTotalMoney.Properties.ReadOnly = true;
            this.txtPageForExamTotalMoney.ReadOnly = true;
            this.txtPageForExamTotalMoney.Size = new System.Drawing.Size(133, 21);
            this.txtPageForExamTotalMoney.TabIndex = 97;
            this.txtPageForExamTotalMoney.TextTrim = "";
            // 
            // txtTrackTotalMoney
            // 
            this.txtTrackTotalMoney.EditValueDouble = null;
            this.txtTrackTotalMoney.EditValueInt32 = null;
            this.txtTrackTotalMoney.EnterMoveNextControl = true;
            this.txtTrackTotalMoney.Location = new System.Drawing.Point(734, 282);
            this.txtTrackTotalMoney.MaxLength = 0;
            this.txtTrackTotalMoney.Name = "txtTrackTotalMoney";
            this.txtTrackTotalMoney.PasswordChar = '\0';
            this.txtTrackTotalMoney.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtTrackTotalMoney.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtTrackTotalMoney.Properties.Appearance.Options.UseBackColor = true;
            this.txtTrackTotalMoney.Properties.Appearance.Options.UseFont = true;
            this.txtTrackTotalMoney.Properties.ReadOnly = true;
            this.txtTrackTotalMoney.ReadOnly = true;
            this.txtTrackTotalMoney.Size = new System.Drawing.Size(133, 21);
            this.txtTrackTotalMoney.TabIndex = 96;
            this.txtTrackTotalMoney.TextTrim = "";
            // 
            // txtInputMarkTotalMoney
            // 
            this.txtInputMarkTotalMoney.EditValueDouble = null;
            this.txtInputMarkTotalMoney.EditValueInt32 = null;
            this.txtInputMarkTotalMoney.EnterMoveNextControl = true;
            this.txtInputMarkTotalMoney.Location = new System.Drawing.Point(734, 255);
            this.txtInputMarkTotalMoney.MaxLength = 0;
            this.txtInputMarkTotalMoney.Name = "txtInputMarkTotalMoney";
            this.txtInputMarkTotalMoney.PasswordChar = '\0';
            this.txtInputMarkTotalMoney.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtInputMarkTotalMoney.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtInputMarkTotalMoney.Properties.Appearance.Options.UseBackColor = true;
            this.txtInputMarkTotalMoney.Properties.Appearance.Options.UseFont = true;
            this.txtInputMarkTotalMoney.Properties.ReadOnly = true;
            this.txtInputMarkTotalMoney.ReadOnly = true;
            this.txtInputMarkTotalMoney.Size = new System.Drawing.Size(133, 21);
            this.txtInputMarkTotalMoney.TabIndex = 95;
            this.txtInputMarkTotalMoney.TextTrim = "";
            // 
            // txtLessonMoney
            // 
            this.txtLessonMoney.Caption = "Tiền một giờ chuẩn:";
            this.txtLessonMoney.EditorLeft = 130;
            this.txtLessonMoney.EditValue = null;
            this.txtLessonMoney.EditValueDouble = null;
            this.txtLessonMoney.EditValueInt32 = null;
            this.txtLessonMoney.Location = new System.Drawing.Point(12, 201);
            this.txtLessonMoney.MaxLength = 0;
            this.txtLessonMoney.Name = "txtLessonMoney";
            this.txtLessonMoney.PasswordChar = '\0';
            this.txtLessonMoney.ReadOnly = true;
            this.txtLessonMoney.Size = new System.Drawing.Size(269, 21);
            this.txtLessonMoney.TabIndex = 100;
            this.txtLessonMoney.TextTrim = "";
            // 
            // txtTotalMoney
            // 
            this.txtTotalMoney.Caption = "Tổng kinh phí của lớp:";
            this.txtTotalMoney.EditorLeft = 130;
            this.txtTotalMoney.EditValue = null;
            this.txtTotalMoney.EditValueDouble = null;
            this.txtTotalMoney.EditValueInt32 = null;
            this.txtTotalMoney.Location = new System.Drawing.Point(425, 376);
            this.txtTotalMoney.MaxLength = 0;
            this.txtTotalMoney.Name = "txtTotalMoney";
            this.txtTotalMoney.PasswordChar = '\0';
            this.txtTotalMoney.ReadOnly = false;
            this.txtTotalMoney.Size = new System.Drawing.Size(442, 21);
            this.txtTotalMoney.TabIndex = 101;
            this.txtTotalMoney.TextTrim = "";
            // 
            // txtObject1Money
            // 
            this.txtObject1Money.Caption = "Học phí đối tượng 1:";
            this.txtObject1Money.EditorLeft = 130;
            this.txtObject1Money.EditValue = null;
            this.txtObject1Money.EditValueDouble = null;
            this.txtObject1Money.EditValueInt32 = null;
            this.txtObject1Money.Location = new System.Drawing.Point(425, 403);
            this.txtObject1Money.MaxLength = 0;
            this.txtObject1Money.Name = "txtObject1Money";
            this.txtObject1Money.PasswordChar = '\0';
            this.txtObject1Money.ReadOnly = false;
            this.txtObject1Money.Size = new System.Drawing.Size(239, 21);
            this.txtObject1Money.TabIndex = 102;
            this.txtObject1Money.TextTrim = "";
            // 
            // txtObject2Money
            // 
            this.txtObject2Money.Caption = "đ.tượng 2:";
            this.txtObject2Money.EditorLeft = 63;
            this.txtObject2Money.EditValue = null;
            this.txtObject2Money.EditValueDouble = null;
            this.txtObject2Money.EditValueInt32 = null;
            this.txtObject2Money.Location = new System.Drawing.Point(670, 403);
            this.txtObject2Money.MaxLength = 0;
            this.txtObject2Money.Name = "txtObject2Money";
            this.txtObject2Money.PasswordChar = '\0';
            this.txtObject2Money.ReadOnly = false;
            this.txtObject2Money.Size = new System.Drawing.Size(197, 21);
            this.txtObject2Money.TabIndex = 103;
            this.txtObject2Money.TextTrim = "";
            // 
            // txtSchoolTotalMoney
            // 
            this.txtSchoolTotalMoney.EditValueDouble = null;
            this.txtSchoolTotalMoney.EditValueInt32 = null;
            this.txtSchoolTotalMoney.EnterMoveNextControl = true;
            this.txtSchoolTotalMoney.Location = new System.Drawing.Point(734, 457);
            this.txtSchoolTotalMoney.MaxLength = 0;
            this.txtSchoolTotalMoney.Name = "txtSchoolTotalMoney";
            this.txtSchoolTotalMoney.PasswordChar = '\0';
            this.txtSchoolTotalMoney.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtSchoolTotalMoney.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtSchoolTotalMoney.Properties.Appearance.Options.UseBackColor = true;
            this.txtSchoolTotalMoney.Properties.Appearance.Options.UseFont = true;
            this.txtSchoolTotalMoney.Properties.ReadOnly = true;
            this.txtSchoolTotalMoney.ReadOnly = true;
            this.txtSchoolTotalMoney.Size = new System.Drawing.Size(133, 21);
            this.txtSchoolTotalMoney.TabIndex = 109;
            this.txtSchoolTotalMoney.TextTrim = "";
            // 
            // txtScienceTotalMoney
            // 
            this.txtScienceTotalMoney.EditValueDouble = null;
            this.txtScienceTotalMoney.EditValueInt32 = null;
            this.txtScienceTotalMoney.EnterMoveNextControl = true;
            this.txtScienceTotalMoney.Location = new System.Drawing.Point(734, 430);
            this.txtScienceTotalMoney.MaxLength = 0;
            this.txtScienceTotalMoney.Name = "txtScienceTotalMoney";
            this.txtScienceTotalMoney.PasswordChar = '\0';
            this.txtScienceTotalMoney.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtScienceTotalMoney.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtScienceTotalMoney.Properties.Appearance.Options.UseBackColor = true;
            this.txtScienceTotalMoney.Properties.Appearance.Options.UseFont = true;
            this.txtScienceTotalMoney.Properties.ReadOnly = true;
            this.txtScienceTotalMoney.ReadOnly = true;
            this.txtScienceTotalMoney.Size = new System.Drawing.Size(133, 21);
            this.txtScienceTotalMoney.TabIndex = 108;
            this.txtScienceTotalMoney.TextTrim = "";
            // 
            // txtSchoolRatio
            // 
            this.txtSchoolRatio.Caption = "Trường quản lý:";
            this.txtSchoolRatio.EditMask = "";
            this.txtSchoolRatio.EditorLeft = 130;
            this.txtSchoolRatio.EditValue = 0;
            this.txtSchoolRatio.EditValueDouble = 0D;
            this.txtSchoolRatio.EditValueInt32 = 0;
            this.txtSchoolRatio.Location = new System.Drawing.Point(425, 457);
            this.txtSchoolRatio.MaxLength = 0;
            this.txtSchoolRatio.Name = "txtSchoolRatio";
            this.txtSchoolRatio.ReadOnly = false;
            this.txtSchoolRatio.Size = new System.Drawing.Size(239, 21);
            this.txtSchoolRatio.TabIndex = 106;
            // 
            // txtScienceRatio
            // 
            this.txtScienceRatio.Caption = "Khoa quản lý:";
            this.txtScienceRatio.EditMask = "";
            this.txtScienceRatio.EditorLeft = 130;
            this.txtScienceRatio.EditValue = 0;
            this.txtScienceRatio.EditValueDouble = 0D;
            this.txtScienceRatio.EditValueInt32 = 0;
            this.txtScienceRatio.Location = new System.Drawing.Point(425, 430);
            this.txtScienceRatio.MaxLength = 0;
            this.txtScienceRatio.Name = "txtScienceRatio";
            this.txtScienceRatio.ReadOnly = false;
            this.txtScienceRatio.Size = new System.Drawing.Size(239, 21);
            this.txtScienceRatio.TabIndex = 104;
            // 
            // txtTeacherRealMoney
            // 
            this.txtTeacherRealMoney.Caption = "Tiền thực lãnh của GV:";
            this.txtTeacherRealMoney.EditorLeft = 130;
            this.txtTeacherRealMoney.EditValue = null;
            this.txtTeacherRealMoney.EditValueDouble = null;
            this.txtTeacherRealMoney.EditValueInt32 = null;
            this.txtTeacherRealMoney.Location = new System.Drawing.Point(425, 484);
            this.txtTeacherRealMoney.MaxLength = 0;
            this.txtTeacherRealMoney.Name = "txtTeacherRealMoney";
            this.txtTeacherRealMoney.PasswordChar = '\0';
            this.txtTeacherRealMoney.ReadOnly = true;
            this.txtTeacherRealMoney.Size = new System.Drawing.Size(442, 21);
            this.txtTeacherRealMoney.TabIndex = 110;
            this.txtTeacherRealMoney.TextTrim = "";
            // 
            // txtTheoryTestQuantity
            // 
            this.txtTheoryTestQuantity.Caption = "";
            this.txtTheoryTestQuantity.EditMask = "";
            this.txtTheoryTestQuantity.EditorLeft = 0;
            this.txtTheoryTestQuantity.EditValue = 0;
            this.txtTheoryTestQuantity.EditValueDouble = 0D;
            this.txtTheoryTestQuantity.EditValueInt32 = 0;
            this.txtTheoryTestQuantity.Location = new System.Drawing.Point(670, 39);
            this.txtTheoryTestQuantity.MaxLength = 0;
            this.txtTheoryTestQuantity.Name = "txtTheoryTestQuantity";
            this.txtTheoryTestQuantity.ReadOnly = false;
            this.txtTheoryTestQuantity.Size = new System.Drawing.Size(58, 21);
            this.txtTheoryTestQuantity.TabIndex = 111;
            // 
            // txtPracticeTestQuantity
            // 
            this.txtPracticeTestQuantity.Caption = "";
            this.txtPracticeTestQuantity.EditMask = "";
            this.txtPracticeTestQuantity.EditorLeft = 0;
            this.txtPracticeTestQuantity.EditValue = 0;
            this.txtPracticeTestQuantity.EditValueDouble = 0D;
            this.txtPracticeTestQuantity.EditValueInt32 = 0;
            this.txtPracticeTestQuantity.Location = new System.Drawing.Point(670, 66);
            this.txtPracticeTestQuantity.MaxLength = 0;
            this.txtPracticeTestQuantity.Name = "txtPracticeTestQuantity";
            this.txtPracticeTestQuantity.ReadOnly = false;
            this.txtPracticeTestQuantity.Size = new System.Drawing.Size(58, 21);
            this.txtPracticeTestQuantity.TabIndex = 112;
            // 
            // dgLabel1
            // 
            this.dgLabel1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.dgLabel1.Location = new System.Drawing.Point(692, 285);
            this.dgLabel1.Name = "dgLabel1";
            this.dgLabel1.Size = new System.Drawing.Size(8, 14);
            this.dgLabel1.TabIndex = 113;
            this.dgLabel1.Text = "1";
            // 
            // dgLabel2
            // 
            this.dgLabel2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.dgLabel2.Location = new System.Drawing.Point(692, 258);
            this.dgLabel2.Name = "dgLabel2";
            this.dgLabel2.Size = new System.Drawing.Size(8, 14);
            this.dgLabel2.TabIndex = 114;
            this.dgLabel2.Text = "1";
            // 
            // dgLabel3
            // 
            this.dgLabel3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.dgLabel3.Location = new System.Drawing.Point(692, 177);
            this.dgLabel3.Name = "dgLabel3";
            this.dgLabel3.Size = new System.Drawing.Size(8, 14);
            this.dgLabel3.TabIndex = 115;
            this.dgLabel3.Text = "1";
            // 
            // txtLessonMoney1
            // 
            this.txtLessonMoney1.Caption = "Tiền 1 giờ giảng GV:";
            this.txtLessonMoney1.EditorLeft = 130;
            this.txtLessonMoney1.EditValue = null;
            this.txtLessonMoney1.EditValueDouble = null;
            this.txtLessonMoney1.EditValueInt32 = null;
            this.txtLessonMoney1.Location = new System.Drawing.Point(425, 93);
            this.txtLessonMoney1.MaxLength = 0;
            this.txtLessonMoney1.Name = "txtLessonMoney1";
            this.txtLessonMoney1.PasswordChar = '\0';
            this.txtLessonMoney1.ReadOnly = true;
            this.txtLessonMoney1.Size = new System.Drawing.Size(239, 21);
            this.txtLessonMoney1.TabIndex = 116;
            this.txtLessonMoney1.TextTrim = "";
            // 
            // txtRealQuantity
            // 
            this.txtRealQuantity.EditValueDouble = null;
            this.txtRealQuantity.EditValueInt32 = null;
            this.txtRealQuantity.EnterMoveNextControl = true;
            this.txtRealQuantity.Location = new System.Drawing.Point(671, 92);
            this.txtRealQuantity.MaxLength = 0;
            this.txtRealQuantity.Name = "txtRealQuantity";
            this.txtRealQuantity.PasswordChar = '\0';
            this.txtRealQuantity.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.txtRealQuantity.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtRealQuantity.Properties.Appearance.Options.UseBackColor = true;
            this.txtRealQuantity.Properties.Appearance.Options.UseFont = true;
            this.txtRealQuantity.Properties.ReadOnly = true;
            this.txtRealQuantity.ReadOnly = true;
            this.txtRealQuantity.Size = new System.Drawing.Size(57, 21);
            this.txtRealQuantity.TabIndex = 117;
            this.txtRealQuantity.TextTrim = "";
            // 
            // btnCalculator
            // 
            this.btnCalculator.Image = global::TrainingPlan.Properties.Resources.Process;
            this.btnCalculator.Location = new System.Drawing.Point(592, 513);
            this.btnCalculator.Name = "btnCalculator";
            this.btnCalculator.Size = new System.Drawing.Size(88, 23);
            this.btnCalculator.TabIndex = 118;
            this.btnCalculator.Text = "Tính lệ phí";
            this.btnCalculator.Click += new System.EventHandler(this.btnCalculator_Click);
            // 
            // btnSave
            // 
            this.btnSave.Image = global::TrainingPlan.Properties.Resources.Save;
            this.btnSave.Location = new System.Drawing.Point(686, 513);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(88, 23);
            this.btnSave.TabIndex = 119;
            this.btnSave.Text = "Cập nhật";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Image = global::TrainingPlan.Properties.Resources.Cancel;
            this.btnClose.Location = new System.Drawing.Point(780, 513);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(88, 23);
            this.btnClose.TabIndex = 120;
            this.btnClose.Text = "Đóng";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmClass_Subject_Charge
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 542);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCalculator);
            this.Controls.Add(this.txtRealQuantity);
            this.Controls.Add(this.txtLessonMoney1);
            this.Controls.Add(this.dgLabel3);
            this.Controls.Add(this.dgLabel2);
            this.Controls.Add(this.dgLabel1);
            this.Controls.Add(this.txtPracticeTestQuantity);
            this.Controls.Add(this.txtTheoryTestQuantity);
            this.Controls.Add(this.txtTeacherRealMoney);
            this.Controls.Add(this.txtSchoolTotalMoney);
            this.Controls.Add(this.txtScienceTotalMoney);
            this.Controls.Add(this.txtSchoolRatio);
            this.Controls.Add(this.txtScienceRatio);
            this.Controls.Add(this.txtObject2Money);
            this.Controls.Add(this.txtObject1Money);
            this.Controls.Add(this.txtTotalMoney);
            this.Controls.Add(this.txtLessonMoney);
            this.Controls.Add(this.txtDeviceTotalMoney);
            this.Controls.Add(this.txtPageForExamTotalMoney);
            this.Controls.Add(this.txtTrackTotalMoney);
            this.Controls.Add(this.txtInputMarkTotalMoney);
            this.Controls.Add(this.txtReviewPracticeExamTotalMoney);
            this.Controls.Add(this.txtReviewTheoryExamTotalMoney);
            this.Controls.Add(this.txtSummaryListTotalMoney);
            this.Controls.Add(this.txtReviewPracticeTestTotalMoney);
            this.Controls.Add(this.txtReviewTheoryTestTotalMoney);
            this.Controls.Add(this.txtLessonTotalMoney);
            this.Controls.Add(this.txtPracticeTestTotalMoney);
            this.Controls.Add(this.txtTheoryTestTotalMoney);
            this.Controls.Add(this.txtDeviceQuantity);
            this.Controls.Add(this.txtDeviceMoney);
            this.Controls.Add(this.txtPageForExam);
            this.Controls.Add(this.txtTrackRatio);
            this.Controls.Add(this.txtInputMarkRatio);
            this.Controls.Add(this.txtReviewPracticeExamRatio);
            this.Controls.Add(this.txtReviewTheoryExamRatio);
            this.Controls.Add(this.txtSummaryListRatio);
            this.Controls.Add(this.txtReviewPracticeTestRatio);
            this.Controls.Add(this.txtReviewTheoryTestRatio);
            this.Controls.Add(this.txtPracticeTestRatio);
            this.Controls.Add(this.txtTheoryTestRatio);
            this.Controls.Add(this.txtObject2Quantity);
            this.Controls.Add(this.txtObject1Quantity);
            this.Controls.Add(this.txtStudentQuantity);
            this.Controls.Add(this.txtQuantityOfPractice);
            this.Controls.Add(this.txtQuantityOfMonth);
            this.Controls.Add(this.txtMinSalary);
            this.Controls.Add(this.txtRatioSalary);
            this.Controls.Add(this.txtPracticeQuantity2);
            this.Controls.Add(this.txtTheoryQuantity2);
            this.Controls.Add(this.txtPracticeQuantity);
            this.Controls.Add(this.txtQuantity2);
            this.Controls.Add(this.txtTheoryQuantity);
            this.Controls.Add(this.txtQuantity);
            this.Controls.Add(this.txtSubjectName);
            this.Controls.Add(this.txtSubjectShortName);
            this.Controls.Add(this.txtClass);
            this.Controls.Add(this.gcStudent);
            this.Name = "frmClass_Subject_Charge";
            this.ShowIcon = false;
            this.Text = "Bảng tính lệ phí học lại";
            this.Load += new System.EventHandler(this.frmClass_Subject_Charge_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcStudent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStudent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTheoryTestTotalMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPracticeTestTotalMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReviewTheoryTestTotalMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLessonTotalMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReviewPracticeExamTotalMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReviewTheoryExamTotalMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSummaryListTotalMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReviewPracticeTestTotalMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeviceTotalMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageForExamTotalMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTrackTotalMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInputMarkTotalMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSchoolTotalMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtScienceTotalMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRealQuantity.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Control.DgGridControl gcStudent;
        private Control.DgGridView gvStudent;
        private Control.UTextEdit txtClass;
        private Control.UTextEdit txtSubjectShortName;
        private Control.UTextEdit txtSubjectName;
        private Control.UTextEdit txtQuantity;
        private Control.UTextEdit txtTheoryQuantity;
        /// <summary>
        /// Pay hours after the object-1 rule, which halves the total or copies it. The LT and TH
        /// pair below follow the same rule.
        /// </summary>
        private Control.UTextEdit txtQuantity2;
        private Control.UTextEdit txtPracticeQuantity;
        private Control.UTextEdit txtPracticeQuantity2;
        private Control.UTextEdit txtTheoryQuantity2;
        private Control.UNumberEdit txtRatioSalary;
        private Control.UNumberEdit txtMinSalary;
        private Control.UNumberEdit txtQuantityOfMonth;
        /// <summary>
        /// Read-only; Calculator fills it with the converted practice hours, and Save stores it.
        /// </summary>
        private Control.UNumberEdit txtQuantityOfPractice;
        private Control.UTextEdit txtStudentQuantity;
        private Control.UTextEdit txtObject1Quantity;
        private Control.UTextEdit txtObject2Quantity;
        private Control.UNumberEdit txtTheoryTestRatio;
        private Control.UNumberEdit txtPracticeTestRatio;
        private Control.UNumberEdit txtReviewTheoryTestRatio;
        private Control.UNumberEdit txtReviewPracticeExamRatio;
        private Control.UNumberEdit txtReviewTheoryExamRatio;
        private Control.UNumberEdit txtSummaryListRatio;
        private Control.UNumberEdit txtReviewPracticeTestRatio;
        private Control.UNumberEdit txtDeviceQuantity;
        private Control.UNumberEdit txtDeviceMoney;
        private Control.UNumberEdit txtPageForExam;
        private Control.UNumberEdit txtTrackRatio;
        private Control.UNumberEdit txtInputMarkRatio;
        private Control.DgTextEdit txtTheoryTestTotalMoney;
        private Control.DgTextEdit txtPracticeTestTotalMoney;
        private Control.DgTextEdit txtReviewTheoryTestTotalMoney;
        private Control.DgTextEdit txtLessonTotalMoney;
        private Control.DgTextEdit txtReviewPracticeExamTotalMoney;
        private Control.DgTextEdit txtReviewTheoryExamTotalMoney;
        private Control.DgTextEdit txtSummaryListTotalMoney;
        private Control.DgTextEdit txtReviewPracticeTestTotalMoney;
        private Control.DgTextEdit txtDeviceTotalMoney;
        private Control.DgTextEdit txtPageForExamTotalMoney;
        private Control.DgTextEdit txtTrackTotalMoney;
        private Control.DgTextEdit txtInputMarkTotalMoney;
        /// <summary>
        /// The hourly rate on the left of the form. It is kept equal to txtLessonMoney1, which
        /// Calculator reads back as the rounded rate.
        /// </summary>
        private Control.UTextEdit txtLessonMoney;
        /// <summary>
        /// Editable in the designer, so a typed total is saved unless Calculator runs again and
        /// overwrites it.
        /// </summary>
        private Control.UTextEdit txtTotalMoney;
        private Control.UTextEdit txtObject1Money;
        private Control.UTextEdit txtObject2Money;
        private Control.DgTextEdit txtSchoolTotalMoney;
        private Control.DgTextEdit txtScienceTotalMoney;
        private Control.UNumberEdit txtSchoolRatio;
        private Control.UNumberEdit txtScienceRatio;
        private Control.UTextEdit txtTeacherRealMoney;
        private Control.UNumberEdit txtTheoryTestQuantity;
        private Control.UNumberEdit txtPracticeTestQuantity;
        private Control.DgLabel dgLabel1;
        private Control.DgLabel dgLabel2;
        private Control.DgLabel dgLabel3;
        private Control.UTextEdit txtLessonMoney1;
        /// <summary>
        /// The total pay hours, theory plus converted practice, that multiply the hourly rate for
        /// teaching pay.
        /// </summary>
        private Control.DgTextEdit txtRealQuantity;
        private Control.DgButton btnCalculator;
        private Control.DgButton btnSave;
        private Control.DgButton btnClose;
        #endregion
    }
}
