/*
 * Shows a small dialog that asks for one value and keeps the entered text in Data when confirmed.
 * TypeValue chooses the check on OK: 1 needs a whole number and 2 a real number, both within Min
 * and Max, while any other value accepts any text. Cancel or Escape leaves Data empty, so callers
 * read Data after the dialog closes.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Control
{
    public partial class frmInputData : DevExpress.XtraEditors.XtraForm
    {
        private int intTypeValue = 0;
        /// <summary>
        /// The default bounds are the double extremes, so no range limit applies unless the
        /// three-argument constructor or the Min and Max properties set one.
        /// </summary>
        private double dblMin = Double.MinValue;
        private double dblMax = Double.MaxValue;

        private string strData = String.Empty;

        public int TypeValue
        {
            get { return intTypeValue; }
            set { intTypeValue = value; }
        }

        public double Min
        {
            get { return dblMin; }
            set { dblMin = value; }
        }

        public double Max
        {
            get { return dblMax; }
            set { dblMax = value; }
        }

        public String Data
        {
            get { return strData; }
            set { strData = value; }
        }

		public frmInputData() {
			InitializeComponent();
		}

        public frmInputData(int typeValue)
        {
            InitializeComponent();

            this.intTypeValue = typeValue;
        }

        public frmInputData(int typeValue, double min, double max)
        {
            InitializeComponent();

            this.intTypeValue = typeValue;
            this.dblMin = min;
            this.dblMax = max;
        }

        #region Event

        private void InputData_Load(object sender, EventArgs e)
        {
            this.txtData.Focus();
        }

        /// <summary>
        /// Parsing uses the trimmed text, but Data receives the text as typed. With TypeValue 1,
        /// Min 1 and Max 10, the input " 15 " parses to 15, fails the range check, shows a warning
        /// and keeps the form open. The input "3.5" fails the whole-number parse instead.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (this.intTypeValue == 1) //number
            {
                long lngValue;
                if (long.TryParse(this.txtData.Text.Trim(), out lngValue))
                {
                    // The parsed long is widened to double for the comparison with the double
                    // bounds.
                    if (lngValue < this.dblMin || lngValue > this.dblMax)
                    {
                        MessageBox.Show("Bạn phải nhập số nguyên có giá trị từ " + this.dblMin.ToString() + " -> " +
                            this.dblMax.ToString() + "!", 
                            "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        return;
                    }
                }
                else
                {
                    MessageBox.Show("Bạn phải nhập số nguyên!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            else if (this.intTypeValue == 2) //number
            {
                double dblValue;
                // This overload of double.TryParse follows the current culture's number format.
                if (double.TryParse(this.txtData.Text.Trim(), out dblValue))
                {
                    if (dblValue < this.dblMin || dblValue > this.dblMax)
                    {
                        MessageBox.Show("Bạn phải nhập số thực có giá trị từ " + this.dblMin.ToString() + " -> " +
                            this.dblMax.ToString() + "!",
                            "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        return;
                    }
                }
                else
                {
                    MessageBox.Show("Bạn phải nhập số thực!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            this.strData = this.txtData.Text;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Clearing Data lets the caller treat an empty result as cancelled, though accepted
            // empty text under a TypeValue other than 1 or 2 gives the same result.
            this.strData = String.Empty;
            this.Close();
        }

        /// <summary>
        /// KeyPreview lets the form see these keys before the text box, so Escape acts as Cancel
        /// and Return as OK. The handlers are called with null event args, which neither of them
        /// reads.
        /// </summary>
        private void InputData_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape: this.btnCancel_Click(sender, null); break;
                case Keys.Return: this.btnOk_Click(sender, null); break;
            }
        }
        #endregion
    }
}
