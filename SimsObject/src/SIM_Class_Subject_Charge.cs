/*
 * Holds one row of the SIM_Class_Subject_Charge table as nullable fields and moves it to and from
 * the database through named stored procedures run on a JalvoZo IData object. Get fills the fields
 * by reading one row and passing it to Parse; Add and Update send the fields as parameters; Delete
 * sends only the key; GetDataTable and ExecNonQuery run any procedure by name. Every database
 * method shares objIData and bolIsExistIData: with the flag false, each call creates its own IData
 * and disconnects it in finally; with it true, after BeginTransaction or setting IDB, calls reuse
 * that object and leave it open. Failures are never thrown: they are passed to SystemError, kept
 * in ErrorException, and the method returns false or null. Inside a transaction a failure also
 * rolls back and clears the flag, so the caller must check each result before calling
 * CommitTransaction.
 */
using System;
using System.Data;
using JalvoZo;

// Các câu lệnnh using cho các Object có liên quan

namespace SimsObject{
/// <summery>
/// Lưu ý: due object represent for table SIM_Class_Subject_Charge.
/// Created Date: 8/8/2013 6:13:56 PM
/// </summery>
public class SIM_Class_Subject_Charge
{
	// Tên biến Parameter Stored Procedure.
	public const string P_ClassSubjectID = "@ClassSubjectID";
	/// <summary>
	/// Each P_ constant is the parameter name used when calling the stored procedures; Add, Update,
	/// Get, Delete and SearchStudent pass them together with the matching field value.
	/// </summary>
	public const string P_TheoryQuantity = "@TheoryQuantity";
	public const string P_PracticeQuantity = "@PracticeQuantity";
	public const string P_QuantityOfMonth = "@QuantityOfMonth";
	public const string P_QuantityOfPractice = "@QuantityOfPractice";
	public const string P_RatioSalary = "@RatioSalary";
	public const string P_MinSalary = "@MinSalary";
	public const string P_LessonMoney = "@LessonMoney";
	public const string P_TheoryTestQuantity = "@TheoryTestQuantity";
	public const string P_PracticeTestQuantity = "@PracticeTestQuantity";
	public const string P_TheoryTestRatio = "@TheoryTestRatio";
	public const string P_PracticeTestRatio = "@PracticeTestRatio";
	public const string P_ReviewTheoryTestRatio = "@ReviewTheoryTestRatio";
	public const string P_ReviewPracticeTestRatio = "@ReviewPracticeTestRatio";
	public const string P_SummaryListRatio = "@SummaryListRatio";
	public const string P_ReviewTheoryExamRatio = "@ReviewTheoryExamRatio";
	public const string P_ReviewPracticeExamRatio = "@ReviewPracticeExamRatio";
	public const string P_InputMarkRatio = "@InputMarkRatio";
	public const string P_TrackRatio = "@TrackRatio";
	public const string P_PageForExam = "@PageForExam";
	public const string P_DeviceMoney = "@DeviceMoney";
	public const string P_DeviceQuantity = "@DeviceQuantity";
	public const string P_TotalMoney = "@TotalMoney";
	public const string P_Object1Money = "@Object1Money";
	public const string P_Object2Money = "@Object2Money";
	public const string P_ScienceRatio = "@ScienceRatio";
	public const string P_SchoolRatio = "@SchoolRatio";
	public const string P_TeacherRealMoney = "@TeacherRealMoney";
	public const string P_Description = "@Description";
	/// <summary>
	/// Add sends P_CreatedUser but not P_UpdatedUser, and Update sends P_UpdatedUser but not
	/// P_CreatedUser, so each procedure only sees the user column that matches its own action.
	/// </summary>
	public const string P_CreatedUser = "@CreatedUser";
	public const string P_CreatedDate = "@CreatedDate";
	public const string P_UpdatedUser = "@UpdatedUser";
	public const string P_UpdatedDate = "@UpdatedDate";

	// Tên cột trong cơ sở dữ liệu
	public const string C_ClassSubjectID = "ClassSubjectID";
	/// <summary>
	/// Each C_ constant is a column name. Parse(IDataReader) compares these names
	/// case-insensitively with the reader's field names and skips any that are absent.
	/// Parse(DataRow) looks every one up by name, so the row's table must contain all of them, or
	/// the DataRow indexer throws ArgumentException and Parse returns false.
	/// </summary>
	public const string C_TheoryQuantity = "TheoryQuantity";
	public const string C_PracticeQuantity = "PracticeQuantity";
	public const string C_QuantityOfMonth = "QuantityOfMonth";
	public const string C_QuantityOfPractice = "QuantityOfPractice";
	public const string C_RatioSalary = "RatioSalary";
	public const string C_MinSalary = "MinSalary";
	public const string C_LessonMoney = "LessonMoney";
	public const string C_TheoryTestQuantity = "TheoryTestQuantity";
	public const string C_PracticeTestQuantity = "PracticeTestQuantity";
	public const string C_TheoryTestRatio = "TheoryTestRatio";
	public const string C_PracticeTestRatio = "PracticeTestRatio";
	public const string C_ReviewTheoryTestRatio = "ReviewTheoryTestRatio";
	public const string C_ReviewPracticeTestRatio = "ReviewPracticeTestRatio";
	public const string C_SummaryListRatio = "SummaryListRatio";
	public const string C_ReviewTheoryExamRatio = "ReviewTheoryExamRatio";
	public const string C_ReviewPracticeExamRatio = "ReviewPracticeExamRatio";
	public const string C_InputMarkRatio = "InputMarkRatio";
	public const string C_TrackRatio = "TrackRatio";
	public const string C_PageForExam = "PageForExam";
	public const string C_DeviceMoney = "DeviceMoney";
	public const string C_DeviceQuantity = "DeviceQuantity";
	public const string C_TotalMoney = "TotalMoney";
	public const string C_Object1Money = "Object1Money";
	public const string C_Object2Money = "Object2Money";
	public const string C_ScienceRatio = "ScienceRatio";
	public const string C_SchoolRatio = "SchoolRatio";
	public const string C_TeacherRealMoney = "TeacherRealMoney";
	public const string C_Description = "Description";
	public const string C_CreatedUser = "CreatedUser";
	public const string C_CreatedDate = "CreatedDate";
	public const string C_UpdatedUser = "UpdatedUser";
	public const string C_UpdatedDate = "UpdatedDate";
	#region Variable Declaration

