/*
 * Runs the start-up path as a user meets it: the login form, then the main window and its ribbon.
 * The first test fills frmLogin directly, calls StartSession with the form's FullName, and opens
 * frmRMain.Instance. The second test runs the private Program.Main itself. Because Main blocks in
 * its message loop, that test drives the forms from a WinForms timer whose ticks run inside that
 * loop.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using Xunit;
using Screen = TestHelpers.Screen;

namespace MainManager.Tests
{
    /// <summary>
    /// The start: the login, then the main window with its ribbon, as MainManager.Program joins them.
    /// </summary>
    public class StartTests
    {
        /// <summary>
        /// The Program type is found by name in the assembly that holds frmLogin.
        /// </summary>
        private static readonly Type Program = typeof(frmLogin).Assembly.GetType("MainManager.Program");

        [Fact]
        public void AGoodAccountOpensTheMainWindowWithItsRibbon()
        {
            using (frmLogin login = Screen.Open(new frmLogin()))
            {
                login.txtUserName.EditValue = "administrator";
                login.txtPassWord.EditValue = "admin";
                ((Button)login.AcceptButton).PerformClick();
                // DialogResult.OK after the accept button is clicked is what marks a successful
                // login here.
                Assert.Equal(DialogResult.OK, login.DialogResult);
                Program.GetMethod("StartSession").Invoke(null, new object[] { login.FullName });
            }
            frmRMain main = Screen.Open(frmRMain.Instance);
            try
            {
                Assert.Contains("administrator", main.Text);
                Assert.Equal("Danh mục chung", Screen.Get<RibbonControl>(main, "ribbon").SelectedPage.Text);
            }
            finally { main.Hide(); }
        }

        [Fact]
        public void AWrongPasswordShowsItsMessageAndOpensNothing()
        {
            string message = null;
            bool mainShown = false;
            // A WinForms Timer raises Tick on the UI thread, so its handler can reach the forms
            // that Main shows.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    frmLogin login = open as frmLogin;
                    // Checking message == null makes the login attempt happen only once, even
                    // though the timer keeps ticking.
                    if (login != null && login.Visible && message == null)
                    {
                        login.txtUserName.EditValue = "administrator";
                        login.txtPassWord.EditValue = "wrong";
                        ((Button)login.AcceptButton).PerformClick();
                        // The message is read before Cancel closes the form.
                        message = login.lblMessage.Text;
                        ((Button)login.CancelButton).PerformClick();
                    }
                    // Reached only if the program went on to run its main window: end it.
                    if (open is frmRMain && open.Visible) { mainShown = true; Application.ExitThread(); }
                }
            };
            // A main window left visible by an earlier test would be counted as mainShown, so any
            // open one is hidden first.
            foreach (Form open in Application.OpenForms.OfType<frmRMain>().ToList()) open.Hide();
            timer.Start();
            // Main is private and static, hence the binding flags. Invoke returns only when Main's
            // message loop ends.
            try { Program.GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null); }
            finally { timer.Dispose(); }
            Assert.Equal("Mật khẩu không đúng.", message);
            Assert.False(mainShown);
        }
    }
}
