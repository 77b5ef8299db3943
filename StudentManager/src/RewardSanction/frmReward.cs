using System.Windows.Forms;
using Global;
using Libs;
using SimsObject;

namespace StudentManager.RewardSanction
{
    public partial class frmReward : FormBase, IForm
    {
        /// <summary>
        /// Chạy phương thức trên form theo kiểu dialog nếu isShowDialog true, ngược lại thì mở
        /// </summary>
        /// <param name="isShowDialog">Hiển thị dạng dialog?</param>
        public void Run(bool isShowDialog)
        {
            // Shows the one shared Instance, whose fields ResetData clears each time the form
            // closes.
            FormManager.Run(Instance, isShowDialog);
        }
    }
}
