/*
 * Exercises the action log screen. A log entry written straight through `SYS_ActionLog` must be
 * found by its title, shown in detail and then deleted. The deletion is verified both in the grid
 * and in the database.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SystemObject;
using Xunit;
using Screen = TestHelpers.Screen;

namespace SystemManager.Tests
{
    /// <summary>Nhật ký người dùng (frmActionLog): search, view and delete entries.</summary>
    public class ActionLogTests
    {
        [Fact]
        public void LogEntryIsFoundShownAndDeleted()
        {
            Screen.LoginAsAdministrator();
            // A fresh GUID fragment in the title makes the keyword search match this entry alone,
            // so exactly one row is expected.
            string title = "Nhật ký " + Guid.NewGuid().ToString("N").Substring(0, 10);
            SYS_ActionLog log = new SYS_ActionLog { ActionLogTitle = title, ActionLogDetail = "Chi tiết thử", ActionBy = "administrator" };
            Assert.True(log.Add());
            frmActionLog form = Screen.Open(new frmActionLog());
            try
            {
                Screen.Get<Control.UTextEdit>(form, "txtKeyword").Text = title;
                Screen.Call(form, "btnSearch_Click", null, EventArgs.Empty);
                Control.DgGridView gv = Screen.Get<Control.DgGridView>(form, "gvData");
                Assert.Equal(1, gv.RowCount);
                Assert.Equal(title, gv.GetDataRow(0)["ActionLogTitle"]);

                // The detail field is checked on the grid's focused row, which is the single
                // result.
                Screen.Call(form, "btnEdit_Click", null, EventArgs.Empty);
                Assert.Equal("Chi tiết thử", Screen.Get<Control.URichTextEdit>(form, "txtDetail").Text);

                // The row is both focused and selected before the delete.
                gv.FocusedRowHandle = 0;
                gv.SelectRow(0);
                Screen.Answer(DialogResult.Yes, () => Screen.Call(form, "btnDelete_Click", null, EventArgs.Empty));
                Assert.Equal(0, gv.RowCount);
                // `Get` returning false shows the entry is gone from the store, not just from the
                // grid.
                Assert.False(new SYS_ActionLog { ActionLogID = log.ActionLogID }.Get());
            }
            finally
            {
                form.Close();
            }
        }
    }
}
