using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraTabbedMdi;

namespace Global
{
    /// <summary>
    /// Opens screens: Load finds a form by its full type name and runs it; Run shows a form as a
    /// tab of the main window (the MDI parent with an XtraTabbedMdiManager) or as a dialog.
    /// </summary>
    public class FormManager
    {
        private static Form frmMainForm = null;

        /// <summary>
        /// The main window whose MDI tabs hold the screens. When it is not set, the first open
        /// MDI container form is used.
        /// </summary>
        public static Form MainForm
        {
            get
            {
                if (frmMainForm != null && !frmMainForm.IsDisposed) return frmMainForm;
                foreach (Form frm in Application.OpenForms)
                    if (frm.IsMdiContainer) return frm;
                return null;
            }
            set { frmMainForm = value; }
        }

        public static void Load(string formTypeName)
        {
            Load(formTypeName, false);
        }

        /// <summary>
        /// Runs the form named by its full type name (for example "General.frmVillage"), through
        /// its static Instance when it has one. An unknown name shows a message.
        /// </summary>
        public static void Load(string formTypeName, bool isShowDialog)
        {
            Type type = FindType(formTypeName);
            if (type == null)
            {
                MessageBox.Show("Không tìm thấy màn hình " + formTypeName, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            object form = null;
            PropertyInfo instance = type.GetProperty("Instance", BindingFlags.Public | BindingFlags.Static);
            if (instance != null) form = instance.GetValue(null, null);
            // A screen closed earlier is disposed while its static field still holds it: clear
            // that field so that Instance makes the screen anew.
            if (form is Form && ((Form)form).IsDisposed)
            {
                foreach (FieldInfo field in type.GetFields(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static))
                    if (field.GetValue(null) == form) field.SetValue(null, null);
                form = instance.GetValue(null, null);
            }
            if (form == null) form = Activator.CreateInstance(type);
            if (form is IForm)
                ((IForm)form).Run(isShowDialog);
            else
                Run((Form)form, isShowDialog);
        }

        /// <summary>
        /// Looks in the loaded assemblies, then in the assemblies beside the program.
        /// </summary>
        public static Type FindType(string formTypeName)
        {
            foreach (Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type type = asm.GetType(formTypeName, false);
                if (type != null) return type;
            }
            foreach (string folder in new string[] { AppDomain.CurrentDomain.BaseDirectory, Path.GetDirectoryName(Application.ExecutablePath) })
            {
                if (folder == null || !Directory.Exists(folder)) continue;
                foreach (string file in Directory.GetFiles(folder, "*.dll"))
                {
                    try
                    {
                        Type type = Assembly.LoadFrom(file).GetType(formTypeName, false);
                        if (type != null) return type;
                    }
                    catch (BadImageFormatException) { }
                    catch (FileLoadException) { }
                }
            }
            return null;
        }

        /// <summary>
        /// A dialog is shown modally; otherwise the form becomes an MDI child of the main window
        /// (a tab), or, when there is no main window, a window of its own. A form already open is
        /// brought to the front.
        /// </summary>
        public static void Run(Form form, bool isShowDialog)
        {
            if (isShowDialog)
            {
                form.ShowDialog();
                return;
            }
            Form frmMain = MainForm;
            if (frmMain != null && frmMain != form && form.MdiParent == null && !form.Visible)
                form.MdiParent = frmMain;
            if (form.Visible)
                form.Activate();
            else
                form.Show();
        }
    }
}
