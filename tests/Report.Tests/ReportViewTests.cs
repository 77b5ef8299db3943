/*
 * Checks the DevExpress report layouts. The room list preview must load its .repx from the
 * program's folder even when the working directory is elsewhere, and it must page only the rows
 * that the table's default view lets through. Every layout shipped under the output's Report
 * folder must load and draw exactly one page with no data.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SystemManager.Report;
using Xunit;

namespace Report.Tests
{
    public class ReportViewTests
    {
        static int PreviewPages(System.Windows.Forms.Control control)
        {
            // Counts PictureBox controls anywhere in the control tree, taking each one as a
            // preview page.
            return control.Controls.OfType<PictureBox>().Count()
                + control.Controls.Cast<System.Windows.Forms.Control>().Sum(c => PreviewPages(c));
        }

        [Fact]
        public void RoomListPreviewFindsItsLayoutBesideTheProgramAndPagesTheViewsRows()
        {
            DataTable dtb = new DataTable("SIM_Room_Search");
            dtb.Columns.Add("RoomID");
            dtb.Columns.Add("RoomName");
            dtb.Columns.Add("SizeForLearning", typeof(int));
            for (int i = 0; i < 80; i++)
                dtb.Rows.Add("P" + i, "Phòng " + i, 40);

            string folder = Environment.CurrentDirectory;
            // Moves the working directory to the temp folder so the relative layout path can't
            // resolve against it; the finally block restores it.
            Environment.CurrentDirectory = Path.GetTempPath();
            try
            {
                // 80 rows take more than one A4 page.
                using (frmReportView frm = new frmReportView(dtb, "Report/DeclarationManager/School/xrtRoom.repx", false))
                {
                    frm.Show();
                    Assert.Equal("DANH SÁCH PHÒNG HỌC", frm.Text);
                    Assert.Equal(2, PreviewPages(frm));
                }
                // Only the rows that the table's view lets through are printed.
                dtb.DefaultView.RowFilter = "SizeForLearning > 100 OR RoomID = 'P1'";
                using (frmReportView frm = new frmReportView(dtb, "Report/DeclarationManager/School/xrtRoom.repx", false))
                {
                    frm.Show();
                    Assert.Equal(1, PreviewPages(frm));
                }
            }
            finally
            {
                Environment.CurrentDirectory = folder;
            }
        }

        [Fact]
        public void EveryShippedLayoutLoadsAndDrawsAPage()
        {
            string[] files = Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Report"), "*.repx", SearchOption.AllDirectories);
            Assert.NotEmpty(files);
            foreach (string file in files)
            {
                DevExpress.XtraReports.UI.XtraReport report = new DevExpress.XtraReports.UI.XtraReport();
                report.LoadLayout(file);
                // A receipt prints its parameters only (its callers hand no rows).
                Assert.True(report.Columns.Count > 0 || report.Parameters.Count > 0, file);
                // Each layout is loaded into a fresh report with no data source, so exactly one
                // page image is expected.
                Assert.Single(report.CreatePageImages());
            }
        }
    }
}
