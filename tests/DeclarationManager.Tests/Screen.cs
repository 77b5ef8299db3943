using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using Libs;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DeclarationManager.Tests
{
    /// <summary>
    /// Opens a screen as the ribbon does (Global.FormManager.Load), sets its editors and runs its
    /// handlers by name, and answers the message boxes it shows.
    /// </summary>
    internal static class Screen
    {
        private static readonly List<Exception> Faults = new List<Exception>();

        static Screen()
        {
            SettingHelper.ClassSettings["IDB"] = "Core.DataFactory";
            UserSession.Username = "administrator";
            // The screens load their lists on worker threads; a fault there must fail the test.
            AppDomain.CurrentDomain.UnhandledException += (s, e) => { lock (Faults) Faults.Add(e.ExceptionObject as Exception); };
        }

        public static Form Open(string typeName)
        {
            Global.FormManager.Load(typeName, false);
            Form form = (Form)Global.FormManager.FindType(typeName).GetProperty("Instance").GetValue(null, null);
            Pump(() => Table(form) != null);
            return form;
        }

        public static object Get(object owner, string field)
        {
            return owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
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

        /// <summary>Runs one of the screen's own event handlers, as its button or menu would.</summary>
        public static void Click(object owner, string handler)
        {
            owner.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, new object[] { owner, EventArgs.Empty });
        }

        public static DataTable Table(Form form)
        {
            return ((DevExpress.XtraGrid.GridControl)Get(form, "gcData")).DataSource as DataTable;
        }

        /// <summary>The Windows Forms grid that shows the screen's list.</summary>
        public static DataGridView Shown(Form form)
        {
            foreach (System.Windows.Forms.Control child in ((System.Windows.Forms.Control)Get(form, "gcData")).Controls)
                if (child is DataGridView) return (DataGridView)child;
            return null;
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

        public static void Pump(Func<bool> until, int milliseconds = 15000)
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

        /// <summary>
        /// Runs the action, answering every message box it shows with the given result; returns
        /// the texts of the boxes, in order.
        /// </summary>
        public static List<string> Answering(DialogResult answer, Action action)
        {
            List<string> texts = new List<string>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                List<Form> open = new List<Form>();
                foreach (Form f in Application.OpenForms) open.Add(f);
                foreach (Form f in open)
                {
                    if (!f.GetType().FullName.Contains("MessageBox") || !f.Visible) continue;
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    texts.Add(text == null ? f.Text : (string)text.GetValue(f));
                    f.DialogResult = answer;
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return texts;
        }

        public static string Unique(string prefix)
        {
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 8);
        }
    }
}
