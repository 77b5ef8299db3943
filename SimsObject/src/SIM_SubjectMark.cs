/*
 * Maps one SIM_SubjectMark row onto nullable fields, loads those fields from an IDataReader or a
 * DataRow, and sends them to named stored procedures through a JalvoZo IData object. Every method
 * that runs a stored procedure handles objIData the same way. When bolIsExistIData is false, it
 * creates an IData with Data.CreateData and disconnects it in finally. When the flag is true, it
 * reuses the shared IData and rolls its transaction back on error. Caught errors go to
 * JalvoZo.SystemError and to ErrorException, and the method reports false or null. For
 * transactional use, call BeginTransaction or set IDB, then make the calls, then call
 * CommitTransaction.
 */
using System;
using System.Data;
using JalvoZo;

namespace SimsObject
{
	public class SIM_SubjectMark
	{	
		#region Khai báo tên các biến
		/// <summary>
		/// Stored procedure parameter names, each the matching C_ column name with an @ prefix. A
		/// new column needs an entry here, a C_ entry, a field and property, a line in both Parse
		/// overloads, and lines in Add and Update. If any of these is left out, the value is never
		/// read or never written.
		/// </summary>
		public const string P_SubjectMarkID = "@SubjectMarkID";
		public const string P_StudentID = "@StudentID";
		public const string P_SubjectID = "@SubjectID";
		public const string P_OrderLearning = "@OrderLearning";
		public const string P_ClassSubjectID = "@ClassSubjectID";
		public const string P_Mark11 = "@Mark11";
		public const string P_Mark12 = "@Mark12";
		public const string P_Mark13 = "@Mark13";
		public const string P_Mark14 = "@Mark14";
		public const string P_Mark15 = "@Mark15";
		public const string P_Mark16 = "@Mark16";
		public const string P_Mark17 = "@Mark17";
		public const string P_Mark21 = "@Mark21";
		public const string P_Mark22 = "@Mark22";
		public const string P_Mark23 = "@Mark23";
		public const string P_Mark24 = "@Mark24";
		public const string P_Mark25 = "@Mark25";
		public const string P_Mark26 = "@Mark26";
		public const string P_Mark27 = "@Mark27";
		public const string P_Mark28 = "@Mark28";
		public const string P_Mark29 = "@Mark29";
		public const string P_Mark210 = "@Mark210";
		public const string P_Mark211 = "@Mark211";
		public const string P_Mark212 = "@Mark212";
		public const string P_Mark213 = "@Mark213";
		public const string P_Mark214 = "@Mark214";
		public const string P_Mark215 = "@Mark215";
		public const string P_Mark216 = "@Mark216";
		public const string P_Mark217 = "@Mark217";
		public const string P_Mark218 = "@Mark218";
		public const string P_Mark219 = "@Mark219";
		public const string P_Mark220 = "@Mark220";
		public const string P_Mark221 = "@Mark221";
		public const string P_Mark222 = "@Mark222";
		public const string P_Mark223 = "@Mark223";
		public const string P_Mark224 = "@Mark224";
		public const string P_Mark225 = "@Mark225";
		public const string P_TestAverage = "@TestAverage";
		public const string P_TheoryExam1 = "@TheoryExam1";
		public const string P_TheoryExam2 = "@TheoryExam2";
		public const string P_TheoryExam3 = "@TheoryExam3";
		public const string P_PracticeExam1 = "@PracticeExam1";
		public const string P_PracticeExam2 = "@PracticeExam2";
		public const string P_PracticeExam3 = "@PracticeExam3";
		public const string P_Exam1 = "@Exam1";
		public const string P_Exam2 = "@Exam2";
		public const string P_Exam3 = "@Exam3";
		public const string P_Summary1 = "@Summary1";
		public const string P_Summary2 = "@Summary2";
		public const string P_Summary3 = "@Summary3";
		public const string P_FinalSummary = "@FinalSummary";
		public const string P_OldClassSubjectID = "@OldClassSubjectID";
		public const string P_HaveExamRegister = "@HaveExamRegister";
		public const string P_Passed = "@Passed";
		public const string P_NotAllowExam = "@NotAllowExam";
		public const string P_AllowExam = "@AllowExam";
		public const string P_TestDay = "@TestDay";
		public const string P_AllowExamDescription = "@AllowExamDescription";
		public const string P_LearningLevel = "@LearningLevel";
		public const string P_OtherFinalSummary = "@OtherFinalSummary";
		public const string P_OrderIndex = "@OrderIndex";
		public const string P_OrderIndexExam = "@OrderIndexExam";
		public const string P_OrderIndexExam2 = "@OrderIndexExam2";
		public const string P_IsIgnore = "@IsIgnore";
		public const string P_ReRegisterID = "@ReRegisterID";
		public const string P_Money = "@Money";
		public const string P_IsPayment = "@IsPayment";
		public const string P_IsLast = "@IsLast";
		public const string P_GroupSmallClass = "@GroupSmallClass";
		public const string P_CreatedDate = "@CreatedDate";
		public const string P_CreatedUser = "@CreatedUser";
		public const string P_UpdatedDate = "@UpdatedDate";
		public const string P_UpdatedUser = "@UpdatedUser";
		#endregion
		
		#region khai báo tên các cột trong bảng

		/// <summary>
		/// Column names that both Parse overloads look up. Parse(IDataReader) compares them
		/// case-insensitively with the result set's field names. Parse(DataRow) indexes the row
		/// with them directly. Renaming one therefore changes which column is read in both paths.
		/// </summary>
		public const string C_SubjectMarkID = "SubjectMarkID";
		public const string C_StudentID = "StudentID";
		public const string C_SubjectID = "SubjectID";
		public const string C_OrderLearning = "OrderLearning";
		public const string C_ClassSubjectID = "ClassSubjectID";
		public const string C_Mark11 = "Mark11";
		public const string C_Mark12 = "Mark12";
		public const string C_Mark13 = "Mark13";
		public const string C_Mark14 = "Mark14";
		public const string C_Mark15 = "Mark15";
		public const string C_Mark16 = "Mark16";
		public const string C_Mark17 = "Mark17";
		public const string C_Mark21 = "Mark21";
		public const string C_Mark22 = "Mark22";
		public const string C_Mark23 = "Mark23";
		public const string C_Mark24 = "Mark24";
		public const string C_Mark25 = "Mark25";
		public const string C_Mark26 = "Mark26";
		public const string C_Mark27 = "Mark27";
		public const string C_Mark28 = "Mark28";
		public const string C_Mark29 = "Mark29";
		public const string C_Mark210 = "Mark210";
		public const string C_Mark211 = "Mark211";
		public const string C_Mark212 = "Mark212";
		public const string C_Mark213 = "Mark213";
		public const string C_Mark214 = "Mark214";
		public const string C_Mark215 = "Mark215";
		public const string C_Mark216 = "Mark216";
		public const string C_Mark217 = "Mark217";
		public const string C_Mark218 = "Mark218";
		public const string C_Mark219 = "Mark219";
		public const string C_Mark220 = "Mark220";
		public const string C_Mark221 = "Mark221";
		public const string C_Mark222 = "Mark222";
		public const string C_Mark223 = "Mark223";
		public const string C_Mark224 = "Mark224";
		public const string C_Mark225 = "Mark225";
		public const string C_TestAverage = "TestAverage";
		public const string C_TheoryExam1 = "TheoryExam1";
		public const string C_TheoryExam2 = "TheoryExam2";
		public const string C_TheoryExam3 = "TheoryExam3";
		public const string C_PracticeExam1 = "PracticeExam1";
		public const string C_PracticeExam2 = "PracticeExam2";
		public const string C_PracticeExam3 = "PracticeExam3";
		public const string C_Exam1 = "Exam1";
		public const string C_Exam2 = "Exam2";
		public const string C_Exam3 = "Exam3";
		public const string C_Summary1 = "Summary1";
		public const string C_Summary2 = "Summary2";
		public const string C_Summary3 = "Summary3";
		public const string C_FinalSummary = "FinalSummary";
		public const string C_OldClassSubjectID = "OldClassSubjectID";
		public const string C_HaveExamRegister = "HaveExamRegister";
		public const string C_Passed = "Passed";
		public const string C_NotAllowExam = "NotAllowExam";
		public const string C_AllowExam = "AllowExam";
		public const string C_TestDay = "TestDay";
		public const string C_AllowExamDescription = "AllowExamDescription";
		public const string C_LearningLevel = "LearningLevel";
		public const string C_OtherFinalSummary = "OtherFinalSummary";
		public const string C_OrderIndex = "OrderIndex";
		public const string C_OrderIndexExam = "OrderIndexExam";
		public const string C_OrderIndexExam2 = "OrderIndexExam2";
		public const string C_IsIgnore = "IsIgnore";
		public const string C_ReRegisterID = "ReRegisterID";
		public const string C_Money = "Money";
		public const string C_IsPayment = "IsPayment";
		public const string C_IsLast = "IsLast";
		public const string C_GroupSmallClass = "GroupSmallClass";
		public const string C_CreatedDate = "CreatedDate";
		public const string C_CreatedUser = "CreatedUser";
		public const string C_UpdatedDate = "UpdatedDate";
		public const string C_UpdatedUser = "UpdatedUser";
		#endregion
		
