/*
 * Maps one meal-checking record to and from stored procedures through an IData adapter. The record
 * holds a long MealCheckingID key, a student key, three money amounts, a month, 31 per-day
 * integers, quantity, price, total and audit fields. Read paths run a procedure and fill the
 * fields through one of the two Parse overloads, which use the C_ column names; write paths send
 * the fields as parameters named by the P_ constants. Every database method follows one rule set
 * by bolIsExistIData: with no shared adapter it creates its own through Data.CreateData and
 * disconnects it in finally; with one shared through IDB or BeginTransaction it reuses it and
 * rolls the transaction back on failure. Caught exceptions are logged through SystemError, stored
 * in ErrorException and reported as false or null, so a transaction runs BeginTransaction, then
 * calls on the same instance, then CommitTransaction or RollBackTransaction.
 */
#region SIM_MEALCHECKING

#region Using Directives
using System;
using System.Data;
using JalvoZo;
#endregion

namespace SimsObject
{
	/// <summary>
	/// An instance is both the record and its own gateway: the private fields are the row, objIData
	/// and bolIsExistIData are the connection state, and objErrorException keeps the last caught
	/// failure for the caller to inspect after a false or null result.
	/// </summary>
	public class SIM_MealChecking
	{
		#region Constant
		/// <summary>
		/// Parameter names passed to AddParameter by Get, Add, Update and Delete when calling the
		/// SIM_MealChecking procedures; each pairs with the C_ constant of the same suffix, so a
		/// rename must be made on both sides and in the procedure together.
		/// </summary>
		public const string P_MealCheckingID = "@MealCheckingID";
		public const string P_StudentID = "@StudentID";
		public const string P_SubMoney = "@SubMoney";
		public const string P_SocialAssistanceMoney = "@SocialAssistanceMoney";
		public const string P_PolicyAssistanceMoney = "@PolicyAssistanceMoney";
		public const string P_Month = "@Month";
		public const string P_Day1 = "@Day1";
		public const string P_Day2 = "@Day2";
		public const string P_Day3 = "@Day3";
		public const string P_Day4 = "@Day4";
		public const string P_Day5 = "@Day5";
		public const string P_Day6 = "@Day6";
		public const string P_Day7 = "@Day7";
		public const string P_Day8 = "@Day8";
		public const string P_Day9 = "@Day9";
		public const string P_Day10 = "@Day10";
		public const string P_Day11 = "@Day11";
		public const string P_Day12 = "@Day12";
		public const string P_Day13 = "@Day13";
		public const string P_Day14 = "@Day14";
		public const string P_Day15 = "@Day15";
		public const string P_Day16 = "@Day16";
		public const string P_Day17 = "@Day17";
		public const string P_Day18 = "@Day18";
		public const string P_Day19 = "@Day19";
		public const string P_Day20 = "@Day20";
		public const string P_Day21 = "@Day21";
		public const string P_Day22 = "@Day22";
		public const string P_Day23 = "@Day23";
		public const string P_Day24 = "@Day24";
		public const string P_Day25 = "@Day25";
		public const string P_Day26 = "@Day26";
		public const string P_Day27 = "@Day27";
		public const string P_Day28 = "@Day28";
		public const string P_Day29 = "@Day29";
		public const string P_Day30 = "@Day30";
		public const string P_Day31 = "@Day31";
		public const string P_Quantity = "@Quantity";
		public const string P_Price = "@Price";
		public const string P_TotalMoney = "@TotalMoney";
		public const string P_Description = "@Description";
		public const string P_CreatedDate = "@CreatedDate";
		public const string P_CreatedUser = "@CreatedUser";
		public const string P_UpdatedDate = "@UpdatedDate";
		public const string P_UpdatedUser = "@UpdatedUser";
		/// <summary>
		/// Column names read by both Parse overloads, 45 in all; the reader overload compares them
		/// case-insensitively by upper-casing both sides, while the DataRow overload indexes every
		/// one of them directly.
		/// </summary>
		public const string C_MealCheckingID = "MealCheckingID";
		public const string C_StudentID = "StudentID";
		public const string C_SubMoney = "SubMoney";
		public const string C_SocialAssistanceMoney = "SocialAssistanceMoney";
		public const string C_PolicyAssistanceMoney = "PolicyAssistanceMoney";
		public const string C_Month = "Month";
		public const string C_Day1 = "Day1";
		public const string C_Day2 = "Day2";
		public const string C_Day3 = "Day3";
		public const string C_Day4 = "Day4";
		public const string C_Day5 = "Day5";
		public const string C_Day6 = "Day6";
		public const string C_Day7 = "Day7";
		public const string C_Day8 = "Day8";
		public const string C_Day9 = "Day9";
		public const string C_Day10 = "Day10";
		public const string C_Day11 = "Day11";
		public const string C_Day12 = "Day12";
		public const string C_Day13 = "Day13";
		public const string C_Day14 = "Day14";
		public const string C_Day15 = "Day15";
		public const string C_Day16 = "Day16";
		public const string C_Day17 = "Day17";
		public const string C_Day18 = "Day18";
		public const string C_Day19 = "Day19";
		public const string C_Day20 = "Day20";
		public const string C_Day21 = "Day21";
		public const string C_Day22 = "Day22";
		public const string C_Day23 = "Day23";
		public const string C_Day24 = "Day24";
		public const string C_Day25 = "Day25";
		public const string C_Day26 = "Day26";
		public const string C_Day27 = "Day27";
		public const string C_Day28 = "Day28";
		public const string C_Day29 = "Day29";
		public const string C_Day30 = "Day30";
		public const string C_Day31 = "Day31";
		public const string C_Quantity = "Quantity";
		public const string C_Price = "Price";
		public const string C_TotalMoney = "TotalMoney";
		public const string C_Description = "Description";
		public const string C_CreatedDate = "CreatedDate";
		public const string C_CreatedUser = "CreatedUser";
		public const string C_UpdatedDate = "UpdatedDate";
		public const string C_UpdatedUser = "UpdatedUser";
		#endregion	

        /// <summary>
        /// Hands the conditions array unchanged to GetDataTable, so it inherits that method's
        /// adapter handling and returns null on failure with the exception in ErrorException; how
        /// the items become parameters is up to IData.AddParameter.
        /// </summary>
        public DataTable SearchStatistic(params object[] conditions)
        {
            return GetDataTable("[SIM_MealChecking_SearchStatistic]", conditions);
        }

        /// <summary>
        /// Same pass-through as SearchStatistic but for the payment procedure; a null result means
        /// failure, not an empty search.
        /// </summary>
        public DataTable SearchPayment(params object[] conditions)
        {
            return GetDataTable("[SIM_MealChecking_SearchPayment]", conditions);
        }

		#region Properties

		#region MealCheckingID

