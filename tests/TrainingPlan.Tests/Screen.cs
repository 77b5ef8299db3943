using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using Libs;
using MySqlConnector;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TrainingPlan.Tests
{
    /// <summary>
    /// Opens a screen as the ribbon does (Global.FormManager.Load), reaches its controls and
    /// handlers by name, answers the message boxes it shows, and puts rows in MariaDB.
    /// </summary>
    internal static class Screen
    {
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

        private static readonly List<Exception> Faults = new List<Exception>();

        public static Form Open(string typeName)
        {
            // A screen closed by an earlier test is disposed, but its Instance stays set.
            FieldInfo instance = Global.FormManager.FindType(typeName).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static);
            if (instance.GetValue(null) is Form old && old.IsDisposed) instance.SetValue(null, null);
            Global.FormManager.Load(typeName, false);
            Form form = (Form)Global.FormManager.FindType(typeName).GetProperty("Instance").GetValue(null, null);
            Pump(() => { Wait(300); return true; });
            return form;
        }

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>Runs one of the screen's own event handlers, as its button or menu would.</summary>
        public static void Click(object owner, string handler, object args = null)
        {
            owner.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, new object[] { owner, args ?? EventArgs.Empty });
        }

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

        private static void Wait(int milliseconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < milliseconds) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
        }

        /// <summary>
        /// Runs the action and pumps for a while after it, answering every message box shown with
        /// the given result; returns the texts of the boxes, in order.
        /// </summary>
        public static List<string> Answering(DialogResult answer, Action action, Func<List<string>, bool> until = null)
        {
            List<string> texts = new List<string>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in new List<Form>(OpenForms()))
                {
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
                Pump(() => until == null ? true : until(texts));
                Wait(300);
            }
            finally { timer.Stop(); timer.Dispose(); }
            return texts;
        }

        private static IEnumerable<Form> OpenForms()
        {
            foreach (Form open in Application.OpenForms) yield return open;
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