		#region Các biến cục bộ, Các properties
		/// <summary>
		/// Backing fields start as null, or false for the bool ones, and keep that value until a
		/// setter, Parse, Add or Import assigns them (Add and Import set only the ID). Neither
		/// Parse overload clears a field first. A DBNull or absent column leaves the earlier value
		/// in place, so reusing one object for several rows can carry a value from one row into the
		/// next.
		/// </summary>
		private long? lngSubjectMarkID = null;
		/// <summary>
		/// <para>Tên: SubjectMarkID</para>
		/// </summary>
		public long? SubjectMarkID
		{
			set { lngSubjectMarkID = value; }
			get { return lngSubjectMarkID; }
		}
		private long? lngStudentID = null;
		/// <summary>
		/// <para>Tên: StudentID</para>
		/// </summary>
		public long? StudentID
		{
			set { lngStudentID = value; }
			get { return lngStudentID; }
		}
		private string strSubjectID = null;
		/// <summary>
		/// <para>Tên: SubjectID</para>
		/// </summary>
		public string SubjectID
		{
			set { strSubjectID = value; }
			get { return strSubjectID; }
		}
		private int? intOrderLearning = null;
		/// <summary>
		/// <para>Tên: OrderLearning</para>
		/// </summary>
		public int? OrderLearning
		{
			set { intOrderLearning = value; }
			get { return intOrderLearning; }
		}
		private long? lngClassSubjectID = null;
		/// <summary>
		/// <para>Tên: ClassSubjectID</para>
		/// </summary>
		public long? ClassSubjectID
		{
			set { lngClassSubjectID = value; }
			get { return lngClassSubjectID; }
		}
		private double? dblMark11 = null;
		/// <summary>
		/// <para>Tên: Mark11</para>
		/// </summary>
		public double? Mark11
		{
			set { dblMark11 = value; }
			get { return dblMark11; }
		}
		private double? dblMark12 = null;
		/// <summary>
		/// <para>Tên: Mark12</para>
		/// </summary>
		public double? Mark12
		{
			set { dblMark12 = value; }
			get { return dblMark12; }
		}
		private double? dblMark13 = null;
		/// <summary>
		/// <para>Tên: Mark13</para>
		/// </summary>
		public double? Mark13
		{
			set { dblMark13 = value; }
			get { return dblMark13; }
		}
		private double? dblMark14 = null;
		/// <summary>
		/// <para>Tên: Mark14</para>
		/// </summary>
		public double? Mark14
		{
			set { dblMark14 = value; }
			get { return dblMark14; }
		}
		private double? dblMark15 = null;
		/// <summary>
		/// <para>Tên: Mark15</para>
		/// </summary>
		public double? Mark15
		{
			set { dblMark15 = value; }
			get { return dblMark15; }
		}
		private double? dblMark16 = null;
		/// <summary>
		/// <para>Tên: Mark16</para>
		/// </summary>
		public double? Mark16
		{
			set { dblMark16 = value; }
			get { return dblMark16; }
		}
		private double? dblMark17 = null;
		/// <summary>
		/// <para>Tên: Mark17</para>
		/// </summary>
		public double? Mark17
		{
			set { dblMark17 = value; }
			get { return dblMark17; }
		}
		private double? dblMark21 = null;
		/// <summary>
		/// <para>Tên: Mark21</para>
		/// </summary>
		public double? Mark21
		{
			set { dblMark21 = value; }
			get { return dblMark21; }
		}
		private double? dblMark22 = null;
		/// <summary>
		/// <para>Tên: Mark22</para>
		/// </summary>
		public double? Mark22
		{
			set { dblMark22 = value; }
			get { return dblMark22; }
		}
		private double? dblMark23 = null;
		/// <summary>
		/// <para>Tên: Mark23</para>
		/// </summary>
		public double? Mark23
		{
			set { dblMark23 = value; }
			get { return dblMark23; }
		}
		private double? dblMark24 = null;
		/// <summary>
		/// <para>Tên: Mark24</para>
		/// </summary>
		public double? Mark24
		{
			set { dblMark24 = value; }
			get { return dblMark24; }
		}
		private double? dblMark25 = null;
		/// <summary>
		/// <para>Tên: Mark25</para>
		/// </summary>
		public double? Mark25
		{
			set { dblMark25 = value; }
			get { return dblMark25; }
		}
		private double? dblMark26 = null;
		/// <summary>
		/// <para>Tên: Mark26</para>
		/// </summary>
		public double? Mark26
		{
			set { dblMark26 = value; }
			get { return dblMark26; }
		}
		private double? dblMark27 = null;
		/// <summary>
		/// <para>Tên: Mark27</para>
		/// </summary>
		public double? Mark27
		{
			set { dblMark27 = value; }
			get { return dblMark27; }
		}
		private double? dblMark28 = null;
		/// <summary>
		/// <para>Tên: Mark28</para>
		/// </summary>
		public double? Mark28
		{
			set { dblMark28 = value; }
			get { return dblMark28; }
		}
		private double? dblMark29 = null;
		/// <summary>
		/// <para>Tên: Mark29</para>
		/// </summary>
		public double? Mark29
		{
			set { dblMark29 = value; }
			get { return dblMark29; }
		}
		private double? dblMark210 = null;
		/// <summary>
		/// <para>Tên: Mark210</para>
		/// </summary>
		public double? Mark210
		{
			set { dblMark210 = value; }
			get { return dblMark210; }
		}
		private double? dblMark211 = null;
		/// <summary>
		/// <para>Tên: Mark211</para>
		/// </summary>
		public double? Mark211
		{
			set { dblMark211 = value; }
			get { return dblMark211; }
		}
		private double? dblMark212 = null;
		/// <summary>
		/// <para>Tên: Mark212</para>
		/// </summary>
		public double? Mark212
		{
			set { dblMark212 = value; }
			get { return dblMark212; }
		}
		private double? dblMark213 = null;
		/// <summary>
		/// <para>Tên: Mark213</para>
		/// </summary>
		public double? Mark213
		{
			set { dblMark213 = value; }
			get { return dblMark213; }
		}
		private double? dblMark214 = null;
		/// <summary>
		/// <para>Tên: Mark214</para>
		/// </summary>
		public double? Mark214
		{
			set { dblMark214 = value; }
			get { return dblMark214; }
		}
		private double? dblMark215 = null;
		/// <summary>
		/// <para>Tên: Mark215</para>
		/// </summary>
		public double? Mark215
		{
			set { dblMark215 = value; }
			get { return dblMark215; }
		}
		private double? dblMark216 = null;
		/// <summary>
		/// <para>Tên: Mark216</para>
		/// </summary>
		public double? Mark216
		{
			set { dblMark216 = value; }
			get { return dblMark216; }
		}
		private double? dblMark217 = null;
		/// <summary>
		/// <para>Tên: Mark217</para>
		/// </summary>
		public double? Mark217
		{
			set { dblMark217 = value; }
			get { return dblMark217; }
		}
		private double? dblMark218 = null;
		/// <summary>
		/// <para>Tên: Mark218</para>
		/// </summary>
		public double? Mark218
		{
			set { dblMark218 = value; }
			get { return dblMark218; }
		}
		private double? dblMark219 = null;
		/// <summary>
		/// <para>Tên: Mark219</para>
		/// </summary>
		public double? Mark219
		{
			set { dblMark219 = value; }
			get { return dblMark219; }
		}
		private double? dblMark220 = null;
		/// <summary>
		/// <para>Tên: Mark220</para>
		/// </summary>
		public double? Mark220
		{
			set { dblMark220 = value; }
			get { return dblMark220; }
		}
		private double? dblMark221 = null;
		/// <summary>
		/// <para>Tên: Mark221</para>
		/// </summary>
		public double? Mark221
		{
			set { dblMark221 = value; }
			get { return dblMark221; }
		}
		private double? dblMark222 = null;
		/// <summary>
		/// <para>Tên: Mark222</para>
		/// </summary>
		public double? Mark222
		{
			set { dblMark222 = value; }
			get { return dblMark222; }
		}
		private double? dblMark223 = null;
		/// <summary>
		/// <para>Tên: Mark223</para>
		/// </summary>
		public double? Mark223
		{
			set { dblMark223 = value; }
			get { return dblMark223; }
		}
		private double? dblMark224 = null;
		/// <summary>
		/// <para>Tên: Mark224</para>
		/// </summary>
		public double? Mark224
		{
			set { dblMark224 = value; }
			get { return dblMark224; }
		}
		private double? dblMark225 = null;
		/// <summary>
		/// <para>Tên: Mark225</para>
		/// </summary>
		public double? Mark225
		{
			set { dblMark225 = value; }
			get { return dblMark225; }
		}
		private double? dblTestAverage = null;
		/// <summary>
		/// <para>Tên: TestAverage</para>
		/// </summary>
		public double? TestAverage
		{
			set { dblTestAverage = value; }
			get { return dblTestAverage; }
		}
		private double? dblTheoryExam1 = null;
		/// <summary>
		/// <para>Tên: TheoryExam1</para>
		/// </summary>
		public double? TheoryExam1
		{
			set { dblTheoryExam1 = value; }
			get { return dblTheoryExam1; }
		}
		private double? dblTheoryExam2 = null;
		/// <summary>
		/// <para>Tên: TheoryExam2</para>
		/// </summary>
		public double? TheoryExam2
		{
			set { dblTheoryExam2 = value; }
			get { return dblTheoryExam2; }
		}
		private double? dblTheoryExam3 = null;
		/// <summary>
		/// <para>Tên: TheoryExam3</para>
		/// </summary>
		public double? TheoryExam3
		{
			set { dblTheoryExam3 = value; }
			get { return dblTheoryExam3; }
		}
		private double? dblPracticeExam1 = null;
		/// <summary>
		/// <para>Tên: PracticeExam1</para>
		/// </summary>
		public double? PracticeExam1
		{
			set { dblPracticeExam1 = value; }
			get { return dblPracticeExam1; }
		}
		private double? dblPracticeExam2 = null;
		/// <summary>
		/// <para>Tên: PracticeExam2</para>
		/// </summary>
		public double? PracticeExam2
		{
			set { dblPracticeExam2 = value; }
			get { return dblPracticeExam2; }
		}
		private double? dblPracticeExam3 = null;
		/// <summary>
		/// <para>Tên: PracticeExam3</para>
		/// </summary>
		public double? PracticeExam3
		{
			set { dblPracticeExam3 = value; }
			get { return dblPracticeExam3; }
		}
		private double? dblExam1 = null;
		/// <summary>
		/// <para>Tên: Exam1</para>
		/// </summary>
		public double? Exam1
		{
			set { dblExam1 = value; }
			get { return dblExam1; }
		}
		private double? dblExam2 = null;
		/// <summary>
		/// <para>Tên: Exam2</para>
		/// </summary>
		public double? Exam2
		{
			set { dblExam2 = value; }
			get { return dblExam2; }
		}
		private double? dblExam3 = null;
		/// <summary>
		/// <para>Tên: Exam3</para>
		/// </summary>
		public double? Exam3
		{
			set { dblExam3 = value; }
			get { return dblExam3; }
		}
		private double? dblSummary1 = null;
		/// <summary>
		/// <para>Tên: Summary1</para>
		/// </summary>
		public double? Summary1
		{
			set { dblSummary1 = value; }
			get { return dblSummary1; }
		}
		private double? dblSummary2 = null;
		/// <summary>
		/// <para>Tên: Summary2</para>
		/// </summary>
		public double? Summary2
		{
			set { dblSummary2 = value; }
			get { return dblSummary2; }
		}
		private double? dblSummary3 = null;
		/// <summary>
		/// <para>Tên: Summary3</para>
		/// </summary>
		public double? Summary3
		{
			set { dblSummary3 = value; }
			get { return dblSummary3; }
		}
		private double? dblFinalSummary = null;
		/// <summary>
		/// <para>Tên: FinalSummary</para>
		/// </summary>
		public double? FinalSummary
		{
			set { dblFinalSummary = value; }
			get { return dblFinalSummary; }
		}
		private long? lngOldClassSubjectID = null;
		/// <summary>
		/// <para>Tên: OldClassSubjectID</para>
		/// </summary>
		public long? OldClassSubjectID
		{
			set { lngOldClassSubjectID = value; }
			get { return lngOldClassSubjectID; }
		}
		/// <summary>
		/// The bool fields can't represent a missing value. Parse skips DBNull, so a NULL column
		/// leaves false on a fresh object. Add and Update send a plain true or false for
		/// HaveExamRegister, NotAllowExam, AllowExam, IsIgnore, IsPayment and IsLast.
		/// </summary>
		private bool bolHaveExamRegister = false;
		/// <summary>
		/// <para>Tên: HaveExamRegister</para>
		/// </summary>
		public bool HaveExamRegister
		{
			set { bolHaveExamRegister = value; }
			get { return bolHaveExamRegister; }
		}
		/// <summary>
		/// Passed is an int? filled with Convert.ToInt32, so a bit column comes through as 1 for
		/// true and 0 for false.
		/// </summary>
		private int? intPassed = null;
		/// <summary>
		/// <para>Tên: Passed</para>
		/// </summary>
		public int? Passed
		{
			set { intPassed = value; }
			get { return intPassed; }
		}
		private bool bolNotAllowExam = false;
		/// <summary>
		/// <para>Tên: NotAllowExam</para>
		/// </summary>
		public bool NotAllowExam
		{
			set { bolNotAllowExam = value; }
			get { return bolNotAllowExam; }
		}
		private bool bolAllowExam = false;
		/// <summary>
		/// <para>Tên: AllowExam</para>
		/// </summary>
		public bool AllowExam
		{
			set { bolAllowExam = value; }
			get { return bolAllowExam; }
		}
		private DateTime? dtmTestDay = null;
		/// <summary>
		/// <para>Tên: TestDay</para>
		/// </summary>
		public DateTime? TestDay
		{
			set { dtmTestDay = value; }
			get { return dtmTestDay; }
		}
		private string strAllowExamDescription = null;
		/// <summary>
		/// <para>Tên: AllowExamDescription</para>
		/// </summary>
		public string AllowExamDescription
		{
			set { strAllowExamDescription = value; }
			get { return strAllowExamDescription; }
		}
		private string strLearningLevel = null;
		/// <summary>
		/// <para>Tên: LearningLevel</para>
		/// </summary>
		public string LearningLevel
		{
			set { strLearningLevel = value; }
			get { return strLearningLevel; }
		}
		private double? dblOtherFinalSummary = null;
		/// <summary>
		/// <para>Tên: OtherFinalSummary</para>
		/// </summary>
		public double? OtherFinalSummary
		{
			set { dblOtherFinalSummary = value; }
			get { return dblOtherFinalSummary; }
		}
		private int? intOrderIndex = null;
		/// <summary>
		/// <para>Tên: OrderIndex</para>
		/// </summary>
		public int? OrderIndex
		{
			set { intOrderIndex = value; }
			get { return intOrderIndex; }
		}
		private int? intOrderIndexExam = null;
		/// <summary>
		/// <para>Tên: OrderIndexExam</para>
		/// </summary>
		public int? OrderIndexExam
		{
			set { intOrderIndexExam = value; }
			get { return intOrderIndexExam; }
		}
		private int? intOrderIndexExam2 = null;
		/// <summary>
		/// <para>Tên: OrderIndexExam2</para>
		/// </summary>
		public int? OrderIndexExam2
		{
			set { intOrderIndexExam2 = value; }
			get { return intOrderIndexExam2; }
		}
		private bool bolIsIgnore = false;
		/// <summary>
		/// <para>Tên: IsIgnore</para>
		/// </summary>
		public bool IsIgnore
		{
			set { bolIsIgnore = value; }
			get { return bolIsIgnore; }
		}
		private long? lngReRegisterID = null;
		/// <summary>
		/// <para>Tên: ReRegisterID</para>
		/// </summary>
		public long? ReRegisterID
		{
			set { lngReRegisterID = value; }
			get { return lngReRegisterID; }
		}
		/// <summary>
		/// Money uses decimal? and Convert.ToDecimal, so amounts keep exact decimal digits instead
		/// of passing through double like the marks. UpdateMoney sends it together with IsPayment.
		/// </summary>
		private decimal? decMoney = null;
		/// <summary>
		/// <para>Tên: Money</para>
		/// </summary>
		public decimal? Money
		{
			set { decMoney = value; }
			get { return decMoney; }
		}
		private bool bolIsPayment = false;
		/// <summary>
		/// <para>Tên: IsPayment</para>
		/// </summary>
		public bool IsPayment
		{
			set { bolIsPayment = value; }
			get { return bolIsPayment; }
		}
		private bool bolIsLast = false;
		/// <summary>
		/// <para>Tên: IsLast</para>
		/// </summary>
		public bool IsLast
		{
			set { bolIsLast = value; }
			get { return bolIsLast; }
		}
		private int? intGroupSmallClass = null;
		/// <summary>
		/// <para>Tên: GroupSmallClass</para>
		/// </summary>
		public int? GroupSmallClass
		{
			set { intGroupSmallClass = value; }
			get { return intGroupSmallClass; }
		}
		/// <summary>
		/// CreatedDate and UpdatedDate are only filled by Parse, and neither Add nor Update passes
		/// them. Add sends CreatedUser, while Update and the narrower update methods send
		/// UpdatedUser. Setting the dates on this object therefore has no effect on what is
		/// written.
		/// </summary>
		private DateTime? dtmCreatedDate = null;
		/// <summary>
		/// <para>Tên: CreatedDate</para>
		/// </summary>
		public DateTime? CreatedDate
		{
			set { dtmCreatedDate = value; }
			get { return dtmCreatedDate; }
		}
		private string strCreatedUser = null;
		/// <summary>
		/// <para>Tên: CreatedUser</para>
		/// </summary>
		public string CreatedUser
		{
			set { strCreatedUser = value; }
			get { return strCreatedUser; }
		}
		private DateTime? dtmUpdatedDate = null;
		/// <summary>
		/// <para>Tên: UpdatedDate</para>
		/// </summary>
		public DateTime? UpdatedDate
		{
			set { dtmUpdatedDate = value; }
			get { return dtmUpdatedDate; }
		}
		private string strUpdatedUser = null;
		/// <summary>
		/// <para>Tên: UpdatedUser</para>
		/// </summary>
		public string UpdatedUser
		{
			set { strUpdatedUser = value; }
			get { return strUpdatedUser; }
		}
		#endregion
		
