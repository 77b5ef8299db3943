/*
 * Holds one teaching-time record, keyed by year, semester and teacher, and moves it to and from
 * the database through named stored procedures. Reads arrive through the two Parse overloads,
 * which copy non-null columns into nullable fields. Add, Update and Delete send those fields back
 * as parameters. Each data call either opens its own IData and disconnects afterwards, or, when
 * bolIsExistIData has been set by IDB or BeginTransaction, reuses the shared one and leaves it
 * open so several calls run in one transaction. Data calls catch failures, keep the exception in
 * ErrorException and return false or null. CommitTransaction, RollBackTransaction and SetValue let
 * exceptions through.
 */
using System;
using System.Data;
using JalvoZo;

namespace SimsObject
{
    /// <summary>
    /// Table SIM_TeachingTimeAdded
    /// </summary>	
    public class SIM_TeachingTimeAdded
    {	
	
		#region Parameters and colums
		///<summary>
        /// Parameters
        ///</summary>
		public const string	P_YearID = "@YearID";
		/// <summary>
		/// Stored-procedure parameter names. Get and Delete send only the three key parameters. Add
		/// sends the keys, the 24 hour figures and CreatedUser, and Update sends the same set with
		/// UpdatedUser in place of CreatedUser.
		/// </summary>
		public const string	P_Semester = "@Semester";
		public const string	P_TeacherID = "@TeacherID";
		public const string	P_SoanDeKT_TL = "@SoanDeKT_TL";
		public const string	P_SoanDeKT_TLTN = "@SoanDeKT_TLTN";
		public const string	P_SoanDeKT_TN = "@SoanDeKT_TN";
		public const string	P_SoanDeKT_VD = "@SoanDeKT_VD";
		public const string	P_SoanDeKT_TH = "@SoanDeKT_TH";
		public const string	P_CoiThiKT = "@CoiThiKT";
		public const string	P_ChamThiKT_TLTN = "@ChamThiKT_TLTN";
		public const string	P_ChamThiKT_VD = "@ChamThiKT_VD";
		public const string	P_ChamThiKT_TH = "@ChamThiKT_TH";
		public const string	P_SoanDeTN_TL = "@SoanDeTN_TL";
		public const string	P_SoanDeTN_TLTN = "@SoanDeTN_TLTN";
		public const string	P_SoanDeTN_TN = "@SoanDeTN_TN";
		public const string	P_SoanDeTN_VD = "@SoanDeTN_VD";
		public const string	P_SoanDeTN_TH = "@SoanDeTN_TH";
		public const string	P_CoiThiTN = "@CoiThiTN";
		public const string	P_ChamThiTN_TLTN = "@ChamThiTN_TLTN";
		public const string	P_ChamThiTN_VD = "@ChamThiTN_VD";
		public const string	P_ChamThiTN_TH = "@ChamThiTN_TH";
		public const string	P_HuongDanThucTap = "@HuongDanThucTap";
		public const string	P_HuongDanThucTap2 = "@HuongDanThucTap2";
		public const string	P_LuyenThi = "@LuyenThi";
		public const string	P_SoanGiaoTrinh = "@SoanGiaoTrinh";
		public const string	P_Khac = "@Khac";
		public const string	P_Total = "@Total";
		public const string	P_CreatedUser = "@CreatedUser";
		public const string	P_CreatedDate = "@CreatedDate";
		public const string	P_UpdatedUser = "@UpdatedUser";
		public const string	P_UpdatedDate = "@UpdatedDate";
		///<summary>
        /// Colums
        ///</summary>		
		public const string C_YearID = "YearID";
		/// <summary>
		/// Column names shared by both Parse overloads and the SetValue switch. They must stay
		/// const because C# case labels need compile-time constants, and renaming one changes both
		/// the column that is read and the name SetValue accepts.
		/// </summary>
		public const string C_Semester = "Semester";
		public const string C_TeacherID = "TeacherID";
		public const string C_SoanDeKT_TL = "SoanDeKT_TL";
		public const string C_SoanDeKT_TLTN = "SoanDeKT_TLTN";
		public const string C_SoanDeKT_TN = "SoanDeKT_TN";
		public const string C_SoanDeKT_VD = "SoanDeKT_VD";
		public const string C_SoanDeKT_TH = "SoanDeKT_TH";
		public const string C_CoiThiKT = "CoiThiKT";
		public const string C_ChamThiKT_TLTN = "ChamThiKT_TLTN";
		public const string C_ChamThiKT_VD = "ChamThiKT_VD";
		public const string C_ChamThiKT_TH = "ChamThiKT_TH";
		public const string C_SoanDeTN_TL = "SoanDeTN_TL";
		public const string C_SoanDeTN_TLTN = "SoanDeTN_TLTN";
		public const string C_SoanDeTN_TN = "SoanDeTN_TN";
		public const string C_SoanDeTN_VD = "SoanDeTN_VD";
		public const string C_SoanDeTN_TH = "SoanDeTN_TH";
		public const string C_CoiThiTN = "CoiThiTN";
		public const string C_ChamThiTN_TLTN = "ChamThiTN_TLTN";
		public const string C_ChamThiTN_VD = "ChamThiTN_VD";
		public const string C_ChamThiTN_TH = "ChamThiTN_TH";
		public const string C_HuongDanThucTap = "HuongDanThucTap";
		public const string C_HuongDanThucTap2 = "HuongDanThucTap2";
		public const string C_LuyenThi = "LuyenThi";
		public const string C_SoanGiaoTrinh = "SoanGiaoTrinh";
		public const string C_Khac = "Khac";
		public const string C_Total = "Total";
		public const string C_CreatedUser = "CreatedUser";
		public const string C_CreatedDate = "CreatedDate";
		public const string C_UpdatedUser = "UpdatedUser";
		public const string C_UpdatedDate = "UpdatedDate";
		#endregion
			
