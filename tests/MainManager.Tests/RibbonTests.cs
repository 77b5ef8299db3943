using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Screen = TestHelpers.Screen;
using Xunit;

namespace MainManager.Tests
{
    public class RibbonTests
    {
        [Fact]
        public void RibbonButtonOpensItsScreenAsATabOfTheMainWindow()
        {
            Screen.LoginAsAdministrator();
            typeof(frmRMain).Assembly.GetType("MainManager.Program").GetMethod("StartSession").Invoke(null, new object[] { "administrator" });
            string id = Screen.Unique("R");
            Screen.Sql("INSERT INTO SIM_Office (OfficeID, OfficeName, IsActived) VALUES (@p0, @p1, 1)", id, "Cơ sở " + id);
            Form office = null;
            try
            {
                frmRMain main = Screen.Open(frmRMain.Instance);
                BarItem button = Screen.Get<BarItem>(main, "bbiOffice");
                Assert.True(button.IsShown);
                button.PerformClick();
                office = main.MdiChildren.Single(f => f.GetType().FullName == "DeclarationManager.School.frmOffice");
                Assert.NotNull(Screen.WaitForRow(office, "OfficeID", id));
            }
            finally
            {
                if (office != null) office.Close();
                Screen.Sql("DELETE FROM SIM_Office WHERE OfficeID = @p0", id);
            }
        }
    }
}
