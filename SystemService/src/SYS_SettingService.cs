/*
 * Reads configuration values stored as KeyData/Value rows in a static cached DataTable. Typed
 * getters read those rows as strings, integers or ARGB colours. Table loads the rows through
 * SYS_Setting.GetAll, puts a blank row first, and resets the first lesson-time label so
 * LessionTimeLabel refills all 18 labels on its next read. Lookup binding follows the same
 * copy-and-filter pattern as the other services. The file also writes a settings-driven header and
 * footer into an Excel report, reads the database server's clock, and keeps a lazily loaded copy
 * of the logo image.
 */
using System;
using System.Linq;
using System.Data;
using System.Drawing;
using System.IO;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using Libs;

using SystemObject;
using Control;

namespace SystemService
{
    public class SYS_SettingService
    {
        static bool bolHaveNewData = false;
        static DataTable dtbTable = null;
        /// <summary>
        /// Holds 18 lesson-time labels. An empty first slot marks them as not yet loaded.
        /// </summary>
        static string[] arrLessionTimeLabel = {"","","","","","","","","","","","","","","","","",""};
        /// <summary>
        /// Cached logo. It stays null until a load succeeds or a value is assigned.
        /// </summary>
        static Image imgCompanyLogo = null;
        
        public static DataTable Table
        {
            get
            {
                if (dtbTable == null || bolHaveNewData)
                {
                    SYS_Setting sys = new SYS_Setting();
                    dtbTable = sys.GetAll();
                    DataRow _dr = dtbTable.NewRow();
                    dtbTable.Rows.InsertAt(_dr, 0);
                    // Emptying slot 0 makes the next LessionTimeLabel read refill all labels from
                    // the reloaded settings.
                    arrLessionTimeLabel[0] = "";
                    bolHaveNewData = false;
                }
                return dtbTable;
            }
            set { dtbTable = value; }
        }

        public static string[] LessionTimeLabel
        {
            get
            {
                // Fills slot i from key "LessionTime(i+1)", so "LessionTime1" through
                // "LessionTime18". If LessionTime1 is missing or empty, slot 0 stays empty and
                // every read refills all 18 labels.
                if (arrLessionTimeLabel[0] == "" || bolHaveNewData)
                    for (int i = 0; i < 18; i++)
                        arrLessionTimeLabel[i] = GetStringValue("LessionTime" + (i + 1).ToString());
                return arrLessionTimeLabel;
            }
        }

        public static string GetStringValue(string strKey)
        {
            // Looks for an exact KeyData match. The blank leading row has a null key, so it is
            // never returned.
            DataRow[] arrDr = Table.Select("KeyData ='" + strKey + "'");
            if (arrDr.Length > 0)
                return arrDr[0]["Value"].ToString();
            else return "";
        }

        public static int? GetIntValue(string strKey)
        {
            int? iReturn;

            try
            {
                // A missing key yields "", and Convert.ToInt32("") throws. That case, non-numeric
                // text and values outside the int range all end as null. For example, "42" gives
                // 42.
                iReturn = Convert.ToInt32(GetStringValue(strKey));
            }
            catch
            {
                iReturn = null;
            }

            return iReturn;
        }

        public static Color  GetColorValue(string strKey)
        {
            int? iReturn = GetIntValue(strKey);

            if (iReturn != null)
                return Color.FromArgb(iReturn.Value);
            else return Color.White;
        }

        public static bool HaveNewData { get { return bolHaveNewData; } set { bolHaveNewData = value; } }

