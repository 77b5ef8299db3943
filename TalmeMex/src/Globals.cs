/*
 * Static helpers for the web application: turning data-reader rows into Hashtables, formatting
 * numbers with group separators, reading request details from HttpContext.Current, stripping
 * accents from text, comparing dates and times in minutes, and converting loosely typed objects
 * into nullable values. The members keep no state. The only calls between members are that
 * IsTimeBetween uses TimeDiff, and ToMinuteTime(object) goes through ToDateTime and then
 * ToMinuteTime(DateTime?).
 */
namespace TalmeMex
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using System.Resources;
    using System.Net.Mail;

    using JalvoZo;
    public class Globals
    {
        public enum DATATYPE
        {
            NUMBER = 0,
            CHAR = 1,
            VARCHAR = 2,
            NVARCHAR = 3,
            NTEXT = 4,
            BINARY = 5,
            BLOB = 6,
            CLOB = 7,
            NCLOB = 8
        }

        #region .Convert
        /// <summary>
        /// Reads only the first row into a table of column name to value. Null columns are stored
        /// with an empty string, and every column keeps the name as the reader gives it. A
        /// duplicate column name keeps the first value. When there are no rows, the result is an
        /// empty table.
        /// </summary>
        public static Hashtable ConvertHashTable(IDataReader drReader)
        {
            Hashtable ht = new Hashtable();
            // Read advances the caller's reader, so a second call on the same reader returns the
            // next row's values.
            if (drReader.Read())
            {
                for (int i = 0; i < drReader.FieldCount; i++)
                {
                    if (!ht.Contains(drReader.GetName(i)))
                    {
                        if (drReader[i] == null || drReader.IsDBNull(i))
                            ht.Add(drReader.GetName(i), "");
                        else
                            ht.Add(drReader.GetName(i), drReader[i]);
                    }
                }
            }
            return ht;
        }
        /// <summary>
        /// Reads every remaining row into a list of Hashtables, one per row in reader order, keyed
        /// by column name. A duplicate name keeps its first value, and a null or exhausted reader
        /// gives an empty list.
        /// </summary>
        public static ArrayList ConvertArrayList(IDataReader drReader)
        {
            ArrayList arrlist = new ArrayList();
            while (drReader != null && drReader.Read())
            {
                Hashtable ht = new Hashtable();
                for (int i = 0; i < drReader.FieldCount; i++)
                {
                    if (!ht.Contains(drReader.GetName(i)))
                    {
                        // Unlike ConvertHashTable, a value whose text is empty is also stored as
                        // an empty string.
                        if (drReader.IsDBNull(i) || drReader[i] == null || drReader[i].ToString() == "")
                            ht.Add(drReader.GetName(i), "");
                        else
                            ht.Add(drReader.GetName(i), drReader[i]);
                    }
                }
                arrlist.Add(ht);
            }
            return arrlist;
        }

        #endregion

        #region FormatN

        /// <summary>
        /// Formats a number with group separators and 1, 2 or 3 decimal places; any other count
        /// leaves no decimal digit placeholders, so the value rounds to a whole number. Null or
        /// unparsable input formats as zero. For example, 1234.5 with decimals 2 has a
        /// four-character integer part, which picks prefix "0,00" and format "0,000.00", printing
        /// 1,234.50 under a culture that groups with commas.
        /// </summary>
        public static string FormatN(object ob, int decimals)
        {
            const string _null = "";
            const string _0 = "0,00";
            const string _000 = "0,000,00";
            const string _0000 = "0,000,000,00";

            float dl;
            long lv;

            string strDecimals;

            switch (decimals)
            {
                case 1:{
                    strDecimals = "0.0"; break;
                }
                case 2:
                {
                    strDecimals = "0.00"; break;
                }
                case 3:
                {
                    strDecimals = "0.000"; break;
                }
                default:
                {
                    strDecimals = "0.";  break;
                }
            }
            try
            {
                dl = float.Parse(ob.ToString());
            }
            catch
            {
                dl = 0;
            }
            try
            {
                lv = (long)dl;
            }
            catch
            {
                lv = 0;
            }

            string dau = "";

            // The prefix depends on the character count of the integer part, minus sign included.
            // Any non-empty prefix puts a comma between digit placeholders, which turns on
            // grouping, and its zeros also set a minimum digit count. Integer parts longer than
            // twelve characters get no prefix and no grouping.
            if (lv.ToString().Length <= 3)
                dau = _null;
            else if (lv.ToString().Length <= 6)
                dau = _0;
            else if (lv.ToString().Length <= 9)
                dau = _000;
            else if (lv.ToString().Length <= 12)
                dau = _0000;

            return dl.ToString(dau + strDecimals);
        }

        #endregion

        #region Application Value

        public static bool IsIE6
        {
            get
            {
                // Only the exact browser name "IE" with version string "6.0" gives true, and
                // HttpContext.Current must be set.
                if (HttpContext.Current.Request.Browser.Browser == "IE" && HttpContext.Current.Request.Browser.Version == "6.0")
                    return true;
                return false;
            }
        }

        public static string ApplicationVRoot
        {
            get
            {
                // At the site root the path "/" becomes an empty string, so appending "/x" gives
                // "/x" rather than "//x"; an application at "/app" returns "/app".
                if (HttpContext.Current.Request.ApplicationPath == "/")
                    return "";
                return HttpContext.Current.Request.ApplicationPath;
            }
        }

        public static string ERROR_LOG_FILE { get { return "ErrorLog.txt"; } }

        public static string LANGUAGE { get { return "CurrentLang"; } }

        public static string DEFAULTLANGUAGE { get { return "DefaultLanguage"; } }

        public static string USER { get { return "User"; } }

        public static string ERROR { get { return "Error"; } }

        #endregion

        #region Xu ly chuoi ki tu viet

        /// <summary>
        /// The entry at index i of source is replaced everywhere by the entry at index i of dest,
        /// so both tables must keep the same entry count and order or the dest lookup runs past its
        /// end. Null, empty or whitespace-only input is returned as given, untrimmed. For example,
        /// "Đà" becomes "Da".
        /// </summary>
        public static string FilterVietkey(string strSource)
        {
            if (strSource == null || strSource.Trim() == "") return strSource;
            string source;
            string dest;
            source = "ó ỏ ợ ý ì ú ẻ ể ậ ạ ã ả ọ ờ ễ ở õ ù ọ ự ị ộ ò ự é ĩ ắ ố ộ a á ỗ ề ề ệ í à ủ ổ ặ ằ ẹ đ ấ á ầ ặ ầ á à ả ã ạ Á À Ả Ã Ạ ă ắ ằ ẳ ẵ ặ Ă Ắ Ằ Ẳ Ẵ Ặ â ấ ầ ẩ ẫ ậ Â Ấ Ầ Ẩ Ẫ Ậ đ Đ é è ẻ ẽ ẹ É È Ẻ Ẽ Ẹ ê ế ề ể ễ ệ Ê Ế Ề Ể Ễ Ệ í ì ỉ ĩ ị Í Ì Ỉ Ĩ Ị ó ò ỏ õ ọ Ó Ò Ỏ Õ Ọ ô ố ồ ổ ỗ ộ Ô Ố Ồ Ổ Ỗ Ộ ơ ớ ờ ở ỡ ợ Ơ Ớ Ờ Ở Ỡ Ợ ú ù ủ ũ ụ Ú Ù Ủ Ũ Ụ ư ứ ừ ử ữ ự Ư Ứ Ừ Ử Ữ Ự ý ỳ ỷ ỹ ỵ Ý Ỳ Ỷ Ỹ Ỵ ặ";
            dest = "o o o y i u e e a a a a o o e o o u o u i o o u e i a o o a a o e e e i a u o a a e d a a a a a a a a a a A A A A A a a a a a a A A A A A A a a a a a a A A A A A A d D e e e e e E E E E E e e e e e e E E E E E E i i i i i I I I I I o o o o o O O O O O o o o o o o O O O O O O o o o o o o O O O O O O u u u u u U U U U U u u u u u u U U U U U U y y y y y Y Y Y Y Y a";
            string[] src = source.Split(" ".ToCharArray());
            string[] des = dest.Split(" ".ToCharArray());
            string strResult = strSource;
            for (int i = 0; i < src.Length; i++)
            {
                strResult = strResult.Replace(src[i], des[i]);

            }

            source = "À Á Â Ã Ä Å Æ Ç È É Ê Ë Ì Í Î Ï Ð Ñ Ò Ó Ô Õ Ö Ø Ù Ú Û Ü Ý Þ ß à á â ã ä å æ ç è é ê ë ì í î ï ð ñ ò ó ô õ ö ø ù ú û ü ý þ ÿ";
            dest = "A A A A A A Æ Ç E E E E I I I I D N O O O O O Ø U U U U Y Þ ß a a a a a a æ ç e e e e i i i i ð n o o o o o ø u u u u y þ y";
            string[] src1 = source.Split(" ".ToCharArray());
            string[] des1 = dest.Split(" ".ToCharArray());
            for (int i = 0; i < src1.Length; i++)
            {
                strResult = strResult.Replace(src1[i], des1[i]);

            }

            strResult = strResult.Replace("\0", "");//loai bo ki tu rac

            return strResult;
        }
        #endregion

        #region cac ham xu ly ngay gio
        /// <summary>
        /// Độ lệch giữa 2 ngày
        /// </summary>
        public static double DateDiff(DateTime a, DateTime b)
        {
            // Positive when a is later than b; a exactly one day after b gives 1440.
            return a.Subtract(b).TotalMinutes;
        }

        /// <summary>
        /// Độ lệch giữa 2 giờ
        /// </summary>
        public static double TimeDiff(DateTime a, DateTime b)
        {
            // Both values move onto one fixed date and lose their milliseconds, so only hour,
            // minute and second count: 23:30 against 00:15 gives 1395, with no wrap across
            // midnight.
            a = new DateTime(1900, 1, 1, a.Hour, a.Minute, a.Second);
            b = new DateTime(1900, 1, 1, b.Hour, b.Minute, b.Second);
            return a.Subtract(b).TotalMinutes;
        }

        /// <summary>
        /// Kiểm tra một ngày có nằm giữa 2 ngày khác không
        /// </summary>
        public static bool IsDateBetween(DateTime value, DateTime from, DateTime to)
        {
            TimeSpan tsFrom = value.Subtract(from);
            TimeSpan tsTo = to.Subtract(value);

            // Both ends are inclusive; when from is later than to, no value qualifies.
            return tsFrom.TotalMinutes >= 0 && tsTo.TotalMinutes >= 0;
        }

        /// <summary>
        /// Kiểm tra một giờ có nằm giữa 2 giờ khác không
        /// </summary>
        public static bool IsTimeBetween(DateTime value, DateTime from, DateTime to)
        {
            TimeSpan tsFrom = value.Subtract(from);
            TimeSpan tsTo = to.Subtract(value);

            // Compares time of day only, inclusive at both ends. A range that crosses midnight,
            // such as 22:00 to 02:00, has from later than to and so rejects every value.
            return TimeDiff(value, from) >= 0 && TimeDiff(to, value) >= 0;
        }
        #endregion

        #region Phuc vu viec doi tu object sang cac kieu du lieu khac
        /// <summary>
        /// Chuyển từ object sang kiểu số nguyên 32 bit
        /// </summary>
        public static Int32? ToInt32(object value)
        {
            // Null and empty or whitespace-only text give null, and so does DBNull, whose ToString
            // is empty. Anything else goes to Convert, which throws on text that is not a number
            // or is out of range.
            if (value == null || value.ToString().Trim() == "") return null; else return Convert.ToInt32(value);
        }

        /// <summary>
        /// Chuyển từ object sang kiểu số nguyên 64 bit
        /// </summary>
        public static Int64? ToInt64(object value)
        {
            if (value == null || value.ToString().Trim() == "") return null; else return Convert.ToInt64(value);
        }

        /// <summary>
        /// Chuyển từ object sang kiểu số thực
        /// </summary>
        public static double? ToDouble(object value)
        {
            if (value == null || value.ToString().Trim() == "") return null; else return Convert.ToDouble(value);
        }

        /// <summary>
        /// Chuyển từ object sang kiểu chuỗi
        /// </summary>
        public static string ToString(object value)
        {
            if (value == null) return null; else return value.ToString();
        }

        /// <summary>
        /// Chuyển từ object sang kiểu ngày giờ
        /// </summary>
        public static DateTime? ToDateTime(object value)
        {
            // Only null and an exact empty string (DBNull included) give null. Whitespace-only
            // text is not trimmed here and reaches Convert.ToDateTime, which throws.
            if (value == null || value.ToString() == "") return null; else return Convert.ToDateTime(value);
        }
        #endregion

        #region Đổi thời gian theo phút ra thời gian khi hiển thị

        /// <summary>
        /// Đổi thời gian theo phút ra thời gian khi hiển thị
        /// </summary>
        public static string ToMinuteTimeText(int? minute)
        {
            // Null or negative input gives an empty string. Minutes are not zero-padded and hours
            // do not wrap at a day: 125 gives "2:5" and 1500 gives "25:0".
            if (minute == null || minute < 0) return "";
            string strRet = "";
            int intMinute = minute.Value;
            strRet = (intMinute / 60).ToString();
            intMinute %= 60;
            strRet += ":" + intMinute.ToString();
            return strRet;
        }

        /// <summary>
        /// Đổi thời gian từ gio ra đếm theo phut
        /// </summary>
        public static int? ToMinuteTime(DateTime? dtm)
        {
            if (dtm == null) return null;
            // Minutes since midnight, with seconds dropped: 13:45 gives 825.
            return dtm.Value.Hour * 60 + dtm.Value.Minute;
        }

        /// <summary>
        /// Đổi thời gian từ gio ra đếm theo phut
        /// </summary>
        public static int? ToMinuteTime(object value)
        {
            // Goes through ToDateTime, so null or empty input gives null and text that is not a
            // date throws.
            DateTime? dtm = Globals.ToDateTime(value);
            return Globals.ToMinuteTime(dtm);
        }

        #endregion

    }
}
