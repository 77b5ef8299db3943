/*
 * Lets the user enter a date as three separate drop-downs for day, month and year, each of which
 * may be left blank. The drop-down lists are filled once by LoadData, which runs on Load unless a
 * caller runs it earlier. Each part is read either raw or as a nullable int, and DateText joins
 * whichever parts are set into a dd/MM/yyyy string. Value changes and key events from any of the
 * three boxes are forwarded through this control's own events, with the box itself as sender.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors.Repository;



namespace Control
{
    public partial class UMyDateEditor : DevExpress.XtraEditors.XtraUserControl
    {
        #region Local Variables
        /// <summary>
        /// Inclusive bounds of the year list. Only LoadData reads them, so changing them after the
        /// first load leaves the list as it was.
        /// </summary>
        private int intMinYear = 1900;
        private int intMaxYear = 2020;
        #endregion

        #region Constructors
        public UMyDateEditor()
        {
            InitializeComponent();
        }
        #endregion

        #region Appearances
        public Color EditorForeColor
        {
            set
            {
                cbxDay.ForeColor = cbxMonth.ForeColor = cbxYear.ForeColor = value;
            }
            get
            {
                // Reads the day box alone, which the setter keeps equal to the other two.
                return cbxDay.ForeColor;
            }
        }
        public Color EditorBackColor
        {
            set
            {
                cbxDay.BackColor = cbxMonth.BackColor = cbxYear.BackColor = value;
            }
            get
            {
                return cbxDay.BackColor;
            }
        }
        #endregion

        #region Content
        /// <summary>
        /// Raw value of the day box: null, the blank "" item, an int from the list, or whatever a
        /// caller assigned.
        /// </summary>
        public object Day {
            set
            {
                cbxDay.EditValue = value;
            }
            get
            {
                return cbxDay.EditValue;
            }
        }
        public int? DayInt32
        {
            set
            {
                // Assigning null clears the box; an int is stored as a boxed value.
                cbxDay.EditValue = value;
            }
            get
            {
                // Returns null when the box is empty or shows the blank item. Otherwise the value
                // is converted, so an assigned non-numeric value makes Convert.ToInt32 throw. The
                // month and year getters follow the same rule.
                if ((cbxDay.EditValue != null) && (cbxDay.Text != ""))
                    return Convert.ToInt32(cbxDay.EditValue);
                else return null;
            }
        }
        public object Month
        {
            set
            {
                cbxMonth.EditValue = value;
            }
            get
            {
                return cbxMonth.EditValue;
            }
        }
        public int? MonthInt32
        {
            set
            {
                cbxMonth.EditValue = value;
            }
            get
            {
                if ((cbxMonth.EditValue != null) && (cbxMonth.Text != ""))
                    return Convert.ToInt32(cbxMonth.EditValue);
                else return null;
            }
        }
        public object Year
        {
            set
            {
                cbxYear.EditValue = value;
            }
            get
            {
                return cbxYear.EditValue;
            }
        }
        public int? YearInt32
        {
            set
            {
                cbxYear.EditValue = value;
            }
            get
            {
                if ((cbxYear.EditValue != null) && (cbxYear.Text != ""))
                    return Convert.ToInt32(cbxYear.EditValue);
                else return null;
            }
        } 
        #endregion

        #region methods
        public bool ReadOnly
        {
            set
            {
                // The chained assignment sets all three boxes, so the whole date locks or unlocks
                // together.
                cbxDay.Properties.ReadOnly = cbxMonth.Properties.ReadOnly = cbxYear.Properties.ReadOnly = value;
            }
            get
            {
                return cbxDay.Properties.ReadOnly;
            }
        }
        public string DateText
        {
            get
            {
                string strResult = "";
                // Built right to left: year, then month prepended, then day. Day 5, month 3, year
                // 2015 gives "05/03/2015". A null or blank part stops it, and without a year the result
                // is "".
                if ((cbxYear.EditValue != null) && (cbxYear.Text != ""))
                {
                    strResult = cbxYear.Text;

                    if ((cbxMonth.EditValue != null) && (cbxMonth.Text != ""))
                    {
                        // Pads to two digits by prefixing "00" and keeping the last two
                        // characters: "3" becomes "003" then "03", and "12" becomes "0012" then
                        // "12".
                        strResult = ("00" + cbxMonth.Text).Substring(("00" + cbxMonth.Text).Length - 2, 2) + @"/" + strResult;

                        if ((cbxDay.EditValue != null) && (cbxDay.Text != ""))
                            strResult = ("00" + cbxDay.Text).Substring(("00" + cbxDay.Text).Length - 2, 2) + @"/" + strResult;
                    }
                }
                return strResult;
            }
        }
        public int MinYear
        {
            get
            {
                return intMinYear;
            }
            set
            {
                intMinYear = value;
            }
        }
        public int MaxYear
        {
            get
            {
                return intMaxYear;
            }
            set
            {
                intMaxYear = value;
            }
        }
        public void LoadData()
        {
            // An empty day list stands for "not yet filled", so repeated calls, including the one
            // from Load, never add items twice. MinYear and MaxYear must therefore be set before
            // the first call.
            if (cbxDay.Properties.Items.Count == 0)
            {
                // The leading blank item lets the user clear a part. Selecting it gives Text "",
                // which the Int32 getters and DateText treat as unset.
                cbxDay.Properties.Items.Add("");
                // Ngày
                for (int intIndex = 1; intIndex <= 31; intIndex++)
                {
                    cbxDay.Properties.Items.Add(intIndex);
                }
                // Tháng
                cbxMonth.Properties.Items.Add("");
                for (int intIndex = 1; intIndex <= 12; intIndex++)
                {
                    cbxMonth.Properties.Items.Add(intIndex);
                }
                // Năm
                cbxYear.Properties.Items.Add("");
                // With the defaults this adds 1900 through 2020, 121 years. If MinYear is greater
                // than MaxYear, only the blank item is added.
                for (int intIndex = intMinYear; intIndex <= intMaxYear; intIndex++)
                {
                    cbxYear.Properties.Items.Add(intIndex);
                }
            }
        }
        public void Reset() {
            // Sets null rather than the blank item, so all three Int32 getters return null and
            // DateText returns "".
            cbxDay.EditValue = cbxMonth.EditValue = cbxYear.EditValue = null;
        }
        #endregion

        #region Event Handling
        public delegate void EditValueChangedDelegate(object sender, EventArgs arg);
        public event EditValueChangedDelegate EditValueChanged;
        private void txtValue_EditValueChanged(object sender, EventArgs e)
        {
            // All three boxes share this handler, so sender tells which part changed. Setting a
            // whole date part by part can raise the event up to three times.
            if (EditValueChanged != null) EditValueChanged(sender, e);
        }
        public delegate void KeyUpDelegate(object sender, KeyEventArgs e);
        public event KeyUpDelegate KeyUp;
        private void txtValue_KeyUp(object sender, KeyEventArgs e)
        {
            if (KeyUp != null) KeyUp(sender, e);
        }
        public delegate void Key_DownDelegate(object sender, KeyEventArgs e);
        public event Key_DownDelegate Key_Down;
        private void txtValue_KeyDown(object sender, KeyEventArgs e)
        {
            if (Key_Down != null) Key_Down(sender, e);
        }
        private void UMyDateEditor_Load(object sender, EventArgs e)
        {
            // Fills the lists when the control first loads, unless a caller already did so.
            LoadData();
        } 
        #endregion
    }
}
