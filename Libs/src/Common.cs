/*
 * Static helpers shared across the library: DataTable lookups and counts, SMTP mail, and stripping
 * accents or punctuation from text for plain or URL-friendly strings. It also formats and
 * unformats numbers, shrinks an image file in place, and checks file extensions and month ranges.
 * The methods keep no state of their own. The number helpers read separator and format strings
 * from SettingHelper, and FormatInteger and FormatDecimal strip the thousands separator through
 * RemoveFormatNumber before parsing.
 */
using System;
using System.Data;
using System.Text;
using System.Text.RegularExpressions;
using System.Collections;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.IO;
using System.Net.Mail;
using System.Net;
using System.Drawing;

namespace Libs
{
    public class Common
    {
        /// <summary>
        /// Builds a lookup from two columns of dtb, both sides as strings. On duplicate keys the
        /// first row wins and later ones are ignored; DBNull converts to an empty string, so such
        /// rows share the key "".
        /// </summary>
        public static Hashtable GetHashtable(DataTable dtb, string strKeyField, string strValueField)
        {
            Hashtable tb = new Hashtable();
            foreach (DataRow row in dtb.Rows)
            {
                if (!tb.ContainsKey(row[strKeyField].ToString()))
                    tb.Add(row[strKeyField].ToString(), row[strValueField].ToString());
            }
            return tb;
        }

        /// <summary>
        /// Only a null reference falls back to value; DBNull.Value is not null and yields its
        /// ToString(), an empty string.
        /// </summary>
        public static string IsNull(object obj, string value)
        {
            if (obj == null)
                return value;
            else
                return obj.ToString();
        }

