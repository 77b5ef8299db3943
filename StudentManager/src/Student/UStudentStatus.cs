/*
 * Wraps one lookup editor as a status picker whose items come from a table built in code. The
 * table is loaded whenever the inner lookup raises Load, and EditorLeft, ReadOnly and EditValue
 * pass straight through to that lookup. Reset clears the selection, and IsValidData rejects an
 * empty choice with a warning and moves focus to the lookup.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace StudentManager.Student
{
    public partial class UStudentStatus : DevExpress.XtraEditors.XtraUserControl
    {
        public UStudentStatus()
        {
            InitializeComponent();
        }

        #region Properties

        public int EditorLeft
        {
            get { return uMainSession.EditorLeft; }
            set { uMainSession.EditorLeft = value; }
        }

        public bool ReadOnly
        {
            get { return uMainSession.ReadOnly; }
            set { uMainSession.ReadOnly = value; }
        }

        public object EditValue
        {
            get { return uMainSession.EditValue; }
            set { uMainSession.EditValue = value; }
        }

        public int? EditValueInt32
        {
            get { return uMainSession.EditValueInt32; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Builds a two-column table of status IDs and texts. It holds an empty row first, then IDs
        /// 1, 10, 2, 3, 4, 5 and 6 in that order, so 10 appears second rather than in ID order.
        /// Only rows passed to Rows.Add end up in the table.
        /// </summary>
        public void InitData()
        {
            DataTable dtbList = new DataTable();
            dtbList.Columns.Add("StatusID", typeof(int));
            dtbList.Columns.Add("Status", typeof(string));
            DataRow rowList = dtbList.NewRow();
            dtbList.Rows.Add(rowList);
            rowList = dtbList.NewRow();
            rowList["StatusID"] = 1;
            rowList["Status"] = "Đang học";
            dtbList.Rows.Add(rowList);

            rowList = dtbList.NewRow();
            rowList = dtbList.NewRow();
            rowList["StatusID"] = 10;
            rowList["Status"] = "Đủ điều kiện dự thi TN (chưa TN)";
            dtbList.Rows.Add(rowList);

            rowList = dtbList.NewRow();
            rowList = dtbList.NewRow();
            rowList["StatusID"] = 2;
            rowList["Status"] = "Tốt nghiệp";
            dtbList.Rows.Add(rowList);
            rowList = dtbList.NewRow();
            rowList = dtbList.NewRow();
            rowList["StatusID"] = 3;
            rowList["Status"] = "Đình chỉ";
            dtbList.Rows.Add(rowList);
            rowList = dtbList.NewRow();
            rowList = dtbList.NewRow();
            rowList["StatusID"] = 4;
            rowList["Status"] = "Buộc thôi học";
            dtbList.Rows.Add(rowList);
            rowList = dtbList.NewRow();
            rowList = dtbList.NewRow();
            rowList["StatusID"] = 5;
            rowList["Status"] = "Bảo lưu";
            dtbList.Rows.Add(rowList);
            rowList = dtbList.NewRow();
            rowList = dtbList.NewRow();
            rowList["StatusID"] = 6;
            rowList["Status"] = "Lưu ban";
            dtbList.Rows.Add(rowList);
            rowList = dtbList.NewRow();
            // Hands the table to the lookup with a placeholder text, StatusID and Status as the
            // columns it uses, and a string array naming the Status column and a caption.
            uMainSession.InitData(dtbList
                , "--Chọn--", "StatusID", "Status", new string[] { "Status", "Trạng thái" });
        }

        public void Reset()
        {
            uMainSession.EditValue = null;
        }

        public bool IsValidData()
        {
            // Treats both a null value and a value whose text is empty as no choice. On failure it
            // shows a warning, focuses the lookup and returns false.
            if (uMainSession.EditValue == null || uMainSession.EditValue.ToString() == "")
            {
                Libs.MessageManager.Warning("Bạn phải chọn trạng thái!");
                uMainSession.Focus();
                return false;
            }
            return true;
        }

        #endregion

        #region Events

        public delegate void EditValueChangedDelegate(object sender, EventArgs arg);
        public event EditValueChangedDelegate EditValueChanged;
        /// <summary>
        /// Relays an inner change to subscribers of EditValueChanged, passing on the inner sender
        /// rather than this control.
        /// </summary>
        private void lookup_EditValueChanged(object sender, EventArgs e)
        {
            if (EditValueChanged != null) EditValueChanged(sender, e);
        }

        /// <summary>
        /// InitData runs on every Load of the inner lookup, so the item table is rebuilt each time.
        /// </summary>
        private void uMainSession_Load(object sender, EventArgs e)
        {
            InitData();
        }

        #endregion
    }
}