		/// <summary>
		/// Primary key; Get and Delete send only this, Update sends it with the data, and Add
		/// replaces it with the key returned by the insert procedure. A null key is still passed to
		/// AddParameter.
		/// </summary>
		private Nullable<long> lngMealCheckingID = null;

		
		public Nullable<long> MealCheckingID
		{
			get { return lngMealCheckingID; }
            set { lngMealCheckingID = (value); }
		}

		#endregion

		#region StudentID

		private Nullable<long> lngStudentID = null;

		
		public Nullable<long> StudentID
		{
			get { return lngStudentID; }
            set { lngStudentID = (value); }
		}

		#endregion

		#region SubMoney

		/// <summary>
		/// Money amounts are nullable doubles that both Parse overloads fill by unboxing with a
		/// (double) cast, so the column value must already be a boxed double: a boxed decimal or
		/// int throws InvalidCastException and makes Parse return false.
		/// </summary>
		private Nullable<double> dblSubMoney = null;

		
		public Nullable<double> SubMoney
		{
			get { return dblSubMoney; }
            set { dblSubMoney = (value); }
		}

		#endregion

		#region SocialAssistanceMoney

		private Nullable<double> dblSocialAssistanceMoney = null;

		
		public Nullable<double> SocialAssistanceMoney
		{
			get { return dblSocialAssistanceMoney; }
            set { dblSocialAssistanceMoney = (value); }
		}

		#endregion

		#region PolicyAssistanceMoney

		private Nullable<double> dblPolicyAssistanceMoney = null;

		
		public Nullable<double> PolicyAssistanceMoney
		{
			get { return dblPolicyAssistanceMoney; }
            set { dblPolicyAssistanceMoney = (value); }
		}

		#endregion

		#region Month

		/// <summary>
		/// Holds a full DateTime; nothing in this class truncates it to a month boundary, so
		/// whatever is set or read is stored and sent unchanged.
		/// </summary>
		private Nullable<DateTime> dtmMonth = null;

		
		public Nullable<DateTime> Month
		{
			get { return dtmMonth; }
            set { dtmMonth = (value); }
		}

		#endregion

		#region Day1

		/// <summary>
		/// Day1 to Day31 are independent nullable ints; none is checked against the real length of
		/// Month, so Day31 may hold a value for a 30-day month and is still sent by Add and Update.
		/// </summary>
		private Nullable<int> intDay1 = null;

		
		public Nullable<int> Day1
		{
			get { return intDay1; }
            set { intDay1 = (value); }
		}

		#endregion

		#region Day2

		private Nullable<int> intDay2 = null;

		
		public Nullable<int> Day2
		{
			get { return intDay2; }
            set { intDay2 = (value); }
		}

		#endregion

		#region Day3

		private Nullable<int> intDay3 = null;

		
		public Nullable<int> Day3
		{
			get { return intDay3; }
            set { intDay3 = (value); }
		}

		#endregion

		#region Day4

		private Nullable<int> intDay4 = null;

		
		public Nullable<int> Day4
		{
			get { return intDay4; }
            set { intDay4 = (value); }
		}

		#endregion

		#region Day5

		private Nullable<int> intDay5 = null;

		
		public Nullable<int> Day5
		{
			get { return intDay5; }
            set { intDay5 = (value); }
		}

		#endregion

		#region Day6

		private Nullable<int> intDay6 = null;

		
		public Nullable<int> Day6
		{
			get { return intDay6; }
            set { intDay6 = (value); }
		}

		#endregion

		#region Day7

		private Nullable<int> intDay7 = null;

		
		public Nullable<int> Day7
		{
			get { return intDay7; }
            set { intDay7 = (value); }
		}

		#endregion

		#region Day8

		private Nullable<int> intDay8 = null;

		
		public Nullable<int> Day8
		{
			get { return intDay8; }
            set { intDay8 = (value); }
		}

		#endregion

		#region Day9

		private Nullable<int> intDay9 = null;

		
		public Nullable<int> Day9
		{
			get { return intDay9; }
            set { intDay9 = (value); }
		}

		#endregion

		#region Day10

		private Nullable<int> intDay10 = null;

		
		public Nullable<int> Day10
		{
			get { return intDay10; }
            set { intDay10 = (value); }
		}

		#endregion

		#region Day11

		private Nullable<int> intDay11 = null;

		
		public Nullable<int> Day11
		{
			get { return intDay11; }
            set { intDay11 = (value); }
		}

		#endregion

		#region Day12

		private Nullable<int> intDay12 = null;

		
		public Nullable<int> Day12
		{
			get { return intDay12; }
            set { intDay12 = (value); }
		}

		#endregion

		#region Day13

		private Nullable<int> intDay13 = null;

		
		public Nullable<int> Day13
		{
			get { return intDay13; }
            set { intDay13 = (value); }
		}

		#endregion

		#region Day14

		private Nullable<int> intDay14 = null;

		
		public Nullable<int> Day14
		{
			get { return intDay14; }
            set { intDay14 = (value); }
		}

		#endregion

		#region Day15

		private Nullable<int> intDay15 = null;

		
		public Nullable<int> Day15
		{
			get { return intDay15; }
            set { intDay15 = (value); }
		}

		#endregion

		#region Day16

		private Nullable<int> intDay16 = null;

		
		public Nullable<int> Day16
		{
			get { return intDay16; }
            set { intDay16 = (value); }
		}

		#endregion

		#region Day17

		private Nullable<int> intDay17 = null;

		
		public Nullable<int> Day17
		{
			get { return intDay17; }
            set { intDay17 = (value); }
		}

		#endregion

		#region Day18

		private Nullable<int> intDay18 = null;

		
		public Nullable<int> Day18
		{
			get { return intDay18; }
            set { intDay18 = (value); }
		}

		#endregion

		#region Day19

		private Nullable<int> intDay19 = null;

		
		public Nullable<int> Day19
		{
			get { return intDay19; }
            set { intDay19 = (value); }
		}

		#endregion

		#region Day20

		private Nullable<int> intDay20 = null;

		
		public Nullable<int> Day20
		{
			get { return intDay20; }
            set { intDay20 = (value); }
		}

		#endregion

		#region Day21

		private Nullable<int> intDay21 = null;

		
		public Nullable<int> Day21
		{
			get { return intDay21; }
            set { intDay21 = (value); }
		}

		#endregion

		#region Day22

		private Nullable<int> intDay22 = null;

		
		public Nullable<int> Day22
		{
			get { return intDay22; }
            set { intDay22 = (value); }
		}

		#endregion

		#region Day23

		private Nullable<int> intDay23 = null;

		
		public Nullable<int> Day23
		{
			get { return intDay23; }
            set { intDay23 = (value); }
		}

		#endregion

		#region Day24

		private Nullable<int> intDay24 = null;

		
		public Nullable<int> Day24
		{
			get { return intDay24; }
            set { intDay24 = (value); }
		}

		#endregion

		#region Day25

		private Nullable<int> intDay25 = null;

		
		public Nullable<int> Day25
		{
			get { return intDay25; }
            set { intDay25 = (value); }
		}

		#endregion

		#region Day26