	// Khai báo các biến tương ứng với các trường trong bảng SIM_Class_Subject_Charge
	private long? lngClassSubjectID = null;

	/// <summary>
	/// Every field starts as null, meaning "not loaded or not set". Both Parse methods leave a
	/// field untouched when its column is DBNull or, for the reader version, missing, so an object
	/// that is reused keeps its earlier value in those fields.
	/// </summary>
	private int? intTheoryQuantity = null;

	private int? intPracticeQuantity = null;

	/// <summary>
	/// The double fields are filled in Parse by unboxing with a direct (double) cast. The value
	/// stored in the row must therefore already be a boxed System.Double; a decimal or float value
	/// throws InvalidCastException, which makes Parse return false.
	/// </summary>
	private double? dblQuantityOfMonth = null;

	private double? dblQuantityOfPractice = null;

	private double? dblRatioSalary = null;

	private double? dblMinSalary = null;

	private double? dblLessonMoney = null;

	private double? dblTheoryTestQuantity = null;

	private double? dblPracticeTestQuantity = null;

	private double? dblTheoryTestRatio = null;

	private double? dblPracticeTestRatio = null;

	private double? dblReviewTheoryTestRatio = null;

	private double? dblReviewPracticeTestRatio = null;

	private double? dblSummaryListRatio = null;

	private double? dblReviewTheoryExamRatio = null;

	private double? dblReviewPracticeExamRatio = null;

	private double? dblInputMarkRatio = null;

	private double? dblTrackRatio = null;

	private double? dblPageForExam = null;

	private double? dblDeviceMoney = null;

	/// <summary>
	/// DeviceQuantity is an int, like TheoryQuantity and PracticeQuantity, so Parse fills it with
	/// Convert.ToInt32 instead of the cast used for the other quantities.
	/// </summary>
	private int? intDeviceQuantity = null;

	private double? dblTotalMoney = null;

	private double? dblObject1Money = null;

	private double? dblObject2Money = null;

	private double? dblScienceRatio = null;

	private double? dblSchoolRatio = null;

	private double? dblTeacherRealMoney = null;

	private string strDescription = null;

	private string strCreatedUser = null;

	/// <summary>
	/// Only Parse ever sets the two date fields. Add and Update do not send them, so any value
	/// assigned through CreatedDate or UpdatedDate stays in memory only.
	/// </summary>
	private DateTime? dtmCreatedDate = null;

	private string strUpdatedUser = null;

	private DateTime? dtmUpdatedDate = null;

	#endregion

	/// <summary>
	/// This is the connection object every database method uses. It is replaced by
	/// Data.CreateData() on each call unless bolIsExistIData says an outside owner supplied it.
	/// </summary>
	private IData objIData = null;
	/// <summary>
	/// When true, objIData belongs to a transaction or to a caller through IDB. Methods then
	/// neither create a new IData nor disconnect it, and on failure they roll it back.
	/// RollBackTransaction and CommitTransaction reset the flag to false.
	/// </summary>
	private bool bolIsExistIData = false;
	/// <summary>
	/// Holds the last exception caught by any method. No success path resets it, so after a
	/// successful call it can still show an older error.
	/// </summary>
	private Exception objErrorException = null;

	#region Default Constructor

	/// <summary>
	/// Creates an empty object without touching the database; all fields stay null until set or
	/// parsed.
	/// </summary>
	public SIM_Class_Subject_Charge()
	{	
	}

	/// <summary>
	/// Sets the key and loads the row immediately with Get on a private connection, because no
	/// IData can have been supplied yet. A constructor cannot return Get's bool, so a failed or
	/// empty load only shows as null fields and, after an exception, a non-null ErrorException.
	/// </summary>
	public SIM_Class_Subject_Charge(long? lngClassSubjectID)
	{
		this.lngClassSubjectID = lngClassSubjectID;
		Get();
	}
	#endregion
	
	#region METHOD
	/// <summary>
	/// Passes the parameter name followed by its value as a two-element params array to
	/// GetDataTable. The method therefore returns null on failure and uses the shared transaction
	/// if one is active.
	/// </summary>
	public DataTable SearchStudent(long classSubjectID)
	{
		string storeName = "SIM_Class_Subject_Charge_SearchStudent";
		return GetDataTable(storeName, P_ClassSubjectID, classSubjectID);
	}
	#endregion
	#region Properties
	/// <summary>
	/// Get and both Delete overloads use this key. Setting it does not reload the other fields.
	/// </summary>
	public long? ClassSubjectID
	{
		get
		{
			return lngClassSubjectID;
		}
		set
		{
			lngClassSubjectID = value;
		}
	}

	public int? TheoryQuantity
	{
		get
		{
			return intTheoryQuantity;
		}
		set
		{
			intTheoryQuantity = value;
		}
	}

	public int? PracticeQuantity
	{
		get
		{
			return intPracticeQuantity;
		}
		set
		{
			intPracticeQuantity = value;
		}
	}

	public double? QuantityOfMonth
	{
		get
		{
			return dblQuantityOfMonth;
		}
		set
		{
			dblQuantityOfMonth = value;
		}
	}

	public double? QuantityOfPractice
	{
		get
		{
			return dblQuantityOfPractice;
		}
		set
		{
			dblQuantityOfPractice = value;
		}
	}

	public double? RatioSalary
	{
		get
		{
			return dblRatioSalary;
		}
		set
		{
			dblRatioSalary = value;
		}
	}

	public double? MinSalary
	{
		get
		{
			return dblMinSalary;
		}
		set
		{
			dblMinSalary = value;
		}
	}

	public double? LessonMoney
	{
		get
		{
			return dblLessonMoney;
		}
		set
		{
			dblLessonMoney = value;
		}
	}

