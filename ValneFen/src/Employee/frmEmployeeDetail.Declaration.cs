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
    }
}