		private Nullable<int> intDay26 = null;

		
		public Nullable<int> Day26
		{
			get { return intDay26; }
            set { intDay26 = (value); }
		}

		#endregion

		#region Day27

		private Nullable<int> intDay27 = null;

		
		public Nullable<int> Day27
		{
			get { return intDay27; }
            set { intDay27 = (value); }
		}

		#endregion

		#region Day28

		private Nullable<int> intDay28 = null;

		
		public Nullable<int> Day28
		{
			get { return intDay28; }
            set { intDay28 = (value); }
		}

		#endregion

		#region Day29

		private Nullable<int> intDay29 = null;

		
		public Nullable<int> Day29
		{
			get { return intDay29; }
            set { intDay29 = (value); }
		}

		#endregion

		#region Day30

		private Nullable<int> intDay30 = null;

		
		public Nullable<int> Day30
		{
			get { return intDay30; }
            set { intDay30 = (value); }
		}

		#endregion

		#region Day31

		private Nullable<int> intDay31 = null;

		
		public Nullable<int> Day31
		{
			get { return intDay31; }
            set { intDay31 = (value); }
		}

		#endregion

		#region Quantity

		/// <summary>
		/// Quantity, Price and TotalMoney are stored separately and nothing here derives one from
		/// another: with Quantity 20 and Price 15000, TotalMoney stays whatever was set or read
		/// rather than 300000 unless the caller sets it.
		/// </summary>
		private Nullable<int> intQuantity = null;

		
		public Nullable<int> Quantity
		{
			get { return intQuantity; }
            set { intQuantity = (value); }
		}

		#endregion

		#region Price

		private Nullable<double> dblPrice = null;

		
		public Nullable<double> Price
		{
			get { return dblPrice; }
            set { dblPrice = (value); }
		}

		#endregion

		#region TotalMoney

		private Nullable<double> dblTotalMoney = null;

		
		public Nullable<double> TotalMoney
		{
			get { return dblTotalMoney; }
            set { dblTotalMoney = (value); }
		}

		#endregion

		#region Description

		private string strDescription = null;

		
		public string Description
		{
			get { return strDescription; }
            set { strDescription = (value); }
		}

		#endregion

		#region CreatedDate

		/// <summary>
		/// CreatedDate and UpdatedDate are only ever filled by Parse; Add sends CreatedUser and
		/// Update sends UpdatedUser, but neither sends either date.
		/// </summary>
		private Nullable<DateTime> dtmCreatedDate = null;

		
		public Nullable<DateTime> CreatedDate
		{
			get { return dtmCreatedDate; }
            set { dtmCreatedDate = (value); }
		}

		#endregion

		#region CreatedUser

		private string strCreatedUser = null;

		
		public string CreatedUser
		{
			get { return strCreatedUser; }
            set { strCreatedUser = (value); }
		}

		#endregion

		#region UpdatedDate

		private Nullable<DateTime> dtmUpdatedDate = null;

		
		public Nullable<DateTime> UpdatedDate
		{
			get { return dtmUpdatedDate; }
            set { dtmUpdatedDate = (value); }
		}

		#endregion

		#region UpdatedUser

		private string strUpdatedUser = null;

		
		public string UpdatedUser
		{
			get { return strUpdatedUser; }
            set { strUpdatedUser = (value); }
		}

		#endregion

		#region IData
		/// <summary>
		/// Adapter used by every database call; it is created per call, injected through IDB, or
		/// opened by BeginTransaction, and the field keeps pointing at it after it has been
		/// disconnected.
		/// </summary>
		private IData objIData = null;
		/// <summary>
		/// Gets or sets the idata.
		/// </summary>
		public IData IDB
		{
			get { return objIData; } 
			set 
			{ 
				objIData = value;
				// A non-null adapter marks it as shared, so later calls neither create nor
				// disconnect their own; assigning null clears the flag and sends them back to a
				// fresh adapter per call.
				bolIsExistIData = (value != null);
			}
		}
		#endregion

		#region Error Exception

		/// <summary>
		/// True while objIData belongs to the caller or an open transaction; each CRUD method tests
		/// it before the call to pick an adapter and again in finally to decide whether to
		/// disconnect, and RollBackTransaction clears it, so a failure inside a shared transaction
		/// also ends sharing for later calls.
		/// </summary>
		private bool bolIsExistIData = false;
		/// <summary>
		/// Successful calls do not reset this, except Get(long?), which copies the child's value
		/// and so copies null when the row is simply missing.
		/// </summary>
		private Exception objErrorException = null;

		/// <summary>
		/// Error exception
		/// </summary>
		public Exception ErrorException
		{
			get { return objErrorException; }
			set { objErrorException = value; }
		}
		#endregion

		#endregion

		#region Methods

