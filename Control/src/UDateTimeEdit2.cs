/*
 * Date-and-time entry control made of a caption label and a masked text box laid out as
 * day/month/year hour:minute:second. Typed text becomes a value only when TryDateEdit runs, on
 * validation or when a separator key is pressed. TryDateEdit splits the text into six string
 * fields, pads and defaults them, writes the normalized text back and parses it into dtmDateTime.
 * Setting EditValueDateTime works the other way: it stores the value and formats it into the box.
 * The text box's key and text events are re-raised to this control's subscribers.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Text.RegularExpressions;
using Libs;

namespace Control
{
    public partial class UDateTimeEdit2 : DevExpress.XtraEditors.XtraUserControl
    {
        public UDateTimeEdit2()
        {
            InitializeComponent();
        }
        #region Properties
        /// <summary>
        /// Day through Secound parse the string fields captured by the last TryDateEdit, not
        /// dtmDateTime, so setting EditValueDateTime does not change them.
        /// </summary>
        public int? Day
        {
            get
            {
                return MyConvert.ToInt32(day);
            }
        }
        public int? Month
        {
            get
            {
                return MyConvert.ToInt32(month);
            }
        }
        public int? Year
        {
            get
            {
                return MyConvert.ToInt32(year);
            }
        }
        public int? Hour
        {
            get
            {
                return MyConvert.ToInt32(hour);
            }
        }
        public int? Minute
        {
            get
            {
                return MyConvert.ToInt32(minute);
            }
        }
        public int? Secound
        {
            get
            {
                return MyConvert.ToInt32(second);
            }
        }
        /// <summary>
        /// The setter keeps the editor's right edge at the control's edge: with Width 300 and value
        /// 100 the box becomes 200 wide, as in the designer layout.
        /// </summary>
        public int EditorLeft
        {
            get
            {
                return this.txtValue.Left;
            }
            set
            {
                this.txtValue.Left = value;
                this.txtValue.Width = this.Width - value;
            }
        }
        public bool ReadOnly
        {
            get
            {
                return this.txtValue.ReadOnly;
            }
            set
            {
                this.txtValue.ReadOnly = value;
            }
        }
        public string Caption
        {
            get
            {
                return this.lblCaption.Text;
            }
            set
            {
                this.lblCaption.Text = value;
            }
        }
        /// <summary>
        /// Raw masked text, which may be partial and is not parsed until TryDateEdit runs.
        /// </summary>
        public string Text
        {
            get
            {
                return this.txtValue.Text;
            }
            set
            {
                this.txtValue.Text = value;
            }
        }
        public string FormatString
        {
            get
            {
                // TryDateEdit cuts the text at fixed positions (0–9 date, 11 onward time), so a
                // mask with a different layout will not split correctly.
                return this.txtValue.Mask;
            }
            set
            {
                this.txtValue.Mask = value;
            }
        }
        /// <summary>
        /// The parsed value; null when the box is blank or the last parse failed.
        /// </summary>
        private DateTime? dtmDateTime = null;
        public object EditValue
        {
            get
            {
                return this.EditValueDateTime;
            }
            set
            {
                // Convert.ToDateTime accepts a DateTime or a parsable string; null clears the box.
                if (value != null)
                    this.EditValueDateTime = Convert.ToDateTime(value);
                else
                    this.EditValueDateTime = null;
            }
        }
        /// <summary>
        /// The getter drops the time of day, but the setter passes the value on unchanged, time
        /// included.
        /// </summary>
        public DateTime? EditValueDate
        {
            get
            {
                if (dtmDateTime.HasValue)
                    return dtmDateTime.Value.Date;
                return null;
            }
            set
            {
                this.EditValueDateTime = value;
            }
        }

        public DateTime? EditValueDateTime
        {
            get
            {
                return this.dtmDateTime;
            }
            set
            {
                // The value is stored directly; the text written below is not parsed back.
                this.dtmDateTime = value;
                if (!this.dtmDateTime.HasValue)
                {
                    // Blank text keeps the mask's separators in their fixed positions.
                    txtValue.Text = "  /  /       :  :  ";
                }
                else
                {
                    // Writing Text fires TextChanged, so EditValueChanged is raised for
                    // programmatic changes too.
                    txtValue.Text = dtmDateTime.Value.ToString("dd/MM/yyyy HH:mm:ss");
                }

            }
        }
        /// <summary>
        /// Numbers the week from Monday as 0 to Sunday as 6, unlike DayOfWeek, where Sunday is 0.
        /// </summary>
        public int? DayInWeek
        {
            get
            {
                if (dtmDateTime == null)
                    return null;
                switch (dtmDateTime.Value.DayOfWeek)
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
        /// Returns the labels "Thứ 2" to "Thứ 7" for Monday to Saturday and "CN" for Sunday.
        /// </summary>
        public string TextDayInWeek
        {
            get
            {
                if (dtmDateTime == null)
                    return null;

                switch (dtmDateTime.Value.DayOfWeek)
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
        #endregion

        public static DateTime? ToDate(DateTime? dateTime)
        {
            if (dateTime == null)
                return null;
            return new DateTime(dateTime.Value.Year, dateTime.Value.Month, dateTime.Value.Day);
        }

        /// <summary>
        /// Returns false when every field is blank or parsing fails, and true otherwise, even when
        /// the text was cleared because the mask was not full.
        /// </summary>
        private bool TryDateEdit()
        {
            // Clearing first means an empty or failed parse leaves null and empty fields, not
            // values from an earlier edit.
            this.dtmDateTime = null;
            this.year = this.month = this.day = this.hour = this.minute = this.second = "";
            string NetDatetime;
            string NetDate;
            string NetTime;
            NetDatetime = txtValue.Text;
            // Characters 0–9 hold the date, 10 is the space and 11 onward the time.
            NetDate = NetDatetime.Substring(0, 10);
            NetTime = NetDatetime.Substring(11);
            Regex re1;
            // Backslash, hyphen and period are turned into the expected separator so the Split
            // works whichever of these the text shows.
            re1 = new Regex(@"(\\|-|\.)");
            NetDate = re1.Replace(NetDate, @"/");
            var arrayNetDate = NetDate.Split('/');
            this.day = arrayNetDate[0].Trim();
            this.month = arrayNetDate[1].Trim();
            this.year = arrayNetDate[2].Trim();
            re1 = new Regex(@"(\\|-|\.)");
            NetTime = re1.Replace(NetTime, @":");
            var arrayTime = NetTime.Split(':');
            this.hour = arrayTime[0].Trim();
            this.minute = arrayTime[1].Trim();
            this.second = arrayTime[2].Trim();

            // A wholly blank box stays null and its text is left as it is.
            if (day == "" && month == "" && year == "" && hour == "" && minute == "" && second == "")
                return false;
            // Worked example: day "5", month "3", year "24", hour "8", minute and second blank
            // give "05/03/2024 08:00:00". Blank day, month or year take today's values; a blank
            // hour becomes 12.
            if (month.Length == 1)
            {
                month = "0" + month;
            }
            else
                if (month == "")
                    month = DateTime.Now.ToString("MM");
            if (day.Length == 1)
            {
                day = "0" + day;
            }
            else
                if (day == "")
                    day = DateTime.Now.ToString("dd");

            // Two-digit years of 30 or more go to the 1900s ("45" → 1945), lower ones to the 2000s
            // ("24" → 2024); other lengths are left as typed.
            if (year.Length == 2)
            {
                if (Convert.ToInt32(year) >= 30)
                    year = "19" + year;
                else
                    year = "20" + year;
            }
            else
                if (year == "")
                    year = DateTime.Now.ToString("yyyy");

            if (hour.Length == 1)
            {
                hour = "0" + hour;
            }
            else
                if (hour == "")
                    hour = "12";

            if (minute.Length == 1)
            {
                minute = "0" + minute;
            }
            else
                if (minute == "")
                    minute = "00";

            if (second.Length == 1)
            {
                second = "0" + second;
            }
            else
                if (second == "")
                    second = "00";

            if (month != "" && month != "" && year != "")
            {
                // Text here is this control's property, so the normalized string goes into the
                // masked box.
                Text = day + "/" + month + "/" + year + " " + hour + ":" + minute + ":" + second;
                // The mask may still be incomplete, for example with a three-digit year that got
                // no padding; the text is then cleared and dtmDateTime stays null.
                if (txtValue.MaskFull == true)
                {
                    try
                    {
                        // ParseExact rejects impossible values that the digit mask allows, such as
                        // 31/02/2024 or hour 25.
                        this.dtmDateTime = DateTime.ParseExact(this.Text, "dd/MM/yyyy HH:mm:ss", null);
                    }
                    catch
                    {
                        // On failure the user sees a message, the box is cleared and focus returns
                        // to it so the entry can be retyped.
                        MessageBox.Show("Ngày giờ không hợp lệ");
                        txtValue.ResetText();
                        txtValue.Focus();
                        return false;
                    }
                }
                else
                    txtValue.ResetText();
            }
            else
                txtValue.ResetText();
            return true;
        }

        private void txtValue_Validated(object sender, EventArgs e)
        {
        }

        private void txtValue_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Enter sends Tab so focus moves to the next control. A separator key (slash,
            // backslash, question mark, period, or key codes 190 and 110 for the main and
            // numeric-pad period) normalizes the partial input at once.
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
                SendKeys.Send("{TAB}");
            else
                if (e.KeyCode == Keys.Divide || e.KeyCode == Keys.OemPipe ||
                    e.KeyCode == Keys.OemQuestion || e.KeyCode == Keys.OemPeriod || e.KeyValue == 190 || e.KeyValue == 110)
                    this.TryDateEdit();
        }

        /// <summary>
        /// The event is never cancelled, so focus can leave even after a failed parse; subscribers
        /// are notified with null arguments.
        /// </summary>
        private void txtValue_Validating(object sender, CancelEventArgs e)
        {
            this.TryDateEdit();
            if (EditValueChanged != null)
                EditValueChanged(sender, null);
        }

        private void txtValue_TextChanged(object sender, EventArgs e)
        {
            // Raised on every keystroke, before TryDateEdit has updated dtmDateTime, so handlers
            // then still read the previous value.
            if (EditValueChanged != null)
                EditValueChanged(sender, e);
        }

        /// <summary>
        /// KeyUp and KeyDown are re-raised because the keys go to the inner text box, not to this
        /// control.
        /// </summary>
        private void txtValue_KeyUp(object sender, KeyEventArgs e)
        {
            if (KeyUp != null)
                KeyUp(sender, e);
        }

        private void txtValue_KeyDown(object sender, KeyEventArgs e)
        {
            if (KeyDown != null)
                KeyDown(sender, e);
        }
        public delegate void EditValueChangedDelegate(object sender, EventArgs arg);
        public event EditValueChangedDelegate EditValueChanged;

        public delegate void KeyUpDelegate(object sender, KeyEventArgs e);
        public event KeyUpDelegate KeyUp;
        public delegate void KeyDownDelegate(object sender, KeyEventArgs e);
        public event KeyDownDelegate KeyDown;

        /// <summary>
        /// Ctrl+A selects the whole text on entry; together with overwrite mode, typing then
        /// replaces the existing digits.
        /// </summary>
        private void txtValue_Enter(object sender, EventArgs e)
        {
            SendKeys.Send("^A");
        }
    }
}
