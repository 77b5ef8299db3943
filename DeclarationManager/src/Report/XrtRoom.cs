using DevExpress.XtraReports.UI;

namespace DeclarationManager.School
{
    /// <summary>The rooms list that frmRoom prints: its layout is Report/DeclarationManager/School/xrtRoom.repx,
    /// its data the DataSet holding the table SIM_Room_Search.</summary>
    public class XrtRoom : XtraReport
    {
        public XrtRoom()
        {
            LoadLayout("Report/DeclarationManager/School/xrtRoom.repx");
        }
    }
}
