using System.Data;

using DevExpress.XtraReports.UI;

using SystemService;

namespace SystemManager.Report
{
    /// <summary>
    /// Print preview of a report: loads the layout file (Report/....repx), binds the caller's table,
    /// takes the parameters the caller sets, and shows the pages with a print button. It lives in
    /// DeclarationManager, where the DeclarationManager &lt;-&gt; SystemManager circle breaks.
    /// </summary>
    public class frmReportView : ReportPreviewForm
    {
        readonly XtraReport report;

        /// <summary>The office whose report is printed; callers set it before creating the view.</summary>
        public static int? OfficeID { get; set; }

        /// <summary>The place that heads the print line ("Place, ngày ..."): the Report_Place setting.</summary>
        public static string Report_Place
        {
            get { return SYS_SettingService.GetStringValue("Report_Place"); }
        }

        /// <param name="data">The rows to print (through its DefaultView); null for a report of parameters only.</param>
        /// <param name="reportFile">The layout file, relative to the current folder or to the program's folder.</param>
        /// <param name="flag">Every caller passes false (or leaves it out); the code tells nothing of what
        /// true asked for, so it changes nothing.</param>
        public frmReportView(DataTable data, string reportFile, bool flag = false)
            : this(new XtraReport(), data, reportFile)
        {
        }

        frmReportView(XtraReport report, DataTable data, string reportFile) : base(report)
        {
            this.report = report;
            report.LoadLayout(reportFile);
            report.DataSource = data;
        }

        /// <summary>Sets a parameter that the layout declares; the others are not printed.</summary>
        public void SetParameter(string name, object value)
        {
            if (report.Parameters[name] != null)
                report.Parameters[name].Value = value;
            if (IsHandleCreated)
                RefreshPages();
        }

        /// <summary>Sends the report to the default printer.</summary>
        public void Print()
        {
            report.PrintDocument.Print();
        }
    }
}