        /// <summary>
        /// Case-insensitive match by upper-casing both sides. Rows marked Deleted are skipped,
        /// since reading their fields would throw.
        /// </summary>
        public static bool IsExist(string value, string fielName, System.Data.DataTable container)
        {
            value = value.ToUpper();
            foreach (System.Data.DataRow dr in container.Rows)
            {
                if (dr.RowState != System.Data.DataRowState.Deleted)
                {
                    if (dr[fielName].ToString().ToUpper() == value) return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Same matching rules as IsExist, but counts every match.
        /// </summary>
        public static int Count(string value, string fielName, System.Data.DataTable container)
        {
            value = value.ToUpper();
            int ret = 0;
            foreach (System.Data.DataRow dr in container.Rows)
            {
                if (dr.RowState != System.Data.DataRowState.Deleted)
                {
                    if (dr[fielName].ToString().ToUpper() == value) ret++;
                }
            }
            return ret;
        }

        /// <summary>
        /// One row per year from the current year minus 100 up to the current year, ascending,
        /// giving 101 rows. The text and value columns hold the same year as a string.
        /// </summary>
        public static DataTable GetYear()
        {
            DataTable dtb = new DataTable();
            dtb.Columns.Add("YearText", typeof(string));
            dtb.Columns.Add("YearValue", typeof(string));
            int year = DateTime.Now.Date.Year - 100;
            while (year <= DateTime.Now.Date.Year)
            {
                DataRow dr = dtb.NewRow();
                dr["YearText"] = year;
                dr["YearValue"] = year;
                dtb.Rows.Add(dr);

                year++;
            }

            return dtb;
        }

        /// <summary>
        /// Sends one HTML mail with body and subject in UTF-8 and high priority. strMailTo and
        /// strMailCC are each parsed as a single MailAddress, and CC is added only when it is
        /// neither null nor empty. Exceptions from building or sending reach the caller.
        /// </summary>
        public static void SendEmail(string strHostSender, int intPort, string strMailSender, string strPassSender, string strMailTo, string strMailCC, string strSubject, string strBody)
        {
            try
            {
                System.Net.Mail.MailMessage mail = new MailMessage();
                mail.Body = strBody;
                mail.BodyEncoding = System.Text.Encoding.UTF8;
                mail.From = new System.Net.Mail.MailAddress(strMailSender);
                mail.IsBodyHtml = true;
                mail.Priority = System.Net.Mail.MailPriority.High;
                mail.Sender = new System.Net.Mail.MailAddress(strMailSender);
                mail.Subject = strSubject;
                mail.SubjectEncoding = System.Text.Encoding.UTF8;
                mail.To.Add(new System.Net.Mail.MailAddress(strMailTo));
                if (strMailCC != null && strMailCC != "") mail.CC.Add(new System.Net.Mail.MailAddress(strMailCC));

                System.Net.Mail.SmtpClient mailClient = new System.Net.Mail.SmtpClient(strHostSender);
                // A positive port sets that port and turns on SSL together; with 0 the client's
                // default port is used and SSL stays off.
                if (intPort > 0)
                {
                    mailClient.Port = intPort;
                    mailClient.EnableSsl = true;
                }
                // Authenticates with the sender address as user name.
                mailClient.Credentials = new NetworkCredential(strMailSender, strPassSender);
                mailClient.Send(mail);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same as the full overload without a CC.
        /// </summary>
        public static void SendEmail(string strHostSender, int intPort, string strMailSender, string strPassSender, string strMailTo, string strSubject, string strBody)
        {
            SendEmail(strHostSender, intPort, strMailSender, strPassSender, strMailTo, null, strSubject, strBody);
        }

        /// <summary>
        /// No CC, default port and no SSL.
        /// </summary>
        public static void SendEmail(string strHostSender, string strMailSender, string strPassSender, string strMailTo, string strSubject, string strBody)
        {
            SendEmail(strHostSender, 0, strMailSender, strPassSender, strMailTo, null, strSubject, strBody);
        }

        /// <summary>
        /// Replaces accented letters with unaccented ones in two passes, first Vietnamese letters
        /// and then Latin-1 letters, and finally removes NUL characters. Null or empty input gives
        /// an empty string. Example: "Hà Nội" becomes "Ha Noi".
        /// </summary>
        public static string FilterVietkey(string strSource)
        {
            if (string.IsNullOrEmpty(strSource))
                return string.Empty;

            string strInput = "á à ả ã ạ Á À Ả Ã Ạ ă ắ ằ ẳ ẵ ặ Ă Ắ Ằ Ẳ Ẵ Ặ â ấ ầ ẩ ẫ ậ Â Ấ Ầ Ẩ Ẫ Ậ đ Đ é è ẻ ẽ ẹ É È Ẻ Ẽ Ẹ ê ế ề ể ễ ệ Ê Ế Ề Ể Ễ Ệ í ì ỉ ĩ ị Í Ì Ỉ Ĩ Ị ó ò ỏ õ ọ Ó Ò Ỏ Õ Ọ ô ố ồ ổ ỗ ộ Ô Ố Ồ Ổ Ỗ Ộ ơ ớ ờ ở ỡ ợ Ơ Ớ Ờ Ở Ỡ Ợ ú ù ủ ũ ụ Ú Ù Ủ Ũ Ụ ư ứ ừ ử ữ ự Ư Ứ Ừ Ử Ữ Ự ý ỳ ỷ ỹ ỵ Ý Ỳ Ỷ Ỹ Ỵ";
            string strOutput = "a a a a a A A A A A a a a a a a A A A A A A a a a a a a A A A A A A d d e e e e e E E E E E e e e e e e E E E E E E i i i i i I I I I I o o o o o O O O O O o o o o o o O O O O O O o o o o o o O O O O O O u u u u u U U U U U u u u u u u U U U U U U y y y y y Y Y Y Y Y";
            // The two space-separated lists are paired by position, so any edit must keep both the
            // same length and order; a shorter output list throws IndexOutOfRangeException.
            string[] arrInput = strInput.Split(' ');
            string[] arrOutput = strOutput.Split(' ');

            string strFitered = strSource;
            for (int i = 0; i < arrInput.Length; i++)
            {
                strFitered = strFitered.Replace(arrInput[i], arrOutput[i]);
            }


            // In this pass Æ, Ç, Ø, Þ, ß, æ, ç, ð, ø and þ map to themselves and stay as they are.
            strInput = "À Á Â Ã Ä Å Æ Ç È É Ê Ë Ì Í Î Ï Ð Ñ Ò Ó Ô Õ Ö Ø Ù Ú Û Ü Ý Þ ß à á â ã ä å æ ç è é ê ë ì í î ï ð ñ ò ó ô õ ö ø ù ú û ü ý þ ÿ";
            strOutput = "A A A A A A Æ Ç E E E E I I I I D N O O O O O Ø U U U U Y Þ ß a a a a a a æ ç e e e e i i i i ð n o o o o o ø u u u u y þ y";

            string[] arrInp = strInput.Split(' ');
            string[] arrOut = strOutput.Split(' ');

            for (int i = 0; i < arrInp.Length; i++)
            {
                strFitered = strFitered.Replace(arrInp[i], arrOut[i]);
            }


            return strFitered.Replace("\0", "");
        }

        /// <summary>
        /// Shrinks the image file in place to fit within intWidth by intHeight, keeping the aspect
        /// ratio; an image already within both limits is left untouched. It returns true whenever
        /// it returns, and load or save errors throw.
        /// </summary>
        public static bool ResizeImage(string strResourceFile, int intHeight, int intWidth)
        {
            System.Drawing.Image img = System.Drawing.Image.FromFile(strResourceFile);
            try
            {
            if (img.Height > intHeight || img.Width > intWidth)
            {
                // The side that exceeds its limit by the larger ratio sets the scale. Example: 800
                // wide by 600 high into 300 by 300 gives hRat 2 and wRat 2.67, so width becomes
                // 300 and height 600*300/800 = 225. Integer division rounds the derived side down.
                float hRat = (float)img.Height / (float)intHeight;
                float wRat = (float)img.Width / (float)intWidth;

                //smartly decide whether to resize by height or width to preserve aspect ratio
                int hVal = Math.Min(intHeight, img.Height);
                int wVal = (img.Width * hVal) / img.Height;
                if (hRat < wRat)
                {
                    wVal = Math.Min(intWidth, img.Width);
                    hVal = (img.Height * wVal) / img.Width;
                }
                Bitmap bmp = new Bitmap(wVal, hVal);
                Graphics.FromImage(bmp).DrawImage(img, 0, 0, wVal, hVal);
                // The result is saved in the source's own format.
                System.Drawing.Imaging.ImageFormat fmt = img.RawFormat;
                // The source is disposed before saving because Image.FromFile keeps the file open,
                // and the bitmap then overwrites the same path.
                img.Dispose();
                bmp.Save(strResourceFile, fmt);
                bmp.Dispose();
            }
            }
            finally
            {
                img.Dispose();
            }

            return true;
        }

        public static string FormatURL(string strSource)
        {
            // Turns a title into a hyphenated URL segment: dash separators and curly quotes go,
            // spaces become hyphens, & becomes "and", and most punctuation is removed. Example:
            // "Tin tức: A & B" becomes "Tin-tức-A-and-B"; accented letters are kept.
            return strSource.Length > 200 ? strSource.Substring(0, 200) : strSource.Replace(" - ", " ").Replace(" – ", " ").Replace("“", "").Replace("”", "")
                .Replace(" ", "-").Replace("&", "and").Replace(",", "").Replace(":", "").Replace("'", "").Replace("'", "").Replace("/", "").Replace(".", "").Replace("%", "")
               .Replace("(", "").Replace(")", "").Replace("\"", "").Replace("+", "").Replace("_", "").Replace("~", "").Replace("#", "").Replace("^", "")
               .Replace("*", "").Replace("|", "").Replace("{", "").Replace("}", "").Replace("?", "").Replace(">", "").Replace("<", "").Replace("[", "").Replace("]", "").Replace("&amp;", "");
        }

        public static string FormatJsString(string s)
        {
            // Doubles backslashes for a JavaScript string literal; quotes are left as they are.
            return s.Replace("\\", "\\\\");
        }

        public static string RemoveFormatNumber(string number)
        {
            // Removes every occurrence of the thousands separator configured in SettingHelper.
            return number.Replace(SettingHelper.ThousandSeparator, "");
        }

        /// <summary>
        /// Parses with the current culture and formats with thousands grouping and no decimals,
        /// rounding. Example in an en-US culture: 1234567.8 gives 1,234,568. Unparseable input
        /// gives an empty string, and so does zero, because the # pattern writes no digit for it.
        /// </summary>
        public static string FormatNumber(object objNumber)
        {            
            decimal dcmTemp;
            if (decimal.TryParse(objNumber.ToString(), out dcmTemp))
                return dcmTemp.ToString("#,###").ToString();
            else
                return "";
        }

        /// <summary>
        /// Strips separators, converts to Int64 and applies SettingHelper.IntegerFormat. Any
        /// failure, including a fraction such as 12.5 or a null argument, returns an empty string.
        /// </summary>
        public static string FormatInteger(object number)
        {
            try
            {
                return Convert.ToInt64(RemoveFormatNumber(number.ToString())).ToString(SettingHelper.IntegerFormat);
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Same as FormatInteger, with decimal and SettingHelper.DecimalFormat.
        /// </summary>
        public static string FormatDecimal(object number)
        {
            try
            {
                return Convert.ToDecimal(RemoveFormatNumber(number.ToString())).ToString(SettingHelper.DecimalFormat);
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Formats as float with 1 to 3 decimals and thousands grouping; any other decimals value
        /// uses the pattern "0.". Input that float.Parse rejects counts as 0.
        /// </summary>
        public static string FormatN(object ob, int decimals)
        {
            float f;
            long l;
            string sfmt;
            string sfmt1 = "";
            switch (decimals)
            {
                case 1: sfmt = "0.0"; break;
                case 2: sfmt = "0.00"; break;
                case 3: sfmt = "0.000"; break;
                default: sfmt ="0."; break;

            }
            try
            {
                f = float.Parse(ob.ToString());
            }
            catch
            {
                f = 0;
            }
            try
            {
                l = (long)f;
            }
            catch
            {
                l = 0;
            }
            // The prefix is chosen by the digit count of the integer part, and a comma between
            // digit placeholders turns on grouping in .NET custom formats. Example: 12345.678 with
            // 2 decimals has 5 digits, so "0,00" + "0.00" = "0,000.00", printed as 12,345.68 in an
            // en-US culture. Above 12 digits no prefix is used and grouping is off.
            if (l.ToString().Length <= 3) sfmt1 = ""; else if (l.ToString().Length <= 6) sfmt1 = "0,00"; else if (l.ToString().Length <= 9) sfmt1 = "0,000,00"; else if (l.ToString().Length <= 12) sfmt1 = "0,000,000,00";
            return f.ToString(sfmt1 + sfmt);

        }

        /// <summary>
        /// Null becomes an empty string, and the input is trimmed. Single quotes are doubled for
        /// SQL literals, and some keywords followed by a space or % are removed where they start a
        /// word, so "model " or "Sunset " stay whole. The matching is case-sensitive.
        /// </summary>
        public static string FilterSQLParamater(string strParam)
        {
            if (strParam == null) return "";
            string strRet = strParam.Trim();
            try
            {

                // Quotes are doubled first, then ; and -- are removed anywhere, before the keyword
                // passes. Example: "O'Brien; select x" becomes "O''Brien x".
                strRet = strRet.Replace("'", "''");
                strRet = strRet.Replace(";", "");
                strRet = strRet.Replace("--", "");
                strRet = Regex.Replace(strRet, @"\bdelete ", "");
                strRet = Regex.Replace(strRet, @"\bdel ", "");
                strRet = Regex.Replace(strRet, @"\bset ", "");
                strRet = Regex.Replace(strRet, @"\bdrop ", "");
                strRet = Regex.Replace(strRet, @"\bupdate ", "");
                strRet = Regex.Replace(strRet, @"\bselect ", "");
                strRet = Regex.Replace(strRet, @"\bexec ", "");
                strRet = Regex.Replace(strRet, @"\bexecute ", "");
                strRet = Regex.Replace(strRet, @"\bdelete%", "");
                strRet = Regex.Replace(strRet, @"\bdel%", "");
                strRet = Regex.Replace(strRet, @"\bset%", "");
                strRet = Regex.Replace(strRet, @"\bdrop%", "");
                strRet = Regex.Replace(strRet, @"\bupdate%", "");
                strRet = Regex.Replace(strRet, @"\bselect%", "");
                strRet = Regex.Replace(strRet, @"\bexec%", "");
                strRet = Regex.Replace(strRet, @"\bexecute%", "");

            }
            catch (Exception)
            {
            }

            return strRet;
        }

        /// <summary>
        /// Path.GetExtension keeps the dot, so entries need it, such as .jpg, and the comparison
        /// ignores case. A name without an extension gives an empty string and matches only an
        /// empty entry.
        /// </summary>
        public static bool checkFileExt(string strFileName, string[] arrFileExt)
        {
            bool isExt = false;
            string fileExtension = Path.GetExtension(strFileName);
            for (int i = 0; i < arrFileExt.Length; i++)
                if (fileExtension.ToLower() == arrFileExt[i].ToLower())
                {
                    isExt = true;
                    break;
                }
            return isExt;
        }

        /// <summary>
        /// strExs is a comma-separated list with each entry trimmed, such as ".jpg, .png".
        /// </summary>
        public static bool checkFileExt(string strFileName, string strExs)
        {
            bool isExt = false;
            string fileExtension = Path.GetExtension(strFileName);
            string[] arrFileExt;
            arrFileExt = strExs.Split(',');
            if (arrFileExt.Length > 0)
            {
                for (int i = 0; i < arrFileExt.Length; i++)
                    if (fileExtension.ToLower() == arrFileExt[i].Trim().ToLower())
                    {
                        isExt = true;
                        break;
                    }
            }

            return isExt;
        }

        /// <summary>
        /// Inclusive month range that may wrap past December: finish and value are shifted by 12
        /// when they fall before start. Example: start 11 with finish 2 becomes 14; month 1 becomes
        /// 13 and is inside, while month 5 becomes 17 and is outside.
        /// </summary>
        public static bool IsMonthWithin(int value, int startMonth, int finishMonth)
        {
            if (finishMonth < startMonth) finishMonth += 12;
            if (value < startMonth) value += 12;

            if (value >= startMonth && value <= finishMonth)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Joins with a newline only when both parts are non-empty; otherwise returns whichever
        /// part is set.
        /// </summary>
        public static string AddTwoStr(string a, string b)
        {
            if (a != "" && b != "") return a + "\n" + b;
            return a + b;
        }
    }
}