	public double? TheoryTestQuantity
	{
		get
		{
			return dblTheoryTestQuantity;
		}
		set
		{
			dblTheoryTestQuantity = value;
		}
	}

	public double? PracticeTestQuantity
	{
		get
		{
			return dblPracticeTestQuantity;
		}
		set
		{
			dblPracticeTestQuantity = value;
		}
	}

	public double? TheoryTestRatio
	{
		get
		{
			return dblTheoryTestRatio;
		}
		set
		{
			dblTheoryTestRatio = value;
		}
	}

	public double? PracticeTestRatio
	{
		get
		{
			return dblPracticeTestRatio;
		}
		set
		{
			dblPracticeTestRatio = value;
		}
	}

	public double? ReviewTheoryTestRatio
	{
		get
		{
			return dblReviewTheoryTestRatio;
		}
		set
		{
			dblReviewTheoryTestRatio = value;
		}
	}

	public double? ReviewPracticeTestRatio
	{
		get
		{
			return dblReviewPracticeTestRatio;
		}
		set
		{
			dblReviewPracticeTestRatio = value;
		}
	}

	public double? SummaryListRatio
	{
		get
		{
			return dblSummaryListRatio;
		}
		set
		{
			dblSummaryListRatio = value;
		}
	}

	public double? ReviewTheoryExamRatio
	{
		get
		{
			return dblReviewTheoryExamRatio;
		}
		set
		{
			dblReviewTheoryExamRatio = value;
		}
	}

	public double? ReviewPracticeExamRatio
	{
		get
		{
			return dblReviewPracticeExamRatio;
		}
		set
		{
			dblReviewPracticeExamRatio = value;
		}
	}

	public double? InputMarkRatio
	{
		get
		{
			return dblInputMarkRatio;
		}
		set
		{
			dblInputMarkRatio = value;
		}
	}

	public double? TrackRatio
	{
		get
		{
			return dblTrackRatio;
		}
		set
		{
			dblTrackRatio = value;
		}
	}

	public double? PageForExam
	{
		get
		{
			return dblPageForExam;
		}
		set
		{
			dblPageForExam = value;
		}
	}

	public double? DeviceMoney
	{
		get
		{
			return dblDeviceMoney;
		}
		set
		{
			dblDeviceMoney = value;
		}
	}

	public int? DeviceQuantity
	{
		get
		{
			return intDeviceQuantity;
		}
		set
		{
			intDeviceQuantity = value;
		}
	}

	/// <summary>
	/// TotalMoney, like every other money and ratio property here, is stored as given; nothing in
	/// this class computes it from the other fields.
	/// </summary>
	public double? TotalMoney
	{
		get
		{
			return dblTotalMoney;
		}
		set
		{
			dblTotalMoney = value;
		}
	}

	public double? Object1Money
	{
		get
		{
			return dblObject1Money;
		}
		set
		{
			dblObject1Money = value;
		}
	}

	public double? Object2Money
	{
		get
		{
			return dblObject2Money;
		}
		set
		{
			dblObject2Money = value;
		}
	}

	public double? ScienceRatio
	{
		get
		{
			return dblScienceRatio;
		}
		set
		{
			dblScienceRatio = value;
		}
	}

	public double? SchoolRatio
	{
		get
		{
			return dblSchoolRatio;
		}
		set
		{
			dblSchoolRatio = value;
		}
	}

	public double? TeacherRealMoney
	{
		get
		{
			return dblTeacherRealMoney;
		}
		set
		{
			dblTeacherRealMoney = value;
		}
	}

	public string Description
	{
		get
		{
			return strDescription;
		}
		set
		{
			strDescription = value;
		}
	}

	public string CreatedUser
	{
		get
		{
			return strCreatedUser;
		}
		set
		{
			strCreatedUser = value;
		}
	}

	public DateTime? CreatedDate
	{
		get
		{
			return dtmCreatedDate;
		}
		set
		{
			dtmCreatedDate = value;
		}
	}

	public string UpdatedUser
	{
		get
		{
			return strUpdatedUser;
		}
		set
		{
			strUpdatedUser = value;
		}
	}

	public DateTime? UpdatedDate
	{
		get
		{
			return dtmUpdatedDate;
		}
		set
		{
			dtmUpdatedDate = value;
		}
	}

	/// <summary>
	/// Setting a non-null IData makes all later calls run on it and leave it connected. Setting
	/// null switches back to a new connection per call. The getter returns whichever object the
	/// last call used, including one created internally.
	/// </summary>
	public IData IDB
	{
		get { return objIData; }
		set
		{
			objIData = value;
			bolIsExistIData = (value == null) ? false : true;
		}
	}

	/// <summary>
	/// This is the only way a caller learns why a method returned false or null. Check it right
	/// after the failing call, because success does not clear it.
	/// </summary>
	public Exception ErrorException
	{
		get { return objErrorException; }
		set { objErrorException = value; }
	}
	#endregion