		#region Các hàm toán tử
		/// <summary>
		/// The IData that every stored procedure call goes through. While the flag is false, each
		/// call creates a fresh one. Once BeginTransaction or IDB has set the flag, it is shared
		/// across calls, and this object disconnects it only through CommitTransaction or
		/// RollBackTransaction.
		/// </summary>
		private IData objIData = null;

		/// <summary>
		/// Thuộc tính IDB cho biết đối tượng IData đã được khởi tạo hay chưa
		/// </summary>
		public IData IDB
		{
			// Assigning an IData held by another object makes this one join that connection,
			// because the flag turns true for any non-null value. Calls here then reuse it and
			// skip the disconnect in finally. On error they roll back and disconnect the shared
			// IData, which the other object still holds. Assigning null returns this object to
			// opening its own connection per call.
			set { objIData = value; bolIsExistIData = (value != null); }
			get { return objIData; }
		}
		/// <summary>
		/// Biến bolIsExistIData cho biết có đang làm việc với transaction hay không
		/// </summary>
		private bool bolIsExistIData = false;
		/// <summary>
		/// Biến lưu trữ đối tượng lỗi xảy ra nếu hàm trả ra kết quả <c>false</c> 
		/// thì mới có đối tượng.
		/// </summary>
		private Exception objErrorException = null;

		/// <summary>
		/// Mô tả lỗi xảy ra nếu hàm trả ra kết quả <c>false</c>,
		/// nếu kết quả trả về là <c>true</c> thì <c>ErrorException</c> có giá trị
		/// <c>null</c>
		/// </summary>
		public Exception ErrorException
		{
			// Only catch blocks and Get(long?) assign this, so after a successful call it still
			// holds whatever an earlier failure stored. A Get that finds no row returns false
			// without setting it.
			set { objErrorException = value; }
			get { return objErrorException; }
		}
		/// <summary>
		/// SIM_SubjectMark
		/// </summary>
		public SIM_SubjectMark()
		{
		}
		/// <summary>
		/// SIM_SubjectMark
		/// </summary>
		/// <param name="lngSubjectMarkID">Giá trị của cột SubjectMarkID</param>
		public SIM_SubjectMark(long? lngSubjectMarkID)
		{
			// Loads the row at once by calling Get, which opens its own connection because the
			// flag is still false here. The bool result is dropped. A missing row or a failed
			// query leaves an object with only SubjectMarkID set, and ErrorException tells the two
			// apart only when an exception occurred.
			this.lngSubjectMarkID = lngSubjectMarkID;
			Get();
		}
		