		#region Parse Method
		/// <summary>
		/// Phân tích dũ liệu từ IDataReader.
		/// </summary>
		/// <returns>
		/// true: phân tích thành công.<br />
		/// false: phân tích thất bại.
		/// </returns>
		public bool Parse(IDataReader reader)
		{
			// DBNull values and columns absent from the result are skipped rather than written as
			// null, so parsing a second row into the same instance keeps the first row's value for
			// every such field.
			try
			{
				// Each result column is visited once and tested against every known name; a column
				// not in the C_ list matches nothing and is ignored.
				for (int i = 0; i < reader.FieldCount; i++)
				{
			 
			  // The name match uses GetName(i) but the value is fetched again by the constant, not
			  // by index i: a column reported as mealcheckingid upper-cases to MEALCHECKINGID,
			  // matches, and is then read through reader["MealCheckingID"].
			  if (reader.GetName(i).ToUpper().Equals(C_MealCheckingID.ToUpper()) && (!Convert.IsDBNull(reader[C_MealCheckingID]))) lngMealCheckingID = Convert.ToInt64(reader[C_MealCheckingID]);
			  if (reader.GetName(i).ToUpper().Equals(C_StudentID.ToUpper()) && (!Convert.IsDBNull(reader[C_StudentID]))) lngStudentID = Convert.ToInt64(reader[C_StudentID]);
			  if (reader.GetName(i).ToUpper().Equals(C_SubMoney.ToUpper()) && (!Convert.IsDBNull(reader[C_SubMoney]))) dblSubMoney = (double)(reader[C_SubMoney]);
			  if (reader.GetName(i).ToUpper().Equals(C_SocialAssistanceMoney.ToUpper()) && (!Convert.IsDBNull(reader[C_SocialAssistanceMoney]))) dblSocialAssistanceMoney = (double)(reader[C_SocialAssistanceMoney]);
			  if (reader.GetName(i).ToUpper().Equals(C_PolicyAssistanceMoney.ToUpper()) && (!Convert.IsDBNull(reader[C_PolicyAssistanceMoney]))) dblPolicyAssistanceMoney = (double)(reader[C_PolicyAssistanceMoney]);
			  // Convert.ToDateTime accepts a DateTime value or a string the current culture can
			  // parse; anything else throws into the catch below.
			  if (reader.GetName(i).ToUpper().Equals(C_Month.ToUpper()) && (!Convert.IsDBNull(reader[C_Month]))) dtmMonth = Convert.ToDateTime(reader[C_Month]);
			  // Convert.ToInt32 accepts any convertible numeric and rounds halves to even, so a
			  // stored 2.5 becomes 2 and 3.5 becomes 4; values outside the int range throw
			  // OverflowException.
			  if (reader.GetName(i).ToUpper().Equals(C_Day1.ToUpper()) && (!Convert.IsDBNull(reader[C_Day1]))) intDay1 = Convert.ToInt32(reader[C_Day1]);
			  if (reader.GetName(i).ToUpper().Equals(C_Day2.ToUpper()) && (!Convert.IsDBNull(reader[C_Day2]))) intDay2 = Convert.ToInt32(reader[C_Day2]);
			  if (reader.GetName(i).ToUpper().Equals(C_Day3.ToUpper()) && (!Convert.IsDBNull(reader[C_Day3]))) intDay3 = Convert.ToInt32(reader[C_Day3]);
			  if (reader.GetName(i).ToUpper().Equals(C_Day4.ToUpper()) && (!Convert.IsDBNull(reader[C_Day4]))) intDay4 = Convert.ToInt32(reader[C_Day4]);
			  if (reader.GetName(i).ToUpper().Equals(C_Day5.ToUpper()) && (!Convert.IsDBNull(reader[C_Day5]))) intDay5 = Convert.ToInt32(reader[C_Day5]);
			  if (reader.GetName(i).ToUpper().Equals(C_Day6.ToUpper()) && (!Convert.IsDBNull(reader[C_Day6]))) intDay6 = Convert.ToInt32(reader[C_Day6]);
			  if (reader.GetName(i).ToUpper().Equals(C_Day7.ToUpper()) && (!Convert.IsDBNull(reader[C_Day7]))) intDay7 = Convert.ToInt32(reader[C_Day7]);
			  if (reader.GetName(i).ToUpper().Equals(C_Day8.ToUpper()) && (!Convert.IsDBNull(reader[C_Day8]))) intDay8 = Convert.ToInt32(reader[C_Day8]);
			  if (reader.GetName(i).ToUpper().Equals(C_Day9.ToUpper()) && (!Convert.IsDBNull(reader[C_Day9]))) intDay9 = Convert.ToInt32(reader[C_Day9]);
			  if (reader.GetName(i).ToUpper().Equals(C_Day10.ToUpper()) && (!Convert.IsDBNull(reader[C_Day10]))) intDay10 = Convert.ToInt32(reader[C_Day10]);
			  if (reader.GetName(i).ToUpper().Equals(C_Day11.ToUpper()) && (!Convert.IsDBNull(reader[C_Day11]))) intDay11 = Convert.ToInt32(reader[C_Day11]);
			  if (reader.GetName(i).ToUpper().Equals(C_Day12.ToUpper()) && (!Convert.IsDBNull(reader[C_Day12]))) intDay12 = Convert.ToInt32(reader[C_Day12]);
			  if (reader.GetName(i).ToUpper().Equals(C_Day13.ToUpper()) && (!Convert.IsDBNull(reader[C_Day13]))) intDay13 = Convert.ToInt32(reader[C_Day13]);
			  if (reader.GetName(i).ToUpper().Equals(C_Day14.ToUpper()) && (!Convert.IsDBNull(reader[C_Day14]))) intDay14 = Convert.ToInt32(reader[C_Day14]);
			  if (reader.GetName(i).ToUpper().Equals(C_Day15.ToUpper()) && (!Convert.IsDBNull(reader[C_Day15]))) intDay15 = Convert.ToInt32(reader[C_Day15]);
			  if (reader.GetName(i).ToUpper().Equals(C_Day16.ToUpper()) && (!Convert.IsDBNull(reader[C_Day16]))) intDay16 = Convert.ToInt32(reader[C_Day16]);
			  if (reader.GetName(i).ToUpper().Equals(C_Day17.ToUpper()) && (!Convert.IsDBNull(reader[C_Day17]))) intDay17 = Convert.ToInt32(reader[C_Day17]);
			  if (reader.GetName(i).ToUpper().Equals(C_Day18.ToUpper()) && (!Convert.IsDBNull(reader[C_Day18]))) intDay18 = Convert.ToInt32(reader[C_Day18]);
			  if (reader.GetName(i).ToUpper().Equals(C_Day19.ToUpper()) && (!Convert.IsDBNull(reader[C_Day19]))) intDay19 = Convert.ToInt32(reader[C_Day19]);
			  if (reader.GetName(i).ToUpper().Equals(C_Day20.ToUpper()) && (!Convert.IsDBNull(reader[C_Day20]))) intDay20 = Convert.ToInt32(reader[C_Day20]);
			  if (reader.GetName(i).ToUpper().Equals(C_Day21.ToUpper()) && (!Convert.IsDBNull(reader[C_Day21]))) intDay21 = Convert.ToInt32(reader[C_Day21]);
			  if (reader.GetName(i).ToUpper().Equals(C_Day22.ToUpper()) && (!Convert.IsDBNull(reader[C_Day22]))) intDay22 = Convert.ToInt32(reader[C_Day22]);
			  if (reader.GetName(i).ToUpper().Equals(C_Day23.ToUpper()) && (!Convert.IsDBNull(reader[C_Day23]))) intDay23 = Convert.ToInt32(reader[C_Day23]);
			  if (reader.GetName(i).ToUpper().Equals(C_Day24.ToUpper()) && (!Convert.IsDBNull(reader[C_Day24]))) intDay24 = Convert.ToInt32(reader[C_Day24]);
			  if (reader.GetName(i).ToUpper().Equals(C_Day25.ToUpper()) && (!Convert.IsDBNull(reader[C_Day25]))) intDay25 = Convert.ToInt32(reader[C_Day25]);
			  if (reader.GetName(i).ToUpper().Equals(C_Day26.ToUpper()) && (!Convert.IsDBNull(reader[C_Day26]))) intDay26 = Convert.ToInt32(reader[C_Day26]);
			  if (reader.GetName(i).ToUpper().Equals(C_Day27.ToUpper()) && (!Convert.IsDBNull(reader[C_Day27]))) intDay27 = Convert.ToInt32(reader[C_Day27]);
			  if (reader.GetName(i).ToUpper().Equals(C_Day28.ToUpper()) && (!Convert.IsDBNull(reader[C_Day28]))) intDay28 = Convert.ToInt32(reader[C_Day28]);
			  if (reader.GetName(i).ToUpper().Equals(C_Day29.ToUpper()) && (!Convert.IsDBNull(reader[C_Day29]))) intDay29 = Convert.ToInt32(reader[C_Day29]);
			  if (reader.GetName(i).ToUpper().Equals(C_Day30.ToUpper()) && (!Convert.IsDBNull(reader[C_Day30]))) intDay30 = Convert.ToInt32(reader[C_Day30]);
			  if (reader.GetName(i).ToUpper().Equals(C_Day31.ToUpper()) && (!Convert.IsDBNull(reader[C_Day31]))) intDay31 = Convert.ToInt32(reader[C_Day31]);
			  if (reader.GetName(i).ToUpper().Equals(C_Quantity.ToUpper()) && (!Convert.IsDBNull(reader[C_Quantity]))) intQuantity = Convert.ToInt32(reader[C_Quantity]);
			  if (reader.GetName(i).ToUpper().Equals(C_Price.ToUpper()) && (!Convert.IsDBNull(reader[C_Price]))) dblPrice = (double)(reader[C_Price]);
			  if (reader.GetName(i).ToUpper().Equals(C_TotalMoney.ToUpper()) && (!Convert.IsDBNull(reader[C_TotalMoney]))) dblTotalMoney = (double)(reader[C_TotalMoney]);
			  // Text fields go through Convert.ToString, so a non-string column is stored as its
			  // string form instead of failing.
			  if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && (!Convert.IsDBNull(reader[C_Description]))) strDescription = Convert.ToString(reader[C_Description]);
			  if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && (!Convert.IsDBNull(reader[C_CreatedDate]))) dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
			  if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && (!Convert.IsDBNull(reader[C_CreatedUser]))) strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
			  if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && (!Convert.IsDBNull(reader[C_UpdatedDate]))) dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
			  if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && (!Convert.IsDBNull(reader[C_UpdatedUser]))) strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
				}
				// True only means no conversion threw; a result with none of the known columns
				// still returns true with every field untouched.
				return true;
			}
			catch(Exception ex)
			{
				// The SystemError object is created only for its constructor's side effect with
				// the connection string, a message and the exception; fields assigned before the
				// failing column keep their new values.
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SIM_MealChecking", ex);
				objErrorException = ex;
				return false;
			}
		}

		/// <summary>
		/// Phân tích dũ liệu từ DataRow.
		/// </summary>
		/// <returns>
		/// true: phân tích thành công.<br />
		/// false: phân tích thất bại.
		/// </returns>
		public bool Parse(DataRow drw)
		{
			// Unlike the reader overload, every column is indexed directly, so the row's table
			// must define all 45 names: a missing one makes the DataRow indexer throw
			// ArgumentException, caught below, and fields assigned earlier in this sequence stay
			// set.
			try
			{
			  // Same DBNull rule as the reader overload: a null column leaves the current field
			  // value in place.
			  if (!Convert.IsDBNull(drw[C_MealCheckingID])) lngMealCheckingID = Convert.ToInt64(drw[C_MealCheckingID]);
			  if (!Convert.IsDBNull(drw[C_StudentID])) lngStudentID = Convert.ToInt64(drw[C_StudentID]);
			  // The (double) unboxing cast needs a DataColumn of type Double; a Decimal column
			  // throws here and the parse stops at this line.
			  if (!Convert.IsDBNull(drw[C_SubMoney])) dblSubMoney = (double)(drw[C_SubMoney]);
			  if (!Convert.IsDBNull(drw[C_SocialAssistanceMoney])) dblSocialAssistanceMoney = (double)(drw[C_SocialAssistanceMoney]);
			  if (!Convert.IsDBNull(drw[C_PolicyAssistanceMoney])) dblPolicyAssistanceMoney = (double)(drw[C_PolicyAssistanceMoney]);
			  if (!Convert.IsDBNull(drw[C_Month])) dtmMonth = Convert.ToDateTime(drw[C_Month]);
			  if (!Convert.IsDBNull(drw[C_Day1])) intDay1 = Convert.ToInt32(drw[C_Day1]);
			  if (!Convert.IsDBNull(drw[C_Day2])) intDay2 = Convert.ToInt32(drw[C_Day2]);
			  if (!Convert.IsDBNull(drw[C_Day3])) intDay3 = Convert.ToInt32(drw[C_Day3]);
			  if (!Convert.IsDBNull(drw[C_Day4])) intDay4 = Convert.ToInt32(drw[C_Day4]);
			  if (!Convert.IsDBNull(drw[C_Day5])) intDay5 = Convert.ToInt32(drw[C_Day5]);
			  if (!Convert.IsDBNull(drw[C_Day6])) intDay6 = Convert.ToInt32(drw[C_Day6]);
			  if (!Convert.IsDBNull(drw[C_Day7])) intDay7 = Convert.ToInt32(drw[C_Day7]);
			  if (!Convert.IsDBNull(drw[C_Day8])) intDay8 = Convert.ToInt32(drw[C_Day8]);
			  if (!Convert.IsDBNull(drw[C_Day9])) intDay9 = Convert.ToInt32(drw[C_Day9]);
			  if (!Convert.IsDBNull(drw[C_Day10])) intDay10 = Convert.ToInt32(drw[C_Day10]);
			  if (!Convert.IsDBNull(drw[C_Day11])) intDay11 = Convert.ToInt32(drw[C_Day11]);
			  if (!Convert.IsDBNull(drw[C_Day12])) intDay12 = Convert.ToInt32(drw[C_Day12]);
			  if (!Convert.IsDBNull(drw[C_Day13])) intDay13 = Convert.ToInt32(drw[C_Day13]);
			  if (!Convert.IsDBNull(drw[C_Day14])) intDay14 = Convert.ToInt32(drw[C_Day14]);
			  if (!Convert.IsDBNull(drw[C_Day15])) intDay15 = Convert.ToInt32(drw[C_Day15]);
			  if (!Convert.IsDBNull(drw[C_Day16])) intDay16 = Convert.ToInt32(drw[C_Day16]);
			  if (!Convert.IsDBNull(drw[C_Day17])) intDay17 = Convert.ToInt32(drw[C_Day17]);
			  if (!Convert.IsDBNull(drw[C_Day18])) intDay18 = Convert.ToInt32(drw[C_Day18]);
			  if (!Convert.IsDBNull(drw[C_Day19])) intDay19 = Convert.ToInt32(drw[C_Day19]);
			  if (!Convert.IsDBNull(drw[C_Day20])) intDay20 = Convert.ToInt32(drw[C_Day20]);
			  if (!Convert.IsDBNull(drw[C_Day21])) intDay21 = Convert.ToInt32(drw[C_Day21]);
			  if (!Convert.IsDBNull(drw[C_Day22])) intDay22 = Convert.ToInt32(drw[C_Day22]);
			  if (!Convert.IsDBNull(drw[C_Day23])) intDay23 = Convert.ToInt32(drw[C_Day23]);
			  if (!Convert.IsDBNull(drw[C_Day24])) intDay24 = Convert.ToInt32(drw[C_Day24]);
			  if (!Convert.IsDBNull(drw[C_Day25])) intDay25 = Convert.ToInt32(drw[C_Day25]);
			  if (!Convert.IsDBNull(drw[C_Day26])) intDay26 = Convert.ToInt32(drw[C_Day26]);
			  if (!Convert.IsDBNull(drw[C_Day27])) intDay27 = Convert.ToInt32(drw[C_Day27]);
			  if (!Convert.IsDBNull(drw[C_Day28])) intDay28 = Convert.ToInt32(drw[C_Day28]);
			  if (!Convert.IsDBNull(drw[C_Day29])) intDay29 = Convert.ToInt32(drw[C_Day29]);
			  if (!Convert.IsDBNull(drw[C_Day30])) intDay30 = Convert.ToInt32(drw[C_Day30]);
			  if (!Convert.IsDBNull(drw[C_Day31])) intDay31 = Convert.ToInt32(drw[C_Day31]);
			  if (!Convert.IsDBNull(drw[C_Quantity])) intQuantity = Convert.ToInt32(drw[C_Quantity]);
			  if (!Convert.IsDBNull(drw[C_Price])) dblPrice = (double)(drw[C_Price]);
			  if (!Convert.IsDBNull(drw[C_TotalMoney])) dblTotalMoney = (double)(drw[C_TotalMoney]);
			  if (!Convert.IsDBNull(drw[C_Description])) strDescription = Convert.ToString(drw[C_Description]);
			  if (!Convert.IsDBNull(drw[C_CreatedDate])) dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
			  if (!Convert.IsDBNull(drw[C_CreatedUser])) strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
			  if (!Convert.IsDBNull(drw[C_UpdatedDate])) dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
			  if (!Convert.IsDBNull(drw[C_UpdatedUser])) strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
				// True means every column existed and converted; fields whose columns were DBNull
				// still hold their values from before the call.
				return true;
			}
			catch(Exception ex)
			{
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SIM_MealChecking", ex);
				objErrorException = ex;
				return false;
			}
		}
		#endregion

		#region CRUD Methods

		/// <summary>
		/// Nạp thông tin trên database vào đơn thể,
		/// với điều kiện khóa chính = giá trị đơn thể.
		/// </summary>
		/// <returns>
		///   <b>true</b>: nếu thành công.<br />
		///   <b>false</b>: nếu thất bại.
		/// </returns>
		public bool Get()
		{
			//Nếu IDB == null, thì tạo mới adapter
			if(!bolIsExistIData)
				objIData = Data.CreateData();
			
			// With no shared adapter a new one is created above for this call alone and
			// disconnected in finally, whatever the outcome.
			try
			{
				//Tạo store
				objIData.CreateNewStoredProcedure("SIM_MealChecking_GET");
			  // Only the key is sent; a null key still runs the procedure, and the result decides
			  // whether any row is found.
			  objIData.AddParameter(P_MealCheckingID, lngMealCheckingID);
				
				//Thực thi câu truy vấn
				IDataReader reader = objIData.ExecStoreToDataReader();
			
				//Nếu dữ liệu có tồn tại
				if(reader.Read())
				{
					//Đánh dấu tìm thấy, gán dữ liệu và đóng reader
					if (Parse(reader)) 
					{
						// Only the first row is consumed. True needs both a row and a successful
						// Parse, so a missing row gives false with ErrorException untouched, while
						// a Parse failure gives false with Parse's exception already stored.
						reader.Close();
						return true;
					}
				}

				// Reached when the procedure returned no row or Parse failed; in either case
				// fields not set by Parse keep their earlier values.
				reader.Close();
				return false;
			}
			catch(Exception ex)
			{
				// Rollback transaction
				if (bolIsExistIData) RollBackTransaction();
			
				// The rollback above ran only for a shared adapter and cleared bolIsExistIData, so
				// the finally block then treats that adapter as owned and disconnects it as well.
				new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SIM_MealChecking", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				//Nếu IDB == null, thì đóng adapter
				if(!bolIsExistIData) 
					objIData.Disconnect();
			}
		}

		/// <summary>
		///   Nạp các thông tin có khóa chính = khóa của đối tượng.
		/// </summary>
		/// <returns>
		///   <b>SIM_MealChecking</b>: thông tin của đối tượng. 
		///   Nếu tìm không thấy, trả về NULL.
		/// </returns>
		public SIM_MealChecking Get(
			Nullable<long> lngMealCheckingID)
		{
			// A separate instance is filled so this one's fields are not overwritten; the shared
			// adapter is handed over only while the flag is set, which keeps the lookup inside any
			// open transaction. The caller receives the child, not this instance.
			SIM_MealChecking objECTSample = new SIM_MealChecking();
			if(bolIsExistIData) objECTSample.IDB = objIData;
		  objECTSample.MealCheckingID = lngMealCheckingID;
			
			if(objECTSample.Get())
				return objECTSample;
			else
			{
				// On a missing row without error the child's ErrorException is null, so this
				// assignment clears any older error stored here.
				objErrorException = objECTSample.ErrorException;
				// If the child's failure rolled back the shared transaction, its flag is now false
				// and this AND clears the flag here too, so this instance stops using that
				// adapter; when the child simply found nothing, its flag is still true and this
				// one keeps its own.
				bolIsExistIData = bolIsExistIData && objECTSample.bolIsExistIData;
				return null;
			}
		}

		/// <summary>
		/// Thực hiện store bất kỳ
		/// </summary>
		public bool ExecNonQuery(string storeName, params object[] pars)
		{
			//Nếu IDB == null, thì tạo mới adapter
			if(!bolIsExistIData)
				objIData = Data.CreateData();
			// Shares the adapter rules of Get: a per-call adapter is created when none is shared
			// and disconnected in finally.
			try
			{
				//Tạo store
				objIData.CreateNewStoredProcedure(storeName);
				// The whole pars array is handed to one AddParameter overload, so how its items
				// become named parameters is defined by IData, not here.
				objIData.AddParameter(pars);
				
				//Thực thi câu truy vấn
				objIData.ExecNonQuery();

				// True only means the procedure ran without throwing; the affected row count is
				// not checked.
				return true;
			}
			catch(Exception ex)
			{
				
				// Rollback transaction
				if (bolIsExistIData) RollBackTransaction();
			
				// The store name is included in the logged message because this method runs
				// arbitrary procedures.
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_MealChecking", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				//Nếu IDB == null, thì đóng adapter
				if(!bolIsExistIData) 
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// Thực hiện store bất kỳ
		/// </summary>
		public DataTable GetDataTable(string storeName, params object[] pars)
		{
			//Nếu IDB == null, thì tạo mới adapter
			if(!bolIsExistIData)
				objIData = Data.CreateData();
			// The finally block runs after ExecStoreToDataTable has returned, so an owned adapter
			// is disconnected only once the table has been produced.
			try
			{
				//Tạo store
				objIData.CreateNewStoredProcedure(storeName);
				// As in ExecNonQuery, the array goes to AddParameter unchanged; an empty pars
				// array calls the procedure with no caller-supplied parameters.
				objIData.AddParameter(pars);
				
				//Thực thi câu truy vấn
				return objIData.ExecStoreToDataTable();
			}
			catch(Exception ex)
			{
				
				// Rollback transaction
				if (bolIsExistIData) RollBackTransaction();
			
				new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_MealChecking", ex);
				objErrorException = ex;
				// Null, not an empty table, signals failure; a successful call with no rows
				// returns whatever table ExecStoreToDataTable produced.
				return null;
			}
			finally
			{
				//Nếu IDB == null, thì đóng adapter
				if(!bolIsExistIData) 
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// Lấy toàn bộ thông tin có trong table.
		/// </summary>
		/// <returns>
		///   <b>DataTable</b>: thông tin của các nguyên thể.<br />
		///   <b>NULL</b>: nếu thất bại.
		/// </returns>
		public DataTable GetAll()
		{
			// No parameters are passed, so the procedure's own defaults decide what is returned;
			// null means failure.
			return GetDataTable("SIM_MealChecking_GETALL");
		}

		/// <summary>
		/// Tìm kiếm trên một số tiêu chuẩn.
		/// </summary>
		/// <returns>
		///   <b>DataTable</b>: danh sách kết quả.<br />
		///   <b>NULL</b>: nếu thất bại.
		/// </returns>
		public DataTable Search(params object[] pars)
		{
            // The array goes straight to GetDataTable, so its items must follow whatever order and
            // pairing AddParameter expects.
            return GetDataTable("SIM_MealChecking_SEARCH", pars);
		}

		
		/// <summary>
		/// Thêm thông tin vào database.<br />
		/// Các giá trị thiếu sẽ được tự động nhận giá trị mặc định trong database.
		/// </summary>
		/// <returns>
		///   <b>true</b>: nếu thêm thành công.<br />
		///   <b>false</b>: nếu thêm thất bại.
		/// </returns>
		public bool Add()
		{
			//Nếu IDB == null, thì tạo mới adapter
			if(!bolIsExistIData)
				objIData = Data.CreateData();
			
			// A shared adapter makes the insert part of the open transaction; an owned one is
			// disconnected in finally after the key is read.
			try
			{
				//Tạo store
				objIData.CreateNewStoredProcedure("SIM_MealChecking_ADD");
			  // MealCheckingID is not sent, and neither are CreatedDate, UpdatedDate or
			  // UpdatedUser; the key comes back from the procedure's scalar result instead.
			  objIData.AddParameter(P_StudentID, lngStudentID);
			  objIData.AddParameter(P_SubMoney, dblSubMoney);
			  objIData.AddParameter(P_SocialAssistanceMoney, dblSocialAssistanceMoney);
			  objIData.AddParameter(P_PolicyAssistanceMoney, dblPolicyAssistanceMoney);
			  objIData.AddParameter(P_Month, dtmMonth);
			  objIData.AddParameter(P_Day1, intDay1);
			  objIData.AddParameter(P_Day2, intDay2);
			  objIData.AddParameter(P_Day3, intDay3);
			  objIData.AddParameter(P_Day4, intDay4);
			  objIData.AddParameter(P_Day5, intDay5);
			  objIData.AddParameter(P_Day6, intDay6);
			  objIData.AddParameter(P_Day7, intDay7);
			  objIData.AddParameter(P_Day8, intDay8);
			  objIData.AddParameter(P_Day9, intDay9);
			  objIData.AddParameter(P_Day10, intDay10);
			  objIData.AddParameter(P_Day11, intDay11);
			  objIData.AddParameter(P_Day12, intDay12);
			  objIData.AddParameter(P_Day13, intDay13);
			  objIData.AddParameter(P_Day14, intDay14);
			  objIData.AddParameter(P_Day15, intDay15);
			  objIData.AddParameter(P_Day16, intDay16);
			  objIData.AddParameter(P_Day17, intDay17);
			  objIData.AddParameter(P_Day18, intDay18);
			  objIData.AddParameter(P_Day19, intDay19);
			  objIData.AddParameter(P_Day20, intDay20);
			  objIData.AddParameter(P_Day21, intDay21);
			  objIData.AddParameter(P_Day22, intDay22);
			  objIData.AddParameter(P_Day23, intDay23);
			  objIData.AddParameter(P_Day24, intDay24);
			  objIData.AddParameter(P_Day25, intDay25);
			  objIData.AddParameter(P_Day26, intDay26);
			  objIData.AddParameter(P_Day27, intDay27);
			  objIData.AddParameter(P_Day28, intDay28);
			  objIData.AddParameter(P_Day29, intDay29);
			  objIData.AddParameter(P_Day30, intDay30);
			  objIData.AddParameter(P_Day31, intDay31);
			  objIData.AddParameter(P_Quantity, intQuantity);
			  objIData.AddParameter(P_Price, dblPrice);
			  objIData.AddParameter(P_TotalMoney, dblTotalMoney);
			  objIData.AddParameter(P_Description, strDescription);
			  objIData.AddParameter(P_CreatedUser, strCreatedUser);

				//Thực thi câu truy vấn (gán giá trị trả về là khóa chính)
				lngMealCheckingID = Convert.ToInt64(objIData.ExecStoreToString());

				// Reached only after the scalar result converted with Convert.ToInt64, so the key
				// field now holds the new key; a non-numeric result throws into the catch and
				// leaves the old key in place.
				return true;
			}
			catch(Exception ex)
			{
				// Rollback transaction
				if (bolIsExistIData) RollBackTransaction();
			
				// On failure in a shared transaction the rollback above has already run, so
				// earlier successful calls in that transaction are undone too.
				new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SIM_MealChecking", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				//Nếu IDB == null, thì đóng adapter
				if(!bolIsExistIData) 
					objIData.Disconnect();
			}
		}

		
		/// <summary>
		/// Cập nhật thông tin trong database.<br />
		/// Các giá trị NULL sẽ không được cập nhật.
		/// </summary>
		/// <returns>
		///   <b>true</b>: nếu cập nhật thành công.<br />
		///   <b>false</b>: nếu cập nhật thất bại.
		/// </returns>
		public bool Update()
		{
			//Nếu IDB == null, thì tạo mới adapter
			if(!bolIsExistIData)
				objIData = Data.CreateData();
			
			// Uses the same adapter rules as Add; the row to change is selected by the key sent
			// first.
			try
			{
				//Tạo store
				objIData.CreateNewStoredProcedure("SIM_MealChecking_EDIT");
			  // Sends the key, every data field and UpdatedUser, but not CreatedUser or either
			  // date; null fields are passed like any others and their effect is decided by the
			  // procedure.
			  objIData.AddParameter(P_MealCheckingID, lngMealCheckingID);
			  objIData.AddParameter(P_StudentID, lngStudentID);
			  objIData.AddParameter(P_SubMoney, dblSubMoney);
			  objIData.AddParameter(P_SocialAssistanceMoney, dblSocialAssistanceMoney);
			  objIData.AddParameter(P_PolicyAssistanceMoney, dblPolicyAssistanceMoney);
			  objIData.AddParameter(P_Month, dtmMonth);
			  objIData.AddParameter(P_Day1, intDay1);
			  objIData.AddParameter(P_Day2, intDay2);
			  objIData.AddParameter(P_Day3, intDay3);
			  objIData.AddParameter(P_Day4, intDay4);
			  objIData.AddParameter(P_Day5, intDay5);
			  objIData.AddParameter(P_Day6, intDay6);
			  objIData.AddParameter(P_Day7, intDay7);
			  objIData.AddParameter(P_Day8, intDay8);
			  objIData.AddParameter(P_Day9, intDay9);
			  objIData.AddParameter(P_Day10, intDay10);
			  objIData.AddParameter(P_Day11, intDay11);
			  objIData.AddParameter(P_Day12, intDay12);
			  objIData.AddParameter(P_Day13, intDay13);
			  objIData.AddParameter(P_Day14, intDay14);
			  objIData.AddParameter(P_Day15, intDay15);
			  objIData.AddParameter(P_Day16, intDay16);
			  objIData.AddParameter(P_Day17, intDay17);
			  objIData.AddParameter(P_Day18, intDay18);
			  objIData.AddParameter(P_Day19, intDay19);
			  objIData.AddParameter(P_Day20, intDay20);
			  objIData.AddParameter(P_Day21, intDay21);
			  objIData.AddParameter(P_Day22, intDay22);
			  objIData.AddParameter(P_Day23, intDay23);
			  objIData.AddParameter(P_Day24, intDay24);
			  objIData.AddParameter(P_Day25, intDay25);
			  objIData.AddParameter(P_Day26, intDay26);
			  objIData.AddParameter(P_Day27, intDay27);
			  objIData.AddParameter(P_Day28, intDay28);
			  objIData.AddParameter(P_Day29, intDay29);
			  objIData.AddParameter(P_Day30, intDay30);
			  objIData.AddParameter(P_Day31, intDay31);
			  objIData.AddParameter(P_Quantity, intQuantity);
			  objIData.AddParameter(P_Price, dblPrice);
			  objIData.AddParameter(P_TotalMoney, dblTotalMoney);
			  objIData.AddParameter(P_Description, strDescription);
			  objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
				
				//Thực thi câu truy vấn
				objIData.ExecNonQuery();
				
				// True only means no exception was thrown; whether a row with this key existed is
				// not checked.
				return true;
			}
			catch(Exception ex)
			{
				// Rollback transaction
				if (bolIsExistIData) RollBackTransaction();
			
				new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SIM_MealChecking", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				//Nếu IDB == null, thì đóng adapter
				if(!bolIsExistIData) 
					objIData.Disconnect();
			}
		}

		
		/// <summary>
		/// Xóa thông tin có khóa chính là giá trị thể tính hiện hành
		/// </summary>
		/// <returns>
		///   <b>true</b>: nếu xóa thành công.<br />
		///   <b>false</b>: nếu xóa thất bại.
		/// </returns>
		public bool Delete()
		{
			//Nếu IDB == null, thì tạo mới adapter
			if(!bolIsExistIData)
				objIData = Data.CreateData();

			// A shared adapter keeps the delete inside the open transaction until
			// CommitTransaction or RollBackTransaction.
			try
			{
				//Tạo store
				objIData.CreateNewStoredProcedure("SIM_MealChecking_DELETE");
			  // Deletes by the current key only; the other fields are ignored and keep their
			  // values after the call.
			  objIData.AddParameter(P_MealCheckingID, lngMealCheckingID);

				//Thực thi câu truy vấn
				objIData.ExecNonQuery();
				// True only means the procedure ran without throwing; a key matching no row still
				// returns true.
				return true;
			}
			catch(Exception ex)
			{
				// Rollback transaction
				if (bolIsExistIData) RollBackTransaction();
			
				// ErrorException and the logged error both carry the exception; the instance's
				// fields are not touched by a failed delete.
				new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SIM_MealChecking", ex);
				objErrorException = ex;
				return false;
			}
			finally
			{
				//Nếu IDB == null, thì đóng adapter
				if(!bolIsExistIData) 
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// Xóa thông tin có khóa chính là giá trị truyền vào.
		/// </summary>
		/// <returns>
		///   <b>true</b>: nếu xóa thành công.<br />
		///   <b>false</b>: nếu xóa thất bại.
		/// </returns>
		public bool Delete(
			Nullable<long> lngMealCheckingID)
		{
			// Overwrites this instance's key before deleting, so afterwards MealCheckingID holds
			// the given key even if the delete failed.
			this.lngMealCheckingID = lngMealCheckingID;
			return Delete();
		}

		#endregion

		#region Methods for Transation
		/// <summary>
		/// Bắt đầu giao dịch dữ liệu
		/// </summary>
		public bool BeginTransaction()
		{
			// Always replaces objIData with a new adapter, even when one is already shared through
			// IDB.
			objIData = Data.CreateData();
			try
			{
				// Unlike the per-call path, this adapter is connected explicitly and a transaction
				// started on it, both before the flag is set.
				objIData.Connect();
				objIData.BeginTransaction();
				// Setting the flag makes every later CRUD call reuse this adapter and skip its own
				// disconnect, until Commit or RollBack clears it.
				bolIsExistIData = true;
				return true;
			}
			catch(Exception ex)
			{
				// On failure the flag keeps its previous value while objIData already points to
				// the new adapter, and the exception is stored but not logged through SystemError.
				objErrorException = ex;
				return false;
			}
		}

		
		/// <summary>
		/// Hoàn tất giao dịch dữ liệu
		/// </summary>
		public void CommitTransaction()
		{
			// Needs a prior successful BeginTransaction or an injected adapter, as objIData is
			// used without a null check; callers should check each CRUD result first, because a
			// failed call has already rolled the transaction back.
			objIData.CommitTransaction();
			// Disconnecting and clearing the flag here means the next CRUD call creates its own
			// per-call adapter again.
			objIData.Disconnect();
			bolIsExistIData = false;
		}

		/// <summary>
		/// Phục hồi giao dịch hữu hạn
		/// </summary>
		public void RollBackTransaction()
		{
			// Also called from each CRUD catch block when an adapter is shared, so a single
			// failure ends the whole transaction; afterwards the flag is false and later calls use
			// per-call adapters.
			objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		#endregion

		#endregion

		#region Constructor

		/// <summary>
		/// Leaves every field null and no adapter, so the first database call creates its own.
		/// </summary>
		public SIM_MealChecking()
		{
		}
	
		public SIM_MealChecking(Nullable<long> lngMealCheckingID)
		{
		  // Sets the key directly on the field before loading, so Get sends exactly this value.
		  this.lngMealCheckingID = lngMealCheckingID;
			// Loads through Get and discards its result; callers detect a missing row by data
			// fields still null and a failure through ErrorException.
			Get();
		}
		#endregion
	}
}

#endregion
