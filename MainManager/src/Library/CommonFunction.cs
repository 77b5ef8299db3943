using System;
using System.Windows.Forms;

namespace Library
{
    public static class CommonFunction
    {
        public static void ShowMessageBox(string message)
        {
            MessageBox.Show(message, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Today as the status bar shows it, for example "Thứ hai, 14/12/2026".
        /// </summary>
        public static string LoadCurrentLongDateText()
        {
            return DateTime.Now.ToString("dddd, dd/MM/yyyy", new System.Globalization.CultureInfo("vi-VN"));
        }
    }
}
