using System.Collections.Generic;

namespace Libs
{
    /// <summary>
    /// Writes an amount out in Vietnamese words for receipts, e.g. "1.250.000" gives "Một triệu hai
    /// trăm năm mươi nghìn"; the callers append " đồng.".
    /// </summary>
    public class ReadNumber
    {
        private static readonly string[] digits = { "không", "một", "hai", "ba", "bốn", "năm", "sáu", "bảy", "tám", "chín" };

        /// <summary>
        /// number is a whole amount that may hold groupSymbol between its digit groups; the words
        /// are joined by separator. Text that is not such a number gives "".
        /// </summary>
        public string Convert(string number, char groupSymbol, string separator)
        {
            ulong value;
            string text = (number ?? "").Replace(groupSymbol.ToString(), "").Trim();
            if (!ulong.TryParse(text, System.Globalization.NumberStyles.None, System.Globalization.CultureInfo.InvariantCulture, out value))
                return "";
            List<string> words = new List<string>();
            if (value == 0)
                words.Add(digits[0]);
            else
                ReadAll(value, words);
            string result = string.Join(separator, words.ToArray());
            return char.ToUpper(result[0]) + result.Substring(1);
        }

        // Each "tỷ" (10^9) step repeats the reading of the part below it.
        private static void ReadAll(ulong value, List<string> words)
        {
            if (value >= 1000000000UL)
            {
                ReadAll(value / 1000000000UL, words);
                words.Add("tỷ");
                if (value % 1000000000UL > 0)
                    ReadBelowBillion(value % 1000000000UL, false, words);
            }
            else
                ReadBelowBillion(value, true, words);
        }

        private static void ReadBelowBillion(ulong value, bool leading, List<string> words)
        {
            ulong[] groups = { value / 1000000, value / 1000 % 1000, value % 1000 };
            string[] scales = { "triệu", "nghìn", "" };
            for (int i = 0; i < 3; i++)
            {
                if (groups[i] == 0) continue;
                ReadGroup((int)groups[i], leading, words);
                if (scales[i] != "") words.Add(scales[i]);
                leading = false;
            }
        }

        // One group of three digits; a group after another one reads its zero hundreds
        // ("không trăm") and a lone unit after zero tens ("lẻ").
        private static void ReadGroup(int value, bool leading, List<string> words)
        {
            int hundreds = value / 100, tens = value / 10 % 10, units = value % 10;
            bool hundredsRead = !leading || hundreds > 0;
            if (hundredsRead)
            {
                words.Add(digits[hundreds]);
                words.Add("trăm");
            }
            if (tens == 0)
            {
                if (units != 0 && hundredsRead) words.Add("lẻ");
            }
            else if (tens == 1)
                words.Add("mười");
            else
            {
                words.Add(digits[tens]);
                words.Add("mươi");
            }
            if (units == 0) return;
            if (units == 1 && tens >= 2) words.Add("mốt");
            else if (units == 5 && tens >= 1) words.Add("lăm");
            else if (units == 4 && tens >= 2) words.Add("tư");
            else words.Add(digits[units]);
        }
    }
}
