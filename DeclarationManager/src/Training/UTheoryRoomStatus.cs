/*
 * Offers a single lookup of room-requirement statuses, built from a fixed in-memory table, and
 * forwards its value changes to subscribers of this control. The table is built when the inner
 * lookup raises Load, so callers do not need to call InitData themselves. IsValidData rejects a
 * blank choice with a warning.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Libs;

namespace DeclarationManager.Training
{
    /// <summary>
    /// Wraps one ULookUpEdit and exposes its value, layout and read-only state.
    /// </summary>
    public class UTheoryRoomStatus : DevExpress.XtraEditors.XtraUserControl
    {
        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;
        private Control.ULookUpEdit uTheoryRoom;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.uTheoryRoom = new Control.ULookUpEdit();
            this.SuspendLayout();
            // 
            // uTheoryRoom
            // 
            this.uTheoryRoom.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.uTheoryRoom.Caption = "Phòng lý thuyết:";
            this.uTheoryRoom.EditorLeft = 100;
            this.uTheoryRoom.Location = new System.Drawing.Point(0, 0);
            this.uTheoryRoom.Name = "uTheoryRoom";
            this.uTheoryRoom.ReadOnly = false;
            this.uTheoryRoom.Size = new System.Drawing.Size(300, 21);
            this.uTheoryRoom.TabIndex = 0;
            this.uTheoryRoom.Load += new System.EventHandler(this.uTheoryRoom_Load);
            this.uTheoryRoom.EditValueChanged += this.lookup_EditValueChanged;
            // 
            // UTheoryRoomStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.uTheoryRoom);
            this.Name = "UTheoryRoomStatus";
            this.Size = new System.Drawing.Size(300, 21);
            this.ResumeLayout(false);
        }

        #endregion

        public UTheoryRoomStatus()
        {
            InitializeComponent();
        }

        #region Properties

        public int EditorLeft
        {
            get
            {
                return uTheoryRoom.EditorLeft;
            }

            set
            {
                uTheoryRoom.EditorLeft = value;
            }
        }

        public bool ReadOnly
        {
            get
            {
                return uTheoryRoom.ReadOnly;
            }

            set
            {
                uTheoryRoom.ReadOnly = value;
            }
        }

        public object EditValue
        {
            get
            {
                return uTheoryRoom.EditValue;
            }
            set
            {
                uTheoryRoom.EditValue = value;
            }
        }

        public int? EditValueInt32
        {
            get
            {
                return uTheoryRoom.EditValueInt32;
            }
        }

        #endregion

        #region Init method
        /// <summary>
        /// Builds a two-column table of status IDs and labels and binds it to the lookup.
        /// </summary>
        public void InitData()
        {            
            DataTable tbl = new DataTable();
            tbl.Columns.Add("StatusID", typeof(int));
            tbl.Columns.Add("Status", typeof(string));

            // The first row has no values in either column, giving the list a blank entry ahead of
            // the real statuses.
            DataRow r = tbl.NewRow();
            tbl.Rows.Add(r);

            r = tbl.NewRow();
            // The statuses are numbered 0 through 3 in the order they are added, and the lookup
            // stores this StatusID as its value.
            r["StatusID"] = 0;
            r["Status"] = "Không cần phòng";
            tbl.Rows.Add(r);

            r = tbl.NewRow();
            r = tbl.NewRow();
            r["StatusID"] = 1;
            r["Status"] = "Bất cứ phòng nào";
            tbl.Rows.Add(r);

            r = tbl.NewRow();
            r = tbl.NewRow();
            r["StatusID"] = 2;
            r["Status"] = "Bất cứ phòng lý thuyết nào";
            tbl.Rows.Add(r);

            r = tbl.NewRow();
            r = tbl.NewRow();
            r["StatusID"] = 3;
            r["Status"] = "Theo danh sách được chọn";
            tbl.Rows.Add(r);

            r = tbl.NewRow();

            // Binds with StatusID as the value member and Status as the display member, and passes
            // the placeholder text and the column caption.
            uTheoryRoom.InitData(tbl, "--Chọn--", "StatusID", "Status", new string[] { "Status", "Trạng thái" });
        }

        public void Reset()
        {
            uTheoryRoom.EditValue = null;
        }

        /// <summary>
        /// Returns false and focuses the lookup when nothing is chosen; otherwise returns true.
        /// </summary>
        public bool IsValidData()
        {
            // A value whose string form is empty counts as no choice as well, so only a real
            // status passes.
            if (uTheoryRoom.EditValue == null || uTheoryRoom.EditValue.ToString() == "")
            {
                MessageManager.Warning("Bạn phải chọn trạng thái!");
                uTheoryRoom.Focus();
                return false;
            }
            return true;
        }
        #endregion

        #region Event handler
        /// <summary>
        /// Holds the subscriber list that lookup_EditValueChanged invokes.
        /// </summary>
        private EditValueChangedDelegate EditValueChangedEvent = null;
        public delegate void EditValueChangedDelegate(object sender, EventArgs arg);

        /// <summary>
        /// Each accessor repeats the compare-exchange until it succeeds, so a handler added or
        /// removed by another thread at the same time is not overwritten.
        /// </summary>
        public event EditValueChangedDelegate EditValueChanged
        {
            add
            {
                EditValueChangedDelegate prevHandler = EditValueChangedEvent;
                EditValueChangedDelegate newHandler = (EditValueChangedDelegate)Delegate.Combine(prevHandler, value);
                EditValueChangedDelegate currentHandler = System.Threading.Interlocked.CompareExchange<EditValueChangedDelegate>(ref EditValueChangedEvent, newHandler, prevHandler);
                while (!Object.ReferenceEquals(currentHandler, prevHandler))
                {
                    prevHandler = currentHandler;
                    newHandler = (EditValueChangedDelegate)Delegate.Combine(prevHandler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange<EditValueChangedDelegate>(ref EditValueChangedEvent, newHandler, prevHandler);
                }
            }
            remove
            {
                EditValueChangedDelegate prevHandler = EditValueChangedEvent;
                EditValueChangedDelegate newHandler = (EditValueChangedDelegate)Delegate.Remove(prevHandler, value);
                EditValueChangedDelegate currentHandler = System.Threading.Interlocked.CompareExchange<EditValueChangedDelegate>(ref EditValueChangedEvent, newHandler, prevHandler);
                while (!Object.ReferenceEquals(currentHandler, prevHandler))
                {
                    prevHandler = currentHandler;
                    newHandler = (EditValueChangedDelegate)Delegate.Remove(prevHandler, value);
                    currentHandler = System.Threading.Interlocked.CompareExchange<EditValueChangedDelegate>(ref EditValueChangedEvent, newHandler, prevHandler);
                }
            }
        }

        /// <summary>
        /// Forwards the inner lookup's event, so subscribers receive the inner ULookUpEdit as
        /// sender rather than this control.
        /// </summary>
        private void lookup_EditValueChanged(object sender, EventArgs e)
        {
            if (EditValueChangedEvent != null)
                EditValueChangedEvent(sender, e);
        }

        /// <summary>
        /// Runs on the inner lookup's Load, so the status table is rebuilt each time that event
        /// fires.
        /// </summary>
        private void uTheoryRoom_Load(object sender, EventArgs e)
        {
            InitData();
        }

        #endregion
    }
}