		/// <summary>
		/// <para>Nội dung: Làm nạp thông tin một đối tượng SIM_SubjectMark từ một dòng dữ liệu.</para>
		/// <para>Hàm trả ra giá trị <c>true</c> nếu thực hiện thành công</para>
		/// <para>Hàm trả ra giá trị <c>false</c> nếu thực hiện không thành công</para>
		/// </summary>
		/// <param name="reader">Dòng dữ liệu gồm thông tin của SIM_SubjectMark</param>
		/// <returns>Kiểu bool</returns>
		public bool Parse(IDataReader reader)
		{
			// Parses only the current row, so the caller must position the reader with Read first,
			// as Get does. A conversion exception stops the loop. Fields assigned earlier in the
			// loop keep their new values, later ones keep their old values, and the method returns
			// false.
			try
			{
				// Walks the result set's columns rather than the known names, so a procedure that
				// returns only some columns parses without error, and unknown columns are ignored.
				// For each index i, every known name is tested against GetName(i). For example, a
				// result with columns studentid and Total sets lngStudentID from the first and
				// matches nothing for the second.
				for (int i = 0; i < reader.FieldCount; i++)
				{
					// ToUpper on both sides makes the match case-insensitive. The value is then
					// fetched by name through the reader indexer. DBNull values are skipped, so
					// the field keeps what it had.
					if (reader.GetName(i).ToUpper().Equals(C_SubjectMarkID.ToUpper()) && !Convert.IsDBNull(reader[C_SubjectMarkID]))
						lngSubjectMarkID = Convert.ToInt64(reader[C_SubjectMarkID]);
					if (reader.GetName(i).ToUpper().Equals(C_StudentID.ToUpper()) && !Convert.IsDBNull(reader[C_StudentID]))
						lngStudentID = Convert.ToInt64(reader[C_StudentID]);
					if (reader.GetName(i).ToUpper().Equals(C_SubjectID.ToUpper()) && !Convert.IsDBNull(reader[C_SubjectID]))
						strSubjectID = Convert.ToString(reader[C_SubjectID]);
					if (reader.GetName(i).ToUpper().Equals(C_OrderLearning.ToUpper()) && !Convert.IsDBNull(reader[C_OrderLearning]))
						intOrderLearning = Convert.ToInt32(reader[C_OrderLearning]);
					if (reader.GetName(i).ToUpper().Equals(C_ClassSubjectID.ToUpper()) && !Convert.IsDBNull(reader[C_ClassSubjectID]))
						lngClassSubjectID = Convert.ToInt64(reader[C_ClassSubjectID]);
					if (reader.GetName(i).ToUpper().Equals(C_Mark11.ToUpper()) && !Convert.IsDBNull(reader[C_Mark11]))
						dblMark11 = Convert.ToDouble(reader[C_Mark11]);
					if (reader.GetName(i).ToUpper().Equals(C_Mark12.ToUpper()) && !Convert.IsDBNull(reader[C_Mark12]))
						dblMark12 = Convert.ToDouble(reader[C_Mark12]);
					if (reader.GetName(i).ToUpper().Equals(C_Mark13.ToUpper()) && !Convert.IsDBNull(reader[C_Mark13]))
						dblMark13 = Convert.ToDouble(reader[C_Mark13]);
					if (reader.GetName(i).ToUpper().Equals(C_Mark14.ToUpper()) && !Convert.IsDBNull(reader[C_Mark14]))
						dblMark14 = Convert.ToDouble(reader[C_Mark14]);
					if (reader.GetName(i).ToUpper().Equals(C_Mark15.ToUpper()) && !Convert.IsDBNull(reader[C_Mark15]))
						dblMark15 = Convert.ToDouble(reader[C_Mark15]);
					if (reader.GetName(i).ToUpper().Equals(C_Mark16.ToUpper()) && !Convert.IsDBNull(reader[C_Mark16]))
						dblMark16 = Convert.ToDouble(reader[C_Mark16]);
					if (reader.GetName(i).ToUpper().Equals(C_Mark17.ToUpper()) && !Convert.IsDBNull(reader[C_Mark17]))
						dblMark17 = Convert.ToDouble(reader[C_Mark17]);
					if (reader.GetName(i).ToUpper().Equals(C_Mark21.ToUpper()) && !Convert.IsDBNull(reader[C_Mark21]))
						dblMark21 = Convert.ToDouble(reader[C_Mark21]);
					if (reader.GetName(i).ToUpper().Equals(C_Mark22.ToUpper()) && !Convert.IsDBNull(reader[C_Mark22]))
						dblMark22 = Convert.ToDouble(reader[C_Mark22]);
					if (reader.GetName(i).ToUpper().Equals(C_Mark23.ToUpper()) && !Convert.IsDBNull(reader[C_Mark23]))
						dblMark23 = Convert.ToDouble(reader[C_Mark23]);
					if (reader.GetName(i).ToUpper().Equals(C_Mark24.ToUpper()) && !Convert.IsDBNull(reader[C_Mark24]))
						dblMark24 = Convert.ToDouble(reader[C_Mark24]);
					if (reader.GetName(i).ToUpper().Equals(C_Mark25.ToUpper()) && !Convert.IsDBNull(reader[C_Mark25]))
						dblMark25 = Convert.ToDouble(reader[C_Mark25]);
					if (reader.GetName(i).ToUpper().Equals(C_Mark26.ToUpper()) && !Convert.IsDBNull(reader[C_Mark26]))
						dblMark26 = Convert.ToDouble(reader[C_Mark26]);
					if (reader.GetName(i).ToUpper().Equals(C_Mark27.ToUpper()) && !Convert.IsDBNull(reader[C_Mark27]))
						dblMark27 = Convert.ToDouble(reader[C_Mark27]);
					if (reader.GetName(i).ToUpper().Equals(C_Mark28.ToUpper()) && !Convert.IsDBNull(reader[C_Mark28]))
						dblMark28 = Convert.ToDouble(reader[C_Mark28]);
					if (reader.GetName(i).ToUpper().Equals(C_Mark29.ToUpper()) && !Convert.IsDBNull(reader[C_Mark29]))
						dblMark29 = Convert.ToDouble(reader[C_Mark29]);
					if (reader.GetName(i).ToUpper().Equals(C_Mark210.ToUpper()) && !Convert.IsDBNull(reader[C_Mark210]))
						dblMark210 = Convert.ToDouble(reader[C_Mark210]);
					if (reader.GetName(i).ToUpper().Equals(C_Mark211.ToUpper()) && !Convert.IsDBNull(reader[C_Mark211]))
						dblMark211 = Convert.ToDouble(reader[C_Mark211]);
					if (reader.GetName(i).ToUpper().Equals(C_Mark212.ToUpper()) && !Convert.IsDBNull(reader[C_Mark212]))
						dblMark212 = Convert.ToDouble(reader[C_Mark212]);
					if (reader.GetName(i).ToUpper().Equals(C_Mark213.ToUpper()) && !Convert.IsDBNull(reader[C_Mark213]))
						dblMark213 = Convert.ToDouble(reader[C_Mark213]);
					if (reader.GetName(i).ToUpper().Equals(C_Mark214.ToUpper()) && !Convert.IsDBNull(reader[C_Mark214]))
						dblMark214 = Convert.ToDouble(reader[C_Mark214]);
					if (reader.GetName(i).ToUpper().Equals(C_Mark215.ToUpper()) && !Convert.IsDBNull(reader[C_Mark215]))
						dblMark215 = Convert.ToDouble(reader[C_Mark215]);
					if (reader.GetName(i).ToUpper().Equals(C_Mark216.ToUpper()) && !Convert.IsDBNull(reader[C_Mark216]))
						dblMark216 = Convert.ToDouble(reader[C_Mark216]);
					if (reader.GetName(i).ToUpper().Equals(C_Mark217.ToUpper()) && !Convert.IsDBNull(reader[C_Mark217]))
						dblMark217 = Convert.ToDouble(reader[C_Mark217]);
					if (reader.GetName(i).ToUpper().Equals(C_Mark218.ToUpper()) && !Convert.IsDBNull(reader[C_Mark218]))
						dblMark218 = Convert.ToDouble(reader[C_Mark218]);
					if (reader.GetName(i).ToUpper().Equals(C_Mark219.ToUpper()) && !Convert.IsDBNull(reader[C_Mark219]))
						dblMark219 = Convert.ToDouble(reader[C_Mark219]);
					if (reader.GetName(i).ToUpper().Equals(C_Mark220.ToUpper()) && !Convert.IsDBNull(reader[C_Mark220]))
						dblMark220 = Convert.ToDouble(reader[C_Mark220]);
					if (reader.GetName(i).ToUpper().Equals(C_Mark221.ToUpper()) && !Convert.IsDBNull(reader[C_Mark221]))
						dblMark221 = Convert.ToDouble(reader[C_Mark221]);
					if (reader.GetName(i).ToUpper().Equals(C_Mark222.ToUpper()) && !Convert.IsDBNull(reader[C_Mark222]))
						dblMark222 = Convert.ToDouble(reader[C_Mark222]);
					if (reader.GetName(i).ToUpper().Equals(C_Mark223.ToUpper()) && !Convert.IsDBNull(reader[C_Mark223]))
						dblMark223 = Convert.ToDouble(reader[C_Mark223]);
					if (reader.GetName(i).ToUpper().Equals(C_Mark224.ToUpper()) && !Convert.IsDBNull(reader[C_Mark224]))
						dblMark224 = Convert.ToDouble(reader[C_Mark224]);
					if (reader.GetName(i).ToUpper().Equals(C_Mark225.ToUpper()) && !Convert.IsDBNull(reader[C_Mark225]))
						dblMark225 = Convert.ToDouble(reader[C_Mark225]);
					if (reader.GetName(i).ToUpper().Equals(C_TestAverage.ToUpper()) && !Convert.IsDBNull(reader[C_TestAverage]))
						dblTestAverage = Convert.ToDouble(reader[C_TestAverage]);
					if (reader.GetName(i).ToUpper().Equals(C_TheoryExam1.ToUpper()) && !Convert.IsDBNull(reader[C_TheoryExam1]))
						dblTheoryExam1 = Convert.ToDouble(reader[C_TheoryExam1]);
					if (reader.GetName(i).ToUpper().Equals(C_TheoryExam2.ToUpper()) && !Convert.IsDBNull(reader[C_TheoryExam2]))
						dblTheoryExam2 = Convert.ToDouble(reader[C_TheoryExam2]);
					if (reader.GetName(i).ToUpper().Equals(C_TheoryExam3.ToUpper()) && !Convert.IsDBNull(reader[C_TheoryExam3]))
						dblTheoryExam3 = Convert.ToDouble(reader[C_TheoryExam3]);
					if (reader.GetName(i).ToUpper().Equals(C_PracticeExam1.ToUpper()) && !Convert.IsDBNull(reader[C_PracticeExam1]))
						dblPracticeExam1 = Convert.ToDouble(reader[C_PracticeExam1]);
					if (reader.GetName(i).ToUpper().Equals(C_PracticeExam2.ToUpper()) && !Convert.IsDBNull(reader[C_PracticeExam2]))
						dblPracticeExam2 = Convert.ToDouble(reader[C_PracticeExam2]);
					if (reader.GetName(i).ToUpper().Equals(C_PracticeExam3.ToUpper()) && !Convert.IsDBNull(reader[C_PracticeExam3]))
						dblPracticeExam3 = Convert.ToDouble(reader[C_PracticeExam3]);
					if (reader.GetName(i).ToUpper().Equals(C_Exam1.ToUpper()) && !Convert.IsDBNull(reader[C_Exam1]))
						dblExam1 = Convert.ToDouble(reader[C_Exam1]);
					if (reader.GetName(i).ToUpper().Equals(C_Exam2.ToUpper()) && !Convert.IsDBNull(reader[C_Exam2]))
						dblExam2 = Convert.ToDouble(reader[C_Exam2]);
					if (reader.GetName(i).ToUpper().Equals(C_Exam3.ToUpper()) && !Convert.IsDBNull(reader[C_Exam3]))
						dblExam3 = Convert.ToDouble(reader[C_Exam3]);
					if (reader.GetName(i).ToUpper().Equals(C_Summary1.ToUpper()) && !Convert.IsDBNull(reader[C_Summary1]))
						dblSummary1 = Convert.ToDouble(reader[C_Summary1]);
					if (reader.GetName(i).ToUpper().Equals(C_Summary2.ToUpper()) && !Convert.IsDBNull(reader[C_Summary2]))
						dblSummary2 = Convert.ToDouble(reader[C_Summary2]);
					if (reader.GetName(i).ToUpper().Equals(C_Summary3.ToUpper()) && !Convert.IsDBNull(reader[C_Summary3]))
						dblSummary3 = Convert.ToDouble(reader[C_Summary3]);
					if (reader.GetName(i).ToUpper().Equals(C_FinalSummary.ToUpper()) && !Convert.IsDBNull(reader[C_FinalSummary]))
						dblFinalSummary = Convert.ToDouble(reader[C_FinalSummary]);
					if (reader.GetName(i).ToUpper().Equals(C_OldClassSubjectID.ToUpper()) && !Convert.IsDBNull(reader[C_OldClassSubjectID]))
						lngOldClassSubjectID = Convert.ToInt64(reader[C_OldClassSubjectID]);
					// Convert.ToBoolean takes a bit column's bool as is, and maps a numeric value
					// of 0 to false and anything else to true. A string value must read true or
					// false in any case. Anything else throws, and the whole parse returns false.
					if (reader.GetName(i).ToUpper().Equals(C_HaveExamRegister.ToUpper()) && !Convert.IsDBNull(reader[C_HaveExamRegister]))
						bolHaveExamRegister = Convert.ToBoolean(reader[C_HaveExamRegister]);
					if (reader.GetName(i).ToUpper().Equals(C_Passed.ToUpper()) && !Convert.IsDBNull(reader[C_Passed]))
						intPassed = Convert.ToInt32(reader[C_Passed]);
					if (reader.GetName(i).ToUpper().Equals(C_NotAllowExam.ToUpper()) && !Convert.IsDBNull(reader[C_NotAllowExam]))
						bolNotAllowExam = Convert.ToBoolean(reader[C_NotAllowExam]);
					if (reader.GetName(i).ToUpper().Equals(C_AllowExam.ToUpper()) && !Convert.IsDBNull(reader[C_AllowExam]))
						bolAllowExam = Convert.ToBoolean(reader[C_AllowExam]);
					// Convert.ToDateTime takes a datetime column directly but parses a string
					// column with the current culture. A text date can therefore fail or be read
					// differently under another culture.
					if (reader.GetName(i).ToUpper().Equals(C_TestDay.ToUpper()) && !Convert.IsDBNull(reader[C_TestDay]))
						dtmTestDay = Convert.ToDateTime(reader[C_TestDay]);
					if (reader.GetName(i).ToUpper().Equals(C_AllowExamDescription.ToUpper()) && !Convert.IsDBNull(reader[C_AllowExamDescription]))
						strAllowExamDescription = Convert.ToString(reader[C_AllowExamDescription]);
					if (reader.GetName(i).ToUpper().Equals(C_LearningLevel.ToUpper()) && !Convert.IsDBNull(reader[C_LearningLevel]))
						strLearningLevel = Convert.ToString(reader[C_LearningLevel]);
					if (reader.GetName(i).ToUpper().Equals(C_OtherFinalSummary.ToUpper()) && !Convert.IsDBNull(reader[C_OtherFinalSummary]))
						dblOtherFinalSummary = Convert.ToDouble(reader[C_OtherFinalSummary]);
					if (reader.GetName(i).ToUpper().Equals(C_OrderIndex.ToUpper()) && !Convert.IsDBNull(reader[C_OrderIndex]))
						intOrderIndex = Convert.ToInt32(reader[C_OrderIndex]);
					if (reader.GetName(i).ToUpper().Equals(C_OrderIndexExam.ToUpper()) && !Convert.IsDBNull(reader[C_OrderIndexExam]))
						intOrderIndexExam = Convert.ToInt32(reader[C_OrderIndexExam]);
					if (reader.GetName(i).ToUpper().Equals(C_OrderIndexExam2.ToUpper()) && !Convert.IsDBNull(reader[C_OrderIndexExam2]))
						intOrderIndexExam2 = Convert.ToInt32(reader[C_OrderIndexExam2]);
					if (reader.GetName(i).ToUpper().Equals(C_IsIgnore.ToUpper()) && !Convert.IsDBNull(reader[C_IsIgnore]))
						bolIsIgnore = Convert.ToBoolean(reader[C_IsIgnore]);
					if (reader.GetName(i).ToUpper().Equals(C_ReRegisterID.ToUpper()) && !Convert.IsDBNull(reader[C_ReRegisterID]))
						lngReRegisterID = Convert.ToInt64(reader[C_ReRegisterID]);
					if (reader.GetName(i).ToUpper().Equals(C_Money.ToUpper()) && !Convert.IsDBNull(reader[C_Money]))
						decMoney = Convert.ToDecimal(reader[C_Money]);
					if (reader.GetName(i).ToUpper().Equals(C_IsPayment.ToUpper()) && !Convert.IsDBNull(reader[C_IsPayment]))
						bolIsPayment = Convert.ToBoolean(reader[C_IsPayment]);
					if (reader.GetName(i).ToUpper().Equals(C_IsLast.ToUpper()) && !Convert.IsDBNull(reader[C_IsLast]))
						bolIsLast = Convert.ToBoolean(reader[C_IsLast]);
					if (reader.GetName(i).ToUpper().Equals(C_GroupSmallClass.ToUpper()) && !Convert.IsDBNull(reader[C_GroupSmallClass]))
						intGroupSmallClass = Convert.ToInt32(reader[C_GroupSmallClass]);
					if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate]))
						dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
					if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser]))
						strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
					if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate]))
						dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
					if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser]))
						strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
				}
				// Returns true even when no column of the result matched a known name, in which
				// case no field changed.
				return true;
			}
			catch (Exception objEx)
			{
				// The SystemError object is constructed for its effect and not kept, the same
				// pattern as in the other catch blocks except BeginTransaction's. The exception is
				// also stored, because the caller sees only false.
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, 
				"Lỗi khi Parse(IDataReader) trong SIM_SubjectMark", objEx);
				objErrorException = objEx;
				return false;
			}
		}
		/// <summary>
		/// <para>Mục đích: Làm nạp thông tin một đối tượng SIM_SubjectMark từ một dòng dữ liệu.</para>
		/// <para>Hàm trả ra giá trị <c>true</c> nếu thực hiện thành công</para>
		/// <para>Hàm trả ra giá trị <c>false</c> nếu thực hiện không thành công</para>
		/// </summary>
		/// <param name="drw">Dòng dữ liệu gồm thông tin của SIM_SubjectMark</param>
		/// <returns>Kiểu bool</returns>
		public bool Parse(DataRow drw)
		{
			// Unlike the reader overload, this one indexes the row by every column name directly,
			// so the row's table must contain every C_ column. A DataTable from a procedure that
			// returns fewer columns makes the indexer throw ArgumentException at the first missing
			// one. Fields above that point stay assigned, and the method returns false.
			// Parse(IDataReader) tolerates partial result sets.
			try
			{
				// Fields are assigned top to bottom. An exception at one column leaves the fields
				// above it set from this row and the fields below it untouched.
				if (!Convert.IsDBNull(drw[C_SubjectMarkID]))
					lngSubjectMarkID = Convert.ToInt64(drw[C_SubjectMarkID]);
				if (!Convert.IsDBNull(drw[C_StudentID]))
					lngStudentID = Convert.ToInt64(drw[C_StudentID]);
				if (!Convert.IsDBNull(drw[C_SubjectID]))
					strSubjectID = Convert.ToString(drw[C_SubjectID]);
				if (!Convert.IsDBNull(drw[C_OrderLearning]))
					intOrderLearning = Convert.ToInt32(drw[C_OrderLearning]);
				if (!Convert.IsDBNull(drw[C_ClassSubjectID]))
					lngClassSubjectID = Convert.ToInt64(drw[C_ClassSubjectID]);
				if (!Convert.IsDBNull(drw[C_Mark11]))
					dblMark11 = Convert.ToDouble(drw[C_Mark11]);
				if (!Convert.IsDBNull(drw[C_Mark12]))
					dblMark12 = Convert.ToDouble(drw[C_Mark12]);
				if (!Convert.IsDBNull(drw[C_Mark13]))
					dblMark13 = Convert.ToDouble(drw[C_Mark13]);
				if (!Convert.IsDBNull(drw[C_Mark14]))
					dblMark14 = Convert.ToDouble(drw[C_Mark14]);
				if (!Convert.IsDBNull(drw[C_Mark15]))
					dblMark15 = Convert.ToDouble(drw[C_Mark15]);
				if (!Convert.IsDBNull(drw[C_Mark16]))
					dblMark16 = Convert.ToDouble(drw[C_Mark16]);
				if (!Convert.IsDBNull(drw[C_Mark17]))
					dblMark17 = Convert.ToDouble(drw[C_Mark17]);
				if (!Convert.IsDBNull(drw[C_Mark21]))
					dblMark21 = Convert.ToDouble(drw[C_Mark21]);
				if (!Convert.IsDBNull(drw[C_Mark22]))
					dblMark22 = Convert.ToDouble(drw[C_Mark22]);
				if (!Convert.IsDBNull(drw[C_Mark23]))
					dblMark23 = Convert.ToDouble(drw[C_Mark23]);
				if (!Convert.IsDBNull(drw[C_Mark24]))
					dblMark24 = Convert.ToDouble(drw[C_Mark24]);
				if (!Convert.IsDBNull(drw[C_Mark25]))
					dblMark25 = Convert.ToDouble(drw[C_Mark25]);
				if (!Convert.IsDBNull(drw[C_Mark26]))
					dblMark26 = Convert.ToDouble(drw[C_Mark26]);
				if (!Convert.IsDBNull(drw[C_Mark27]))
					dblMark27 = Convert.ToDouble(drw[C_Mark27]);
				if (!Convert.IsDBNull(drw[C_Mark28]))
					dblMark28 = Convert.ToDouble(drw[C_Mark28]);
				if (!Convert.IsDBNull(drw[C_Mark29]))
					dblMark29 = Convert.ToDouble(drw[C_Mark29]);
				if (!Convert.IsDBNull(drw[C_Mark210]))
					dblMark210 = Convert.ToDouble(drw[C_Mark210]);
				if (!Convert.IsDBNull(drw[C_Mark211]))
					dblMark211 = Convert.ToDouble(drw[C_Mark211]);
				if (!Convert.IsDBNull(drw[C_Mark212]))
					dblMark212 = Convert.ToDouble(drw[C_Mark212]);
				if (!Convert.IsDBNull(drw[C_Mark213]))
					dblMark213 = Convert.ToDouble(drw[C_Mark213]);
				if (!Convert.IsDBNull(drw[C_Mark214]))
					dblMark214 = Convert.ToDouble(drw[C_Mark214]);
				if (!Convert.IsDBNull(drw[C_Mark215]))
					dblMark215 = Convert.ToDouble(drw[C_Mark215]);
				if (!Convert.IsDBNull(drw[C_Mark216]))
					dblMark216 = Convert.ToDouble(drw[C_Mark216]);
				if (!Convert.IsDBNull(drw[C_Mark217]))
					dblMark217 = Convert.ToDouble(drw[C_Mark217]);
				if (!Convert.IsDBNull(drw[C_Mark218]))
					dblMark218 = Convert.ToDouble(drw[C_Mark218]);
				if (!Convert.IsDBNull(drw[C_Mark219]))
					dblMark219 = Convert.ToDouble(drw[C_Mark219]);
				if (!Convert.IsDBNull(drw[C_Mark220]))
					dblMark220 = Convert.ToDouble(drw[C_Mark220]);
				if (!Convert.IsDBNull(drw[C_Mark221]))
					dblMark221 = Convert.ToDouble(drw[C_Mark221]);
				if (!Convert.IsDBNull(drw[C_Mark222]))
					dblMark222 = Convert.ToDouble(drw[C_Mark222]);
				if (!Convert.IsDBNull(drw[C_Mark223]))
					dblMark223 = Convert.ToDouble(drw[C_Mark223]);
				if (!Convert.IsDBNull(drw[C_Mark224]))
					dblMark224 = Convert.ToDouble(drw[C_Mark224]);
				if (!Convert.IsDBNull(drw[C_Mark225]))
					dblMark225 = Convert.ToDouble(drw[C_Mark225]);
				if (!Convert.IsDBNull(drw[C_TestAverage]))
					dblTestAverage = Convert.ToDouble(drw[C_TestAverage]);
				if (!Convert.IsDBNull(drw[C_TheoryExam1]))
					dblTheoryExam1 = Convert.ToDouble(drw[C_TheoryExam1]);
				if (!Convert.IsDBNull(drw[C_TheoryExam2]))
					dblTheoryExam2 = Convert.ToDouble(drw[C_TheoryExam2]);
				if (!Convert.IsDBNull(drw[C_TheoryExam3]))
					dblTheoryExam3 = Convert.ToDouble(drw[C_TheoryExam3]);
				if (!Convert.IsDBNull(drw[C_PracticeExam1]))
					dblPracticeExam1 = Convert.ToDouble(drw[C_PracticeExam1]);
				if (!Convert.IsDBNull(drw[C_PracticeExam2]))
					dblPracticeExam2 = Convert.ToDouble(drw[C_PracticeExam2]);
				if (!Convert.IsDBNull(drw[C_PracticeExam3]))
					dblPracticeExam3 = Convert.ToDouble(drw[C_PracticeExam3]);
				if (!Convert.IsDBNull(drw[C_Exam1]))
					dblExam1 = Convert.ToDouble(drw[C_Exam1]);
				if (!Convert.IsDBNull(drw[C_Exam2]))
					dblExam2 = Convert.ToDouble(drw[C_Exam2]);
				if (!Convert.IsDBNull(drw[C_Exam3]))
					dblExam3 = Convert.ToDouble(drw[C_Exam3]);
				if (!Convert.IsDBNull(drw[C_Summary1]))
					dblSummary1 = Convert.ToDouble(drw[C_Summary1]);
				if (!Convert.IsDBNull(drw[C_Summary2]))
					dblSummary2 = Convert.ToDouble(drw[C_Summary2]);
				if (!Convert.IsDBNull(drw[C_Summary3]))
					dblSummary3 = Convert.ToDouble(drw[C_Summary3]);
				if (!Convert.IsDBNull(drw[C_FinalSummary]))
					dblFinalSummary = Convert.ToDouble(drw[C_FinalSummary]);
				if (!Convert.IsDBNull(drw[C_OldClassSubjectID]))
					lngOldClassSubjectID = Convert.ToInt64(drw[C_OldClassSubjectID]);
				if (!Convert.IsDBNull(drw[C_HaveExamRegister]))
					bolHaveExamRegister = Convert.ToBoolean(drw[C_HaveExamRegister]);
				if (!Convert.IsDBNull(drw[C_Passed]))
					intPassed = Convert.ToInt32(drw[C_Passed]);
				if (!Convert.IsDBNull(drw[C_NotAllowExam]))
					bolNotAllowExam = Convert.ToBoolean(drw[C_NotAllowExam]);
				if (!Convert.IsDBNull(drw[C_AllowExam]))
					bolAllowExam = Convert.ToBoolean(drw[C_AllowExam]);
				if (!Convert.IsDBNull(drw[C_TestDay]))
					dtmTestDay = Convert.ToDateTime(drw[C_TestDay]);
				if (!Convert.IsDBNull(drw[C_AllowExamDescription]))
					strAllowExamDescription = Convert.ToString(drw[C_AllowExamDescription]);
				if (!Convert.IsDBNull(drw[C_LearningLevel]))
					strLearningLevel = Convert.ToString(drw[C_LearningLevel]);
				if (!Convert.IsDBNull(drw[C_OtherFinalSummary]))
					dblOtherFinalSummary = Convert.ToDouble(drw[C_OtherFinalSummary]);
				if (!Convert.IsDBNull(drw[C_OrderIndex]))
					intOrderIndex = Convert.ToInt32(drw[C_OrderIndex]);
				if (!Convert.IsDBNull(drw[C_OrderIndexExam]))
					intOrderIndexExam = Convert.ToInt32(drw[C_OrderIndexExam]);
				if (!Convert.IsDBNull(drw[C_OrderIndexExam2]))
					intOrderIndexExam2 = Convert.ToInt32(drw[C_OrderIndexExam2]);
				if (!Convert.IsDBNull(drw[C_IsIgnore]))
					bolIsIgnore = Convert.ToBoolean(drw[C_IsIgnore]);
				if (!Convert.IsDBNull(drw[C_ReRegisterID]))
					lngReRegisterID = Convert.ToInt64(drw[C_ReRegisterID]);
				if (!Convert.IsDBNull(drw[C_Money]))
					decMoney = Convert.ToDecimal(drw[C_Money]);
				if (!Convert.IsDBNull(drw[C_IsPayment]))
					bolIsPayment = Convert.ToBoolean(drw[C_IsPayment]);
				if (!Convert.IsDBNull(drw[C_IsLast]))
					bolIsLast = Convert.ToBoolean(drw[C_IsLast]);
				if (!Convert.IsDBNull(drw[C_GroupSmallClass]))
					intGroupSmallClass = Convert.ToInt32(drw[C_GroupSmallClass]);
				if (!Convert.IsDBNull(drw[C_CreatedDate]))
					dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
				if (!Convert.IsDBNull(drw[C_CreatedUser]))
					strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
				if (!Convert.IsDBNull(drw[C_UpdatedDate]))
					dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
				if (!Convert.IsDBNull(drw[C_UpdatedUser]))
					strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
				// True means every lookup succeeded, not that any value was non-null. A row of all
				// DBNull leaves the object unchanged.
				return true;
			}
			catch (Exception objEx)
			{
				// Failures are logged through JalvoZo.SystemError with the configured connection
				// string, and also kept in ErrorException for the caller.
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString,
					"Lỗi khi Parse(DataRow) trong SIM_SubjectMark", objEx);
				objErrorException = objEx;
				return false;
			}
		}
		/// <summary>
		/// <para>Mục đích: Làm nạp thông tin một đối tượng SIM_SubjectMark</para>
		/// <para>Hàm trả ra giá trị <c>true</c> nếu thực hiện thành công</para>
		/// <para>Hàm trả ra giá trị <c>false</c> nếu thực hiện không thành công</para>
		/// </summary>
		/// <returns>Kiểu bool</returns>
		public bool Get()
		{
			// Outside a transaction, each call gets its own IData, which the finally block
			// disconnects. Inside one, the shared IData is reused and left open for the caller.
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				// The procedure is keyed only by SubjectMarkID, so that field must be set first,
				// as the constructor and Get(long?) do. A null ID is still sent.
				objIData.CreateNewStoredProcedure("SIM_SubjectMark_GET");
				objIData.AddParameter(P_SubjectMarkID, lngSubjectMarkID);
				IDataReader reader = objIData.ExecStoreToDataReader();
				// Only the first row is read, and any further rows are ignored. When there is no
				// row, the method returns false without an exception, so ErrorException is not
				// updated.
				if (reader.Read())
				{
					// If Parse fails, it has already logged and stored its exception. Control
					// falls through to close the reader and return false.
					if (Parse(reader))
					{
						reader.Close();
						return true;
					}
				}
				// Closing the reader here matters most when sharing a connection. The finally
				// block doesn't disconnect in that case, so an unclosed reader would stay open on
				// the caller's connection.
				reader.Close();
				return false;
			}
			catch (Exception objEx)
			{
				// When sharing a caller's transaction, an error here rolls back the whole
				// transaction, including work done earlier by other calls, and clears the flag.
				// Later calls on this object then open their own connections instead of joining
				// it.
				if (bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString,
					"Lỗi nạp thông tin SIM_SubjectMark", objEx);
				objErrorException = objEx;
				return false;
			}
			finally 
			{
				// Runs after either return path. It is skipped when sharing a connection, so the
				// caller's transaction stays open.
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
		/// <para>Nội dung: Làm nạp thông tin một đối tượng SIM_SubjectMark</para>
		/// <para>Giá trị trả ra nếu thực hiện thành công là <c>object/Null</c></para>
		/// <para>Giá trị trả ra nếu thực hiện không thành công là <c>null</c></para>
		/// </summary>
		/// <param name="lngSubjectMarkID">Giá trị của côt SubjectMarkID</param>
		/// <returns>Kiểu object dựa vào tên của Class</returns>
		public SIM_SubjectMark Get(long? lngSubjectMarkID)
		{
			// Loads into a new instance instead of this one, so the lookup doesn't change this
			// object's fields. Only its error state and flag can change.
			SIM_SubjectMark objSIM_SubjectMark = new SIM_SubjectMark();
			// Passing objIData through IDB makes the new instance join this object's connection,
			// so the read runs inside the same transaction as the earlier calls.
			if (bolIsExistIData)
				objSIM_SubjectMark.IDB = objIData;
			objSIM_SubjectMark.SubjectMarkID = lngSubjectMarkID;
			if (objSIM_SubjectMark.Get())
				return objSIM_SubjectMark;
			else
			{
				// Copies the inner failure, so the caller can inspect it on this object after
				// getting null.
				objErrorException = objSIM_SubjectMark.ErrorException;
				// Keeps the flags in step. If the inner Get failed by exception inside a shared
				// transaction, it rolled back and cleared its own flag, so true && false clears
				// this one too. If the row simply wasn't found, the inner flag is still true, and
				// this object stays in the transaction. Outside a transaction, false && anything
				// stays false.
				bolIsExistIData = bolIsExistIData && objSIM_SubjectMark.bolIsExistIData;
				return null;
			}
		}
		
		/// <summary>
		/// <para>Nội dung: Thực hiện các lệnh ExecNonQuery như insert, update, delete</para>
		/// <para>Hàm trả ra giá trị <c>true</c> nếu thực hiện thành công</para>
		/// <para>Hàm trả ra giá trị <c>false</c> nếu thực hiện không thành công</para>
		/// </summary>
		/// <returns>Kiểu bool</returns>
		public bool ExecNonQuery(string storeName, params object[] pars)
		{
			// Runs any named procedure whose result isn't read, with the same connection rules as
			// the other methods.
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				// The array goes to AddParameter as a whole, with no check here of its length or
				// layout.
				objIData.AddParameter(pars);
				
				// Returns true whether or not any row was affected. Only an exception produces
				// false.
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objEx)
			{
				// Inside a transaction, an error in whatever procedure runs here rolls back
				// everything done on the shared connection so far.
				if (bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString,
					"Lỗi thực hiện store " + storeName + " trong SIM_SubjectMark", objEx);
				objErrorException = objEx;
				return false;
			}
			finally 
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}
		/// <summary>
		/// <para>Nội dung: Thực hiện thực lệnh Store lấy về một DataTable</para>
		/// <para>Hàm trả ra kiểu là DataTable</para>
		/// <para>Hàm trả ra giá trị null nếu thực hiện không thành công</para>
		/// </summary>
		/// <returns>Kiểu DataTable</returns>
		public DataTable GetDataTable(string storeName, params object[] pars)
		{
			// GetAll, Search and every query wrapper further down use this method. The explicit
			// calls in this class lay out pars as alternating names and values, for example
			// "@YearID", 2, "@Semester", 1. Conditions forwarded by the wrappers reach
			// AddParameter unchanged.
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{	
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				// The table is filled before the finally block disconnects, and a DataTable holds
				// its rows without a connection, so the caller can use it after this returns.
				return objIData.ExecStoreToDataTable();
			}
			catch (Exception objEx)
			{
				if (bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString,
					"Lỗi thực hiện store " + storeName + " trong SIM_SubjectMark", objEx);
				objErrorException = objEx;
				// Null means the query failed and the exception is in ErrorException. Callers of
				// the wrappers below need the same null check.
				return null;
			}
			finally 
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// <para>Nội dung: GetAll Nạp danh sách tất các đối tượng</para>
		/// </summary>
		/// <returns>Kiểu DataTable</returns>
		public DataTable GetAll()
		{
			// Called with no parameters, so pars arrives as an empty array.
			return GetDataTable("SIM_SubjectMark_GETALL");
		}
		
		/// <summary>
		/// <para>Nội dung: Search là hàm dùng để tìm kiếm thông tin trả về 1 bảng dữ liệu</para>
		/// <para>Giá trị trả ra nếu thực hiện thành công là <c>DataTable</c></para>
		/// <para>Giá trị trả ra nếu thực hiện không thành công là <c>null</c></para>
		/// </summary>
		/// <returns>Kiểu DataTable</returns>
		public DataTable Search(params object[] pars)
		{
			// Forwards the caller's name/value pairs unchanged. The names SIM_SubjectMark_SEARCH
			// accepts are set by the procedure, not here.
			return GetDataTable("SIM_SubjectMark_SEARCH", pars);
		}
		/// <summary>
		/// <para>Nội dung: Thêm thông tin một đối tượng SIM_SubjectMark </para>
		/// <para>Hàm trả ra giá trị <c>true</c> nếu thực hiện thành công</para>
		/// <para>Hàm trả ra giá trị <c>false</c> nếu thực hiện không thành công</para>
		/// </summary>
		/// <returns>Kiểu bool</returns>
		public bool Add()
		{
			// Inserts this object's values. SubjectMarkID isn't sent, because the key comes back
			// from the procedure below.
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_SubjectMark_ADD");
				objIData.AddParameter(P_StudentID, lngStudentID);
				objIData.AddParameter(P_SubjectID, strSubjectID);
				objIData.AddParameter(P_OrderLearning, intOrderLearning);
				objIData.AddParameter(P_ClassSubjectID, lngClassSubjectID);
				objIData.AddParameter(P_Mark11, dblMark11);
				objIData.AddParameter(P_Mark12, dblMark12);
				objIData.AddParameter(P_Mark13, dblMark13);
				objIData.AddParameter(P_Mark14, dblMark14);
				objIData.AddParameter(P_Mark15, dblMark15);
				objIData.AddParameter(P_Mark16, dblMark16);
				objIData.AddParameter(P_Mark17, dblMark17);
				objIData.AddParameter(P_Mark21, dblMark21);
				objIData.AddParameter(P_Mark22, dblMark22);
				objIData.AddParameter(P_Mark23, dblMark23);
				objIData.AddParameter(P_Mark24, dblMark24);
				objIData.AddParameter(P_Mark25, dblMark25);
				objIData.AddParameter(P_Mark26, dblMark26);
				objIData.AddParameter(P_Mark27, dblMark27);
				objIData.AddParameter(P_Mark28, dblMark28);
				objIData.AddParameter(P_Mark29, dblMark29);
				objIData.AddParameter(P_Mark210, dblMark210);
				objIData.AddParameter(P_Mark211, dblMark211);
				objIData.AddParameter(P_Mark212, dblMark212);
				objIData.AddParameter(P_Mark213, dblMark213);
				objIData.AddParameter(P_Mark214, dblMark214);
				objIData.AddParameter(P_Mark215, dblMark215);
				objIData.AddParameter(P_Mark216, dblMark216);
				objIData.AddParameter(P_Mark217, dblMark217);
				objIData.AddParameter(P_Mark218, dblMark218);
				objIData.AddParameter(P_Mark219, dblMark219);
				objIData.AddParameter(P_Mark220, dblMark220);
				objIData.AddParameter(P_Mark221, dblMark221);
				objIData.AddParameter(P_Mark222, dblMark222);
				objIData.AddParameter(P_Mark223, dblMark223);
				objIData.AddParameter(P_Mark224, dblMark224);
				objIData.AddParameter(P_Mark225, dblMark225);
				objIData.AddParameter(P_TestAverage, dblTestAverage);
				objIData.AddParameter(P_TheoryExam1, dblTheoryExam1);
				objIData.AddParameter(P_TheoryExam2, dblTheoryExam2);
				objIData.AddParameter(P_TheoryExam3, dblTheoryExam3);
				objIData.AddParameter(P_PracticeExam1, dblPracticeExam1);
				objIData.AddParameter(P_PracticeExam2, dblPracticeExam2);
				objIData.AddParameter(P_PracticeExam3, dblPracticeExam3);
				objIData.AddParameter(P_Exam1, dblExam1);
				objIData.AddParameter(P_Exam2, dblExam2);
				objIData.AddParameter(P_Exam3, dblExam3);
				objIData.AddParameter(P_Summary1, dblSummary1);
				objIData.AddParameter(P_Summary2, dblSummary2);
				objIData.AddParameter(P_Summary3, dblSummary3);
				objIData.AddParameter(P_FinalSummary, dblFinalSummary);
				objIData.AddParameter(P_OldClassSubjectID, lngOldClassSubjectID);
				objIData.AddParameter(P_HaveExamRegister, bolHaveExamRegister);
				objIData.AddParameter(P_Passed, intPassed);
				objIData.AddParameter(P_NotAllowExam, bolNotAllowExam);
				objIData.AddParameter(P_AllowExam, bolAllowExam);
				objIData.AddParameter(P_TestDay, dtmTestDay);
				objIData.AddParameter(P_AllowExamDescription, strAllowExamDescription);
				objIData.AddParameter(P_LearningLevel, strLearningLevel);
				objIData.AddParameter(P_OtherFinalSummary, dblOtherFinalSummary);
				objIData.AddParameter(P_OrderIndex, intOrderIndex);
				objIData.AddParameter(P_OrderIndexExam, intOrderIndexExam);
				objIData.AddParameter(P_OrderIndexExam2, intOrderIndexExam2);
				objIData.AddParameter(P_IsIgnore, bolIsIgnore);
				objIData.AddParameter(P_ReRegisterID, lngReRegisterID);
				objIData.AddParameter(P_Money, decMoney);
				objIData.AddParameter(P_IsPayment, bolIsPayment);
				objIData.AddParameter(P_IsLast, bolIsLast);
				objIData.AddParameter(P_GroupSmallClass, intGroupSmallClass);
				// Add sends CreatedUser but no UpdatedUser and no dates, so the caller sets
				// CreatedUser before calling.
				objIData.AddParameter(P_CreatedUser, strCreatedUser);
				
				// The procedure's scalar result becomes the new SubjectMarkID, so after a true
				// return this object can go straight to Update or Delete. Convert.ToInt64 turns a
				// null result into 0 and still reports success. Text that isn't a whole number,
				// such as abc, throws and sends the method to the catch block even though the
				// procedure has already run.
				lngSubjectMarkID = Convert.ToInt64(objIData.ExecStoreToString());
				return true;
			}
			catch (Exception objEx)
			{
				if (bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, 
					"Lỗi thêm thông tin SIM_SubjectMark", objEx);
				objErrorException = objEx;
				return false;
			}
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
		/// <para>Nội dung: Cập nhật thông tin một đối tượng SIM_SubjectMark</para>
		/// <para>Hàm trả ra giá trị <c>true</c> nếu thực hiện thành công</para>
		/// <para>Hàm trả ra giá trị <c>false</c> nếu thực hiện không thành công</para>
		/// </summary>
		/// <returns>Kiểu bool</returns>
		public bool Update()
		{
			// Sends every property, so an object with only a few properties set sends null or
			// false for the rest. Loading it with Get or Parse first sends the stored values back
			// along with the changes. The narrower update methods further down send only their own
			// columns.
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_SubjectMark_EDIT");
				// SubjectMarkID selects the row, so it must be set, normally by Get, Parse or an
				// earlier Add.
				objIData.AddParameter(P_SubjectMarkID, lngSubjectMarkID);
				objIData.AddParameter(P_StudentID, lngStudentID);
				objIData.AddParameter(P_SubjectID, strSubjectID);
				objIData.AddParameter(P_OrderLearning, intOrderLearning);
				objIData.AddParameter(P_ClassSubjectID, lngClassSubjectID);
				objIData.AddParameter(P_Mark11, dblMark11);
				objIData.AddParameter(P_Mark12, dblMark12);
				objIData.AddParameter(P_Mark13, dblMark13);
				objIData.AddParameter(P_Mark14, dblMark14);
				objIData.AddParameter(P_Mark15, dblMark15);
				objIData.AddParameter(P_Mark16, dblMark16);
				objIData.AddParameter(P_Mark17, dblMark17);
				objIData.AddParameter(P_Mark21, dblMark21);
				objIData.AddParameter(P_Mark22, dblMark22);
				objIData.AddParameter(P_Mark23, dblMark23);
				objIData.AddParameter(P_Mark24, dblMark24);
				objIData.AddParameter(P_Mark25, dblMark25);
				objIData.AddParameter(P_Mark26, dblMark26);
				objIData.AddParameter(P_Mark27, dblMark27);
				objIData.AddParameter(P_Mark28, dblMark28);
				objIData.AddParameter(P_Mark29, dblMark29);
				objIData.AddParameter(P_Mark210, dblMark210);
				objIData.AddParameter(P_Mark211, dblMark211);
				objIData.AddParameter(P_Mark212, dblMark212);
				objIData.AddParameter(P_Mark213, dblMark213);
				objIData.AddParameter(P_Mark214, dblMark214);
				objIData.AddParameter(P_Mark215, dblMark215);
				objIData.AddParameter(P_Mark216, dblMark216);
				objIData.AddParameter(P_Mark217, dblMark217);
				objIData.AddParameter(P_Mark218, dblMark218);
				objIData.AddParameter(P_Mark219, dblMark219);
				objIData.AddParameter(P_Mark220, dblMark220);
				objIData.AddParameter(P_Mark221, dblMark221);
				objIData.AddParameter(P_Mark222, dblMark222);
				objIData.AddParameter(P_Mark223, dblMark223);
				objIData.AddParameter(P_Mark224, dblMark224);
				objIData.AddParameter(P_Mark225, dblMark225);
				objIData.AddParameter(P_TestAverage, dblTestAverage);
				objIData.AddParameter(P_TheoryExam1, dblTheoryExam1);
				objIData.AddParameter(P_TheoryExam2, dblTheoryExam2);
				objIData.AddParameter(P_TheoryExam3, dblTheoryExam3);
				objIData.AddParameter(P_PracticeExam1, dblPracticeExam1);
				objIData.AddParameter(P_PracticeExam2, dblPracticeExam2);
				objIData.AddParameter(P_PracticeExam3, dblPracticeExam3);
				objIData.AddParameter(P_Exam1, dblExam1);
				objIData.AddParameter(P_Exam2, dblExam2);
				objIData.AddParameter(P_Exam3, dblExam3);
				objIData.AddParameter(P_Summary1, dblSummary1);
				objIData.AddParameter(P_Summary2, dblSummary2);
				objIData.AddParameter(P_Summary3, dblSummary3);
				objIData.AddParameter(P_FinalSummary, dblFinalSummary);
				objIData.AddParameter(P_OldClassSubjectID, lngOldClassSubjectID);
				objIData.AddParameter(P_HaveExamRegister, bolHaveExamRegister);
				objIData.AddParameter(P_Passed, intPassed);
				objIData.AddParameter(P_NotAllowExam, bolNotAllowExam);
				objIData.AddParameter(P_AllowExam, bolAllowExam);
				objIData.AddParameter(P_TestDay, dtmTestDay);
				objIData.AddParameter(P_AllowExamDescription, strAllowExamDescription);
				objIData.AddParameter(P_LearningLevel, strLearningLevel);
				objIData.AddParameter(P_OtherFinalSummary, dblOtherFinalSummary);
				objIData.AddParameter(P_OrderIndex, intOrderIndex);
				objIData.AddParameter(P_OrderIndexExam, intOrderIndexExam);
				objIData.AddParameter(P_OrderIndexExam2, intOrderIndexExam2);
				objIData.AddParameter(P_IsIgnore, bolIsIgnore);
				objIData.AddParameter(P_ReRegisterID, lngReRegisterID);
				objIData.AddParameter(P_Money, decMoney);
				objIData.AddParameter(P_IsPayment, bolIsPayment);
				objIData.AddParameter(P_IsLast, bolIsLast);
				objIData.AddParameter(P_GroupSmallClass, intGroupSmallClass);
				// Update passes UpdatedUser, not CreatedUser.
				objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
				
				// True only means no exception occurred. An ID that matches no row still returns
				// true unless the procedure raises an error.
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objEx)
			{
				if (bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString,
					"Lỗi cập nhật thông tin SIM_SubjectMark", objEx);
				objErrorException = objEx;
				return false;
			}
			finally 
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
		/// <para>Nội dung: Xóa thông tin một đối tượng SIM_SubjectMark</para>
		/// <para>Hàm trả ra giá trị <c>true</c> nếu thực hiện thành công</para>
		/// <para>Hàm trả ra giá trị <c>false</c> nếu thực hiện không thành công</para>
		/// </summary>
		/// <returns>Kiểu bool</returns>
		public bool Delete()
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_SubjectMark_DELETE");
				// Deletes by the current SubjectMarkID only and ignores the other fields. The
				// object keeps all its values afterwards.
				objIData.AddParameter(P_SubjectMarkID, lngSubjectMarkID);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objEx)
			{
				if (bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, 
					"Lỗi xóa thông tin SIM_SubjectMark", objEx);
				objErrorException = objEx;
				return false;
			}
			finally 
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}
		/// <summary>
		/// <para>Nội dung: Xóa thông tin một đối tượng SIM_SubjectMark</para>
		/// <para>Hàm trả ra giá trị <c>true</c> nếu thực hiện thành công</para>
		/// <para>Hàm trả ra giá trị <c>false</c> nếu thực hiện không thành công</para>
		/// </summary>
		/// <param name="lngSubjectMarkID">Giá trị của cột SubjectMarkID</param>
		/// <returns>Kiểu bool</returns>
		public bool Delete(long? lngSubjectMarkID)
		{
			// Overwrites this object's SubjectMarkID before deleting, so afterwards the object
			// refers to the deleted key.
			this.lngSubjectMarkID = lngSubjectMarkID;
			return Delete();
		}
		
		#region Khai báo các kiểu Transaction
		
		/// <summary>
		/// BeginTransaction bắt đầu một <c>transaction</c> sử dụng cho Insert/Update
		/// <para>Hàm trả ra giá trị <c>true</c> nếu thực hiện thành công</para>
		/// <para>Hàm trả ra giá trị <c>false</c> nếu thực hiện không thành công</para>
		/// </summary>
		/// <returns>Kiểu bool</returns>
		public bool BeginTransaction()
		{
			// Always creates a fresh IData, replacing any reference already held. This catch
			// stores the exception but, unlike the others, doesn't pass it to SystemError.
			objIData = Data.CreateData();
			try
			{
				// Connect must come before BeginTransaction, because the transaction belongs to
				// the open connection. Everything run on objIData until Commit or RollBack joins
				// it.
				objIData.Connect();
				objIData.BeginTransaction();				
				// Set only after both steps succeed, so a failure leaves the object in per-call
				// mode.
				bolIsExistIData = true;
				return true;
			}
			catch (Exception objEx)
			{
				objErrorException = objEx;
				return false;
			}
		}

		/// <summary>
		/// <c>CommitTransaction</c> kết thúc một <c>transaction</c>
		/// </summary>
		public void CommitTransaction()
		{
			// There is no try block. If CommitTransaction throws, the exception reaches the
			// caller, Disconnect is skipped and the flag stays true. On success the flag goes
			// false, and later calls open their own connections again.
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}

		/// <summary>
		/// <c>RollBackTransaction</c> “quay lui” <c>transaction</c> trở về lúc bắt đầu thực hiện
		/// </summary>
		public void RollBackTransaction()
		{
			// Called by callers directly and by each catch block from Get onward, except
			// BeginTransaction's, whenever the flag is set. After any such call returns false
			// inside a transaction, the caller has no transaction left to commit.
			objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		
		#endregion
		#endregion
		#region conditions
		
		/// <summary>
		/// The query wrappers from here on choose a procedure name and forward the caller's
		/// name/value pairs to GetDataTable. They share its connection handling and return null on
		/// failure. The square brackets are part of the name string handed to
		/// CreateNewStoredProcedure.
		/// </summary>
		public DataTable GraduationExamRegister(params object[] conditions)
		{
			return  this.GetDataTable("[SIM_SubjectMark_GraduationExamRegister]", conditions);
		}
		
		public DataTable GraduationExamRegister_Allow(params object[] conditions)
		{
			return  this.GetDataTable("[SIM_SubjectMark_GraduationExamRegister_Allow]", conditions);
		}
		
		public DataTable SearchForEdit(params object[] conditions)
		{
			return  this.GetDataTable("[SIM_SubjectMark_SearchForEdit]", conditions);
		}

		public DataTable SearchFinal(params object[] conditions)
		{
			return  this.GetDataTable("[SIM_SubjectMark_SearchFinal]", conditions);
		}

		public DataTable SearchFirst(params object[] conditions)
		{
			return  this.GetDataTable("[SIM_SubjectMark_SearchFirst]", conditions);
		}

		public DataTable SearchSubjectMark_Graduation(params object[] conditions)
		{
			return  this.GetDataTable("[SIM_SubjectMark_Graduation]", conditions);
		}
		
		public DataTable _SearchAllOfStudent(long studentID)
		{
			return this.GetDataTable("[SIM_SubjectMark_SearchAllOfStudent]", 
			                         P_StudentID, studentID);
		}
		
		public DataTable SearchForRegister43(params object[] conditions)
		{
			return  this.GetDataTable("SIM_SubjectMark_SearchForRegister43", conditions);
		}
		
		public DataTable ExamStudentList(long classSubjectID, int? intTestOrder, 
		                                 int? YearID, int? SemesterID)
		{
			return GetDataTable("[SIM_SubjectMark_ExamStudentList]", 
			                    P_ClassSubjectID, classSubjectID, 
			                    "@TestOrder", intTestOrder,
			                    "@YearID", YearID,
			                    "SemesterID", SemesterID);
		}
		
		/// <summary>
		/// ClassID and ScienceID are typed object, so callers can pass whatever value the procedure
		/// accepts, including null. Each of the eight arguments is sent under its own name in the
		/// order shown.
		/// </summary>
		public DataTable DebtClassSubjectSummary(int? YearID, int? Semester, 
		                                         object ClassID, object ScienceID, 
		                                         string CourseID, string TrainingLevelID, 
		                                         string BranchID, string SpecialBranchID)
		{
			return GetDataTable("[SIM_DebtClassSubjectSummary]", 
			                    "@YearID", YearID,
			                    "@Semester", Semester,
			                    "@ClassID", ClassID,
			                    "@ScienceID", ScienceID,
			                    "@CourseID", CourseID,
			                    "@TrainingLevelID", TrainingLevelID,
			                    "@BranchID", BranchID,
			                    "@SpecialBranchID", SpecialBranchID);
		}
		
		public DataTable _DebtClassSubject(int StudentID)
		{
			return GetDataTable("[SIM_DebtClassSubjectSummaryDetail]", 
			                    P_StudentID, StudentID);
		}
		
		public DataTable ReviewScholarship_QC14(int? YearID, int? Semester, 
		                                        object ClassID, 
		                                        object ScienceID,
		                                        object CourseID, 
		                                        string TrainingLevelID,
		                                        object BranchID, 
		                                        object SpecialBranchID,
		                                        object receiptDate, object quotaPer,
		                                        object system)
		{
			return GetDataTable("[SIM_ReviewScholarship_QC14]", 
			                    "@YearID", YearID,
			                    "@Semester", Semester,
			                    "@ClassID", ClassID,
			                    "@ScienceID", ScienceID,
			                    "@CourseID", CourseID,
			                    "@TrainingLevelID", TrainingLevelID,
			                    "@BranchID", BranchID,
			                    "@SpecialBranchID", SpecialBranchID,
			                    "@ReceiptDate", receiptDate,
			                    "@QuotaPer", quotaPer,
			                    "@System", system);
		}
		
		/// <summary>
		/// Sends the same eight filter pairs as QC40, without the receipt date, quota or system
		/// arguments.
		/// </summary>
		public DataTable ReviewScholarship_QC25(int? YearID, int? Semester, 
		                                        object ClassID,
		                                        object ScienceID, 
		                                        object CourseID,
		                                        string TrainingLevelID, 
		                                        object BranchID,
		                                        object SpecialBranchID)
		{
			return GetDataTable("[SIM_ReviewScholarship_QC25]", 
			                    "@YearID", YearID,
			                    "@Semester", Semester,
			                    "@ClassID", ClassID,
			                    "@ScienceID", ScienceID,
			                    "@CourseID", CourseID,
			                    "@TrainingLevelID", TrainingLevelID,
			                    "@BranchID", BranchID,
			                    "@SpecialBranchID", SpecialBranchID);
		}
		
		public DataTable ReviewScholarship_QC40(int? YearID, int? Semester, 
		                                        object ClassID, 
		                                        object ScienceID,
		                                        object CourseID, 
		                                        string TrainingLevelID,
		                                        object BranchID, 
		                                        object SpecialBranchID)
		{
			return GetDataTable("[SIM_ReviewScholarship_QC40]", 
			                    "@YearID", YearID,
			                    "@Semester", Semester,
			                    "@ClassID", ClassID,
			                    "@ScienceID", ScienceID,
			                    "@CourseID", CourseID,
			                    "@TrainingLevelID", TrainingLevelID,
			                    "@BranchID", BranchID,
			                    "@SpecialBranchID", SpecialBranchID);
		}
		
		public DataTable ReviewScholarship_QC43(int? YearID, int? Semester, 
		                                        object ClassID, 
		                                        object ScienceID,
		                                        object CourseID, 
		                                        string TrainingLevelID,
		                                        object BranchID, 
		                                        object SpecialBranchID,
		                                        int RegulationID)
		{
			return GetDataTable("[SIM_ReviewScholarship_QC43]", 
			                    "@YearID", YearID,
			                    "@Semester", Semester,
			                    "@ClassID", ClassID,
			                    "@ScienceID", ScienceID,
			                    "@CourseID", CourseID,
			                    "@TrainingLevelID", TrainingLevelID,
			                    "@BranchID", BranchID,
			                    "@SpecialBranchID", SpecialBranchID);
		}
		
		public DataTable ReviewScholarship_QC09(int? YearID, int? Semester, 
		                                        object ClassID, 
		                                        object ScienceID,
		                                        object CourseID, 
		                                        string TrainingLevelID,
		                                        object BranchID, 
		                                        object SpecialBranchID,
		                                        object receiptDate, object quotaPer)
		{
			return GetDataTable("[SIM_ReviewScholarship_QC09]", 
			                    "@YearID", YearID,
			                    "@Semester", Semester,
			                    "@ClassID", ClassID,
			                    "@ScienceID", ScienceID,
			                    "@CourseID", CourseID,
			                    "@TrainingLevelID", TrainingLevelID,
			                    "@BranchID", BranchID,
			                    "@SpecialBranchID", SpecialBranchID,
			                    "@ReceiptDate", receiptDate,
			                    "@QuotaPer", quotaPer);
		}
		
		/// <summary>
		/// Has the same parameter list as QC14, sent to a different procedure.
		/// </summary>
		public DataTable ReviewScholarship_QC99(int? YearID, int? Semester,
		                                        object ClassID, 
		                                        object ScienceID,
		                                        object CourseID, 
		                                        string TrainingLevelID,
		                                        object BranchID, 
		                                        object SpecialBranchID,
		                                        object receiptDate, object quotaPer,
		                                        object system)
		{
			return GetDataTable("[SIM_ReviewScholarship_QC99]", 
			                    "@YearID", YearID,
			                    "@Semester", Semester,
			                    "@ClassID", ClassID,
			                    "@ScienceID", ScienceID,
			                    "@CourseID", CourseID,
			                    "@TrainingLevelID", TrainingLevelID,
			                    "@BranchID", BranchID,
			                    "@SpecialBranchID", SpecialBranchID,
			                    "@ReceiptDate", receiptDate,
			                    "@QuotaPer", quotaPer,
			                    "@System", system);
		}
		
		#endregion
		
		#region updates
		
		public bool UpdateAllowExam(int orderTest = 1)
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_SubjectMark_UpdateAllowExam");
				objIData.AddParameter(P_SubjectMarkID, lngSubjectMarkID);
				objIData.AddParameter(P_AllowExam, bolAllowExam);
				objIData.AddParameter(P_TestDay, dtmTestDay);
				objIData.AddParameter(P_AllowExamDescription, strAllowExamDescription);
				objIData.AddParameter(P_OrderIndexExam, intOrderIndexExam);
				objIData.AddParameter("@OrderTest", orderTest);
				objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objEx)
			{
				if (bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString,
					"Lỗi cập nhật thông tin thành công", objEx);
				objErrorException = objEx;
				return false;
			}
			finally 
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// Writes only OrderIndex for the row keyed by SubjectMarkID and sends UpdatedUser with it.
		/// </summary>
		public bool UpdateOrderIndex()
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_SubjectMark_UpdateOrderIndex");
				objIData.AddParameter(P_SubjectMarkID, lngSubjectMarkID);
				objIData.AddParameter(P_OrderIndex, intOrderIndex);
				objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objEx)
			{
				if (bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString,
					"Lỗi cập nhật thông tin thành công", objEx);
				objErrorException = objEx;
				return false;
			}
			finally 
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}	
		
		/// <summary>
		/// Keyed by ClassSubjectID, not SubjectMarkID, so only ClassSubjectID and UpdatedUser need
		/// to be set on this object. orderTest is 1 by default, as in UpdateAllowExam.
		/// </summary>
		public bool ResetOrderIndexExam(int orderTest = 1)
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_SubjectMark_ResetOrderIndexExam");
				objIData.AddParameter(P_ClassSubjectID, lngClassSubjectID);
				objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
				objIData.AddParameter("@OrderTest", orderTest);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objEx)
			{
				if (bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString,
					"Lỗi cập nhật thông tin thành công", objEx);
				objErrorException = objEx;
				return false;
			}
			finally 
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}	

		public bool ResetOrderIndex()
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_SubjectMark_ResetOrderIndex");
				objIData.AddParameter(P_ClassSubjectID, lngClassSubjectID);
				objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objEx)
			{
				if (bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString,
					"Lỗi cập nhật thông tin thành công", objEx);
				objErrorException = objEx;
				return false;
			}
			finally 
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
		/// More pass-through queries with the same null-on-failure rule as GetDataTable.
		/// </summary>
		public DataTable GetListSubject43(params object[] conditions)
		{
			return this.GetDataTable("SIM_SubjectMark_ListSubject43", conditions);
		}

		public DataTable SearchOfClass43(params object[] conditions)
		{
			return this.GetDataTable("SIM_SubjectMark_SearchOfClass43", conditions);
		}
		
		public DataTable ReviewContinueLearning22(params object[] conditions)
		{
			return this.GetDataTable("SIM_SubjectMark_ReviewContinueLearning22", conditions);
		}

		public DataTable ReviewContinueLearning40(params object[] conditions)
		{
			return this.GetDataTable("SIM_SubjectMark_ReviewContinueLearning40", conditions);
		}

		public DataTable QualityTraining_Search(params object[] conditions)
		{
			return this.GetDataTable("SIM_QualityTraining_Search", conditions);
		}

		public DataTable ReviewContinueLearning43(params object[] conditions)
		{
			return this.GetDataTable("SIM_SubjectMark_ReviewContinueLearning43", conditions);
		}
		
		public DataTable ConsiderCouncil(params object[] conditions)
		{
			return this.GetDataTable("SIM_SubjectMark_ConsiderCouncil", conditions);
		}
		
		/// <summary>
		/// Writes HaveExamRegister for this SubjectMarkID. Because the field is a non-nullable
		/// bool, an object that was never loaded or set sends false.
		/// </summary>
		public bool UpdateExamRegister()
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_SubjectMark_EditExamRegister");
				objIData.AddParameter(P_SubjectMarkID, lngSubjectMarkID);
				objIData.AddParameter(P_HaveExamRegister, bolHaveExamRegister);
				objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
				
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objEx)
			{
				if (bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString,
					"Lỗi cập nhật thông tin SIM_SubjectMark", objEx);
				objErrorException = objEx;
				return false;
			}
			finally 
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// Sends the key fields, TestAverage and the Exam and Summary values only. It then replaces
		/// SubjectMarkID with the procedure's scalar result, the same read-back as in Add. The
		/// Mark, TheoryExam and PracticeExam fields are not sent.
		/// </summary>
		public bool Import()
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_SubjectMark_Import");
				objIData.AddParameter(P_SubjectMarkID, lngSubjectMarkID);
				objIData.AddParameter(P_StudentID, lngStudentID);
				objIData.AddParameter(P_SubjectID, strSubjectID);
				objIData.AddParameter(P_ClassSubjectID, lngClassSubjectID);
				objIData.AddParameter(P_TestAverage, dblTestAverage);
				objIData.AddParameter(P_Exam1, dblExam1);
				objIData.AddParameter(P_Exam2, dblExam2);
				objIData.AddParameter(P_Exam3, dblExam3);
				objIData.AddParameter(P_Summary1, dblSummary1);
				objIData.AddParameter(P_Summary2, dblSummary2);
				objIData.AddParameter(P_Summary3, dblSummary3);
				objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
				
				// The same Convert.ToInt64 rules as in Add apply: a null result sets the ID to 0,
				// and the call still returns true.
				lngSubjectMarkID = Convert.ToInt64(objIData.ExecStoreToString());
				return true;
			}
			catch (Exception objEx)
			{
				if (bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString,
					"Lỗi import thông tin SIM_SubjectMark", objEx);
				objErrorException = objEx;
				return false;
			}
			finally 
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// Reads only ClassSubjectID from this object. A null ClassSubjectID is still sent.
		/// </summary>
		public bool DeleteOfClassSubject()
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_SubjectMark_DeleteOfClassSubject");
				objIData.AddParameter(P_ClassSubjectID, lngClassSubjectID);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objEx)
			{
				if (bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString,
					"Lỗi xóa thông tin sổ điểm của môn học lớp SIM_SubjectMark", objEx);
				objErrorException = objEx;
				return false;
			}
			finally 
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// Sends no parameters, so the outcome doesn't depend on any field of this object, and any
		/// instance can run it.
		/// </summary>
		public bool UpdateIsLast()
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_SubjectMark_UpdateIsLast");
				
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objEx)
			{
				if (bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString,
					"Lỗi cập nhật SIM_SubjectMark_UpdateIsLast trong SIM_SubjectMark", objEx);
				objErrorException = objEx;
				return false;
			}
			finally 
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
		/// Passes SubjectMarkID, StudentID and SubjectID to
		/// SIM_SubjectMark_AutoUpdateOrderLearning. OrderLearning itself isn't sent, and the field
		/// here isn't refreshed afterwards, so reload with Get to see what the procedure stored.
		/// </summary>
		public bool UpdateIsOrderLearning()
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_SubjectMark_AutoUpdateOrderLearning");
				objIData.AddParameter(P_SubjectMarkID, lngSubjectMarkID);
				objIData.AddParameter(P_StudentID, lngStudentID);
				objIData.AddParameter(P_SubjectID, strSubjectID);
				
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objEx)
			{
				if (bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString,
					"Lỗi cập nhật thông tin SIM_SubjectMark", objEx);
				objErrorException = objEx;
				return false;
			}
			finally 
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// Writes Money and IsPayment for this SubjectMarkID. A null Money is passed as is, while
		/// IsPayment, being a bool, sends false unless it was set.
		/// </summary>
		public bool UpdateMoney()
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_SubjectMark_UpdateMoney");
				objIData.AddParameter(P_SubjectMarkID, lngSubjectMarkID);
				objIData.AddParameter(P_Money, decMoney);
				objIData.AddParameter(P_IsPayment, bolIsPayment);
				objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objEx)
			{
				if (bolIsExistIData) RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString,
					"Lỗi cập nhật thông tin thành công", objEx);
				objErrorException = objEx;
				return false;
			}
			finally 
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}
		#endregion
	}
}
