using System.Windows.Forms;
using Screen = TestHelpers.Screen;
using TestHelpers;
using Xunit;

namespace MainManager.Tests
{
    public class StartTests
    {
        [Fact]
        public void AdministratorLoginOpensTheMainWindow()
        {
            frmLogin login = Screen.Open(new frmLogin());
            login.txtUserName.EditValue = "administrator";
            login.txtPassWord.EditValue = "admin";
            Screen.Click(login, "btnOK_Click");
            Assert.Equal(DialogResult.OK, login.DialogResult);
        }
    }
}
