using DevExpress.XtraReports.UI;

namespace ScheduleManager.Teaching
{
    /// <summary>The teachers' coefficients that frmTeachingTimeCoefficientDetail prints: its layout
    /// is Report/Schedule/XrtTeachingTimeCoefficientDetail.repx.</summary>
    public class XrtTeachingTimeCoefficientDetail : XtraReport
    {
        public XrtTeachingTimeCoefficientDetail()
        {
            LoadLayout("Report/Schedule/XrtTeachingTimeCoefficientDetail.repx");
        }
    }
}
