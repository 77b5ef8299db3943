/*
 * Lets the user pick a date with three DevExpress combo boxes for year, month and day, each
 * holding either an integer or a blank entry. The Load handler calls LoadData, which fills the
 * lists only once, so MinYear and MaxYear take effect only if set before that first fill. Value
 * changes and key presses from any of the three boxes are re-raised through this control's
 * EditValueChanged, KeyUp and Key_Down events, with the combo box as sender.
 */
using System;

using System.ComponentModel;
using System.Drawing;

using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Control
{
    public partial class UMyDateEditorEn : DevExpress.XtraEditors.XtraUserControl
    {
        public UMyDateEditorEn()
        {
            InitializeComponent();
        }

        #region Properties
        /// <summary>
        /// The getter reads the day box only; the setter applies one color to all three, as
        /// ReadOnly does.
        /// </summary>
        public Color EditorForeColor
        {
            get { return this.cbxDay.ForeColor; }
            set { this.cbxYear.ForeColor = this.cbxMonth.ForeColor = this.cbxDay.ForeColor = value; }
        }

        public Color EditorBackColor
        {
            get { return this.cbxDay.BackColor; }
            set { this.cbxYear.BackColor = this.cbxMonth.BackColor = this.cbxDay.BackColor = value; }
        }

        public object Day
        {
            get { return this.cbxDay.EditValue; }
            set { this.cbxDay.EditValue = value; }
        }

        /// <summary>
        /// Null when nothing or the blank entry is selected, otherwise the selected value converted
        /// to int; setting null clears the selection. MonthInt32 and YearInt32 follow the same
        /// pattern.
        /// </summary>
        public int? DayInt32
        {
            get
            {
                if (this.cbxDay.EditValue != null && this.cbxDay.Text != "")
                    return Convert.ToInt32(this.cbxDay.EditValue);
                return null;
            }
            set
            {
                this.cbxDay.EditValue = value;
            }
        }

        public object Month
        {
            get { return this.cbxMonth.EditValue; }
            set { this.cbxMonth.EditValue = value; }
        }

        public int? MonthInt32
        {
            get
            {
                if (this.cbxMonth.EditValue != null && this.cbxMonth.Text != "")
                    return Convert.ToInt32(this.cbxMonth.EditValue);
                return null;
            }
            set
            {
                this.cbxMonth.EditValue = value;
            }
        }

        public object Year
        {
            get { return this.cbxYear.EditValue; }
            set { this.cbxYear.EditValue = value; }
        }

        public int? YearInt32
        {
            get
            {
                if (this.cbxYear.EditValue != null && this.cbxYear.Text != "")
                    return Convert.ToInt32(this.cbxYear.EditValue);
                return null;
            }
            set
            {
                this.cbxYear.EditValue = value;
            }
        }

        public bool ReadOnly
        {
            get { return this.cbxDay.Properties.ReadOnly; }
            set { this.cbxYear.Properties.ReadOnly = this.cbxMonth.Properties.ReadOnly = this.cbxDay.Properties.ReadOnly = value; }
        }

        /// <summary>
        /// Builds "yyyy/MM/dd" from left to right and stops at the first empty part, so a day
        /// without a month is dropped. Month and day are padded by prefixing "00" and keeping the
        /// last two characters: "7" becomes "007", then "07". Year 1999 with month 3 and no day
        /// gives "1999/03".
        /// </summary>
        public string DateText
        {
            get
            {
                string strReturn = "";
                if (this.cbxYear.EditValue != null && this.cbxYear.Text != "")
                {
                    strReturn = this.cbxYear.Text;
                    if (this.cbxMonth.EditValue != null && this.cbxMonth.Text != "")
                    {
                        string strMonth = "00" + this.cbxMonth.Text;
                        strReturn += "/" + strMonth.Substring(strMonth.Length - 2, 2);
                        if (this.cbxDay.EditValue != null && this.cbxDay.Text != "")
                        {
                            string strDay = "00" + this.cbxDay.Text;
                            strReturn += "/" + strDay.Substring(strDay.Length - 2, 2);
                        }
                    }
                }

                return strReturn;
            }
        }

        #region MinYear
        /// <summary>
        /// Lowest year offered in the year list. The range up to MaxYear is inclusive, so the
        /// defaults of 1900 to 2020 give 121 years after the blank entry.
        /// </summary>
        private int intMinYear = 1900;
        public int MinYear
        {
            get { return this.intMinYear; }
            set { this.intMinYear = value; }
        }
        #endregion

        #region MaxYear
        private int intMaxYear = 2020;
        public int MaxYear
        {
            get { return this.intMaxYear; }
            set { this.intMaxYear = value; }
        }
        #endregion
        #endregion

        #region Functions

        /// <summary>
        /// Each list starts with a blank entry so that a part can be left empty. The guard on the
        /// day list's count makes later calls do nothing, so changing MinYear or MaxYear after the
        /// first load does not rebuild the year list.
        /// </summary>
        public void LoadData()
        {
            if (this.cbxDay.Properties.Items.Count == 0)
            {
                //Day
                this.cbxDay.Properties.Items.Add("");
                for (int i = 1; i <= 31; i++)
                    this.cbxDay.Properties.Items.Add(i);

                //Month
                this.cbxMonth.Properties.Items.Add("");
                for (int i = 1; i <= 12; i++)
                    this.cbxMonth.Properties.Items.Add(i);

                //Year
                this.cbxYear.Properties.Items.Add("");
                for (int i = this.intMinYear; i <= this.intMaxYear; i++)
                    this.cbxYear.Properties.Items.Add(i);
            }
        }

        /// <summary>
        /// Clears all three boxes to null, which DayInt32, MonthInt32 and YearInt32 then report as
        /// null.
        /// </summary>
        public void Reset()
        {
            this.cbxYear.EditValue = this.cbxMonth.EditValue = this.cbxDay.EditValue = null;
        }
        #endregion

        public delegate void EditValueChangedDelegate(object sender, EventArgs arg);
        public event EditValueChangedDelegate EditValueChanged;
        private void txtValue_EditValueChanged(object sender, EventArgs e)
        {
            if (EditValueChanged != null)
                EditValueChanged(sender, e);
        }

        public delegate void KeyUpDelegate(object sender, KeyEventArgs e);
        public new event KeyUpDelegate KeyUp;
        private void txtValue_KeyUp(object sender, KeyEventArgs e)
        {
            if (KeyUp != null)
                KeyUp(sender, e);
        }

        /// <summary>
        /// Named Key_Down rather than hiding KeyDown; subscribers receive the inner combo box as
        /// sender, not this control.
        /// </summary>
        public delegate void Key_DownDelegate(object sender, KeyEventArgs e);
        public event Key_DownDelegate Key_Down;
        private void txtValue_KeyDown(object sender, KeyEventArgs e)
        {
            if (Key_Down != null)
                Key_Down(sender, e);
        }

        #region MonthPicker Load
        private void UMyDateEditorEn_Load(object sender, EventArgs e)
        {
            this.LoadData();
        }
        #endregion
    }
}
