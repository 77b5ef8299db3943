/*
 * Checks that FormManager.Load opens a form from its full type name, using frmSample, whose Run
 * passes its single Instance to FormManager.Run.
 */
using Xunit;

namespace Control.Tests
{
    public class frmSample : Global.FormBase, Global.IForm
    {
        private static frmSample frmInstance;
        public static frmSample Instance
        {
            get
            {
                // A closed form is disposed, so Instance builds a new one instead of returning it.
                if (frmInstance == null || frmInstance.IsDisposed) frmInstance = new frmSample();
                return frmInstance;
            }
        }
        public void Run(bool isShowDialog)
        {
            Global.FormManager.Run(Instance, isShowDialog);
        }
    }

    public class FormManagerTests
    {
        [Fact]
        public void LoadOpensTheFormNamed()
        {
            Global.FormManager.Load("Control.Tests.frmSample", false);
            try
            {
                Assert.True(frmSample.Instance.Visible);
            }
            finally
            {
                frmSample.Instance.Close();
            }
        }
    }
}
