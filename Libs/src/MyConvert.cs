/*
 * Static conversion helpers for loosely typed values coming from data sources and user text. The
 * numeric converters share one rule: null, blank or unparsable input gives null instead of a parse
 * exception, and parsing follows the current culture. ConvertVNIToUnicode scans a string one char
 * at a time, merging a base letter with a recognised following code into a single Unicode letter
 * and passing everything else through. ConvertHashTable and ConvertArrayList copy IDataReader rows
 * into Hashtables keyed by column name, with nulls stored as empty strings. The decimal and
 * grouping symbols are detected from the culture on first read and then cached in static fields
 * shared by every caller.
 */
#region Using

using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Resources;

#endregion

namespace Libs
{    
    /// <summary>
    /// Has only static members; the two cached separator strings are its only shared state.
    /// </summary>
    public class MyConvert
    {                          
        /// <summary>
        /// A null argument throws inside the try and yields "" rather than an exception.
        /// </summary>
        public static string ToText(object obj)
        {
            // The catch covers every exception, including one thrown by an override of ToString,
            // and turns it into "".
            try
            {
                return obj.ToString();
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// Convert object to DateText english
        /// </summary>
        /// <param name="day"></param>
        /// <param name="month"></param>
        /// <param name="year"></param>
        /// <returns></returns>
        public static string ToDateTextEn(int? day, int? month, int? year)
        {
            // The empty first entry lets a month number index the array directly, e.g. 3 gives
            // "March".
            String[] months = new String[] { "", "January", "February", "March", "April", "May", "June", "July", "August", "September", "October", "November", "December" };
            // Each present part is appended with a leading space, so the output starts with a
            // space when day is null: day null, month 3, year null gives " March".
            string s = "";
            // The day is written as plain number text with no padding, so day 5 gives "5", unlike
            // the two-digit form in ToDateText.
            if (day != null)
                s = day.ToString();
            // A month above 12 is left out while day and year still appear, e.g. day 5, month 13,
            // year null gives "5".
            if (month != null && month <= 12)
                s = s + " " + months[(int)month];
            if (year != null)
                s = s + " " + year.ToString();
            return s;
        }
        /// <summary>
        /// Convert object to DateText  
        /// </summary> 
        /// <returns></returns>
        public static string ToDateText(int? day,int? month,int? year) 
        {
            string result = "";
            // The year gates everything: with no year the result is "" whatever day and month
            // hold, and a day appears only when a month does, so day 5, month null, year 7 gives
            // "7".
            if (year != null)
            {
                result = year.ToString();
                if (month != null)
                {
                    //month
                    string m = "00" + month.ToString();
                    // Prefixing "00" and keeping the last two chars pads to two digits: month 3
                    // gives "003", then "03", so day 5, month 3, year 7 gives "05/03/7". The year
                    // is not padded, and a value of 123 would keep only "23".
                    result = m.Substring(m.Length - 2, 2) + "/" + result;
                    //day
                    if (day != null)
                    {
                        string d = "00" + day.ToString();
                        // The day is padded the same way and placed in front, giving
                        // day/month/year order.
                        result = d.Substring(d.Length - 2, 2) + "/" + result;
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// The code of a char of VNI text read as single-byte characters; a char above 255 gives
        /// 0, which no case matches.
        /// </summary>
        private static byte VniCode(char ch)
        {
            return ch < 256 ? (byte)ch : (byte)0;
        }
        /// <summary>
        /// Convert From VNI font to Unicode
        /// </summary>
        /// <param name="vni"></param>
        /// <returns></returns>
        public static string ConvertVNIToUnicode(object vni)
        {
            // Null and empty input both give "", so callers never get null back.
            if (vni == null || vni.ToString() == "")
                return "";
            // The object's text is taken here and scanned; non-string inputs are converted through
            // their ToString.
            string s = vni.ToString() ;
            // u2 collects the output; each step appends one letter or the original char, so output
            // order matches input order.
            string u2 = "";
            int l;
            if (s.Length == 0) return "";
            // l is the last valid index, so i <= l visits every char, and i < l inside a branch
            // means a following char exists.
            l = s.Length - 1;
            int i = 0;
            // c is reused: first for the current char's code, then inside a branch for the code of
            // the next char.
            byte c;
            // Each branch advances i by 1 for a lone character or by 2 when a base letter and its
            // following mark byte combine into one Unicode letter; every path must advance i or
            // the loop never ends.
            while (i <= l)
            {
                // The switch assumes VNI text read as single-byte characters (codes 0-255); a char
                // above 255 matches no case and is copied unchanged.
                c = VniCode(s[i]);
                // The outer switch picks a base letter by its code; the inner switch on the next
                // char decides whether the pair merges. For a two-char input whose second char is
                // in the base's list, the loop runs once, i goes from 0 to 2 and one letter is
                // emitted.
                switch (c)
                {
                    case 97:
                        // i < l guards the look-ahead at s[i + 1]; a base letter in the last
                        // position is emitted plain.
                        if (i < l)
                        {
                            c = VniCode(s[i + 1]);
                            switch (c)
                            {
                                case 249: u2 = u2 + "á"; i += 2; break;
                                case 248: u2 = u2 + "à"; i += 2; break;
                                case 251: u2 = u2 + "ả"; i += 2; break;
                                case 245: u2 = u2 + "ã"; i += 2; break;
                                case 239: u2 = u2 + "ạ"; i += 2; break;
                                case 226: u2 = u2 + "â"; i += 2; break;
                                case 225: u2 = u2 + "ấ"; i += 2; break;
                                case 224: u2 = u2 + "ầ"; i += 2; break;
                                case 229: u2 = u2 + "ẩ"; i += 2; break;
                                case 227: u2 = u2 + "ẫ"; i += 2; break;
                                case 228: u2 = u2 + "ậ"; i += 2; break;
                                case 234: u2 = u2 + "ă"; i += 2; break;
                                case 233: u2 = u2 + "ắ"; i += 2; break;
                                case 232: u2 = u2 + "ằ"; i += 2; break;
                                case 250: u2 = u2 + "ẳ"; i += 2; break;
                                case 252: u2 = u2 + "ẵ"; i += 2; break;
                                case 235: u2 = u2 + "ặ"; i += 2; break;
                                // An unrecognised following byte is not consumed here, so it is
                                // decoded on its own in the next pass.
                                default: u2 = u2 + "a"; i++; break;
                            }
                        }
                        else { u2 = u2 + "a"; i++; }
                        break;
                    // This capital base also accepts every follow code of the lowercase a branch
                    // above and still emits capital letters; the other capital branches accept
                    // only their own list.
                    case 65:
                        if (i < l)
                        {
                            c = VniCode(s[i + 1]);
                            switch (c)
                            {
                                case 217: u2 = u2 + "Á"; i += 2; break;
                                case 216: u2 = u2 + "À"; i += 2; break;
                                case 219: u2 = u2 + "Ả"; i += 2; break;
                                case 213: u2 = u2 + "Ã"; i += 2; break;
                                case 207: u2 = u2 + "Ạ"; i += 2; break;
                                case 194: u2 = u2 + "Â"; i += 2; break;
                                case 193: u2 = u2 + "Ấ"; i += 2; break;
                                case 192: u2 = u2 + "Ầ"; i += 2; break;
                                case 197: u2 = u2 + "Ẩ"; i += 2; break;
                                case 195: u2 = u2 + "Ẫ"; i += 2; break;
                                case 196: u2 = u2 + "Ậ"; i += 2; break;
                                case 202: u2 = u2 + "Ă"; i += 2; break;
                                case 201: u2 = u2 + "Ắ"; i += 2; break;
                                case 200: u2 = u2 + "Ằ"; i += 2; break;
                                case 218: u2 = u2 + "Ẳ"; i += 2; break;
                                case 220: u2 = u2 + "Ẵ"; i += 2; break;
                                case 203: u2 = u2 + "Ặ"; i += 2; break;
                                //lowercase
                                case 249: u2 = u2 + "Á"; i += 2; break;
                                case 248: u2 = u2 + "À"; i += 2; break;
                                case 251: u2 = u2 + "Ả"; i += 2; break;
                                case 245: u2 = u2 + "Ã"; i += 2; break;
                                case 239: u2 = u2 + "Ạ"; i += 2; break;
                                case 226: u2 = u2 + "Â"; i += 2; break;
                                case 225: u2 = u2 + "Ấ"; i += 2; break;
                                case 224: u2 = u2 + "Ầ"; i += 2; break;
                                case 229: u2 = u2 + "Ẩ"; i += 2; break;
                                case 227: u2 = u2 + "Ẫ"; i += 2; break;
                                case 228: u2 = u2 + "Ậ"; i += 2; break;
                                case 234: u2 = u2 + "Ă"; i += 2; break;
                                case 233: u2 = u2 + "Ắ"; i += 2; break;
                                case 232: u2 = u2 + "Ằ"; i += 2; break;
                                case 250: u2 = u2 + "Ẳ"; i += 2; break;
                                case 252: u2 = u2 + "Ẵ"; i += 2; break;
                                case 235: u2 = u2 + "Ặ"; i += 2; break;
                                default: u2 = u2 + "A"; i++; break;
                            }
                        }
                        else { u2 = u2 + "A"; i++; }
                        break;
                    // The e and o branches accept the first eleven follow codes of the a branch,
                    // in the same order; the u and y branches and the ones marked o moc and u rau
                    // accept only the first five.
                    case 101:
                        if (i < l)
                        {
                            c = VniCode(s[i + 1]);
                            switch (c)
                            {
                                case 249: u2 = u2 + "é"; i += 2; break;
                                case 248: u2 = u2 + "è"; i += 2; break;
                                case 251: u2 = u2 + "ẻ"; i += 2; break;
                                case 245: u2 = u2 + "ẽ"; i += 2; break;
                                case 239: u2 = u2 + "ẹ"; i += 2; break;
                                case 226: u2 = u2 + "ê"; i += 2; break;
                                case 225: u2 = u2 + "ế"; i += 2; break;
                                case 224: u2 = u2 + "ề"; i += 2; break;
                                case 229: u2 = u2 + "ể"; i += 2; break;
                                case 227: u2 = u2 + "ễ"; i += 2; break;
                                case 228: u2 = u2 + "ệ"; i += 2; break;
                                default: u2 = u2 + "e"; i++; break;
                            }
                        }
                        else { u2 = u2 + "e"; i++; }
                        break;
                    // Capital E and O use the first eleven codes of the capital A list; capital U,
                    // Y and the O moc and U rau capitals use the first five.
                    case 69:
                        if (i < l)
                        {
                            c = VniCode(s[i + 1]);
                            switch (c)
                            {
                                case 217: u2 = u2 + "É"; i += 2; break;
                                case 216: u2 = u2 + "È"; i += 2; break;
                                case 219: u2 = u2 + "Ẻ"; i += 2; break;
                                case 213: u2 = u2 + "Ẽ"; i += 2; break;
                                case 207: u2 = u2 + "Ẹ"; i += 2; break;
                                case 194: u2 = u2 + "Ê"; i += 2; break;
                                case 193: u2 = u2 + "Ế"; i += 2; break;
                                case 192: u2 = u2 + "Ề"; i += 2; break;
                                case 197: u2 = u2 + "Ể"; i += 2; break;
                                case 195: u2 = u2 + "Ễ"; i += 2; break;
                                case 196: u2 = u2 + "Ệ"; i += 2; break;
                                default: u2 = u2 + "E"; i++; break;
                            }
                        }
                        else { u2 = u2 + "E"; i++; }
                        break;
                    case 111:
                        if (i < l)
                        {
                            c = VniCode(s[i + 1]);
                            switch (c)
                            {
                                case 249: u2 = u2 + "ó"; i += 2; break;
                                case 248: u2 = u2 + "ò"; i += 2; break;
                                case 251: u2 = u2 + "ỏ"; i += 2; break;
                                case 245: u2 = u2 + "õ"; i += 2; break;
                                case 239: u2 = u2 + "ọ"; i += 2; break;
                                case 226: u2 = u2 + "ô"; i += 2; break;
                                case 225: u2 = u2 + "ố"; i += 2; break;
                                case 224: u2 = u2 + "ồ"; i += 2; break;
                                case 229: u2 = u2 + "ổ"; i += 2; break;
                                case 227: u2 = u2 + "ỗ"; i += 2; break;
                                case 228: u2 = u2 + "ộ"; i += 2; break;
                                default: u2 = u2 + "o"; i++; break;
                            }
                        }
                        else { u2 = u2 + "o"; i++; }
                        break;
                    case 79:
                        if (i < l)
                        {
                            c = VniCode(s[i + 1]);
                            switch (c)
                            {
                                case 217: u2 = u2 + "Ó"; i += 2; break;
                                case 216: u2 = u2 + "Ò"; i += 2; break;
                                case 219: u2 = u2 + "Ỏ"; i += 2; break;
                                case 213: u2 = u2 + "Õ"; i += 2; break;
                                case 207: u2 = u2 + "Ọ"; i += 2; break;
                                case 194: u2 = u2 + "Ô"; i += 2; break;
                                case 193: u2 = u2 + "Ố"; i += 2; break;
                                case 192: u2 = u2 + "Ồ"; i += 2; break;
                                case 197: u2 = u2 + "Ổ"; i += 2; break;
                                case 195: u2 = u2 + "Ỗ"; i += 2; break;
                                case 196: u2 = u2 + "Ộ"; i += 2; break;
                                default: u2 = u2 + "O"; i++; break;
                            }
                        }
                        else { u2 = u2 + "O"; i++; }
                        break;
                    case 117:
                        if (i < l)
                        {
                            c = VniCode(s[i + 1]);
                            switch (c)
                            {
                                case 249: u2 = u2 + "ú"; i += 2; break;
                                case 248: u2 = u2 + "ù"; i += 2; break;
                                case 251: u2 = u2 + "ủ"; i += 2; break;
                                case 245: u2 = u2 + "ũ"; i += 2; break;
                                case 239: u2 = u2 + "ụ"; i += 2; break;
                                default: u2 = u2 + "u"; i++; break;
                            }
                        }
                        else { u2 = u2 + "u"; i++; }
                        break;
                    case 85:
                        if (i < l)
                        {
                            c = VniCode(s[i + 1]);
                            switch (c)
                            {
                                case 217: u2 = u2 + "Ú"; i += 2; break;
                                case 216: u2 = u2 + "Ù"; i += 2; break;
                                case 219: u2 = u2 + "Ủ"; i += 2; break;
                                case 213: u2 = u2 + "Ũ"; i += 2; break;
                                case 207: u2 = u2 + "Ụ"; i += 2; break;
                                default: u2 = u2 + "U"; i++; break;
                            }
                        }
                        else { u2 = u2 + "U"; i++; }
                        break;
                    // The fallback here emits a mapped letter, not the input char, so this base is
                    // converted even when nothing usable follows it.
                    case 244:  // o moc 
                        if (i < l)
                        {
                            c = VniCode(s[i + 1]);
                            switch (c)
                            {
                                case 249: u2 = u2 + "ớ"; i += 2; break;
                                case 248: u2 = u2 + "ờ"; i += 2; break;
                                case 251: u2 = u2 + "ở"; i += 2; break;
                                case 245: u2 = u2 + "ỡ"; i += 2; break;
                                case 239: u2 = u2 + "ợ"; i += 2; break;
                                default: u2 = u2 + "ơ"; i++; break;
                            }
                        }
                        else { u2 = u2 + "ơ"; i++; }
                        break;
                    // The capital counterpart takes only the capital follow codes and, like the
                    // lowercase one, emits a mapped letter when nothing usable follows.
                    case 212:    // O moc
                        if (i < l)
                        {
                            c = VniCode(s[i + 1]);
                            switch (c)
                            {
                                case 217: u2 = u2 + "Ớ"; i += 2; break;
                                case 216: u2 = u2 + "Ờ"; i += 2; break;
                                case 219: u2 = u2 + "Ở"; i += 2; break;
                                case 213: u2 = u2 + "Ỡ"; i += 2; break;
                                case 207: u2 = u2 + "Ợ"; i += 2; break;
                                default: u2 = u2 + "Ơ"; i++; break;
                            }

                        }
                        else { u2 = u2 + "Ơ"; i++; }
                        break;
                    // Same shape as the o moc branch above, with its own output letters.
                    case 246:  // u rau
                        if (i < l)
                        {
                            c = VniCode(s[i + 1]);
                            switch (c)
                            {
                                case 249: u2 = u2 + "ứ"; i += 2; break;
                                case 248: u2 = u2 + "ừ"; i += 2; break;
                                case 251: u2 = u2 + "ử"; i += 2; break;
                                case 245: u2 = u2 + "ữ"; i += 2; break;
                                case 239: u2 = u2 + "ự"; i += 2; break;
                                default: u2 = u2 + "ư"; i++; break;
                            }
                        }
                        else { u2 = u2 + "ư"; i++; }
                        break;
                    case 214:  // U rau
                        if (i < l)
                        {
                            c = VniCode(s[i + 1]);
                            switch (c)
                            {
                                case 217: u2 = u2 + "Ứ"; i += 2; break;
                                case 216: u2 = u2 + "Ừ"; i += 2; break;
                                case 219: u2 = u2 + "Ử"; i += 2; break;
                                case 213: u2 = u2 + "Ữ"; i += 2; break;
                                case 207: u2 = u2 + "Ự"; i += 2; break;
                                default: u2 = u2 + "Ư"; i++; break;
                            }
                        }
                        else { u2 = u2 + "Ư"; i++; }
                        break;
                    // Takes the same five follow codes as u, with its own output letters.
                    case 121:  // y
                        if (i < l)
                        {
                            c = VniCode(s[i + 1]);
                            switch (c)
                            {
                                case 249: u2 = u2 + "ý"; i += 2; break;
                                case 248: u2 = u2 + "ỳ"; i += 2; break;
                                case 251: u2 = u2 + "ỷ"; i += 2; break;
                                case 245: u2 = u2 + "ỹ"; i += 2; break;
                                case 239: u2 = u2 + "ỵ"; i += 2; break;
                                default: u2 = u2 + "y"; i++; break;
                            }
                        }
                        else { u2 = u2 + "y"; i++; }
                        break;
                    case 89:  // Y
                        if (i < l)
                        {
                            c = VniCode(s[i + 1]);
                            switch (c)
                            {
                                case 217: u2 = u2 + "Ý"; i += 2; break;
                                case 216: u2 = u2 + "Ỳ"; i += 2; break;
                                case 219: u2 = u2 + "Ỷ"; i += 2; break;
                                case 213: u2 = u2 + "Ỹ"; i += 2; break;
                                case 207: u2 = u2 + "Ỵ"; i += 2; break;
                                default: u2 = u2 + "Y"; i++; break;
                            }
                        }
                        else { u2 = u2 + "Y"; i++; }
                        break;
                    // These single-byte codes are whole letters with no base-plus-mark pair, so
                    // only one byte is consumed.
                    case 237: u2 = u2 + "í"; i++; break;
                    case 236: u2 = u2 + "ì"; i++; break;
                    case 230: u2 = u2 + "ỉ"; i++; break;
                    case 243: u2 = u2 + "ĩ"; i++; break;
                    case 242: u2 = u2 + "ị"; i++; break;
                    case 205: u2 = u2 + "Í"; i++; break;
                    case 204: u2 = u2 + "Ì"; i++; break;
                    case 198: u2 = u2 + "Ỉ"; i++; break;
                    case 211: u2 = u2 + "Ĩ"; i++; break;
                    case 210: u2 = u2 + "Ị"; i++; break;
                    case 241: u2 = u2 + "đ"; i++; break;
                    case 209: u2 = u2 + "Đ"; i++; break;
                    // Two byte values map to the same letter; both are accepted on input.
                    case 238: // ys
                    case 255:
                        u2 = u2 + "ỵ"; i++; break;
                    case 159: // Ys
                    case 206:
                        u2 = u2 + "Ỵ";
                        i++; break;
                    // Any byte not listed is copied through from the original char, not from its
                    // truncated byte.
                    default: u2 = u2 + s[i]; i++; break;
                }
            }
            // A follow code with no base letter before it matches no outer case, so it ends up in
            // the output unchanged.
            return u2;
        }
        /// <summary>
        /// Convert an object to Int32
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static int? ToInt32(object value)
        {
            // Null, empty or whitespace-only input gives null instead of 0, so callers can tell a
            // missing value from zero.
            if (value == null || value.ToString().Trim() == "")
                return null;
            int i;
            // Parsing uses the current culture; text that does not parse or overflows Int32 also
            // returns null.
            if (int.TryParse(value.ToString(), out i))
                return i;
            else
                return null;
        }

        /// <summary>
        /// Convert an object to Int64
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static long? ToInt64(object value)
        {
            // Same rules as ToInt32: blank gives null. The untrimmed text is parsed, and the
            // default integer style still accepts leading or trailing white space, so " 12 " gives
            // 12.
            if (value == null || value.ToString().Trim() == "")
                return null;
            long l;
            // Text beyond the Int64 range, or with a decimal point such as "1.5", fails TryParse
            // and gives null rather than a rounded value.
            if (long.TryParse(value.ToString(), out l))
                return l;
            return null;
        }

        /// <summary>
        /// Convert an object to Double
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static double? ToDouble(object value)
        {
            if (value == null || value.ToString().Trim() == "")
                return null;
            double f;
            // double.TryParse allows thousands separators and exponents in the current culture, so
            // under a culture with "." as decimal point "1,234.5" gives 1234.5 and "1e3" gives
            // 1000.
            if (double.TryParse(value.ToString(), out f))
                return f;
            return null;
        }

        /// <summary>
        /// Convert an object to Decimal
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static decimal? ToDecimal(object value)
        {
            if (value == null || value.ToString().Trim() == "")
                return null;
            decimal d;
            if (decimal.TryParse(value.ToString(), out d))
                return d;
            return null;
        }     
        
        /// <summary>
        /// Convert a string[] to a DataTable with columns [ID, Title]
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public static DataTable ToDataTable(string[] ids)
        {
            // The same array serves as both columns, so {"x", "y"} gives rows (x, x) and (y, y).
            return ToDataTable(ids, ids);
        }

        /// <summary>
        /// Convert 2 string[] to a DataTable with columns [ID, Title]
        /// </summary>
        /// <param name="ids"></param>
        /// <param name="titles"></param>
        /// <returns></returns>
        public static DataTable ToDataTable(string[] ids, string[] titles)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("ID", typeof(string));
            // Both columns are typed as string, and rows keep the order of the arrays.
            dt.Columns.Add("Title", typeof(string));

            // The loop counts over titles, so ids needs at least as many entries or ids[i] throws
            // IndexOutOfRangeException. Extra ids are ignored, and empty arrays give a table with
            // both columns and no rows.
            for (int i = 0; i < titles.Length; i++)
            {
                DataRow row = dt.NewRow();
                row["ID"] = ids[i];
                row["Title"] = titles[i];
                dt.Rows.Add(row);
            }
            // The table is returned without AcceptChanges, so its rows keep the Added state.
            return dt;
        }
        /// <summary>
        /// Convert 
        /// </summary>
        /// <param name="drReader"></param>
        /// <returns></returns>
        public static Hashtable ConvertHashTable(IDataReader drReader)
        {
            // Keys are column names as the reader reports them; Hashtable lookups on strings are
            // case sensitive by default, so "Name" and "name" are different keys.
            Hashtable ht = new Hashtable();
            // Only one Read is made, so just the first row is copied and the reader is left
            // positioned on it; a reader with no rows gives an empty Hashtable.
            if (drReader.Read())
            {
                // When columns share a name the first one wins, since later ones fail the Contains
                // check. A DBNull value is stored as "", and other values keep their original
                // type.
                for (int i = 0; i < drReader.FieldCount; i++)
                    if (!ht.Contains(drReader.GetName(i)))
                        if (drReader[i] == null || drReader.IsDBNull(i))
                            ht.Add(drReader.GetName(i),"");
                        else
                            ht.Add(drReader.GetName(i), drReader[i]);
            }
            // Values are stored as object, so numeric columns come back boxed, not as text.
            return ht;
        }

        /// <summary>
        /// Convert
        /// </summary>
        /// <param name="drReader"></param>
        /// <returns></returns>
        public static ArrayList ConvertArrayList(IDataReader drReader)
        {
            ArrayList arr = new ArrayList();
            // A null reader gives an empty list; otherwise every remaining row becomes its own
            // Hashtable, added in reader order.
            while (drReader != null && drReader.Read())
            {
                // A fresh Hashtable per row keeps rows independent; duplicate names are handled as
                // in ConvertHashTable.
                Hashtable ht = new Hashtable();
                for (int i = 0; i < drReader.FieldCount; i++)
                    if (!ht.Contains(drReader.GetName(i)))
                        if (drReader.IsDBNull(i)||drReader[i] == null || drReader[i].ToString() == "")
                            ht.Add(drReader.GetName(i), "");
                        else
                            ht.Add(drReader.GetName(i), drReader[i]);

                arr.Add(ht);
            }
            // The reader is not closed here; it is left after its last row.
            return arr;
        }

        public static string DayOfWeekString(DateTime? dtm)
        {
            // A null date gives an empty label rather than an exception.
            if (dtm == null)
                return "";
            int weekday = Convert.ToInt32(dtm.Value.DayOfWeek);
            // DayOfWeek numbers Sunday 0, so Monday 1 becomes "Thứ 2" and Saturday 6 becomes "Thứ
            // 7".
            if (weekday == 0)
                return "Chủ Nhật";
            else
                return "Thứ " + (weekday + 1);
        }

        /// <summary>
        /// Same numbering as DayOfWeekString with Sunday as 8; a null date gives -1.
        /// </summary>
        public static int ToDayOfWeekInt(DateTime? dtm)
        {
            if (dtm == null)
                return -1;
            int weekday = Convert.ToInt32(dtm.Value.DayOfWeek);
            // Sunday 0 becomes 8, after Saturday's 7, so Monday through Sunday give 2 to 8 in
            // ascending order; Wednesday 3 gives 4.
            if (weekday == 0)
                return 8;
            else
                return (weekday + 1);
        }

        /// <summary>
        /// Null in either field means not yet detected. Both are static, so one detection or
        /// assignment is seen by every caller afterwards.
        /// </summary>
        private static string strDecimalSymbol = null;
        private static string strDigitGroupingSymbol = null;
        public static string DecimalSymbol
        {
            get
            {
                // Computed lazily on first read; a value set by the setter wins over detection.
                if (strDecimalSymbol == null)
                    GetDecimalAndDigitGroupingSymbol();
                // Returns whatever the field holds after detection, which is "." or "," unless the
                // setter stored something else.
                return MyConvert.strDecimalSymbol;
            }
            set
            {
                // Assigning null here clears the cache rather than storing null, because the next
                // read detects again.
                MyConvert.strDecimalSymbol = value;
            }
        }

        public static string DigitGroupingSymbol
        {
            get
            {
                // Reading either property first fills both fields, since detection always sets
                // them together.
                if (strDigitGroupingSymbol == null)
                    GetDecimalAndDigitGroupingSymbol();
                return MyConvert.strDigitGroupingSymbol;
            }
            set
            {
                MyConvert.strDigitGroupingSymbol = value;
            }
        }

        /// <summary>
        /// Runs only when a getter finds its field null; it writes both fields, so a value set
        /// earlier through the other property is replaced.
        /// </summary>
        private static void GetDecimalAndDigitGroupingSymbol()
        {
            // Formats 3.5 with the current culture and checks for a "." to learn the decimal
            // separator; the grouping symbol is taken as the other of "." and ",", so cultures
            // using other separators are not recognised.
            strDecimalSymbol = (3.5).ToString("#,###.#");
            // 3.5 with pattern "#,###.#" renders as "3.5" or "3,5". The integer part has one
            // digit, so no grouping symbol is printed and any "." present must be the decimal one.
            strDecimalSymbol = strDecimalSymbol.Contains(".") ? "." : ",";
            strDigitGroupingSymbol = strDecimalSymbol == "." ? "," : ".";
        }
    }
}
