#region

using System.Data.OleDb;
using System.Windows.Forms;
using Global;

#endregion

namespace StudentManager.StudentCollection
{
public partial class frmStudentCollectionDetail : FormBase , IForm
{
}
}