		#region Variables and properties
        /// <summary>
        /// Every field starts null. Parse overwrites a field only when its column holds a non-null
        /// value, so after a load a null field means the column was absent or null.
        /// </summary>
        private int? intYearID = null;
		private int? intSemester = null;
		private string strTeacherID = null;
		private double? dblSoanDeKT_TL = null;
		private double? dblSoanDeKT_TLTN = null;
		private double? dblSoanDeKT_TN = null;
		private double? dblSoanDeKT_VD = null;
		private double? dblSoanDeKT_TH = null;
		private double? dblCoiThiKT = null;
		private double? dblChamThiKT_TLTN = null;
		private double? dblChamThiKT_VD = null;
		private double? dblChamThiKT_TH = null;
		private double? dblSoanDeTN_TL = null;
		private double? dblSoanDeTN_TLTN = null;
		private double? dblSoanDeTN_TN = null;
		private double? dblSoanDeTN_VD = null;
		private double? dblSoanDeTN_TH = null;
		private double? dblCoiThiTN = null;
		private double? dblChamThiTN_TLTN = null;
		private double? dblChamThiTN_VD = null;
		private double? dblChamThiTN_TH = null;
		private double? dblHuongDanThucTap = null;
		private double? dblHuongDanThucTap2 = null;
		private double? dblLuyenThi = null;
		private double? dblSoanGiaoTrinh = null;
		private double? dblKhac = null;
		private double? dblTotal = null;
		private string strCreatedUser = null;
		private DateTime? dtmCreatedDate = null;
		private string strUpdatedUser = null;
		private DateTime? dtmUpdatedDate = null;
		
		///<summary>
        /// Property YearID (int, NOT NULL)
        ///</summary>
        public int? YearID 
		{
		  get { return intYearID; }
		  set {  intYearID = value;}
		}
		
		///<summary>
        /// Property Semester (int, NOT NULL)
        ///</summary>
        public int? Semester 
		{
		  get { return intSemester; }
		  set {  intSemester = value;}
		}
		
		///<summary>
        /// Property TeacherID (string, NOT NULL)
        ///</summary>
        public string TeacherID 
		{
		  get { return strTeacherID; }
		  set {  strTeacherID = value;}
		}
		
		///<summary>
        /// Property SoanDeKT_TL (double, NOT NULL)
        ///</summary>
        public double? SoanDeKT_TL 
		{
		  get { return dblSoanDeKT_TL; }
		  set {  dblSoanDeKT_TL = value;}
		}
		
		///<summary>
        /// Property SoanDeKT_TLTN (double, NOT NULL)
        ///</summary>
        public double? SoanDeKT_TLTN 
		{
		  get { return dblSoanDeKT_TLTN; }
		  set {  dblSoanDeKT_TLTN = value;}
		}
		
		///<summary>
        /// Property SoanDeKT_TN (double, NOT NULL)
        ///</summary>
        public double? SoanDeKT_TN 
		{
		  get { return dblSoanDeKT_TN; }
		  set {  dblSoanDeKT_TN = value;}
		}
		
		///<summary>
        /// Property SoanDeKT_VD (double, NOT NULL)
        ///</summary>
        public double? SoanDeKT_VD 
		{
		  get { return dblSoanDeKT_VD; }
		  set {  dblSoanDeKT_VD = value;}
		}
		
		///<summary>
        /// Property SoanDeKT_TH (double, NOT NULL)
        ///</summary>
        public double? SoanDeKT_TH 
		{
		  get { return dblSoanDeKT_TH; }
		  set {  dblSoanDeKT_TH = value;}
		}
		
		///<summary>
        /// Property CoiThiKT (double, NOT NULL)
        ///</summary>
        public double? CoiThiKT 
		{
		  get { return dblCoiThiKT; }
		  set {  dblCoiThiKT = value;}
		}
		
		///<summary>
        /// Property ChamThiKT_TLTN (double, NOT NULL)
        ///</summary>
        public double? ChamThiKT_TLTN 
		{
		  get { return dblChamThiKT_TLTN; }
		  set {  dblChamThiKT_TLTN = value;}
		}
		
		///<summary>
        /// Property ChamThiKT_VD (double, NOT NULL)
        ///</summary>
        public double? ChamThiKT_VD 
		{
		  get { return dblChamThiKT_VD; }
		  set {  dblChamThiKT_VD = value;}
		}
		
		///<summary>
        /// Property ChamThiKT_TH (double, NOT NULL)
        ///</summary>
        public double? ChamThiKT_TH 
		{
		  get { return dblChamThiKT_TH; }
		  set {  dblChamThiKT_TH = value;}
		}
		
		///<summary>
        /// Property SoanDeTN_TL (double, NOT NULL)
        ///</summary>
        public double? SoanDeTN_TL 
		{
		  get { return dblSoanDeTN_TL; }
		  set {  dblSoanDeTN_TL = value;}
		}
		
		///<summary>
        /// Property SoanDeTN_TLTN (double, NOT NULL)
        ///</summary>
        public double? SoanDeTN_TLTN 
		{
		  get { return dblSoanDeTN_TLTN; }
		  set {  dblSoanDeTN_TLTN = value;}
		}
		
		///<summary>
        /// Property SoanDeTN_TN (double, NOT NULL)
        ///</summary>
        public double? SoanDeTN_TN 
		{
		  get { return dblSoanDeTN_TN; }
		  set {  dblSoanDeTN_TN = value;}
		}
		
		///<summary>
        /// Property SoanDeTN_VD (double, NOT NULL)
        ///</summary>
        public double? SoanDeTN_VD 
		{
		  get { return dblSoanDeTN_VD; }
		  set {  dblSoanDeTN_VD = value;}
		}
		
		///<summary>
        /// Property SoanDeTN_TH (double, NOT NULL)
        ///</summary>
        public double? SoanDeTN_TH 
		{
		  get { return dblSoanDeTN_TH; }
		  set {  dblSoanDeTN_TH = value;}
		}
		
		///<summary>
        /// Property CoiThiTN (double, NOT NULL)
        ///</summary>
        public double? CoiThiTN 
		{
		  get { return dblCoiThiTN; }
		  set {  dblCoiThiTN = value;}
		}
		
