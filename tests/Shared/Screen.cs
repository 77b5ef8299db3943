using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Libs;
using MySqlConnector;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TestHelpers
{
    /// <summary>
    /// Drives a screen as the program does: opened as the ribbon opens it (Global.FormManager.Load)
    /// or shown, its controls and handlers reached by name, the message boxes it shows answered and
    /// recorded, faults of its worker threads raised in the test; and puts rows in MariaDB.
    /// Compiled into each screen test project.
    /// </summary>
    internal static class Screen
    {
        private static readonly List<Exception> Faults = new List<Exception>();

        static Screen()
        {
            SettingHelper.ClassSettings["IDB"] = "Core.DataFactory";
            UserSession.Username = "administrator";
            // The program's settings, which MainManager hands to SettingHelper at its start.
            SettingHelper.GlobalSettings["ThousandSeparator"] = ",";
            SettingHelper.GlobalSettings["DecimalSeparator"] = ".";
            // The screens load and work on worker threads; a fault there must fail the test.
            AppDomain.CurrentDomain.UnhandledException += (s, e) => { lock (Faults) Faults.Add(e.ExceptionObject as Exception); };
        }

        public static void LoginAsAdministrator()
        {
            Assert.Equal(1, new SystemObject.SYS_User().Login("administrator", "admin"));
        }

        /// <summary>
        /// Opens the screen through Global.FormManager.Load and waits until it has loaded its list
        /// (a search screen shows its list only after its search; one without a grid has none).
        /// </summary>
        public static Form Open(string typeName)
        {
            Type type = Global.FormManager.FindType(typeName);
            Global.FormManager.Load(typeName, false);
            Form form = (Form)type.GetProperty("Instance").GetValue(null, null);
            bool listOnOpen = type.GetField("gcData", BindingFlags.NonPublic | BindingFlags.Instance) != null
                && type.GetMethod("btnSearch_Click", BindingFlags.NonPublic | BindingFlags.Instance) == null;
            if (listOnOpen) Pump(() => Table(form) != null);
            else Pump(300);
            return form;
        }

        /// <summary>Shows the form and lets its load (and the worker threads it starts) finish.</summary>
        public static T Open<T>(T form) where T : Form
        {
            form.Show();
            Pump(1500);
            return form;
        }

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        public static object Get(object owner, string field)
        {
            return Get<object>(owner, field);
        }

        /// <summary>Puts a value in an editor of the screen: its EditValue, else its Text.</summary>
        public static void Set(object owner, string field, object value)
        {
            object editor = Get(owner, field);
            PropertyInfo p = editor.GetType().GetProperty("SelectedIndex");
            if (p == null || !(value is int)) p = editor.GetType().GetProperty("EditValue");
            if (p == null || !p.CanWrite) p = editor.GetType().GetProperty("Text");
            p.SetValue(editor, value, null);
        }

        /// <summary>Calls one of the form's own (private) handlers or methods; its fault is raised as is.</summary>
        public static object Call(object target, string method, params object[] args)
        {
            MethodInfo info = target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .First(m => m.Name == method && m.GetParameters().Length == args.Length);
            try { return info.Invoke(target, args); }
            catch (TargetInvocationException ex) { ExceptionDispatchInfo.Capture(ex.InnerException).Throw(); throw; }
        }

        /// <summary>Runs one of the screen's own event handlers, as its button or menu would.</summary>
        public static void Click(object owner, string handler, object args = null)
        {
            Call(owner, handler, owner, args ?? EventArgs.Empty);
        }

        public static DataTable Table(Form form)
        {
            return Get<DevExpress.XtraGrid.GridControl>(form, "gcData").DataSource as DataTable;
        }

        /// <summary>The Windows Forms grid that shows the screen's list.</summary>
        public static DataGridView Shown(Form form)
        {
            foreach (System.Windows.Forms.Control child in Get<DevExpress.XtraGrid.GridControl>(form, "gcData").Controls)
                if (child is DataGridView) return (DataGridView)child;
            return null;
        }

        /// <summary>A mouse click (down, up, click) at a point of a grid (or another control), as a user's.</summary>
        public static void ClickAt(System.Windows.Forms.Control grid, int x, int y)
        {
            MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, x, y, 0);
            foreach (string handler in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" }) Call(grid, handler, e);
            Pump(100);
        }

        /// <summary>A mouse click in the middle of the grid's cell of the row and field.</summary>
        public static void ClickCell(DataGridView grid, int row, string field)
        {
            System.Drawing.Rectangle cell = grid.GetCellDisplayRectangle(grid.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == field).Index, row, false);
            ClickAt(grid, cell.X + cell.Width / 2, cell.Y + cell.Height / 2);
        }

        /// <summary>The grid's row whose field holds the value, once the screen has reloaded it.</summary>
        public static DataRow WaitForRow(Form form, string field, object value, bool present = true)
        {
            DataRow found = null;
            Pump(() =>
            {
                DataTable table = Table(form);
                found = null;
                if (table != null)
                    foreach (DataRow row in table.Rows)
                        if (row.RowState != DataRowState.Deleted && Convert.ToString(row[field]) == Convert.ToString(value)) found = row;
                return (found != null) == present;
            });
            return found;
        }

        /// <summary>Runs the message loop until the condition holds; a worker thread's fault fails the test.</summary>
        public static void Pump(Func<bool> until, int milliseconds = 20000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (true)
            {
                lock (Faults) if (Faults.Count > 0) { Exception fault = Faults[0]; Faults.Clear(); throw new Exception("A screen's worker thread failed.", fault); }
                if (until()) return;
                if (watch.ElapsedMilliseconds > milliseconds) throw new TimeoutException("The screen did not get there in time.");
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>Runs the message loop for the given time.</summary>
        public static void Pump(int milliseconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            Pump(() => watch.ElapsedMilliseconds >= milliseconds, milliseconds + 20000);
        }

        /// <summary>
        /// Runs the action and pumps for a while after it (until the texts satisfy the condition,
        /// if one is given), answering every message box shown with the given result; returns the
        /// texts of the boxes, in order. A save-file dialog is answered with the path saveAs.
        /// </summary>
        public static List<string> Answering(DialogResult answer, Action action, Func<List<string>, bool> until = null, string saveAs = null)
        {
            List<string> texts = new List<string>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (saveAs != null && open.Visible && open.Text == "Save As")
                    {
                        // Mono's file dialog: the file name box is its one editable combo box.
                        List<System.Windows.Forms.Control> all = Descendants(open).ToList();
                        all.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = saveAs;
                        all.OfType<Button>().First(b => b.Text == "Save").PerformClick();
                        continue;
                    }
                    if (!open.GetType().FullName.Contains("MessageBox") || !open.Visible) continue;
                    FieldInfo text = open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    texts.Add(text == null ? open.Text : (string)text.GetValue(open));
                    open.DialogResult = answer;
                }
            };
            timer.Start();
            try
            {
                action();
                if (until != null) Pump(() => until(texts));
                Pump(300);
            }
            finally { timer.Stop(); timer.Dispose(); }
            return texts;
        }

        private static IEnumerable<System.Windows.Forms.Control> Descendants(System.Windows.Forms.Control parent)
        {
            foreach (System.Windows.Forms.Control child in parent.Controls)
            {
                yield return child;
                foreach (System.Windows.Forms.Control grandchild in Descendants(child)) yield return grandchild;
            }
        }

        public static List<string> Answer(DialogResult answer, Action action)
        {
            return Answering(answer, action);
        }

        public static string Unique(string prefix)
        {
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        /// <summary>Runs SQL with @p0, @p1... for the values; returns the first value of a SELECT.</summary>
        public static object Sql(string sql, params object[] values)
        {
            using (MySqlConnection connection = new MySqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["DefaultConnectionString"].ConnectionString))
            {
                connection.Open();
                using (MySqlCommand command = new MySqlCommand(sql, connection))
                {
                    for (int i = 0; i < values.Length; i++) command.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
                    return command.ExecuteScalar();
                }
            }
        }
    }
}
