using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Libs;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SystemManager.Tests
{
    /// <summary>
    /// Drives a screen as the program does: logged in as the seeded administrator, the form
    /// shown, its own handlers called, and the message boxes it raises answered and recorded.
    /// </summary>
    internal static class Screen
    {
        static Screen()
        {
            SettingHelper.ClassSettings["IDB"] = "Core.DataFactory";
        }

        public static void LoginAsAdministrator()
        {
            Assert.Equal(1, new SystemObject.SYS_User().Login("administrator", "admin"));
        }

        /// <summary>Shows the form and lets its load (and the worker threads it starts) finish.</summary>
        public static T Open<T>(T form) where T : Form
        {
            form.Show();
            Pump(1500);
            return form;
        }

        public static void Pump(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>Calls one of the form's own (private) handlers or methods.</summary>
        public static object Call(object target, string method, params object[] args)
        {
            MethodInfo info = target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .First(m => m.Name == method && m.GetParameters().Length == args.Length);
            try { return info.Invoke(target, args); }
            catch (TargetInvocationException ex) { throw ex.InnerException; }
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        /// <summary>
        /// Runs the action; each message box it shows is answered with the given result, and its
        /// text is returned in order.
        /// </summary>
        public static List<string> Answer(DialogResult answer, Action action)
        {
            List<string> texts = new List<string>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    texts.Add(text == null ? box.Text : (string)text.GetValue(box));
                    box.DialogResult = answer;
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return texts;
        }
    }
}
