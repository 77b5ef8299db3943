/*
 * Keeps a single shared frmOffice, created on first access, and passes it with the dialog flag to
 * Global.FormManager.Run.
 */
namespace DeclarationManager.School
{
    partial class frmOffice
    {
        public static frmOffice Instance
        {
            get
            {
                if (_instance == null) _instance = new frmOffice();
                return _instance;
            }
        }

        public void Run(bool isShowDialog)
        {
            Global.FormManager.Run(Instance, isShowDialog);
        }
    }
}
