using System;

namespace Libs
{
    public class StringUtil
    {
        /// <summary>
        /// 获取HTML内容
        /// </summary>
        /// <param name="str">html内容</param>
        /// <param name="startText">开始</param>
        /// <param name="endText">结束</param>
        public static string GetContentWithinBoth(string str, string startText, string endText)
        {
            // Spans from the first startText to the last endText, both included. If the last
            // endText comes before startText, the length is negative and Substring throws.
            int startIndex = str.IndexOf(startText);
            int endIndex = str.LastIndexOf(endText);
            if (startIndex < 0 || endIndex < 0)
            {
                return null;
            }
            return str.Substring(startIndex, endIndex - startIndex + endText.Length);
        }

        /// <summary>
        /// 获取HTML内容
        /// </summary>
        /// <param name="str">html内容</param>
        /// <param name="startText">开始</param>
        /// <param name="endText">结束</param>
        public static string GetContentWithinBoth2(string str, string startText, string endText)
        {
            // Like GetContentWithinBoth, but starts at the last startText, so it cuts out the
            // final startText through the final endText.
            int startIndex = str.LastIndexOf(startText);
            int endIndex = str.LastIndexOf(endText);
            if (startIndex < 0 || endIndex < 0)
            {
                return null;
            }
            return str.Substring(startIndex, endIndex - startIndex + endText.Length);
        }

        /// <summary>
        /// 获取HTML内容
        /// </summary>
        /// <param name="str">html内容</param>
        /// <param name="startText">开始</param>
        /// <param name="endText">结束</param>
        public static string GetContentWithinStart(string str, string startText, string endText)
        {
            int startIndex = str.IndexOf(startText);
            // When startText is missing, the search is skipped and the null return below
            // covers that case. The result includes startText but not endText.
            int endIndex = startIndex < 0 ? -1 : str.IndexOf(endText, startIndex + startText.Length);
            if (startIndex < 0 || endIndex < 0)
            {
                return null;
            }
            return str.Substring(startIndex, endIndex - startIndex);
        }
           
        /// <summary>
        /// 获取HTML内容
        /// </summary>
        /// <param name="str">html内容</param>
        /// <param name="startText">开始</param>
        /// <param name="endText">结束</param>
        public static string GetContent(string str, string startText, string endText)
        {
            int startIndex = str.IndexOf(startText);
            int endIndex = startIndex < 0 ? -1 : str.IndexOf(endText, startIndex + startText.Length);
            if (startIndex < 0 || endIndex < 0)
            {
                return null;
            }
            // Returns only the text strictly between the markers, e.g. "a<b>x</b>" with "<b>" and
            // "</b>" gives "x".
            return str.Substring(startIndex + startText.Length, endIndex - startIndex - startText.Length);
        }

        /// <summary>
        /// 去掉无用的html内容
        /// </summary>
        /// <param name="html">html内容</param>
        public static string TrimHTML(string html)
        {
            // GetContent returns null when either marker is missing, and the Replace below would
            // then throw.
            html = GetContent(html, "</title>", "</body>");
            html = html.Replace("</head>", "");
            html = html.Replace("<body>", "");
            return html;
        }

        /// <summary>
        /// 去掉单元格内无用的html内容
        /// </summary>
        /// <param name="cell">单元格内容</param>
        public static string TrimCell(string cell)
        {
            //去掉只有表格时的header
            string header = GetContentWithinStart(cell, "<table", "<p");
            if (!string.IsNullOrEmpty(header))
            {
                // Replace removes every occurrence of the header text, not only the leading one.
                cell = cell.Replace(header, "");
            }
            //去掉</td>后面所有的数据
            string tail = GetContentWithinBoth2(cell, "</td>", "</table>");
            if (!string.IsNullOrEmpty(tail))
            {
                cell = cell.Replace(tail, "");
            }

            return cell;

        }

    }
}
