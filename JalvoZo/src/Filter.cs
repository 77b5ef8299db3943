using System.Text;

namespace JalvoZo
{
    /// <summary>
    /// Text filters.
    /// </summary>
    public class Filter
    {
        /// <summary>Vietnamese text without its accents (Libs.Common.FilterVietkey).</summary>
        public static string FilterVietkey(string strSource)
        {
            return Libs.Common.FilterVietkey(strSource);
        }

        /// <summary>The text without its control characters.</summary>
        public static string FilterControlChars(string strSource)
        {
            StringBuilder sb = new StringBuilder(strSource.Length);
            foreach (char c in strSource)
            {
                if (!char.IsControl(c))
                    sb.Append(c);
            }
            return sb.ToString();
        }
    }
}
