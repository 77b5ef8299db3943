#region using .NET
using System.Windows.Forms;
using System.Data.OleDb;
#endregion

#region using DevExpress
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;

using DevExpress.XtraEditors;
using Global;
#endregion

namespace StudentManager.Student
{
    /// <summary>
    /// 学生管理主窗体
    /// </summary>
    public partial class frmStudent : FormBase, IForm
    {
        #region 私有变量


        #endregion


    }
}
