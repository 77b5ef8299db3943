using System;

namespace Libs
{
    public class StringUtil
    {
        /// <summary>
        /// Hàm cắt chuỗi trả về nội dung nằm ở giữa -> tìm chuỗi đóng sau chuỗi mở
        /// </summary>
        public static string GetContentWithinBoth(string str, string startText, string endText)
        {
            int indexStartText = str.IndexOf(startText);
            int indexEndText = str.LastIndexOf(endText);
            if (indexStartText >= 0 && indexEndText >= 0)
            {
                return str.Substring(indexStartText, indexEndText - indexStartText + endText.Length);
            }
            else return null;
        }

        /// <summary>
        /// Hàm cắt chuỗi trả về nội dung nằm ở giữa -> tìm chuỗi đóng trước chuỗi mở 
        /// </summary>
        public static string GetContentWithinBoth2(string str, string startText, string endText)
        {
            int indexStartText = str.LastIndexOf(startText);
            int indexEndText = str.LastIndexOf(endText);
            if (indexStartText >= 0 && indexEndText >= 0)
            {
                return str.Substring(indexStartText, indexEndText - indexStartText + endText.Length);
            }
            else return null;
        }

        /// <summary>
        /// Hàm cắt chuỗi trả về nội dung nhưng vẫn nằm trong chuỗi tìm kiếm
        /// </summary>
        public static string GetContentWithinStart(string str, string startText, string endText)
        {
            int indexStartText = str.IndexOf(startText);
            // Searches for endText only after startText. The result keeps startText and drops
            // endText.
            int indexEndText = indexStartText < 0 ? -1 : str.IndexOf(endText, indexStartText + startText.Length);
            if (indexStartText >= 0 && indexEndText >= 0)
            {
                return str.Substring(indexStartText, indexEndText - indexStartText);
            }
            else return null;
        }

        /// <summary>
        /// Hàm cắt chuỗi trả về nội dung nằm ở giữa -> bỏ luôn chuỗi tìm kiếm
        /// </summary>
        public static string GetContent(string str, string startText, string endText)
        {
            int indexStartText = str.IndexOf(startText);
            int indexEndText = indexStartText < 0 ? -1 : str.IndexOf(endText, indexStartText + startText.Length);
            if (indexStartText >= 0 && indexEndText >= 0)
            {
                // Returns only the text between the two markers. For example,
                // GetContent("x[ab]y","[","]") gives "ab".
                return str.Substring(indexStartText + startText.Length, indexEndText - indexStartText - startText.Length);
            }
            else return null;
        }

        /// <summary>
        /// Keeps what lies between &lt;/title&gt; and &lt;/body&gt;. If either marker is missing,
        /// GetContent returns null and the Replace call throws.
        /// </summary>
        public static string TrimHTML(string html)
        {
            html = GetContent(html, "</title>", "</body>");
            html = html.Replace("</head>", "");
            html = html.Replace("<body>", "");
            return html;
        }

        /// <summary>
        /// Removes the leading "&lt;table…" up to the first "&lt;p", and the trailing
        /// "&lt;/td&gt;…&lt;/table&gt;". Each marker pair must be present, because Replace cannot
        /// take a null search string.
        /// </summary>
        public static string TrimCell(string cell)
        {
            cell = cell.Replace(GetContentWithinStart(cell, "<table", "<p"), "");
            cell = cell.Replace(GetContentWithinBoth2(cell, "</td>", "</table>"), "");
            return cell;
        }
    }
}