	#region Parse
	/// <summary>
	/// Kết nối dữ liệu từ IDataReader vào từng Properties trong Object.
	/// </summary>
	/// <param name="reader">IDataReader</param>
	public bool Parse(IDataReader reader)
	{
		try
		{
			// The loop visits each field in the reader and tests its name against every known
			// column, assigning on a match. Fields in any order work, and result sets with only
			// some columns are accepted. For example, a reader holding only ClassSubjectID and
			// TotalMoney sets just those two fields.
			for(int i = 0; i < reader.FieldCount; i++)
			{
				// ToUpper on both sides makes the match case-insensitive. The value is then read
				// by name through reader[...] rather than by the index i.
				if(reader.GetName(i).ToUpper().Equals(C_ClassSubjectID.ToUpper()) && !Convert.IsDBNull(reader[C_ClassSubjectID]))
					lngClassSubjectID = Convert.ToInt64(reader[C_ClassSubjectID]);
				// Convert.ToInt32 accepts any convertible numeric type and rounds to even. A
				// decimal 12.5 becomes 12 and 13.5 becomes 14; a value above Int32.MaxValue throws
				// OverflowException and Parse returns false.
				if(reader.GetName(i).ToUpper().Equals(C_TheoryQuantity.ToUpper()) && !Convert.IsDBNull(reader[C_TheoryQuantity]))
					intTheoryQuantity = Convert.ToInt32(reader[C_TheoryQuantity]);
				if(reader.GetName(i).ToUpper().Equals(C_PracticeQuantity.ToUpper()) && !Convert.IsDBNull(reader[C_PracticeQuantity]))
					intPracticeQuantity = Convert.ToInt32(reader[C_PracticeQuantity]);
				if(reader.GetName(i).ToUpper().Equals(C_QuantityOfMonth.ToUpper()) && !Convert.IsDBNull(reader[C_QuantityOfMonth]))
					dblQuantityOfMonth = (double)(reader[C_QuantityOfMonth]);
				if(reader.GetName(i).ToUpper().Equals(C_QuantityOfPractice.ToUpper()) && !Convert.IsDBNull(reader[C_QuantityOfPractice]))
					dblQuantityOfPractice = (double)(reader[C_QuantityOfPractice]);
				if(reader.GetName(i).ToUpper().Equals(C_RatioSalary.ToUpper()) && !Convert.IsDBNull(reader[C_RatioSalary]))
					dblRatioSalary = (double)(reader[C_RatioSalary]);
				if(reader.GetName(i).ToUpper().Equals(C_MinSalary.ToUpper()) && !Convert.IsDBNull(reader[C_MinSalary]))
					dblMinSalary = (double)(reader[C_MinSalary]);
				if(reader.GetName(i).ToUpper().Equals(C_LessonMoney.ToUpper()) && !Convert.IsDBNull(reader[C_LessonMoney]))
					dblLessonMoney = (double)(reader[C_LessonMoney]);
				if(reader.GetName(i).ToUpper().Equals(C_TheoryTestQuantity.ToUpper()) && !Convert.IsDBNull(reader[C_TheoryTestQuantity]))
					dblTheoryTestQuantity = (double)(reader[C_TheoryTestQuantity]);
				if(reader.GetName(i).ToUpper().Equals(C_PracticeTestQuantity.ToUpper()) && !Convert.IsDBNull(reader[C_PracticeTestQuantity]))
					dblPracticeTestQuantity = (double)(reader[C_PracticeTestQuantity]);
				if(reader.GetName(i).ToUpper().Equals(C_TheoryTestRatio.ToUpper()) && !Convert.IsDBNull(reader[C_TheoryTestRatio]))
					dblTheoryTestRatio = (double)(reader[C_TheoryTestRatio]);
				if(reader.GetName(i).ToUpper().Equals(C_PracticeTestRatio.ToUpper()) && !Convert.IsDBNull(reader[C_PracticeTestRatio]))
					dblPracticeTestRatio = (double)(reader[C_PracticeTestRatio]);
				if(reader.GetName(i).ToUpper().Equals(C_ReviewTheoryTestRatio.ToUpper()) && !Convert.IsDBNull(reader[C_ReviewTheoryTestRatio]))
					dblReviewTheoryTestRatio = (double)(reader[C_ReviewTheoryTestRatio]);
				if(reader.GetName(i).ToUpper().Equals(C_ReviewPracticeTestRatio.ToUpper()) && !Convert.IsDBNull(reader[C_ReviewPracticeTestRatio]))
					dblReviewPracticeTestRatio = (double)(reader[C_ReviewPracticeTestRatio]);
				if(reader.GetName(i).ToUpper().Equals(C_SummaryListRatio.ToUpper()) && !Convert.IsDBNull(reader[C_SummaryListRatio]))
					dblSummaryListRatio = (double)(reader[C_SummaryListRatio]);
				if(reader.GetName(i).ToUpper().Equals(C_ReviewTheoryExamRatio.ToUpper()) && !Convert.IsDBNull(reader[C_ReviewTheoryExamRatio]))
					dblReviewTheoryExamRatio = (double)(reader[C_ReviewTheoryExamRatio]);
				if(reader.GetName(i).ToUpper().Equals(C_ReviewPracticeExamRatio.ToUpper()) && !Convert.IsDBNull(reader[C_ReviewPracticeExamRatio]))
					dblReviewPracticeExamRatio = (double)(reader[C_ReviewPracticeExamRatio]);
				if(reader.GetName(i).ToUpper().Equals(C_InputMarkRatio.ToUpper()) && !Convert.IsDBNull(reader[C_InputMarkRatio]))
					dblInputMarkRatio = (double)(reader[C_InputMarkRatio]);
				if(reader.GetName(i).ToUpper().Equals(C_TrackRatio.ToUpper()) && !Convert.IsDBNull(reader[C_TrackRatio]))
					dblTrackRatio = (double)(reader[C_TrackRatio]);
				if(reader.GetName(i).ToUpper().Equals(C_PageForExam.ToUpper()) && !Convert.IsDBNull(reader[C_PageForExam]))
					dblPageForExam = (double)(reader[C_PageForExam]);
				if(reader.GetName(i).ToUpper().Equals(C_DeviceMoney.ToUpper()) && !Convert.IsDBNull(reader[C_DeviceMoney]))
					dblDeviceMoney = (double)(reader[C_DeviceMoney]);
				if(reader.GetName(i).ToUpper().Equals(C_DeviceQuantity.ToUpper()) && !Convert.IsDBNull(reader[C_DeviceQuantity]))
					intDeviceQuantity = Convert.ToInt32(reader[C_DeviceQuantity]);
				if(reader.GetName(i).ToUpper().Equals(C_TotalMoney.ToUpper()) && !Convert.IsDBNull(reader[C_TotalMoney]))
					dblTotalMoney = (double)(reader[C_TotalMoney]);
				if(reader.GetName(i).ToUpper().Equals(C_Object1Money.ToUpper()) && !Convert.IsDBNull(reader[C_Object1Money]))
					dblObject1Money = (double)(reader[C_Object1Money]);
				if(reader.GetName(i).ToUpper().Equals(C_Object2Money.ToUpper()) && !Convert.IsDBNull(reader[C_Object2Money]))
					dblObject2Money = (double)(reader[C_Object2Money]);
				if(reader.GetName(i).ToUpper().Equals(C_ScienceRatio.ToUpper()) && !Convert.IsDBNull(reader[C_ScienceRatio]))
					dblScienceRatio = (double)(reader[C_ScienceRatio]);
				if(reader.GetName(i).ToUpper().Equals(C_SchoolRatio.ToUpper()) && !Convert.IsDBNull(reader[C_SchoolRatio]))
					dblSchoolRatio = (double)(reader[C_SchoolRatio]);
				if(reader.GetName(i).ToUpper().Equals(C_TeacherRealMoney.ToUpper()) && !Convert.IsDBNull(reader[C_TeacherRealMoney]))
					dblTeacherRealMoney = (double)(reader[C_TeacherRealMoney]);
				if(reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description]))
					strDescription = Convert.ToString(reader[C_Description]);
				if(reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser]))
					strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
				if(reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate]))
					dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
				if(reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser]))
					strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
				if(reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate]))
					dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
			}
			// Returns true even when no reader column matched any known name, because success only
			// means no exception occurred.
			return true;
		}
		catch(Exception objException)
		{
			// Hands the exception, the connection string and a message to SystemError. The fields
			// assigned before the failing column keep their new values.
			new SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SIM_Class_Subject_Charge", objException);
			objErrorException = objException;
			return false;
		}
	}

	/// <summary>
	/// Kết nối dữ liệu từ DataRow vào từng Properties trong Object.
	/// </summary>
	/// <param name="drw">DataRow</param>
	public bool Parse(DataRow drw)
	{
		try
		{
			// Each column is looked up by name in turn. A missing column or a bad cast stops the
			// sequence, and the fields already assigned stay changed, so a false result can leave
			// the object partly overwritten.
			if(!Convert.IsDBNull(drw[C_ClassSubjectID]))
				lngClassSubjectID = Convert.ToInt64(drw[C_ClassSubjectID]);
			if(!Convert.IsDBNull(drw[C_TheoryQuantity]))
				intTheoryQuantity = Convert.ToInt32(drw[C_TheoryQuantity]);
			if(!Convert.IsDBNull(drw[C_PracticeQuantity]))
				intPracticeQuantity = Convert.ToInt32(drw[C_PracticeQuantity]);
			if(!Convert.IsDBNull(drw[C_QuantityOfMonth]))
				dblQuantityOfMonth = (double)(drw[C_QuantityOfMonth]);
			if(!Convert.IsDBNull(drw[C_QuantityOfPractice]))
				dblQuantityOfPractice = (double)(drw[C_QuantityOfPractice]);
			if(!Convert.IsDBNull(drw[C_RatioSalary]))
				dblRatioSalary = (double)(drw[C_RatioSalary]);
			if(!Convert.IsDBNull(drw[C_MinSalary]))
				dblMinSalary = (double)(drw[C_MinSalary]);
			if(!Convert.IsDBNull(drw[C_LessonMoney]))
				dblLessonMoney = (double)(drw[C_LessonMoney]);
			if(!Convert.IsDBNull(drw[C_TheoryTestQuantity]))
				dblTheoryTestQuantity = (double)(drw[C_TheoryTestQuantity]);
			if(!Convert.IsDBNull(drw[C_PracticeTestQuantity]))
				dblPracticeTestQuantity = (double)(drw[C_PracticeTestQuantity]);
			if(!Convert.IsDBNull(drw[C_TheoryTestRatio]))
				dblTheoryTestRatio = (double)(drw[C_TheoryTestRatio]);
			if(!Convert.IsDBNull(drw[C_PracticeTestRatio]))
				dblPracticeTestRatio = (double)(drw[C_PracticeTestRatio]);
			if(!Convert.IsDBNull(drw[C_ReviewTheoryTestRatio]))
				dblReviewTheoryTestRatio = (double)(drw[C_ReviewTheoryTestRatio]);
			if(!Convert.IsDBNull(drw[C_ReviewPracticeTestRatio]))
				dblReviewPracticeTestRatio = (double)(drw[C_ReviewPracticeTestRatio]);
			if(!Convert.IsDBNull(drw[C_SummaryListRatio]))
				dblSummaryListRatio = (double)(drw[C_SummaryListRatio]);
			if(!Convert.IsDBNull(drw[C_ReviewTheoryExamRatio]))
				dblReviewTheoryExamRatio = (double)(drw[C_ReviewTheoryExamRatio]);
			if(!Convert.IsDBNull(drw[C_ReviewPracticeExamRatio]))
				dblReviewPracticeExamRatio = (double)(drw[C_ReviewPracticeExamRatio]);
			if(!Convert.IsDBNull(drw[C_InputMarkRatio]))
				dblInputMarkRatio = (double)(drw[C_InputMarkRatio]);
			if(!Convert.IsDBNull(drw[C_TrackRatio]))
				dblTrackRatio = (double)(drw[C_TrackRatio]);
			if(!Convert.IsDBNull(drw[C_PageForExam]))
				dblPageForExam = (double)(drw[C_PageForExam]);
			if(!Convert.IsDBNull(drw[C_DeviceMoney]))
				dblDeviceMoney = (double)(drw[C_DeviceMoney]);
			if(!Convert.IsDBNull(drw[C_DeviceQuantity]))
				intDeviceQuantity = Convert.ToInt32(drw[C_DeviceQuantity]);
			if(!Convert.IsDBNull(drw[C_TotalMoney]))
				dblTotalMoney = (double)(drw[C_TotalMoney]);
			if(!Convert.IsDBNull(drw[C_Object1Money]))
				dblObject1Money = (double)(drw[C_Object1Money]);
			if(!Convert.IsDBNull(drw[C_Object2Money]))
				dblObject2Money = (double)(drw[C_Object2Money]);
			if(!Convert.IsDBNull(drw[C_ScienceRatio]))
				dblScienceRatio = (double)(drw[C_ScienceRatio]);
			if(!Convert.IsDBNull(drw[C_SchoolRatio]))
				dblSchoolRatio = (double)(drw[C_SchoolRatio]);
			if(!Convert.IsDBNull(drw[C_TeacherRealMoney]))
				dblTeacherRealMoney = (double)(drw[C_TeacherRealMoney]);
			if(!Convert.IsDBNull(drw[C_Description]))
				strDescription = Convert.ToString(drw[C_Description]);
			if(!Convert.IsDBNull(drw[C_CreatedUser]))
				strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
			if(!Convert.IsDBNull(drw[C_CreatedDate]))
				dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
			if(!Convert.IsDBNull(drw[C_UpdatedUser]))
				strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
			if(!Convert.IsDBNull(drw[C_UpdatedDate]))
				dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
			// Returns true once all columns are processed, whether or not any were non-null.
			return true;
		}
		catch(Exception objException)
		{
			new SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SIM_Class_Subject_Charge", objException);
			objErrorException = objException;
			return false;
		}
	}
	#endregion

	#region CRUD Method

	/// <summary>
	/// Nạp thông tin vào Object từ Database.
	/// </summary>
	/// <returns>
	///  true	: Nạp thành công
	///  fasle	: Nạp không thành công
	/// </returns>
	public bool Get()
	{
		// Without a shared connection, a new IData is created for this call only and disconnected
		// in finally.
		if(bolIsExistIData == false)
			objIData = Data.CreateData();

		try
		{
			objIData.CreateNewStoredProcedure("SIM_Class_Subject_Charge_GET");
			// The key may be null; the procedure receives it as given.
			objIData.AddParameter(P_ClassSubjectID, lngClassSubjectID);
			IDataReader reader = objIData.ExecStoreToDataReader();

			// Only the first row is used. If there is no row, Get returns false without setting
			// ErrorException, so an empty result and a failure look the same except for that
			// property.
			if(reader.Read())
			{
				// If Parse fails, control falls through to close the reader and return false.
				if (Parse(reader))
				{
					reader.Close();
					return true;
				}
			}
			reader.Close();
			return false;
		}
		catch(Exception objException)
		{
			// With a shared connection the failure rolls it back and clears the flag, so the
			// finally block then calls Disconnect on the same object as well.
			if(bolIsExistIData == true)
				RollBackTransaction();
			new SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi nạp thông tin SIM_Class_Subject_Charge", objException);
			objErrorException = objException;
			return false;
		}
		finally
		{
			if(bolIsExistIData == false)
				objIData.Disconnect();
		}	
	}

	/// <summary>
	/// Nạp thông tin của đối tượng SIM_Class_Subject_Charge có khóa là lngClassSubjectID vào Object.
	/// </summary>
	/// <param name="lngClassSubjectID">lngClassSubjectID</param>
	/// <returns>
	/// not null	: Nạp thành công
	/// null		: Nạp không thành công
	/// </returns>		
	public SIM_Class_Subject_Charge Get(long? lngClassSubjectID)
	{
		// Loads into a new object, so the fields of the object this is called on are not changed
		// by this call.
		SIM_Class_Subject_Charge SIM_Class_Subject_ChargeObject = new SIM_Class_Subject_Charge();

		// The new object joins the caller's connection or transaction so the read sees uncommitted
		// changes made in it.
		if(bolIsExistIData == true)
			SIM_Class_Subject_ChargeObject.IDB = objIData;
		
		SIM_Class_Subject_ChargeObject.ClassSubjectID = lngClassSubjectID;
		
		if(SIM_Class_Subject_ChargeObject.Get())
			return SIM_Class_Subject_ChargeObject;
		else
		{
			// Copies the child's error so the caller can read it here, since null is returned.
			objErrorException = SIM_Class_Subject_ChargeObject.ErrorException;
			// If the child's Get hit an exception, its RollBackTransaction cleared its flag and
			// the shared transaction is gone, so the flag here is cleared too. When no row exists,
			// the child flag is still true and this one stays unchanged.
			bolIsExistIData = bolIsExistIData && SIM_Class_Subject_ChargeObject.bolIsExistIData;
			return null;
		}
	}
	
	/// <summary>
	/// Thực hiện các Store Procedure không trả ra dữ liệu.
	/// </summary>
	/// <param name="storeName">Tên Store Procedure</param>
	/// <param name="pars">Danh sách các tham số</param>
	/// <returns>
	///  true	: Thực hiện thành công
	///  fasle	: Thực hiện không thành công
	/// </returns>
	public bool ExecNonQuery(string storeName, params object[] pars)
	{
		// Runs any stored procedure with a caller-built parameter array under the same connection
		// rules as the other methods.
		if(bolIsExistIData == false)
			objIData = Data.CreateData();

		try
		{
			objIData.CreateNewStoredProcedure(storeName);
			// The whole params array goes to AddParameter in one call. SearchStudent shows the
			// shape used in this class: parameter name, then value.
			objIData.AddParameter(pars);
			objIData.ExecNonQuery();
			// Returns true whenever no exception occurs, whatever the number of rows the procedure
			// affected.
			return true;
		}
		catch(Exception objException)
		{
			if(bolIsExistIData == true)
				RollBackTransaction();
			new SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_Class_Subject_Charge", objException);
			objErrorException = objException;
			return false;
		}
		finally
		{
			if(bolIsExistIData == false)
				objIData.Disconnect();
		}	
	}
		
	/// <summary>
	/// Thực hiện các Store Procedure trả ra DataTable.
	/// </summary>
	/// <param name="storeName">Tên Store Procedure</param>
	/// <param name="pars">Danh sách các tham số (nếu có)</param>
	/// <returns>
	///  not null		: Thực hiện thành công
	///  null			: Thực hiện không thành công
	/// </returns>	
	public DataTable GetDataTable(string storeName, params object[] pars)
	{
		// Works like ExecNonQuery but returns the result as a DataTable, and null on failure, so
		// callers must test for null.
		if(bolIsExistIData == false)
			objIData = Data.CreateData();

		try
		{
			objIData.CreateNewStoredProcedure(storeName);
			objIData.AddParameter(pars);
			// The return happens inside try, and finally still runs before the table reaches the
			// caller, so a private connection is disconnected after the table has been filled.
			return objIData.ExecStoreToDataTable();
		}
		catch(Exception objException)
		{
			if(bolIsExistIData == true)
				RollBackTransaction();
			new SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_Class_Subject_Charge", objException);
			objErrorException = objException;
			return null;
		}
		finally
		{
			if(bolIsExistIData == false)
				objIData.Disconnect();
		}	
	}
	
	/// <summary>
	/// Lấy danh sách dữ liệu tất cả các đối tượng SIM_Class_Subject_Charge.
	/// </summary>
	/// <returns>
	///  not null		: Thực hiện thành công
	///  null			: Thực hiện không thành công
	/// </returns>	
	public DataTable GetAll()
	{
		// Reuses GetDataTable with no parameters, which sends an empty params array.
		return GetDataTable("SIM_Class_Subject_Charge_GETALL");
	}

		/// <summary>
	/// Trả ra danh sách dữ liệu Search đối tượng SIM_Class_Subject_Charge.
	/// </summary>
	/// <param name="pars">Danh sách các tham số (nếu có)</param>
	/// <returns>
	///  not null		: Thực hiện thành công
	///  null			: Thực hiện không thành công
	/// </returns>	
	public DataTable Search(params object[] pars)
	{
		// Forwards the caller's array unchanged, so its contents must match what
		// SIM_Class_Subject_Charge_SEARCH expects.
		return GetDataTable("SIM_Class_Subject_Charge_SEARCH", pars);
	}

	/// <summary>
	/// Thêm mới thông tin của 1 đối tượng SIM_Class_Subject_Charge.
	/// </summary>
	/// <returns>
	///  true	: Thêm mới thành công
	///  fasle	: Thêm mới không thành công
	/// </returns>
	public bool Add()
	{
		if(bolIsExistIData == false)
			objIData = Data.CreateData();

		try
		{
			// The key is sent with the other values, so the caller must set ClassSubjectID before
			// Add. Null fields are passed as null values.
			objIData.CreateNewStoredProcedure("SIM_Class_Subject_Charge_ADD");
			objIData.AddParameter(P_ClassSubjectID, lngClassSubjectID);
			objIData.AddParameter(P_TheoryQuantity, intTheoryQuantity);
			objIData.AddParameter(P_PracticeQuantity, intPracticeQuantity);
			objIData.AddParameter(P_QuantityOfMonth, dblQuantityOfMonth);
			objIData.AddParameter(P_QuantityOfPractice, dblQuantityOfPractice);
			objIData.AddParameter(P_RatioSalary, dblRatioSalary);
			objIData.AddParameter(P_MinSalary, dblMinSalary);
			objIData.AddParameter(P_LessonMoney, dblLessonMoney);
			objIData.AddParameter(P_TheoryTestQuantity, dblTheoryTestQuantity);
			objIData.AddParameter(P_PracticeTestQuantity, dblPracticeTestQuantity);
			objIData.AddParameter(P_TheoryTestRatio, dblTheoryTestRatio);
			objIData.AddParameter(P_PracticeTestRatio, dblPracticeTestRatio);
			objIData.AddParameter(P_ReviewTheoryTestRatio, dblReviewTheoryTestRatio);
			objIData.AddParameter(P_ReviewPracticeTestRatio, dblReviewPracticeTestRatio);
			objIData.AddParameter(P_SummaryListRatio, dblSummaryListRatio);
			objIData.AddParameter(P_ReviewTheoryExamRatio, dblReviewTheoryExamRatio);
			objIData.AddParameter(P_ReviewPracticeExamRatio, dblReviewPracticeExamRatio);
			objIData.AddParameter(P_InputMarkRatio, dblInputMarkRatio);
			objIData.AddParameter(P_TrackRatio, dblTrackRatio);
			objIData.AddParameter(P_PageForExam, dblPageForExam);
			objIData.AddParameter(P_DeviceMoney, dblDeviceMoney);
			objIData.AddParameter(P_DeviceQuantity, intDeviceQuantity);
			objIData.AddParameter(P_TotalMoney, dblTotalMoney);
			objIData.AddParameter(P_Object1Money, dblObject1Money);
			objIData.AddParameter(P_Object2Money, dblObject2Money);
			objIData.AddParameter(P_ScienceRatio, dblScienceRatio);
			objIData.AddParameter(P_SchoolRatio, dblSchoolRatio);
			objIData.AddParameter(P_TeacherRealMoney, dblTeacherRealMoney);
			objIData.AddParameter(P_Description, strDescription);
			// CreatedUser is the last parameter. UpdatedUser and the two dates are not sent on
			// insert.
			objIData.AddParameter(P_CreatedUser, strCreatedUser);
			objIData.ExecNonQuery();					
			return true;
		}
		catch(Exception objException)
		{
			if(bolIsExistIData == true)
				RollBackTransaction();
			new SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thêm thông tin SIM_Class_Subject_Charge", objException);
			objErrorException = objException;
			return false;
		}
		finally
		{
			if(bolIsExistIData == false)
				objIData.Disconnect();
		}
	}
	
	/// <summary>
	/// Cập nhật lại thông tin của 1 đối tượng SIM_Class_Subject_Charge.
	/// </summary>
	/// <returns>
	///  true	: Cập nhật thành công
	///  fasle	: Cập nhật không thành công
	/// </returns>
	public bool Update()
	{
		if(bolIsExistIData == false)
			objIData = Data.CreateData();

		try
		{
			// Sends the same values as Add, keyed by ClassSubjectID, with UpdatedUser in place of
			// CreatedUser.
			objIData.CreateNewStoredProcedure("SIM_Class_Subject_Charge_EDIT");
			objIData.AddParameter(P_ClassSubjectID, lngClassSubjectID);
			objIData.AddParameter(P_TheoryQuantity, intTheoryQuantity);
			objIData.AddParameter(P_PracticeQuantity, intPracticeQuantity);
			objIData.AddParameter(P_QuantityOfMonth, dblQuantityOfMonth);
			objIData.AddParameter(P_QuantityOfPractice, dblQuantityOfPractice);
			objIData.AddParameter(P_RatioSalary, dblRatioSalary);
			objIData.AddParameter(P_MinSalary, dblMinSalary);
			objIData.AddParameter(P_LessonMoney, dblLessonMoney);
			objIData.AddParameter(P_TheoryTestQuantity, dblTheoryTestQuantity);
			objIData.AddParameter(P_PracticeTestQuantity, dblPracticeTestQuantity);
			objIData.AddParameter(P_TheoryTestRatio, dblTheoryTestRatio);
			objIData.AddParameter(P_PracticeTestRatio, dblPracticeTestRatio);
			objIData.AddParameter(P_ReviewTheoryTestRatio, dblReviewTheoryTestRatio);
			objIData.AddParameter(P_ReviewPracticeTestRatio, dblReviewPracticeTestRatio);
			objIData.AddParameter(P_SummaryListRatio, dblSummaryListRatio);
			objIData.AddParameter(P_ReviewTheoryExamRatio, dblReviewTheoryExamRatio);
			objIData.AddParameter(P_ReviewPracticeExamRatio, dblReviewPracticeExamRatio);
			objIData.AddParameter(P_InputMarkRatio, dblInputMarkRatio);
			objIData.AddParameter(P_TrackRatio, dblTrackRatio);
			objIData.AddParameter(P_PageForExam, dblPageForExam);
			objIData.AddParameter(P_DeviceMoney, dblDeviceMoney);
			objIData.AddParameter(P_DeviceQuantity, intDeviceQuantity);
			objIData.AddParameter(P_TotalMoney, dblTotalMoney);
			objIData.AddParameter(P_Object1Money, dblObject1Money);
			objIData.AddParameter(P_Object2Money, dblObject2Money);
			objIData.AddParameter(P_ScienceRatio, dblScienceRatio);
			objIData.AddParameter(P_SchoolRatio, dblSchoolRatio);
			objIData.AddParameter(P_TeacherRealMoney, dblTeacherRealMoney);
			objIData.AddParameter(P_Description, strDescription);
			objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
			// Success means only that no exception was raised; updating a key with no row still
			// returns true.
			objIData.ExecNonQuery();
			return true;
		}
		catch(Exception objException)
		{
			if(bolIsExistIData == true)
				RollBackTransaction();
			new SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SIM_Class_Subject_Charge", objException);
            objErrorException = objException;
			return false;
		}
		finally
		{
			if(bolIsExistIData == false)
				objIData.Disconnect();
		}
	}
	
	/// <summary>
	/// Xóa thông tin của 1 đối tượng SIM_Class_Subject_Charge.
	/// </summary>
	/// <returns>
	///  true	: Xóa thành công
	///  fasle	: Xóa không thành công
	/// </returns>
	public bool Delete()
	{
		if(bolIsExistIData == false)
			objIData = Data.CreateData();

		try
		{
			objIData.CreateNewStoredProcedure("SIM_Class_Subject_Charge_DELETE");
			// Only the key is sent; the other fields are ignored and remain in the object after
			// deletion.
			objIData.AddParameter(P_ClassSubjectID, lngClassSubjectID);
			objIData.ExecNonQuery();
			return true;
		}
		catch(Exception objException)
		{
			if(bolIsExistIData == true)
				RollBackTransaction();
			new SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi xóa thông tin SIM_Class_Subject_Charge", objException);
			objErrorException = objException;
			return false;
		}
		finally
		{
			if(bolIsExistIData == false)
				objIData.Disconnect();
		}	
	}
	
	/// <summary>
	/// Xóa thông tin của 1 đối tượng SIM_Class_Subject_Charge theo khóa chính.
	/// </summary>
	/// <param name="lngClassSubjectID">ClassSubjectID</param>
	/// <returns>
	///  true	: Xóa thành công
	///  fasle	: Xóa không thành công
	/// </returns>		
	public bool Delete(long? lngClassSubjectID)
	{
		// Overwrites this object's key before deleting, so any later Get or Update on this object
		// targets the new key.
		this.lngClassSubjectID = lngClassSubjectID;
		return Delete();
	}
	#endregion

	#region "Transaction"
	/// <summary>
	/// Khởi động Transaction.
	/// </summary>
	public bool BeginTransaction()
	{
		// Always replaces objIData with a new one, even if a transaction was already open on the
		// old one.
		objIData = Data.CreateData();
		try
		{
			objIData.Connect();
			objIData.BeginTransaction();
			// The flag is set only after both Connect and BeginTransaction succeed. On failure it
			// keeps its old value and the error is stored but, unlike other methods, not passed to
			// SystemError.
			bolIsExistIData = true;
			return true;
		}
		catch (Exception objException)
		{
			objErrorException = objException;
			return false;
		}
	}

	/// <summary>
	/// Kết thúc một giao dịch bằng lệnh Commit Transaction.
	/// </summary>
	public void CommitTransaction()
	{
		// Requires a prior successful BeginTransaction or a supplied IDB. objIData is used without
		// a null check, and exceptions here are not caught.
		objIData.CommitTransaction();
		objIData.Disconnect();
		// Clearing the flag makes the next database call create its own connection again.
		bolIsExistIData = false;
	}

	/// <summary>
	/// Huỷ bỏ một giao dịch bằng lệnh Rollback Transaction.
	/// </summary>
	public void RollBackTransaction()
	{
		// CRUD methods also call this from their catch blocks when a shared connection is in use.
		// After a failed call inside a transaction, the rollback and disconnect have therefore
		// already happened and the flag is false.
		objIData.RollBackTransaction();
		objIData.Disconnect();
		bolIsExistIData = false;
	}
	#endregion
}
}