        public static void InitLookUpEdit(DgLookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        public static void InitLookUpEdit(DgLookUpEdit lookup, string condition)
        {
            DataTable dtb = null;
            if (condition != "" && condition != null)
            {
                dtb = Table.Copy();
                // The "is null" clause keeps the blank row in the filtered copy, the same as in
                // the other services.
                dtb.DefaultView.RowFilter = "(" + condition + ") or " + "KeyData" + " is null";
            }
            else dtb = Table;
            lookup.InitData(dtb, "--Chọn--", "KeyData", "Title", "KeyData", "Mã cấu hình", "Title", "Tên cấu hình");
        }
        public static void InitLookUpEdit(ULookUpEdit lookup)
        {
            InitLookUpEdit(lookup, "");
        }
        public static void InitLookUpEdit(ULookUpEdit lookup, string condition)
        {
            DataTable dtb = null;
            if (condition != "" && condition != null)
            {
                dtb = Table.Copy();
                dtb.DefaultView.RowFilter = "(" + condition + ") or " + "KeyData" + " is null";
            }
            else dtb = Table;
            lookup.InitData(dtb, "--Chọn--", "KeyData", "Title", "KeyData", "Mã cấu hình", "Title", "Tên cấu hình");
        }
        public static void InitRepositoryLookUpEdit(DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repository)
        {
            DgGridView.InitRepositoryLookUpEdit(repository, Table, "--Chọn cấu hình--", "KeyData", "Title", "KeyData", "Mã cấu hình", "Title", "Tên cấu hình");
        }

        public static bool AddHeaderAndFooter(string excelFileName, int rowCount, string title)
        {
            try
            {
                ExcelObject excFile = new ExcelObject(excelFileName);

                // Takes the whole first row. Inserting above it three times pushes the existing
                // sheet content down three rows.
                Microsoft.Office.Interop.Excel.Range rng = excFile.WorkSheet.get_Range("A1").EntireRow;

                rng.Insert(Microsoft.Office.Interop.Excel.XlInsertShiftDirection.xlShiftDown, System.Type.Missing);
                rng.Insert(Microsoft.Office.Interop.Excel.XlInsertShiftDirection.xlShiftDown, System.Type.Missing);
                rng.Insert(Microsoft.Office.Interop.Excel.XlInsertShiftDirection.xlShiftDown, System.Type.Missing);

                rng = excFile.WorkSheet.get_Range("A1");
                // Writes the two header settings and the title into A1, A2 and A3.
                rng.Cells[1, 1] = SYS_SettingService.GetStringValue("Report_Header_Text");
                rng.Cells[2, 1] = SYS_SettingService.GetStringValue("Report_Header2_Text");
                rng.Cells[3, 1] = title;

                // Merges A3 through S3 so the bold title is centred across those columns.
                rng = excFile.WorkSheet.get_Range("A3", "S3");
                rng.Merge(System.Reflection.Missing.Value);
                rng.Font.Bold = true;
                rng.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;

                // The footer is placed relative to rowCount. With rowCount 20, the anchor is A26:
                // row 26 column A is cleared, row 27 gets text in columns A and J, and row 28 gets
                // text in column J.
                rng = excFile.WorkSheet.get_Range("A" + (rowCount + 6).ToString());
                rng.Cells[1, 1] = "";
                rng.Cells[2, 1] = "PHÒNG ĐÀO TẠO";
                // Combines the Report_Place setting with a fixed date template.
                rng.Cells[2, 10] = SYS_SettingService.GetStringValue("Report_Place") + " , ngày ... tháng ... năm 20...";
                rng.Cells[3, 10] = "NGƯỜI LẬP BIỂU";
               
                // Close(true) on the ExcelObject finishes the edit. Reaching the next line reports
                // success.
                excFile.Close(true);

                return true;
            }
            catch (Exception)
            {
                // Any failure, whether in opening, editing or closing, returns false without the
                // exception.
                return false;
            }
        }

        public static DateTime CurrentDateTime
        {
            get
            {
                // Each read opens its own connection and runs a round trip; the result is not
                // cached.
                JalvoZo.IData d = JalvoZo.Data.CreateData();
                d.Connect();
                // GETDATE() returns the database server's current date and time, so the value
                // follows the server clock rather than the local one.
                DateTime result = Convert.ToDateTime(d.ExecQueryToDataTable("SELECT GETDATE()").Rows[0][0]);
                d.Disconnect();
                return result;
            }
        }

        public static Image CompanyLogo
        {
            set
            {
                imgCompanyLogo = value;
            }
            get
            {
                // Loads only while no logo is cached. A failed load leaves it null, so the next
                // read tries again.
                if (imgCompanyLogo == null)
                {
                    SYS_ImageData imgData = new SYS_ImageData();
                    imgData.ObjectID = 1;
                    imgData.TypeObject = SystemObject.TypeObject.SettingImage;
                    // The logo is looked up as image data with ObjectID 1 and TypeObject
                    // SettingImage.
                    if (imgData.GetMore() == true)
                    {
                        byte[] bImageData = imgData.ImageData;
                        MemoryStream ms = new MemoryStream(bImageData);
                        // Image.FromStream needs its stream for the life of the image. Copying
                        // into a new Bitmap lets the source image be disposed and the stream
                        // closed.
                        using (Image img = Image.FromStream(ms))
                            imgCompanyLogo = new Bitmap(img);
                        ms.Close();
                    }
                }
                return imgCompanyLogo;
            }
        }
    }
}
