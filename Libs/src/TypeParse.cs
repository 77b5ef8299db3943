/*
 * Converts between text and dates or numbers using the format strings held by SettingHelper, so
 * those settings must be loaded first. Most methods swallow every exception and return null or an
 * empty string, so bad input, overflow and a missing setting all look the same to the caller. The
 * int and decimal formatters have no catch and throw instead.
 */
namespace Libs
{
    using System;

    public class TypeParse
    {
        public static DateTime? ToDateTime(string strDate)
        {
            try
            {
                // A new DateTimeFormatInfo is culture-independent, so the parse does not depend on
                // the thread culture.
                return DateTime.ParseExact(strDate, SettingHelper.DateFormat, new System.Globalization.DateTimeFormatInfo());
            }
            catch
            {
                return null;
            }
        }

        public static string ToString(DateTime? dtmDate)
        {
            try
            {
                // A null argument makes Value throw InvalidOperationException, which the catch
                // turns into an empty string.
                return dtmDate.Value.ToString(SettingHelper.DateFormat);
            }
            catch
            {
                return "";
            }
        }

        public static string ToString(int number)
        {
            return number.ToString(SettingHelper.IntegerFormat);
        }

        public static string ToString(decimal number)
        {
            return number.ToString(SettingHelper.DecimalFormat); ;
        }

        public static int? ToInt32(object number)
        {
            try
            {
                // A null argument fails at ToString, and text outside the int range throws
                // OverflowException; both come back as null.
                return int.Parse(Common.RemoveFormatNumber(number.ToString()));
            }
            catch
            {
                return null;
            }
        }

        public static long? ToInt64(object number)
        {
            try
            {
                return long.Parse(Common.RemoveFormatNumber(number.ToString()));
            }
            catch
            {
                return null;
            }
        }

        public static double? ToDouble(object number)
        {
            try
            {
                return double.Parse(Common.RemoveFormatNumber(number.ToString()));
            }
            catch
            {
                return null;
            }
        }

        public static decimal? ToDecimal(object number)
        {
            try
            {
                return decimal.Parse(Common.RemoveFormatNumber(number.ToString()));
            }
            catch
            {
                return null;
            }
        }

        public static string ToText(object value)
        {
            if (value == null) return "";
            return value.ToString();
        }
    }
}
