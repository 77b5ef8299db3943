/*
 * Drives the real main window. The test logs in as administrator, starts the session by invoking
 * MainManager.Program.StartSession by name, clicks ribbon buttons through TestHelpers.Screen, and
 * inspects the MDI children and tab pages that result. The first test inserts an office row with
 * SQL so the opened screen has a known row to find, and removes that row in finally. The second
 * test checks how the MDI area is laid out after a screen that only hides itself when closed.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraTabbedMdi;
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
            // Program is looked up by name in the assembly of frmRMain, and StartSession is
            // invoked as a static method with the user name.
            typeof(frmRMain).Assembly.GetType("MainManager.Program").GetMethod("StartSession").Invoke(null, new object[] { "administrator" });
            // A unique key keeps the inserted row apart from existing data, so the final DELETE
            // removes only this row.
            string id = Screen.Unique("R");
            Screen.Sql("INSERT INTO SIM_Office (OfficeID, OfficeName, IsActived) VALUES (@p0, @p1, 1)", id, "Cơ sở " + id);
            Form office = null;
            try
            {
                frmRMain main = Screen.Open(frmRMain.Instance);
                BarItem button = Screen.Get<BarItem>(main, "bbiOffice");
                Assert.True(button.IsShown);
                button.PerformClick();
                // Single fails if the click opened no office screen or opened more than one.
                office = main.MdiChildren.Single(f => f.GetType().FullName == "DeclarationManager.School.frmOffice");
                // The row inserted above must appear in the screen the button opened.
                Assert.NotNull(Screen.WaitForRow(office, "OfficeID", id));
            }
            finally
            {
                if (office != null) office.Close();
                Screen.Sql("DELETE FROM SIM_Office WHERE OfficeID = @p0", id);
            }
        }

        /// <summary>Sửa nhanh lịch học's Đóng only hides it: its tab goes, and the screen opened next fills the MDI area.</summary>
        [Fact]
        public void ScreenOpenedAfterQuickScheduleChangeIsClosedFillsTheArea()
        {
            Screen.LoginAsAdministrator();
            typeof(frmRMain).Assembly.GetType("MainManager.Program").GetMethod("StartSession").Invoke(null, new object[] { "administrator" });
            frmRMain main = Screen.Open(frmRMain.Instance);
            Screen.Get<BarItem>(main, "bbiQuickChangeSchedule").PerformClick();
            // Single also proves the button opened exactly one quick-schedule child.
            Form quick = main.MdiChildren.Single(f => f.Name == "frmQuickChangeSchedule");
            Screen.Pump(1500);
            Screen.Get<Button>(quick, "btnClose").PerformClick();
            Screen.Pump(300);
            Screen.Get<BarItem>(main, "bbiOffice").PerformClick();
            Form office = main.MdiChildren.Single(f => f.Name == "frmOffice");
            try
            {
                Screen.Pump(500);
                Assert.False(quick.Visible);
                // The office form's bounds must cover the MdiClient's whole client rectangle,
                // which means it fills the area.
                Assert.True(office.Bounds.Contains(main.Controls.OfType<MdiClient>().Single().ClientRectangle));
                // Exactly one tab page must remain, and it must belong to the office form, so the
                // hidden quick form has no tab.
                Assert.Equal(office, Screen.Get<XtraTabbedMdiManager>(main, "xtraTabbedMdiManager1").Pages.Cast<XtraMdiTabPage>().Single().MdiChild);
            }
            finally { office.Close(); }
        }
    }
}
