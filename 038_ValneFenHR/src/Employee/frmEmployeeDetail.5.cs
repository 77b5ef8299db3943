#region Using

using System.Resources;
using Global;
using General.Class;
using DevExpress.XtraGrid;

#endregion

namespace ValneFen.HR.Employee
{
    public partial class frmEmployeeDetail : Global.FormBase, IForm
    {
        /// <summary>
        /// Shared single form instance; null until first created or after being cleared.
        /// </summary>
        private static frmEmployeeDetail _instance = null;
    }
}
