/*
 * Tests the user screen and the password-change screen. Two tests add users through `frmUser`. One
 * saves a complete user with a department and a role, then logs in with the typed password. The
 * other leaves the username empty and expects a single refusal. The third test logs in as a
 * freshly added user, then drives `frmChangeAccount` through a wrong old password, a mismatched
 * repeat and a successful change, checking logins after each step. Every test returns to the
 * administrator session before deleting its user.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Libs;
using SystemObject;
using Xunit;
using Screen = TestHelpers.Screen;

namespace SystemManager.Tests
{
    /// <summary>Người dùng (frmUser) and Đổi mật khẩu (frmChangeAccount).</summary>
    public class UserTests
    {
        /// <summary>
        /// Ten hex digits of a GUID keep each user, role and department name unique.
        /// </summary>
        private static string NewName(string prefix) { return prefix + Guid.NewGuid().ToString("N").Substring(0, 10); }

        /// <summary>
        /// Fills the detail fields of a new user. The login name equals the username, and the
        /// password and its repeat match, so only the username can make the save fail.
        /// </summary>
        private static void Fill(frmUser form, string username, int? departmentID)
        {
            Screen.Get<Control.UTextEdit>(form, "txtUsername").Text = username;
            Screen.Get<Control.UTextEdit>(form, "txtFirstName").Text = "Trần Thị";
            Screen.Get<Control.UTextEdit>(form, "txtLastName").Text = "Bình";
            Screen.Get<Control.ULookUpEdit>(form, "lookupDepartmentID").EditValue = departmentID;
            Screen.Get<Control.UTextEdit>(form, "txtLoginName").Text = username;
            Screen.Get<Control.UTextEdit>(form, "txtPassword").Text = "mk1";
            Screen.Get<Control.UTextEdit>(form, "txtPassword2").Text = "mk1";
            Screen.Get<Control.DgCheckEdit>(form, "chkIsActived").Checked = true;
        }

        /// <summary>A user added on the screen with a role is stored with it and can log in.</summary>
        [Fact]
        public void UserIsAddedWithARoleAndLogsIn()
        {
            Screen.LoginAsAdministrator();
            SYS_Department department = new SYS_Department { DepartmentCode = NewName("D"), DepartmentName = "Phòng thử" };
            Assert.True(department.Add());
            // Raised after the department is added and before the form opens, as the role test
            // does with its service flags.
            SystemService.SYS_DepartmentService.HaveNewData = true;
            SYS_Role role = new SYS_Role { RoleName = NewName("Role "), IsActived = true };
            Assert.True(role.Add());
            string username = NewName("u");
            frmUser form = Screen.Open(new frmUser());
            try
            {
                // Finding the administrator row shows the user list was loaded when the form
                // opened.
                Assert.NotNull(Screen.Get<Control.DgGridView>(form, "gvData").GetDataRow(Screen.Get<Control.DgGridView>(form, "gvData").SearchRow("Username", "administrator")));

                Screen.Call(form, "btnAdd_Click", null, EventArgs.Empty);
                Fill(form, username, department.DepartmentID);
                DataTable dtbRole = Screen.Get<DataTable>(form, "dtbRole");
                // Roles are granted by setting `Allow` on the role's row in the form's `dtbRole`
                // table. `Select` must find that row, or index 0 throws.
                dtbRole.Select("RoleID = " + role.RoleID)[0]["Allow"] = true;
                Assert.Empty(Screen.Answer(DialogResult.OK, () => Screen.Call(form, "btnSaveEdit_Click", null, EventArgs.Empty)));

                SYS_User saved = new SYS_User { Username = username };
                Assert.True(saved.Get());
                Assert.Equal("Bình", saved.LastName);
                Assert.Equal(department.DepartmentID, saved.DepartmentID);
                // Exactly one role is stored for the user: the one that was ticked.
                Assert.Equal(new[] { role.RoleID.ToString() }, new SYS_User_Role().Search("@Username", username).Rows.Cast<DataRow>().Select(r => r["RoleID"].ToString()));
                // The typed password `mk1` works at login, so the screen stored it in a form
                // `Login` accepts.
                Assert.Equal(1, new SYS_User().Login(username, "mk1"));
            }
            finally
            {
                form.Close();
                Screen.LoginAsAdministrator();
                new SYS_User().Delete(username, "administrator");
                role.Delete(role.RoleID, "administrator");
            }
        }

        [Fact]
        public void UserWithoutUsernameIsRefused()
        {
            Screen.LoginAsAdministrator();
            frmUser form = Screen.Open(new frmUser());
            try
            {
                Screen.Call(form, "btnAdd_Click", null, EventArgs.Empty);
                // The empty username is the only gap, since every other field is filled.
                Fill(form, "", 1);
                // Exactly one message is shown: the username one.
                Assert.Equal(new[] { "Bạn phải nhập mã người dùng!" }, Screen.Answer(DialogResult.OK, () => Screen.Call(form, "btnSaveEdit_Click", null, EventArgs.Empty)));
                // After the refusal, the detail tab is still the selected page of `tcData`.
                Assert.Same(Screen.Get<DevExpress.XtraTab.XtraTabPage>(form, "tpDetail"), Screen.Get<Control.DgTabControl>(form, "tcData").SelectedTabPage);
            }
            finally
            {
                form.Close();
            }
        }

        /// <summary>
        /// The signed-in user changes the password after giving the old one; a wrong old password
        /// or a mismatched repeat changes nothing.
        /// </summary>
        [Fact]
        public void PasswordChangeNeedsTheOldPasswordAndAMatchingRepeat()
        {
            string username = NewName("u");
            SYS_User user = new SYS_User { Username = username, LoginName = username, Password = SOLLETROCrypt.EncryptPass("cu"), IsActived = true };
            Assert.True(user.Add());
            try
            {
                // Logging in as the new user comes first, because `frmChangeAccount` shows the
                // signed-in user's login name.
                Assert.Equal(1, new SYS_User().Login(username, "cu"));
                frmChangeAccount form = Screen.Open(new frmChangeAccount());
                Assert.Equal(username, Screen.Get<Control.UTextEdit>(form, "txtLoginName").Text);
                Control.UTextEdit oldPassword = Screen.Get<Control.UTextEdit>(form, "txtOldPassword");
                Control.UTextEdit password = Screen.Get<Control.UTextEdit>(form, "txtPassword");
                Control.UTextEdit password2 = Screen.Get<Control.UTextEdit>(form, "txtPassword2");

                // With a wrong old password and a matching new pair, only the old-password message
                // appears.
                oldPassword.Text = "sai";
                password.Text = password2.Text = "moi";
                Assert.Equal(new[] { "Mật khẩu cũ không đúng!" }, Screen.Answer(DialogResult.OK, () => Screen.Call(form, "btnSaveEdit_Click", null, EventArgs.Empty)));
                oldPassword.Text = "cu";
                // With the old password right and the repeat different, only the repeat message
                // appears. The following login proves the password is still `cu`.
                password2.Text = "khac";
                Assert.Equal(new[] { "Mật khẩu lặp lại không đúng!" }, Screen.Answer(DialogResult.OK, () => Screen.Call(form, "btnSaveEdit_Click", null, EventArgs.Empty)));
                Assert.Equal(1, new SYS_User().Login(username, "cu"));

                password2.Text = "moi";
                Assert.Equal(new[] { "Đã thay đổi mật khẩu thành công!" }, Screen.Answer(DialogResult.OK, () => Screen.Call(form, "btnSaveEdit_Click", null, EventArgs.Empty)));
                // A successful change closes the form, so it is either disposed or hidden.
                Assert.True(form.IsDisposed || !form.Visible);
                // After the change, login with `cu` returns -1 and login with `moi` succeeds.
                Assert.Equal(-1, new SYS_User().Login(username, "cu"));
                Assert.Equal(1, new SYS_User().Login(username, "moi"));
            }
            finally
            {
                // The session still belongs to the test user, so administrator is restored before
                // the user is deleted.
                Screen.LoginAsAdministrator();
                user.Delete(username, "administrator");
            }
        }
    }
}