		///<summary>
        /// Property ChamThiTN_TLTN (double, NOT NULL)
        ///</summary>
        public double? ChamThiTN_TLTN 
		{
		  get { return dblChamThiTN_TLTN; }
		  set {  dblChamThiTN_TLTN = value;}
		}
		
		///<summary>
        /// Property ChamThiTN_VD (double, NOT NULL)
        ///</summary>
        public double? ChamThiTN_VD 
		{
		  get { return dblChamThiTN_VD; }
		  set {  dblChamThiTN_VD = value;}
		}
		
		///<summary>
        /// Property ChamThiTN_TH (double, NOT NULL)
        ///</summary>
        public double? ChamThiTN_TH 
		{
		  get { return dblChamThiTN_TH; }
		  set {  dblChamThiTN_TH = value;}
		}
		
		///<summary>
        /// Property HuongDanThucTap (double, NOT NULL)
        ///</summary>
        public double? HuongDanThucTap 
		{
		  get { return dblHuongDanThucTap; }
		  set {  dblHuongDanThucTap = value;}
		}
		
		///<summary>
        /// Property HuongDanThucTap2 (double, NOT NULL)
        ///</summary>
        public double? HuongDanThucTap2 
		{
		  get { return dblHuongDanThucTap2; }
		  set {  dblHuongDanThucTap2 = value;}
		}
		
		///<summary>
        /// Property LuyenThi (double, NOT NULL)
        ///</summary>
        public double? LuyenThi 
		{
		  get { return dblLuyenThi; }
		  set {  dblLuyenThi = value;}
		}
		
		///<summary>
        /// Property SoanGiaoTrinh (double, NOT NULL)
        ///</summary>
        public double? SoanGiaoTrinh 
		{
		  get { return dblSoanGiaoTrinh; }
		  set {  dblSoanGiaoTrinh = value;}
		}
		
		///<summary>
        /// Property Khac (double, NOT NULL)
        ///</summary>
        public double? Khac 
		{
		  get { return dblKhac; }
		  set {  dblKhac = value;}
		}
		
		///<summary>
        /// Property Total (double, NOT NULL)
        ///</summary>
        public double? Total 
		{
		  // Total is kept exactly as read or assigned. Nothing in this class adds up the other
		  // hour fields, so it changes only through its setter, Parse or SetValue.
		  get { return dblTotal; }
		  set {  dblTotal = value;}
		}
		
		///<summary>
        /// Property CreatedUser (string, NOT NULL)
        ///</summary>
        public string CreatedUser 
		{
		  get { return strCreatedUser; }
		  set {  strCreatedUser = value;}
		}
		
		///<summary>
        /// Property CreatedDate (DateTime, NOT NULL)
        ///</summary>
        public DateTime? CreatedDate 
		{
		  get { return dtmCreatedDate; }
		  set {  dtmCreatedDate = value;}
		}
		
		///<summary>
        /// Property UpdatedUser (string, NOT NULL)
        ///</summary>
        public string UpdatedUser 
		{
		  get { return strUpdatedUser; }
		  set {  strUpdatedUser = value;}
		}
		
		///<summary>
        /// Property UpdatedDate (DateTime, NOT NULL)
        ///</summary>
        public DateTime? UpdatedDate 
		{
		  get { return dtmUpdatedDate; }
		  set {  dtmUpdatedDate = value;}
		}
		
		/// <summary>
		/// Shared data-access object. When bolIsExistIData is false, each data method replaces it
		/// with a fresh one from Data.CreateData and disconnects it in its finally block.
		/// </summary>
		private IData objIData = null;
        public IData IDB
        {
            // Handing in a non-null IData switches this object into shared mode, so its calls run
            // on that connection and leave it open; assigning null switches back to per-call
            // connections.
            set { objIData = value; bolIsExistIData = (value != null) ? true : false; }
            get { return objIData; }
        }
        
        /// <summary>
        /// True while objIData belongs to an outer transaction started by BeginTransaction or
        /// supplied through IDB. CommitTransaction and RollBackTransaction clear it, so after
        /// either one the next call opens its own connection.
        /// </summary>
        private bool bolIsExistIData = false;
        
         /// <summary>
         /// Last exception caught by a data method or by BeginTransaction. A later success never
         /// clears it, so a stale value can remain; test the method's return value first.
         /// </summary>
         private Exception objErrorException = null;
        public Exception ErrorException
        {
            set
            {
                this.objErrorException = value;
            }
            get
            {
                return this.objErrorException;
            }
        }
        #endregion

        #region Parse

