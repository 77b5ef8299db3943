/*
 * Tests the partner controls end to end on live forms and the CRM_Partner table. Each test hosts a
 * control in a new form opened through Screen, drives it by editor and handler names, then checks
 * both the control's properties and the saved rows. Each test deletes its rows in a finally block.
 * A modal dialog blocks the call that opens it, so Answer starts a WinForms timer whose ticks,
 * pumped by the dialog's own message loop, find and fill the dialog while that call waits. xUnit
 * builds a new instance for each test, so the constructor logs in as administrator before every
 * one.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CRMManager.Partner;
using Xunit;
using Screen = TestHelpers.Screen;

namespace CRMManager.Tests
{
    /// <summary>
    /// The partner controls that StockManager's orders and vouchers hold: a partner added through the
    /// control's Thêm dialog (frmPartnerSimple), and a partner found by name through the search
    /// control and picked in frmPartnerSelect.
    /// </summary>
    public class PartnerTests
    {
        public PartnerTests() { Screen.LoginAsAdministrator(); }

        /// <summary>
        /// Runs the action while a timer answers the dialog of type T once it is shown; a fault of
        /// the answer closes the dialog and fails the test.
        /// </summary>
        private static void Answer<T>(Action<T> answer, Action open) where T : Form
        {
            // The answer runs inside a Tick handler on the dialog's message loop, so its exception
            // is kept here and rethrown only after open has returned.
            Exception fault = null;
            // A System.Windows.Forms timer ticks on the UI thread, so it can reach the dialog
            // while the modal call is pumping messages; it polls every 100 ms.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Only a visible T counts, so a hidden instance left over is skipped; until one
                // shows, the tick returns and the next tick looks again.
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null) return;
                // Stopping before the answer keeps a later tick from starting the answer a second
                // time while it is still running and pumping messages.
                timer.Stop();
                // Whatever the answer does, a dialog still visible afterwards is closed in the
                // finally, so the modal call inside open returns and the test cannot hang.
                try { answer(form); }
                catch (Exception ex) { fault = ex; }
                finally { if (form.Visible) form.Close(); }
            };
            timer.Start();
            // The timer is stopped and disposed even when open throws, so it does not keep polling
            // into later tests.
            try { open(); } finally { timer.Stop(); timer.Dispose(); }
            if (fault != null) throw new Exception("The dialog could not be answered.", fault);
        }

        [Fact]
        public void PartnerAddedThroughTheControlsDialog_IsSavedAndSelected()
        {
            // A unique code keeps runs apart and lets the cleanup delete only this test's row.
            string code = Screen.Unique("P");
            Form host = new Form();
            UPartner control = new UPartner();
            host.Controls.Add(control);
            Screen.Open(host);
            try
            {
                control.InitData();
                // The timer answers frmPartnerSimple while btnAddPartner_Click is still blocked
                // showing it.
                Answer<frmPartnerSimple>(dialog =>
                {
                    Control.UGridLookUpEdit types = Screen.Get<Control.UGridLookUpEdit>(dialog, "lookupPartnerTypeID");
                    // EditValue is set only once the type lookup has its list, pumping messages
                    // until its DataSource arrives.
                    Screen.Pump(() => types.DataSource != null);
                    Screen.Set(dialog, "txtPartnerCode", code);
                    Screen.Set(dialog, "txtPartnerName", "Công ty Hoà Bình");
                    Screen.Set(dialog, "txtTel", "0281234567");
                    types.EditValue = 1;
                    Screen.Click(dialog, "btnSave_Click");
                }, () => Screen.Click(control, "btnAddPartner_Click"));

                // Every field is matched, including PartnerNameEn, which the dialog was never
                // given: saving "Công ty Hoà Bình" must also store "Cong ty Hoa Binh", the same
                // name without accents.
                object id = Screen.Sql("SELECT PartnerID FROM CRM_Partner WHERE PartnerCode = @p0 AND PartnerName = @p1 AND PartnerNameEn = @p2 AND PartnerTypeID = 1 AND Tel = @p3",
                    code, "Công ty Hoà Bình", "Cong ty Hoa Binh", "0281234567");
                Assert.NotNull(id);
                // Sql returns the key as an object, so it is converted to long before being
                // compared with the control's PartnerID.
                Assert.Equal(Convert.ToInt64(id), control.PartnerID);
                Assert.Equal(1, control.PartnerTypeID);
                Assert.Equal("Công ty Hoà Bình", control.PartnerName);
            }
            finally
            {
                // Runs even after a failed assertion, so no partner from this run stays in the
                // table.
                host.Close();
                Screen.Sql("DELETE FROM CRM_Partner WHERE PartnerCode = @p0", code);
            }
        }

        [Fact]
        public void PartnerFoundByName_IsPickedInTheSelectList()
        {
            // Building the name on the unique code means only the two partners inserted below can
            // match the search.
            string code = Screen.Unique("P"), name = "Nhà sách " + code;
            // SELECT LAST_INSERT_ID() in the same command returns the key that this insert just
            // generated.
            long first = Convert.ToInt64(Screen.Sql("INSERT INTO CRM_Partner (PartnerCode, PartnerName, PartnerNameEn, PartnerTypeID) VALUES (@p0, @p1, @p2, 1); SELECT LAST_INSERT_ID()",
                code + "A", name + " A", "Nha sach " + code + " A"));
            long second = Convert.ToInt64(Screen.Sql("INSERT INTO CRM_Partner (PartnerCode, PartnerName, PartnerNameEn, PartnerTypeID) VALUES (@p0, @p1, @p2, 1); SELECT LAST_INSERT_ID()",
                code + "B", name + " B", "Nha sach " + code + " B"));
            Form host = new Form();
            UPartner2 control = new UPartner2();
            host.Controls.Add(control);
            Screen.Open(host);
            try
            {
                int rows = 0;
                // The unaccented text reaches both rows through PartnerNameEn, which holds "Nha
                // sach" plus the code, while their PartnerName holds "Nhà sách" plus the code.
                Screen.Set(control, "txtPartnerName", "Nha sach " + code);
                Answer<frmPartnerSelect>(dialog =>
                {
                    // The rows are counted inside the answer, while the dialog and its grid are
                    // still alive.
                    DataTable shown = (DataTable)Screen.Get<DevExpress.XtraGrid.GridControl>(dialog, "gcData").DataSource;
                    rows = shown.Rows.Count;
                    // The second partner is found with DataTable.Select and its table index is
                    // used as the row handle, which matches only while the grid shows the table's
                    // rows in their own order.
                    Screen.Get<DevExpress.XtraGrid.Views.Grid.GridView>(dialog, "gvData").FocusedRowHandle =
                        shown.Rows.IndexOf(shown.Select("PartnerID = " + second)[0]);
                    Screen.Call(dialog, "Choose");
                }, () => Screen.Click(control, "btSearch_Click"));

                // Searched without accents, both partners are listed; the one picked is loaded.
                Assert.Equal(2, rows);
                Assert.Equal(second, control.PartnerID);
                Assert.Equal(code + "B", control.PartnerCode);
                // The type name comes with the chosen partner: type 1, used by both inserts, must
                // read "Khách hàng".
                Assert.Equal("Khách hàng", control.PartnerTypeName);
            }
            finally
            {
                host.Close();
                Screen.Sql("DELETE FROM CRM_Partner WHERE PartnerID IN (@p0, @p1)", first, second);
            }
        }

        /// <summary>
        /// A card code that no customer has yet, typed into UPartner3: it stays in its box with the
        /// name typed before it, no customer is selected, and saving adds the customer with it.
        /// </summary>
        [Fact]
        public void CardCodeOfANewCustomer_StaysAsTypedAndIsSaved()
        {
            string code = Screen.Unique("K");
            Form host = new Form();
            UPartner3 control = new UPartner3();
            host.Controls.Add(control);
            Screen.Open(host);
            try
            {
                // The name goes in first, so entering the card code is the step that could
                // overwrite it.
                Screen.Set(control, "txtPartnerName", "Khách mới " + code);
                Screen.Set(control, "txtMemberCardCode", code);

                Assert.Equal(code, Screen.Get<Control.DgTextEdit>(control, "txtMemberCardCode").Text);
                Assert.Equal("Khách mới " + code, Screen.Get<Control.DgTextEdit>(control, "txtPartnerName").Text);
                // No PartnerID means the unknown card code did not select an existing customer.
                Assert.Null(control.PartnerID);
                // SaveData must return true; the query then finds the new row by card code and
                // name together.
                Assert.True(control.SaveData());
                Assert.NotNull(Screen.Sql("SELECT PartnerID FROM CRM_Partner WHERE MemberCardCode = @p0 AND PartnerName = @p1", code, "Khách mới " + code));
            }
            finally
            {
                host.Close();
                Screen.Sql("DELETE FROM CRM_Partner WHERE MemberCardCode = @p0", code);
            }
        }
    }
}
