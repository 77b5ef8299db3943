/*
 * Plain WinForms radio button that hooks its own KeyDown in the constructor, so Enter handling
 * works without any setup by the form.
 */
using System.Windows.Forms;

namespace Control
{
    /// <summary>
    /// Radio button in which Enter acts like Tab while EnterMoveNextControl is true.
    /// </summary>
    [global::System.ComponentModel.ToolboxItem(true)]
    public class DgRatioButton : RadioButton
    {
        private bool bolEnterMoveNextControl = true;

        public DgRatioButton()
        {
            this.KeyDown += new KeyEventHandler(_KeyDown);
        }

        public bool EnterMoveNextControl
        {
            get { return bolEnterMoveNextControl; }
            set { bolEnterMoveNextControl = value; }
        }

        private void _KeyDown(object sender, KeyEventArgs e)
        {
            if (bolEnterMoveNextControl && e.KeyCode == Keys.Return)
                SendKeys.Send("{TAB}");
        }
    }
}
