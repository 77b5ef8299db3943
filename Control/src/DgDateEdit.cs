/*
 * Date editor that Enter leaves for the next control and that turns the Info colour when
 * read-only. Its value is read back as a nullable DateTime, with null and DBNull both meaning
 * empty. EditValueDate, DayInWeek and TextDayInWeek all build on that value, so each read converts
 * EditValue again.
 */
using System;

namespace Control
{
    /// <summary>
    /// Date editor with typed views of its value (EditValueDateTime, EditValueDate) and the day of
    /// the week, numbered as in DgDateEdit2 (Monday 0 to Sunday 6).
    /// </summary>
    [global::System.ComponentModel.ToolboxItem(true)]
    public class DgDateEdit : DevExpress.XtraEditors.DateEdit
    {
        private System.ComponentModel.IContainer components = null;

        public DgDateEdit()
        {
            InitializeComponent();
            this.EnterMoveNextControl = true;
        }

        public new bool ReadOnly
        {
            get { return this.Properties.ReadOnly; }
            set
            {
                this.Properties.ReadOnly = value;
                if (value)
                    this.BackColor = System.Drawing.SystemColors.Info;
                else
                    this.BackColor = System.Drawing.SystemColors.Window;
            }
        }

        /// <summary>
        /// Display, edit and mask format together, for example "dd/MM/yyyy".
        /// </summary>
        public string FormatString
        {
            get { return this.Properties.DisplayFormat.FormatString; }
            // One pattern drives what is shown, what is edited and what may be typed. The getter
            // returns only the display format, so a separate change to EditFormat or the mask is
            // not reflected here.
            set
            {
                this.Properties.DisplayFormat.FormatString = value;
                this.Properties.EditFormat.FormatString = value;
                this.Properties.Mask.EditMask = value;
                this.ApplyProperties();
            }
        }

        public DateTime? EditValueDateTime
        {
            get
            {
                if (this.EditValue == null || this.EditValue == DBNull.Value) return null;
                // Convert.ToDateTime accepts a DateTime or a string; a string is parsed with the
                // current culture.
                return Convert.ToDateTime(this.EditValue);
            }
            set { this.EditValue = value; }
        }

        /// <summary>
        /// The date without its time of day.
        /// </summary>
        public DateTime? EditValueDate
        {
            get { return DgDateEdit2.ToDate(this.EditValueDateTime); }
            set { this.EditValue = DgDateEdit2.ToDate(value); }
        }

        public int? DayInWeek
        {
            get
            {
                if (EditValueDate == null) return null;
                // DayOfWeek counts Sunday as 0, so adding 6 and taking the result modulo 7 moves
                // Sunday to the end: Monday 1 gives 0, Saturday 6 gives 5, Sunday 0 gives 6.
                return ((int)EditValueDate.Value.DayOfWeek + 6) % 7;
            }
        }

        public string TextDayInWeek
        {
            get
            {
                if (EditValueDate == null) return null;
                if (EditValueDate.Value.DayOfWeek == DayOfWeek.Sunday) return "CN";
                // The other days are numbered from Monday as 2: Monday 1 plus 1 gives "Thứ 2", and
                // Saturday 6 gives "Thứ 7".
                return "Thứ " + ((int)EditValueDate.Value.DayOfWeek + 1).ToString();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.Font = new System.Drawing.Font("Tahoma", 9F);
        }
    }
}
