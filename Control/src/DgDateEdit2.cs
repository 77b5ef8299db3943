/*
 * Edits a date as day/month/year text in a masked text box, keeping the parts in the string fields
 * day, month and year that the Day, Month, Year and EditValueDate properties read. CorrectDateText
 * normalizes the text: backslashes, hyphens and dots become slashes, a one-digit day or month is
 * padded, a two-digit year gets "20" in front, and the text is rewritten. It runs when a separator
 * key is pressed and again on validation. There IsValidDate checks the result, and a failure shows
 * a message and takes focus back.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Globalization;

namespace Control
{
    [System.ComponentModel.ToolboxItem(true)]
    public partial class DgDateEdit2 : MaskedTextBox
    {
        /// <summary>
        /// These read the string fields, not this.Text, so they reflect the last run of
        /// CorrectDateText, IsValidDate or the EditValueDate setter.
        /// </summary>
        public int? Day { get { return Libs.MyConvert.ToInt32(day); } }
        public int? Month { get { return Libs.MyConvert.ToInt32(month); } }
        public int? Year { get { return Libs.MyConvert.ToInt32(year); } }
        private String day;
        private String month;
        private String year;

        public DgDateEdit2()
        {
            InitializeComponent();
        }

        public bool ReadOnly
        {
            get { return base.ReadOnly; }
            set
            {
                base.ReadOnly = value;
                if (value)
                    this.BackColor = SystemColors.Info;
                else
                    this.BackColor = SystemColors.Window;
            }
        }

        /// <summary>
        /// The setter writes the text and all three fields together, so the getter returns the same
        /// date; day 5 is stored as "05" and a year of 987 as "0987". Null writes the empty layout
        /// and empty fields.
        /// </summary>
        public DateTime? EditValueDate
        {
            get { if (Year != null && Month != null && Day != null) return new DateTime(Year.Value, Month.Value, Day.Value); else return null; }
            set
            {
                if (value != null)
                {
                    this.Text = value.Value.ToString("dd/MM/yyyy");
                    day = value.Value.Day.ToString("00");
                    month = value.Value.Month.ToString("00");
                    year = value.Value.Year.ToString("0000");
                }
                else
                {
                    this.Text = "  /  /    ";
                    day = month = year = "";
                }
            }
        }

        public DateTime? EditValueDateTime
        {
            get { return EditValueDate; }
            set { EditValueDate = value; }
        }

        /// <summary>
        /// Numbers Monday as 0 through Sunday as 6, unlike DayOfWeek, where Sunday is 0.
        /// </summary>
        public int? DayInWeek
        {
            get
            {
                if (EditValueDate == null) return null;

                switch (EditValueDate.Value.DayOfWeek)
                {
                    case DayOfWeek.Monday:
                        return 0;
                    case DayOfWeek.Tuesday:
                        return 1;
                    case DayOfWeek.Wednesday:
                        return 2;
                    case DayOfWeek.Thursday:
                        return 3;
                    case DayOfWeek.Friday:
                        return 4;
                    case DayOfWeek.Saturday:
                        return 5;
                    case DayOfWeek.Sunday:
                        return 6;
                }
                return null;
            }
        }

        /// <summary>
        /// Vietnamese weekday labels: Monday is "Thứ 2" through Saturday "Thứ 7", and Sunday is
        /// "CN".
        /// </summary>
        public string TextDayInWeek
        {
            get
            {
                if (EditValueDate == null) return null;

                switch (EditValueDate.Value.DayOfWeek)
                {
                    case DayOfWeek.Monday:
                        return "Thứ 2";
                    case DayOfWeek.Tuesday:
                        return "Thứ 3";
                    case DayOfWeek.Wednesday:
                        return "Thứ 4";
                    case DayOfWeek.Thursday:
                        return "Thứ 5";
                    case DayOfWeek.Friday:
                        return "Thứ 6";
                    case DayOfWeek.Saturday:
                        return "Thứ 7";
                    case DayOfWeek.Sunday:
                        return "CN";
                }
                return "";
            }
        }

        public static DateTime? ToDate(DateTime? dateTime)
        {
            if (dateTime == null) return null;
            return new DateTime(dateTime.Value.Year, dateTime.Value.Month, dateTime.Value.Day);
        }

        /// <summary>
        /// While true, _KeyDown turns Enter into a Tab press so focus moves on.
        /// </summary>
        private bool bolEnterMoveNextControl = true;
        public bool EnterMoveNextControl
        {
            get { return bolEnterMoveNextControl; }
            set { bolEnterMoveNextControl = value; }
        }

        #region Properties and Event
        /// <summary>
        /// A year typed alone, four digits with empty day and month, skips IsValidDate; any other
        /// entry that fails it shows a message. The empty layout "  /  /    " gets its own message.
        /// </summary>
        private void _Validated(object sender, EventArgs e)
        {
            CorrectDateText();

            if (!(year.Length == 4 && day == "" && month == ""))
            {
                if (!IsValidDate())
                {
                    MessageBox.Show("Ngày không hợp lệ");
                    this.Focus();
                }
            }

            if (this.Text == "  /  /    ")
            {
                MessageBox.Show("Bạn chưa nhập ngày tháng năm sinh");
                this.Focus();
            }
        }

        /// <summary>
        /// Example: "5-3-24" becomes "5/3/24//", splits into "5", "3" and "24", and is rewritten as
        /// "05/03/2024". Parts of other lengths pass through unchanged.
        /// </summary>
        private void CorrectDateText()
        {
            Regex regexForward = new Regex(@"(\\|-|\.)");
            string replaceForward = regexForward.Replace(this.Text, "/");

            // Missing parts are padded as empty, so fewer than two separators still give three parts.
            string[] strArrayDate = (replaceForward + "//").Split('/');
            day = strArrayDate[0].Trim();
            month = strArrayDate[1].Trim();
            year = strArrayDate[2].Trim();

            if (month.Length == 1)
            {
                month = "0" + month;
            }
            if (day.Length == 1)
            {
                day = "0" + day;
            }
            if (year.Length == 2)
            {
                year = "20" + year;
            }


            // A year with no day or month stays as typed; unless it has four digits, the text is
            // reset.
            if (month == "" && day == "" && year != "")
            {
                if (year.Length != 4)
                {
                    MessageBox.Show("Ngày không hợp lệ");
                    this.ResetText();
                    this.Focus();
                }
            }
            else
            {
                this.Text = day + "/" + month + "/" + year;

                // The exact parse waits until every mask position is filled, so a half-typed date
                // is kept; a full but impossible one, like day 31 of month 02, clears the fields
                // and the text.
                if (this.MaskFull)
                {
                    try
                    {
                        DateTime date = DateTime.ParseExact(this.Text, "dd/MM/yyyy", null);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Ngày không hợp lệ");
                        day = month = year = "";
                        this.ResetText();
                        this.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Reformats as soon as a separator key is pressed, so the part typed so far is padded,
        /// e.g. a lone "5" becomes "05".
        /// </summary>
        private void _PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Divide || e.KeyCode == Keys.OemPipe ||
                e.KeyCode == Keys.OemQuestion || e.KeyCode == Keys.OemPeriod || e.KeyValue == 190 || e.KeyValue == 110)
                CorrectDateText();
        }


        /// <summary>
        /// Blank text counts as valid. Otherwise the parts must be two, two and four characters
        /// with a year starting "19" or "20", and must then parse as dd/MM/yyyy in the invariant
        /// culture; a year of 1899 fails the first check. It also overwrites the three fields.
        /// </summary>
        public bool IsValidDate()
        {
            string strValue = this.Text.Replace("/", "").Trim();

            if (!String.IsNullOrEmpty(strValue) && strValue != "")
            {
                string[] strArrayDate = this.Text.Split('/');
                day = strArrayDate[0].Trim();
                month = strArrayDate[1].Trim();
                year = strArrayDate[2].Trim();

                if (month.Length == 2 && day.Length == 2 && year.Length == 4
                    && (year.StartsWith("19") || year.StartsWith("20")))
                {
                    DateTime date;
                    bool blnResult = DateTime.TryParseExact(this.Text, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out date);
                    if (!blnResult) //date invalid return false
                    {
                        return false;
                    }

                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return true;
            }
        }

        #endregion

        #region Validating Date
        /// <summary>
        /// Raises EditValueChanged with null arguments, so handlers must not read them.
        /// </summary>
        private void _Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            CorrectDateText();

            if (day == "" && month == "" && year == "")
            {
                MessageBox.Show("Ngày sinh không hợp lệ");
                this.Focus();
            }

            if (EditValueChanged != null)
                EditValueChanged(sender, null);
        }
        #endregion

        #region  KeyUp Event

        /// <summary>
        /// Hides the base KeyUp; the designer hooks base.KeyUp to _KeyUp, which re-raises it here
        /// unchanged.
        /// </summary>
        public delegate void KeyUpDelegate(object sender, KeyEventArgs e);
        public new event KeyUpDelegate KeyUp;
        private void _KeyUp(object sender, KeyEventArgs e)
        {
            if (KeyUp != null)
                KeyUp(sender, e);
        }
        #endregion

        #region EditValueChanged Event

        /// <summary>
        /// Raised on every TextChanged, including text rewritten by CorrectDateText or the
        /// EditValueDate setter.
        /// </summary>
        public delegate void EditValueChangedDelegate(object sender, EventArgs arg);
        public event EditValueChangedDelegate EditValueChanged;
        private void txtValue_EditValueChanged(object sender, EventArgs e)
        {
            if (EditValueChanged != null)
                EditValueChanged(sender, e);
        }
        #endregion

        #region KeyDown Event
        private void _KeyDown(object sender, KeyEventArgs e)
        {
            if (bolEnterMoveNextControl && e.KeyCode == Keys.Return)
                SendKeys.Send("{TAB}");
        }
        #endregion
    }
}
