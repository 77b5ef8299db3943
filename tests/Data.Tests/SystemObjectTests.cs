/*
 * Checks SYS_User against the seeded database: the return codes of Login, the schedule permission
 * check, and refusal of an inactive account. The inactive account gets a random name so runs do
 * not clash, and it is deleted in a finally block.
 */
using System;
using Core.Security;
using Libs;
using SystemObject;
using Xunit;

namespace Data.Tests
{
    /// <summary>
    /// SYS_User.Login and HasPermission_Schedule against the database built by Database/create.sh
    /// (seeded account administrator / admin).
    /// </summary>
    public class SystemObjectTests
    {
        [Fact]
        public void Login_SeededAdministrator_ChecksNameAndPassword()
        {
            SYS_User user = new SYS_User();
            // Login returns -2 for an unknown login, -1 for a wrong password and 1 for success; a
            // success also sets UserSession.Username.
            Assert.Equal(-2, user.Login("no_such_login", "admin"));
            Assert.Equal(-1, user.Login("administrator", "wrong"));
            Assert.Equal(1, user.Login("administrator", "admin"));
            Assert.Equal("administrator", UserSession.Username);
        }

        [Fact]
        public void SchedulePermission_BlankListIsNotGranted()
        {
            SYS_User user = new SYS_User();
            user.Username = "norole_" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // A random user without roles, given an empty id list, is refused.
            Assert.False(user.HasPermission_Schedule("SIM_Schedule_Delete", ""));
            // The schedule screens send the list as ",id1,id2,".
            user.Username = "administrator";
            Assert.True(user.HasPermission_Schedule("SIM_Schedule_Delete", ",5,12,"));
        }

        [Fact]
        public void Login_InactiveAccount_ReturnsZero()
        {
            string name = "inactive_" + Guid.NewGuid().ToString("N").Substring(0, 8);
            SYS_User account = new SYS_User();
            account.Username = name;
            account.LoginName = name;
            // The account stores the encoded password, while Login is given the plain text.
            account.Password = Secure.Encode("secret");
            account.IsActived = false;
            Assert.True(account.Add(), Convert.ToString(account.ErrorException));
            try
            {
                // An inactive account answers 0 even with the right password.
                Assert.Equal(0, new SYS_User().Login(name, "secret"));
            }
            finally
            {
                account.Delete(name, "administrator");
            }
        }
    }
}