        /// <summary>
        /// Walks the reader's columns by index and compares each upper-cased name with every known
        /// column, so result sets with extra, missing or differently cased columns still load.
        /// Unmatched columns are ignored, and fields with no matching non-null column keep their
        /// earlier values. The reader must already be positioned on a row by Read. Doubles are
        /// unboxed with a direct cast, so a column delivered as float or decimal throws
        /// InvalidCastException; the catch returns false, and fields assigned before that column
        /// stay set.
        /// </summary>
        public bool Parse(IDataReader reader)
        {
            try
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    // The name test uses the loop index, but the value is fetched again by name
                    // through the reader indexer. Convert.ToInt32 accepts any convertible numeric
                    // type, unlike the double casts below.
                    if (reader.GetName(i).ToUpper().Equals(C_YearID.ToUpper()) && !Convert.IsDBNull(reader[C_YearID]))
                        intYearID = Convert.ToInt32(reader[C_YearID]);
                    if (reader.GetName(i).ToUpper().Equals(C_Semester.ToUpper()) && !Convert.IsDBNull(reader[C_Semester]))
                        intSemester = Convert.ToInt32(reader[C_Semester]);
                    if (reader.GetName(i).ToUpper().Equals(C_TeacherID.ToUpper()) && !Convert.IsDBNull(reader[C_TeacherID]))
                        strTeacherID = Convert.ToString(reader[C_TeacherID]);
                    // The (double) cast unboxes. A boxed 1.5 double succeeds, while a boxed 1.5f
                    // float or 1.5m decimal throws and sends control to the catch.
                    if (reader.GetName(i).ToUpper().Equals(C_SoanDeKT_TL.ToUpper()) && !Convert.IsDBNull(reader[C_SoanDeKT_TL]))
                        dblSoanDeKT_TL = (double)(reader[C_SoanDeKT_TL]);
                    if (reader.GetName(i).ToUpper().Equals(C_SoanDeKT_TLTN.ToUpper()) && !Convert.IsDBNull(reader[C_SoanDeKT_TLTN]))
                        dblSoanDeKT_TLTN = (double)(reader[C_SoanDeKT_TLTN]);
                    if (reader.GetName(i).ToUpper().Equals(C_SoanDeKT_TN.ToUpper()) && !Convert.IsDBNull(reader[C_SoanDeKT_TN]))
                        dblSoanDeKT_TN = (double)(reader[C_SoanDeKT_TN]);
                    if (reader.GetName(i).ToUpper().Equals(C_SoanDeKT_VD.ToUpper()) && !Convert.IsDBNull(reader[C_SoanDeKT_VD]))
                        dblSoanDeKT_VD = (double)(reader[C_SoanDeKT_VD]);
                    if (reader.GetName(i).ToUpper().Equals(C_SoanDeKT_TH.ToUpper()) && !Convert.IsDBNull(reader[C_SoanDeKT_TH]))
                        dblSoanDeKT_TH = (double)(reader[C_SoanDeKT_TH]);
                    if (reader.GetName(i).ToUpper().Equals(C_CoiThiKT.ToUpper()) && !Convert.IsDBNull(reader[C_CoiThiKT]))
                        dblCoiThiKT = (double)(reader[C_CoiThiKT]);
                    if (reader.GetName(i).ToUpper().Equals(C_ChamThiKT_TLTN.ToUpper()) && !Convert.IsDBNull(reader[C_ChamThiKT_TLTN]))
                        dblChamThiKT_TLTN = (double)(reader[C_ChamThiKT_TLTN]);
                    if (reader.GetName(i).ToUpper().Equals(C_ChamThiKT_VD.ToUpper()) && !Convert.IsDBNull(reader[C_ChamThiKT_VD]))
                        dblChamThiKT_VD = (double)(reader[C_ChamThiKT_VD]);
                    if (reader.GetName(i).ToUpper().Equals(C_ChamThiKT_TH.ToUpper()) && !Convert.IsDBNull(reader[C_ChamThiKT_TH]))
                        dblChamThiKT_TH = (double)(reader[C_ChamThiKT_TH]);
                    if (reader.GetName(i).ToUpper().Equals(C_SoanDeTN_TL.ToUpper()) && !Convert.IsDBNull(reader[C_SoanDeTN_TL]))
                        dblSoanDeTN_TL = (double)(reader[C_SoanDeTN_TL]);
                    if (reader.GetName(i).ToUpper().Equals(C_SoanDeTN_TLTN.ToUpper()) && !Convert.IsDBNull(reader[C_SoanDeTN_TLTN]))
                        dblSoanDeTN_TLTN = (double)(reader[C_SoanDeTN_TLTN]);
                    if (reader.GetName(i).ToUpper().Equals(C_SoanDeTN_TN.ToUpper()) && !Convert.IsDBNull(reader[C_SoanDeTN_TN]))
                        dblSoanDeTN_TN = (double)(reader[C_SoanDeTN_TN]);
                    if (reader.GetName(i).ToUpper().Equals(C_SoanDeTN_VD.ToUpper()) && !Convert.IsDBNull(reader[C_SoanDeTN_VD]))
                        dblSoanDeTN_VD = (double)(reader[C_SoanDeTN_VD]);
                    if (reader.GetName(i).ToUpper().Equals(C_SoanDeTN_TH.ToUpper()) && !Convert.IsDBNull(reader[C_SoanDeTN_TH]))
                        dblSoanDeTN_TH = (double)(reader[C_SoanDeTN_TH]);
                    if (reader.GetName(i).ToUpper().Equals(C_CoiThiTN.ToUpper()) && !Convert.IsDBNull(reader[C_CoiThiTN]))
                        dblCoiThiTN = (double)(reader[C_CoiThiTN]);
                    if (reader.GetName(i).ToUpper().Equals(C_ChamThiTN_TLTN.ToUpper()) && !Convert.IsDBNull(reader[C_ChamThiTN_TLTN]))
                        dblChamThiTN_TLTN = (double)(reader[C_ChamThiTN_TLTN]);
                    if (reader.GetName(i).ToUpper().Equals(C_ChamThiTN_VD.ToUpper()) && !Convert.IsDBNull(reader[C_ChamThiTN_VD]))
                        dblChamThiTN_VD = (double)(reader[C_ChamThiTN_VD]);
                    if (reader.GetName(i).ToUpper().Equals(C_ChamThiTN_TH.ToUpper()) && !Convert.IsDBNull(reader[C_ChamThiTN_TH]))
                        dblChamThiTN_TH = (double)(reader[C_ChamThiTN_TH]);
                    if (reader.GetName(i).ToUpper().Equals(C_HuongDanThucTap.ToUpper()) && !Convert.IsDBNull(reader[C_HuongDanThucTap]))
                        dblHuongDanThucTap = (double)(reader[C_HuongDanThucTap]);
                    if (reader.GetName(i).ToUpper().Equals(C_HuongDanThucTap2.ToUpper()) && !Convert.IsDBNull(reader[C_HuongDanThucTap2]))
                        dblHuongDanThucTap2 = (double)(reader[C_HuongDanThucTap2]);
                    if (reader.GetName(i).ToUpper().Equals(C_LuyenThi.ToUpper()) && !Convert.IsDBNull(reader[C_LuyenThi]))
                        dblLuyenThi = (double)(reader[C_LuyenThi]);
                    if (reader.GetName(i).ToUpper().Equals(C_SoanGiaoTrinh.ToUpper()) && !Convert.IsDBNull(reader[C_SoanGiaoTrinh]))
                        dblSoanGiaoTrinh = (double)(reader[C_SoanGiaoTrinh]);
                    if (reader.GetName(i).ToUpper().Equals(C_Khac.ToUpper()) && !Convert.IsDBNull(reader[C_Khac]))
                        dblKhac = (double)(reader[C_Khac]);
                    if (reader.GetName(i).ToUpper().Equals(C_Total.ToUpper()) && !Convert.IsDBNull(reader[C_Total]))
                        dblTotal = (double)(reader[C_Total]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser]))
                        strCreatedUser = Convert.ToString(reader[C_CreatedUser]);
                    // Convert.ToDateTime also accepts a date held as text, parsed in the current
                    // culture.
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate]))
                        dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser]))
                        strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate]))
                        dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);
                }
                // Reached even when no column matched, so true does not mean that any field was
                // filled.
                return true;
            }
            catch(Exception objExce)
	        {
	            // On failure a SystemError is constructed with the connection string, a message
	            // and the exception. The exception is kept in ErrorException, and false tells the
	            // caller that the fields may be only partly filled.
	            new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SIM_TeachingTimeAdded", objExce);
                objErrorException = objExce;
                return false;
	        }
        }
        
        /// <summary>
        /// Reads every column by name in the fixed order below, so the row's table must contain all
        /// 31 columns. A missing column makes the indexer throw ArgumentException before any DBNull
        /// check; the catch returns false, and fields read before it keep their new values. As in
        /// the reader overload, null columns leave fields unchanged.
        /// </summary>
        public bool Parse(DataRow drw)
        {
            try
            {
                if (!Convert.IsDBNull(drw[C_YearID]))
                    intYearID = Convert.ToInt32(drw[C_YearID]);
                if (!Convert.IsDBNull(drw[C_Semester]))
                    intSemester = Convert.ToInt32(drw[C_Semester]);
                if (!Convert.IsDBNull(drw[C_TeacherID]))
                    strTeacherID = Convert.ToString(drw[C_TeacherID]);
                // Same unboxing rule as the reader overload: a DataColumn typed Decimal holding
                // 3.5m throws here instead of converting.
                if (!Convert.IsDBNull(drw[C_SoanDeKT_TL]))
                    dblSoanDeKT_TL = (double)(drw[C_SoanDeKT_TL]);
                if (!Convert.IsDBNull(drw[C_SoanDeKT_TLTN]))
                    dblSoanDeKT_TLTN = (double)(drw[C_SoanDeKT_TLTN]);
                if (!Convert.IsDBNull(drw[C_SoanDeKT_TN]))
                    dblSoanDeKT_TN = (double)(drw[C_SoanDeKT_TN]);
                if (!Convert.IsDBNull(drw[C_SoanDeKT_VD]))
                    dblSoanDeKT_VD = (double)(drw[C_SoanDeKT_VD]);
                if (!Convert.IsDBNull(drw[C_SoanDeKT_TH]))
                    dblSoanDeKT_TH = (double)(drw[C_SoanDeKT_TH]);
                if (!Convert.IsDBNull(drw[C_CoiThiKT]))
                    dblCoiThiKT = (double)(drw[C_CoiThiKT]);
                if (!Convert.IsDBNull(drw[C_ChamThiKT_TLTN]))
                    dblChamThiKT_TLTN = (double)(drw[C_ChamThiKT_TLTN]);
                if (!Convert.IsDBNull(drw[C_ChamThiKT_VD]))
                    dblChamThiKT_VD = (double)(drw[C_ChamThiKT_VD]);
                if (!Convert.IsDBNull(drw[C_ChamThiKT_TH]))
                    dblChamThiKT_TH = (double)(drw[C_ChamThiKT_TH]);
                if (!Convert.IsDBNull(drw[C_SoanDeTN_TL]))
                    dblSoanDeTN_TL = (double)(drw[C_SoanDeTN_TL]);
                if (!Convert.IsDBNull(drw[C_SoanDeTN_TLTN]))
                    dblSoanDeTN_TLTN = (double)(drw[C_SoanDeTN_TLTN]);
                if (!Convert.IsDBNull(drw[C_SoanDeTN_TN]))
                    dblSoanDeTN_TN = (double)(drw[C_SoanDeTN_TN]);
                if (!Convert.IsDBNull(drw[C_SoanDeTN_VD]))
                    dblSoanDeTN_VD = (double)(drw[C_SoanDeTN_VD]);
                if (!Convert.IsDBNull(drw[C_SoanDeTN_TH]))
                    dblSoanDeTN_TH = (double)(drw[C_SoanDeTN_TH]);
                if (!Convert.IsDBNull(drw[C_CoiThiTN]))
                    dblCoiThiTN = (double)(drw[C_CoiThiTN]);
                if (!Convert.IsDBNull(drw[C_ChamThiTN_TLTN]))
                    dblChamThiTN_TLTN = (double)(drw[C_ChamThiTN_TLTN]);
                if (!Convert.IsDBNull(drw[C_ChamThiTN_VD]))
                    dblChamThiTN_VD = (double)(drw[C_ChamThiTN_VD]);
                if (!Convert.IsDBNull(drw[C_ChamThiTN_TH]))
                    dblChamThiTN_TH = (double)(drw[C_ChamThiTN_TH]);
                if (!Convert.IsDBNull(drw[C_HuongDanThucTap]))
                    dblHuongDanThucTap = (double)(drw[C_HuongDanThucTap]);
                if (!Convert.IsDBNull(drw[C_HuongDanThucTap2]))
                    dblHuongDanThucTap2 = (double)(drw[C_HuongDanThucTap2]);
                if (!Convert.IsDBNull(drw[C_LuyenThi]))
                    dblLuyenThi = (double)(drw[C_LuyenThi]);
                if (!Convert.IsDBNull(drw[C_SoanGiaoTrinh]))
                    dblSoanGiaoTrinh = (double)(drw[C_SoanGiaoTrinh]);
                if (!Convert.IsDBNull(drw[C_Khac]))
                    dblKhac = (double)(drw[C_Khac]);
                if (!Convert.IsDBNull(drw[C_Total]))
                    dblTotal = (double)(drw[C_Total]);
                if (!Convert.IsDBNull(drw[C_CreatedUser]))
                    strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
                if (!Convert.IsDBNull(drw[C_CreatedDate]))
                    dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
                if (!Convert.IsDBNull(drw[C_UpdatedUser]))
                    strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
                if (!Convert.IsDBNull(drw[C_UpdatedDate]))
                    dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
                return true;
            }
            catch (Exception objExce)
            {
                new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SIM_TeachingTimeAdded", objExce);
                objErrorException = objExce;
                return false;
            }
        }
        #endregion

        #region Get Data
        /// <summary>
        /// Loads the record whose keys are currently in intYearID, intSemester and strTeacherID
        /// through SIM_TeachingTimeAdded_GET. Returns true only if a row is read and parsed. An
        /// empty result returns false without touching ErrorException, so false with an unchanged
        /// ErrorException means no row was found.
        /// </summary>
        public bool Get()
		{
            // Per-call mode: a fresh IData is made here and disconnected in finally. In shared
            // mode the outer connection is reused and left open.
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
				objIData.CreateNewStoredProcedure("SIM_TeachingTimeAdded_GET");
				objIData.AddParameter(P_YearID, intYearID);
				objIData.AddParameter(P_Semester, intSemester);
				objIData.AddParameter(P_TeacherID, strTeacherID);
				IDataReader reader = objIData.ExecStoreToDataReader();
				// Only the first row is used; any further rows are left unread when the reader is
				// closed.
				if (reader.Read())
					if (Parse(reader))
					{
						reader.Close();
						return true;
					}
				reader.Close();
                return false;
            }
            catch(Exception objExce)
            {
                // In shared mode an error calls RollBackTransaction, which ends the caller's
                // transaction, disconnects the shared IData and clears the flag, so later calls on
                // this object run in per-call mode.
                if(bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin SIM_TeachingTimeAdded", objExce);
                objErrorException = objExce;
                return false;
            }
            finally
            {
                if(!bolIsExistIData)
                    objIData.Disconnect();
            }
		}

        /// <summary>
        /// Builds a separate object with the given keys, lends it this object's IData when in
        /// shared mode, and returns it if it loaded, otherwise null. The parameterless constructor
        /// is used, so nothing is fetched until obj.Get runs.
        /// </summary>
        public SIM_TeachingTimeAdded Get(int? intYearID, int? intSemester, string strTeacherID)
		{
			SIM_TeachingTimeAdded obj = new SIM_TeachingTimeAdded();
			// Lending the IData goes through the IDB setter and so also sets obj's flag; obj.Get
			// then neither creates nor disconnects a connection.
			if (bolIsExistIData) obj.IDB = objIData;
			obj.YearID = intYearID;
			obj.Semester = intSemester;
			obj.TeacherID = strTeacherID;
			if (obj.Get()) return obj;
			else
			{
				objErrorException = obj.ErrorException;
				// If the child rolled back the shared transaction, its flag is now false, and this
				// AND clears ours too, because the lent IData was disconnected. For example, true
				// && false gives false, while a not-found result leaves both flags true.
				bolIsExistIData = bolIsExistIData && obj.bolIsExistIData;
				return null;
			}
		}
        
        /// <summary>
        /// Runs any named stored procedure that returns no rows, passing pars to AddParameter as
        /// one array. True means it ran without an exception, not that any row changed.
        /// </summary>
        public bool ExecNonQuery(string storeName, params object[] pars)
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				// The finally block closes a per-call connection after this call completes and
				// before true reaches the caller.
				objIData.ExecNonQuery();
                return true;
            }
            catch(Exception objExce)
            {
                if(bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_TeachingTimeAdded", objExce);
                objErrorException = objExce;
                return false;
            }
            finally
            {
                if(!bolIsExistIData)
                    objIData.Disconnect();
            }
        }

        /// <summary>
        /// Runs the named procedure and returns its rows as a DataTable; null means an exception
        /// was caught. GetAll, Search and GetTotalAdded all go through here, so they share its
        /// connection and rollback rules.
        /// </summary>
        public DataTable GetDataTable(string storeName, params object[] pars)
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				// The finally block still runs after this return, so in per-call mode the
				// connection is closed once the table has been built.
				return objIData.ExecStoreToDataTable();
            }
            catch(Exception objExce)
            {
                if(bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_TeachingTimeAdded", objExce);
                objErrorException = objExce;
                return null;
            }
            finally
            {
                if(!bolIsExistIData)
                    objIData.Disconnect();
            }
        }
        
        /// <summary>
        /// Called with no extra arguments, so pars arrives as an empty array rather than null.
        /// </summary>
        public DataTable GetAll()
        {
			return GetDataTable("SIM_TeachingTimeAdded_GETALL");
        }

        /// <summary>
        /// Arguments are passed through unchanged in the order given.
        /// </summary>
        public DataTable Search(params object[] pars)
        {
			return GetDataTable("SIM_TeachingTimeAdded_SEARCH", pars);
        }

        /// <summary>
        /// Inserts the current field values through SIM_TeachingTimeAdded_ADD: the three keys, all
        /// 24 hour fields and CreatedUser. CreatedDate, UpdatedUser and UpdatedDate are not sent,
        /// so their field values have no effect here.
        /// </summary>
        public bool Add()
		{
			if (!bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("SIM_TeachingTimeAdded_ADD");
				objIData.AddParameter(P_YearID, intYearID);
				objIData.AddParameter(P_Semester, intSemester);
				objIData.AddParameter(P_TeacherID, strTeacherID);
				objIData.AddParameter(P_SoanDeKT_TL, dblSoanDeKT_TL);
				objIData.AddParameter(P_SoanDeKT_TLTN, dblSoanDeKT_TLTN);
				objIData.AddParameter(P_SoanDeKT_TN, dblSoanDeKT_TN);
				objIData.AddParameter(P_SoanDeKT_VD, dblSoanDeKT_VD);
				objIData.AddParameter(P_SoanDeKT_TH, dblSoanDeKT_TH);
				objIData.AddParameter(P_CoiThiKT, dblCoiThiKT);
				objIData.AddParameter(P_ChamThiKT_TLTN, dblChamThiKT_TLTN);
				objIData.AddParameter(P_ChamThiKT_VD, dblChamThiKT_VD);
				objIData.AddParameter(P_ChamThiKT_TH, dblChamThiKT_TH);
				objIData.AddParameter(P_SoanDeTN_TL, dblSoanDeTN_TL);
				objIData.AddParameter(P_SoanDeTN_TLTN, dblSoanDeTN_TLTN);
				objIData.AddParameter(P_SoanDeTN_TN, dblSoanDeTN_TN);
				objIData.AddParameter(P_SoanDeTN_VD, dblSoanDeTN_VD);
				objIData.AddParameter(P_SoanDeTN_TH, dblSoanDeTN_TH);
				objIData.AddParameter(P_CoiThiTN, dblCoiThiTN);
				objIData.AddParameter(P_ChamThiTN_TLTN, dblChamThiTN_TLTN);
				objIData.AddParameter(P_ChamThiTN_VD, dblChamThiTN_VD);
				objIData.AddParameter(P_ChamThiTN_TH, dblChamThiTN_TH);
				objIData.AddParameter(P_HuongDanThucTap, dblHuongDanThucTap);
				objIData.AddParameter(P_HuongDanThucTap2, dblHuongDanThucTap2);
				objIData.AddParameter(P_LuyenThi, dblLuyenThi);
				objIData.AddParameter(P_SoanGiaoTrinh, dblSoanGiaoTrinh);
				objIData.AddParameter(P_Khac, dblKhac);
				objIData.AddParameter(P_Total, dblTotal);
				objIData.AddParameter(P_CreatedUser, strCreatedUser);
				objIData.ExecNonQuery();
				return true;
            }
            catch (Exception objExce)
            {
                if (bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin SIM_TeachingTimeAdded", objExce);
                objErrorException = objExce;
                return false;
            }
            finally
            {
                if (!bolIsExistIData)
                    objIData.Disconnect();
            }
		}

		/// <summary>
		/// Sends the same values as Add to SIM_TeachingTimeAdded_EDIT, with UpdatedUser in place of
		/// CreatedUser. CreatedUser and both date fields are not sent.
		/// </summary>
		public bool Update()
		{
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
				objIData.CreateNewStoredProcedure("SIM_TeachingTimeAdded_EDIT");
				objIData.AddParameter(P_YearID, intYearID);
				objIData.AddParameter(P_Semester, intSemester);
				objIData.AddParameter(P_TeacherID, strTeacherID);
				objIData.AddParameter(P_SoanDeKT_TL, dblSoanDeKT_TL);
				objIData.AddParameter(P_SoanDeKT_TLTN, dblSoanDeKT_TLTN);
				objIData.AddParameter(P_SoanDeKT_TN, dblSoanDeKT_TN);
				objIData.AddParameter(P_SoanDeKT_VD, dblSoanDeKT_VD);
				objIData.AddParameter(P_SoanDeKT_TH, dblSoanDeKT_TH);
				objIData.AddParameter(P_CoiThiKT, dblCoiThiKT);
				objIData.AddParameter(P_ChamThiKT_TLTN, dblChamThiKT_TLTN);
				objIData.AddParameter(P_ChamThiKT_VD, dblChamThiKT_VD);
				objIData.AddParameter(P_ChamThiKT_TH, dblChamThiKT_TH);
				objIData.AddParameter(P_SoanDeTN_TL, dblSoanDeTN_TL);
				objIData.AddParameter(P_SoanDeTN_TLTN, dblSoanDeTN_TLTN);
				objIData.AddParameter(P_SoanDeTN_TN, dblSoanDeTN_TN);
				objIData.AddParameter(P_SoanDeTN_VD, dblSoanDeTN_VD);
				objIData.AddParameter(P_SoanDeTN_TH, dblSoanDeTN_TH);
				objIData.AddParameter(P_CoiThiTN, dblCoiThiTN);
				objIData.AddParameter(P_ChamThiTN_TLTN, dblChamThiTN_TLTN);
				objIData.AddParameter(P_ChamThiTN_VD, dblChamThiTN_VD);
				objIData.AddParameter(P_ChamThiTN_TH, dblChamThiTN_TH);
				objIData.AddParameter(P_HuongDanThucTap, dblHuongDanThucTap);
				objIData.AddParameter(P_HuongDanThucTap2, dblHuongDanThucTap2);
				objIData.AddParameter(P_LuyenThi, dblLuyenThi);
				objIData.AddParameter(P_SoanGiaoTrinh, dblSoanGiaoTrinh);
				objIData.AddParameter(P_Khac, dblKhac);
				objIData.AddParameter(P_Total, dblTotal);
				objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
				objIData.ExecNonQuery();
                return true;
            }
            catch(Exception objExce)
            {
                if(bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SIM_TeachingTimeAdded", objExce);
                objErrorException = objExce;
                return false;
            }
            finally
            {
                if(!bolIsExistIData)
                    objIData.Disconnect();
            }
		}

		/// <summary>
		/// Sends only the three key fields to SIM_TeachingTimeAdded_DELETE; all other fields are
		/// ignored. True means the call raised no exception.
		/// </summary>
		public bool Delete()
        {
            if (!bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
				objIData.CreateNewStoredProcedure("SIM_TeachingTimeAdded_DELETE");
				objIData.AddParameter(P_YearID, intYearID);
				objIData.AddParameter(P_Semester, intSemester);
				objIData.AddParameter(P_TeacherID, strTeacherID);
				objIData.ExecNonQuery();
                return true;
            }
            catch(Exception objExce)
            {
                if(bolIsExistIData)
                    RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin SIM_TeachingTimeAdded", objExce);
                objErrorException = objExce;
                return false;
            }
            finally
            {
                if(!bolIsExistIData)
                    objIData.Disconnect();
            }
		}

		/// <summary>
		/// Overwrites this object's key fields with the arguments before deleting, so the object
		/// keeps the new keys afterwards even if the delete fails.
		/// </summary>
		public bool Delete(int? intYearID, int? intSemester, string strTeacherID)
		{
			this.intYearID = intYearID;
			this.intSemester = intSemester;
			this.strTeacherID = strTeacherID;
			return Delete();
		}

		/// <summary>
        /// Khoi tao truy xuat Database
        /// </summary>
        /// <returns></returns>
        public bool BeginTransaction()
        {
            // Always replaces objIData with a new one, discarding any IData passed in through IDB,
            // then connects and opens a transaction. The flag is set only after both steps
            // succeed. On failure the exception is kept, no SystemError is built and the flag
            // keeps its previous value.
            objIData = Data.CreateData();
            try
            {
                objIData.Connect();
                objIData.BeginTransaction();
                bolIsExistIData = true;
                return true;
            }
            catch (Exception objExce)
            {
                objErrorException = objExce;
                return false;
            }
        }

        /// <summary>
        /// Thuc hien co so du lieu
        /// </summary>
        public void CommitTransaction()
        {
            // Precondition: objIData must exist, normally from a successful BeginTransaction or
            // from IDB. There is no try here, so a failing commit or disconnect reaches the caller
            // and the flag then stays true.
            objIData.CommitTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }

        /// <summary>
        /// Thuc hien Roll Back
        /// </summary>
        public void RollBackTransaction()
        {
            // Called by the data methods' catch blocks in shared mode as well as by callers. It
            // disconnects and clears the flag, ending shared mode, and like CommitTransaction it
            // lets its own exceptions escape, even from inside those catch blocks.
            objIData.RollBackTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
        #endregion

		#region Constructor
		/// <summary>
		/// Creates an object with every field null; nothing is read until Get or Parse is called.
		/// </summary>
		public SIM_TeachingTimeAdded()
		{
		}
		
		/// <summary>
		/// Stores the keys and loads the record at once in per-call mode, since no IData can have
		/// been supplied yet. Get's result is discarded, and a row that is not found leaves
		/// ErrorException null, so only the loaded fields show whether anything was read.
		/// </summary>
		public SIM_TeachingTimeAdded(int? intYearID, int? intSemester, string strTeacherID)
		{
			this.intYearID = intYearID;
			this.intSemester = intSemester;
			this.strTeacherID = strTeacherID;
			Get();
		}
		#endregion

		/// <summary>
		/// Sets one hour field by column name from a loosely typed value. Null, DBNull and empty
		/// text give null; anything else goes through Convert.ToSingle, so text must parse in the
		/// current culture or a FormatException escapes. The float-to-double widening adds noise:
		/// 0.1 is stored as about 0.100000001490116. Zero and negative results are stored as null,
		/// so -2 and 0 both clear the field while 2.5 stores 2.5.
		/// </summary>
		public void SetValue(string name, object value)
		{
			double? dbl = null;
			// Whitespace-only text passes this test and reaches Convert.ToSingle, which throws
			// FormatException for it.
			if (value != null && value.ToString() != "" && value != DBNull.Value)
				dbl = Convert.ToSingle(value);
			// A null dbl compares false under lifted comparison, so it stays null; only actual
			// values at or below zero are cleared.
			if (dbl <= 0)
				dbl = null;
			// String switch cases use ordinal, case-sensitive equality, so total does not match
			// C_Total. Names outside the 24 hour columns, including the keys and audit columns,
			// fall through and change nothing.
			switch (name)
			{
			case C_ChamThiKT_TH:
		        dblChamThiKT_TH = dbl;
    			break;
			case C_ChamThiKT_TLTN:
		        dblChamThiKT_TLTN = dbl;
    			break;
			case C_ChamThiKT_VD:
		        dblChamThiKT_VD = dbl;
    			break;
			case C_ChamThiTN_TH:
		        dblChamThiTN_TH = dbl;
    			break;
			case C_ChamThiTN_TLTN:
		        dblChamThiTN_TLTN = dbl;
    			break;
			case C_ChamThiTN_VD:
		        dblChamThiTN_VD = dbl;
    			break;
			case C_CoiThiKT:
		        dblCoiThiKT = dbl;
    			break;
			case C_CoiThiTN:
		        dblCoiThiTN = dbl;
    			break;
			case C_HuongDanThucTap:
		        dblHuongDanThucTap = dbl;
    			break;
			case C_HuongDanThucTap2:
		        dblHuongDanThucTap2 = dbl;
    			break;
			case C_Khac:
		        dblKhac = dbl;
    			break;
			case C_LuyenThi:
		        dblLuyenThi = dbl;
    			break;
			case C_SoanDeKT_TH:
		        dblSoanDeKT_TH = dbl;
    			break;
			case C_SoanDeKT_TL:
		        dblSoanDeKT_TL = dbl;
    			break;
			case C_SoanDeKT_TLTN:
		        dblSoanDeKT_TLTN = dbl;
    			break;
			case C_SoanDeKT_TN:
		        dblSoanDeKT_TN = dbl;
    			break;
			case C_SoanDeKT_VD:
		        dblSoanDeKT_VD = dbl;
    			break;
			case C_SoanDeTN_TH:
		        dblSoanDeTN_TH = dbl;
    			break;
			case C_SoanDeTN_TL:
		        dblSoanDeTN_TL = dbl;
    			break;
			case C_SoanDeTN_TLTN:
		        dblSoanDeTN_TLTN = dbl;
    			break;
			case C_SoanDeTN_TN:
		        dblSoanDeTN_TN = dbl;
    			break;
			case C_SoanDeTN_VD:
		        dblSoanDeTN_VD = dbl;
    			break;
			case C_SoanGiaoTrinh:
		        dblSoanGiaoTrinh = dbl;
    			break;
			case C_Total:
		        dblTotal = dbl;
    			break;
			}
		}

		/// <summary>
		/// Works like Search but runs SIM_TeachingTimeAdded_SearchForCoefficient. The conditions
		/// are passed through as given, and null comes back on failure.
		/// </summary>
		public DataTable GetTotalAdded(params object[] conditions)
        {
			return GetDataTable("SIM_TeachingTimeAdded_SearchForCoefficient", conditions);
        }
	}
}
