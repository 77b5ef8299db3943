/*
 * A user control wrapping one lookup editor that offers a fixed list of status choices. Its
 * properties read and write the inner editor directly, so this control keeps no state of its own.
 * The list is built in InitData, which runs when the inner editor raises Load. Selection changes
 * are re-raised as this control's EditValueChanged, and IsValidData rejects an empty choice with a
 * warning.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Libs;

namespace TrainingPlan.FramePlan
{
    public partial class UMainSessionStatus : DevExpress.XtraEditors.XtraUserControl
    {
        #region Khoi tao

        public UMainSessionStatus()
        {
            InitializeComponent();
        }
        #endregion

        #region Properties

        public int EditorLeft
        {
            get
            {
                return uMainSession.EditorLeft;
            }
            set
            {
                uMainSession.EditorLeft = value;
            }
        }

        public bool ReadOnly
        {
            get
            {
                return uMainSession.ReadOnly;
            }
            set
            {
                uMainSession.ReadOnly = value;
            }
        }

        public object EditValue
        {
            get
            {
                return uMainSession.EditValue;
            }
            set
            {
                uMainSession.EditValue = value;
            }
        }

        /// <summary>
        /// Read-only: the integer form comes from the inner editor's own EditValueInt32, and there
        /// is no setter.
        /// </summary>
        public int? EditValueInt32
        {
            get
            {
                return uMainSession.EditValueInt32;
            }
        }

        #endregion

        #region Phuong thuc

        public void InitData()
        {
            // StatusID holds the values EditValue takes; Status holds the text shown. Both column
            // names are passed to the lookup by name below.
            DataTable tableCmbCondition = new DataTable();
            tableCmbCondition.Columns.Add("StatusID", typeof(int));
            tableCmbCondition.Columns.Add("Status", typeof(string));
            // This first row is added with both columns unset, so the list begins with a blank
            // entry ahead of IDs 0 to 3.
            DataRow row = tableCmbCondition.NewRow();
            tableCmbCondition.Rows.Add(row);
            row = tableCmbCondition.NewRow();
            row["StatusID"] = 0;
            row["Status"] = "Không cần phòng";
            tableCmbCondition.Rows.Add(row);

            row = tableCmbCondition.NewRow();
            row = tableCmbCondition.NewRow();
            row["StatusID"] = 1;
            row["Status"] = "Bất cứ phòng nào";
            tableCmbCondition.Rows.Add(row);

            row = tableCmbCondition.NewRow();
            row = tableCmbCondition.NewRow();

            row["StatusID"] = 2;
            row["Status"] = "Bất cứ phòng thực hành nào";
            tableCmbCondition.Rows.Add(row);

            row = tableCmbCondition.NewRow();

            row = tableCmbCondition.NewRow();
            row["StatusID"] = 3;
            row["Status"] = "Theo danh sách được chọn";
            tableCmbCondition.Rows.Add(row);
            row = tableCmbCondition.NewRow();


            // The value and display columns are named here, so renaming a column above means
            // changing these strings as well.
            uMainSession.InitData(tableCmbCondition, "--Chọn--", "StatusID", "Status", "Status", "Trạng thái");
        }

        public void Reset()
        {
            // Setting null clears the choice; IsValidData will then fail until a status is picked.
            uMainSession.EditValue= null;
        }

        public bool IsValidData()
        {
            // Null and any value whose ToString is empty both count as no choice. After Reset, for
            // example, a warning is shown, focus moves to the editor and false is returned.
            if (uMainSession.EditValue == null || uMainSession.EditValue.ToString() == "")
            {
                MessageManager.Warning("Bạn phải chọn trạng thái!");
                uMainSession.Focus();
                return false;
                
            }
            return true;
        }

        private void lookup_EditValueChanged(object sender, EventArgs e)
        {
            // The sender passed on is the inner lookup, not this control; with no handler
            // attached, nothing is raised.
            if (EditValueChanged != null)
                EditValueChanged(sender, e);
        }


        #endregion

        public delegate void EditValueChangedDelegate(object sender, EventArgs arg);
        public event EditValueChangedDelegate EditValueChanged = null;

        /// <summary>
        /// The list is filled when the inner editor loads, so callers need not call InitData
        /// themselves.
        /// </summary>
        private void uMainSession_Load(object sender, EventArgs e)
        {
            InitData();
        }
    }
}
