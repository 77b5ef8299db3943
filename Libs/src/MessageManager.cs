/*
 * Shows modal Windows Forms message boxes whose text and caption are both passed through
 * LanguageResourceLib.Translate before display. The first argument becomes the body text and the
 * second the title-bar caption. Each kind of dialog has a two-argument form and a one-argument
 * form that supplies a fixed default caption.
 */
#region Using
using System.Windows.Forms;
#endregion

namespace Libs
{
    public class MessageManager
    {
        /// <summary>
        /// Offers Yes, No and Cancel, so callers must handle all three DialogResult values.
        /// </summary>
        public static DialogResult Confirm(string strTitle, string strCaption)
        {
            return MessageBox.Show(LanguageResourceLib.Translate(strTitle), LanguageResourceLib.Translate(strCaption),
                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
        }

        public static DialogResult Confirm(string strTitle)
        {
            // The default caption is translated by the two-argument overload, like any
            // caller-supplied caption.
            return Confirm(strTitle, "Thông báo");
        }

        /// <summary>
        /// With only an OK button, the result is OK unless the box is closed some other way.
        /// </summary>
        public static DialogResult Info(string strTitle, string strCaption)
        {
            return MessageBox.Show(LanguageResourceLib.Translate(strTitle), LanguageResourceLib.Translate(strCaption),
                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        public static DialogResult Info(string strTitle)
        {
            return Info(strTitle, "Thông báo");
        }

        public static DialogResult Warning(string strTitle, string strCaption)
        {
            return MessageBox.Show(LanguageResourceLib.Translate(strTitle), LanguageResourceLib.Translate(strCaption),
                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        public static DialogResult Warning(string strTitle)
        {
            return Warning(strTitle, "Thông báo");
        }

        public static DialogResult Error(string strTitle, string strCaption)
        {
            return MessageBox.Show(LanguageResourceLib.Translate(strTitle), LanguageResourceLib.Translate(strCaption),
                MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        public static DialogResult Error(string strTitle)
        {
            return Error(strTitle, "Thông báo");
        }

    }
}
