/*
 * Exercises the Control library's WinForms editors directly, without a host form: a look-up edit
 * bound to a three-row subject table, a grid with its view, the date editors and a required text
 * box. Table builds new data on each call, so filtering one test's DefaultView cannot affect
 * another test. OnKeyUp and OnValidated are protected on Control, so they are called by reflection
 * to raise the events that keys and focus changes would raise. The assembly attribute keeps the
 * test classes running one at a time.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Xunit;

// Mono can crash when test classes load assemblies on parallel threads, so they run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Control.Tests
{
    public class ControlTests
    {
        /// <summary>
        /// Only ID 2 is marked IsDefault and only ID 3 has IsActived false, so each row tests one
        /// rule of the look-up.
        /// </summary>
        private static DataTable Table()
        {
            DataTable dtb = new DataTable();
            dtb.Columns.Add("ID", typeof(int));
            dtb.Columns.Add("Name", typeof(string));
            dtb.Columns.Add("IsActived", typeof(bool));
            dtb.Columns.Add("IsDefault", typeof(bool));
            dtb.Rows.Add(1, "Toán", true, false);
            dtb.Rows.Add(2, "Văn", true, true);
            dtb.Rows.Add(3, "Sử", false, false);
            return dtb;
        }

        [Fact]
        public void LookUpTakesTheDefaultRowAndHidesInactiveRows()
        {
            DgLookUpEdit lookup = new DgLookUpEdit();
            DataTable dtb = Table();
            // The asserts below read ID back as the value and Name as the text.
            lookup.InitData(dtb, "[Chọn]", "ID", "Name");

            // The look-up should start on the IsDefault row (ID 2) and filter the table's
            // DefaultView down to the two active rows, 1 and 2.
            Assert.Equal(2, lookup.EditValueInt32);
            Assert.Equal("Văn", lookup.Text);
            Assert.Equal(2, dtb.DefaultView.Count);

            // Choosing inactive row 3 should still show its name and widen the DefaultView back to
            // all three rows.
            lookup.EditValue = 3;
            Assert.Equal("Sử", lookup.Text);
            Assert.Equal(3, dtb.DefaultView.Count);
        }

        [Fact]
        public void GridSearchFocusesTheRowAndAnswersItsValues()
        {
            DgGridControl grid = new DgGridControl();
            DgGridView view = new DgGridView();
            grid.MainView = view;
            grid.DataSource = Table();

            Assert.Equal(3, view.RowCount);
            // The search should ignore case, so "sử" finds "Sử" in the third row. Its handle is 2
            // because handles count from 0 while RowCount is 3.
            int row = view.SearchAndSelectRow("Name", "sử");

            Assert.Equal(2, row);
            Assert.Equal(2, view.FocusedRowHandle);
            Assert.Equal(3, view.GetFocusedRowCellValue("ID"));
            // The row must be selected as well as focused, and no other row may be selected.
            Assert.Equal(new[] { 2 }, view.GetSelectedRows());
        }

        [Fact]
        public void DateEditorsAnswerTheDateTheyWereGiven()
        {
            // A date set in code reads back, as the voucher screens save it.
            DgDateEdit2 date = new DgDateEdit2();
            // 29 February 2024 is a leap day, so a round trip that dropped or shifted the day
            // would show up here.
            date.EditValueDate = new DateTime(2024, 2, 29);
            Assert.Equal(new DateTime(2024, 2, 29), date.EditValueDate);
            UDateEdit2 labelled = new UDateEdit2();
            labelled.EditValue = new DateTime(2025, 12, 31);
            Assert.Equal(new DateTime(2025, 12, 31), labelled.EditValueDate);

            // dd/MM/yyyy is valid whatever the current culture's order.
            System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // en-US puts the month first, so "25/12/2024" is valid here only if the editor reads
            // the day first. The finally block restores the thread's culture for later tests.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            try
            {
                date.Text = "25/12/2024";
                Assert.True(date.IsValidDate());
            }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }

            // Parts left blank are not written as zeros.
            UMyDateEditor editor = new UMyDateEditor();
            // A new editor with no parts set gives an empty string, and a year alone gives just
            // "2015". The English variant follows the same rule.
            Assert.Equal("", editor.DateText);
            editor.Year = 2015;
            Assert.Equal("2015", editor.DateText);
            UMyDateEditorEn editorEn = new UMyDateEditorEn();
            editorEn.Year = 2015;
            Assert.Equal("2015", editorEn.DateText);
        }

        [Fact]
        public void DateBoxRaisesItsOwnEventsAndKeepsATypedDate()
        {
            DgDateEdit2 date = new DgDateEdit2();
            int changes = 0, keyUps = 0;
            date.EditValueChanged += (s, e) => changes++;
            date.KeyUp += (s, e) => keyUps++;
            date.EditValueDate = new DateTime(2024, 1, 2);
            typeof(System.Windows.Forms.Control).GetMethod("OnKeyUp", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(date, new object[] { new KeyEventArgs(Keys.D2) });
            // Only at least one EditValueChanged is required, because the exact count is not
            // fixed. KeyUp must fire exactly once for the one OnKeyUp call.
            Assert.True(changes > 0);
            Assert.Equal(1, keyUps);

            // A date typed in the box is the value once the box is left.
            UDateEdit2 labelled = new UDateEdit2();
            // dtmValue is the inner box. Its text is read day first, so "01/02/2025" must become 1
            // February 2025 once its Validated event runs.
            labelled.dtmValue.Text = "01/02/2025";
            typeof(System.Windows.Forms.Control).GetMethod("OnValidated", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(labelled.dtmValue, new object[] { EventArgs.Empty });
            Assert.Equal(new DateTime(2025, 2, 1), labelled.EditValueDate);
        }

        [Fact]
        public void RequiredTextLeftEmpty_IsMarked()
        {
            UTextEdit text = new UTextEdit();
            text.EditValue = "Toán";
            // AllowNull is turned off after a value is in place, so the first check sees a filled
            // required box.
            text.AllowNull = false;
            Assert.True(text.IsValidated);
            text.EditValue = "";
            // Leaving the box raises its Validated event.
            typeof(System.Windows.Forms.Control).GetMethod("OnValidated", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(text.txtValue, new object[] { EventArgs.Empty });
            // The Validated event on the inner txtValue, raised while the value is empty, must
            // mark the box invalid and put "*" in lblValidated.
            Assert.False(text.IsValidated);
            Assert.Equal("*", text.lblValidated.Text);
        }
    }
}
