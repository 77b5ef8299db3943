/*
 * Combines two lookups, one for the building area and one for the room, into a single picker that
 * keeps them consistent. Choosing an area filters the room list to that area and clears a room
 * that lies outside it. Choosing a room sets the area to the room's own area and then raises this
 * control's EditValueChanged. Both lookups read the shared SIM_AreaService and SIM_RoomService
 * data, so InitData must run before the handlers have a room table to query.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Libs;

namespace DeclarationManager.School
{
    public class ULookUpRoom : DevExpress.XtraEditors.XtraUserControl
    {
        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The area lookup; its value drives the row filter of the room lookup.
        /// </summary>
        private Control.ULookUpEdit lookupAreaID;
        private Control.ULookUpEdit lookupRoomID;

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
            this.lookupRoomID = new Control.ULookUpEdit();
            this.lookupAreaID = new Control.ULookUpEdit();
            this.SuspendLayout();
            // 
            // lookupRoomID
            // 
            this.lookupRoomID.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lookupRoomID.Caption = "Phòng học:";
            this.lookupRoomID.DataSource = null;
            this.lookupRoomID.EditorLeft = 100;
            this.lookupRoomID.Location = new System.Drawing.Point(0, 25);
            this.lookupRoomID.Name = "lookupRoomID";
            this.lookupRoomID.ReadOnly = false;
            this.lookupRoomID.Size = new System.Drawing.Size(300, 21);
            this.lookupRoomID.TabIndex = 1;
            this.lookupRoomID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupRoomID.EditValueChanged += new Control.ULookUpEdit.EditValueChangedDelegate(this.lookupRoomID_EditValueChanged);
            // 
            // lookupAreaID
            // 
            this.lookupAreaID.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lookupAreaID.Caption = "Dãy nhà:";
            this.lookupAreaID.DataSource = null;
            this.lookupAreaID.EditorLeft = 100;
            this.lookupAreaID.Location = new System.Drawing.Point(0, 0);
            this.lookupAreaID.Name = "lookupAreaID";
            this.lookupAreaID.ReadOnly = false;
            this.lookupAreaID.Size = new System.Drawing.Size(300, 21);
            this.lookupAreaID.TabIndex = 0;
            this.lookupAreaID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupAreaID.EditValueChanged += new Control.ULookUpEdit.EditValueChangedDelegate(this.lookupAreaID_EditValueChanged);
            // 
            // ULookUpRoom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lookupRoomID);
            this.Controls.Add(this.lookupAreaID);
            this.Name = "ULookUpRoom";
            this.Size = new System.Drawing.Size(300, 46);
            this.ResumeLayout(false);
        }

        #endregion

        public ULookUpRoom()
        {
            InitializeComponent();
        }

        #region Properties

        /// <summary>
        /// The getter reads only the room editor, while the setter writes both editors so their
        /// captions stay aligned.
        /// </summary>
        public int EditorLeft
        {
            get
            {
                return lookupRoomID.EditorLeft;
            }

            set
            {                
                lookupRoomID.EditorLeft = lookupAreaID.EditorLeft = value;
            }
        }

        /// <summary>
        /// The getter reports the room editor's state, and the setter locks or unlocks both editors
        /// together.
        /// </summary>
        public bool ReadOnly
        {
            get
            {
                return lookupRoomID.ReadOnly;
            }

            set
            {
                lookupRoomID.ReadOnly = lookupAreaID.ReadOnly = value;
            }
        }

        public object RoomEditValue
        {
            get
            {
                return lookupRoomID.EditValue;
            }
            set
            {
                lookupRoomID.EditValue = value;
            }
        }

        public int? RoomEditValueInt32
        {
            get
            {
                return lookupRoomID.EditValueInt32;
            }
        }

        public object AreaEditValue
        {
            get
            {
                return lookupAreaID.EditValue;
            }
            set
            {
                lookupAreaID.EditValue = value;
            }
        }

        public int? AreaEditValueInt32
        {
            get
            {
                return lookupAreaID.EditValueInt32;
            }
        }

        #endregion

        #region Init method
        /// <summary>
        /// Binds both lookups to the service data; the room handler later queries
        /// SIM_RoomService.Table, so this should run first.
        /// </summary>
        public void InitData()
        {
            Service.SIM_AreaService.InitLookUpEdit(lookupAreaID);
            Service.SIM_RoomService.InitLookUpEdit(lookupRoomID);
        }

        /// <summary>
        /// Raises each service's HaveNewData flag before rebinding, so InitData can tell the
        /// services to load fresh data rather than reuse what they hold.
        /// </summary>
        public void RefrehData()
        {
            Service.SIM_AreaService.HaveNewData = true;
            Service.SIM_RoomService.HaveNewData = true;
            InitData();
        }

        public void Reset()
        {
            lookupAreaID.EditValue = null;
            lookupRoomID.EditValue = null;
        }

        /// <summary>
        /// Checks the area first and then the room, so only the first missing choice is warned
        /// about and focused.
        /// </summary>
        public bool IsValidData()
        {
            if (lookupAreaID.EditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn dãy nhà!");
                lookupAreaID.Focus();
                return false;
            }
            if (lookupRoomID.EditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn phòng!");
                lookupRoomID.Focus();
                return false;
            }
            return true;
        }
        #endregion

        /// <summary>
        /// Keeps the room list and the room choice matched to the chosen area.
        /// </summary>
        private void lookupAreaID_EditValueChanged(object sender, EventArgs arg)
        {
            string roomFilter = "";
            if (lookupAreaID.EditValue != null)
            {
                // For an area value A1 the filter becomes AreaID = 'A1'.
                roomFilter = "AreaID = '" + lookupAreaID.EditValueString + "'";
                // A room already chosen is kept only if its row exists in the room table together
                // with the new area.
                if (lookupRoomID.EditValue != null
                    && Service.SIM_RoomService.Table.Select("RoomID = '" + lookupRoomID.EditValueString + "' AND " + roomFilter).Length == 0)
                    lookupRoomID.EditValue = null;
            }
            else
                lookupRoomID.EditValue = null;
            // The filter is applied after any clearing, and an empty area resets it to its initial
            // empty value.
            lookupRoomID.RowFilter = roomFilter;
        }

        /// <summary>
        /// Moves the area to match the chosen room, then notifies subscribers of this control.
        /// </summary>
        private void lookupRoomID_EditValueChanged(object sender, EventArgs arg)
        {
            if (lookupRoomID.EditValue != null)
            {
                DataRow[] rows;
                rows = Service.SIM_RoomService.Table.Select("RoomID = '" + lookupRoomID.EditValueString + "'");
                // If no row matches the room, the area is left unchanged.
                if (rows != null && rows.Length > 0)
                    lookupAreaID.EditValue = rows[0]["AreaID"];
            }
            // Subscribers get the room lookup as sender, and they are notified only on room
            // changes, not on area changes.
            if (EditValueChangedEvent != null)
                EditValueChangedEvent(sender, arg);
        }

        private EditValueChangedDelegate EditValueChangedEvent = null;
        public delegate void EditValueChangedDelegate(object sender, EventArgs arg);

        /// <summary>
        /// Each accessor retries a compare-exchange until no other thread has replaced the handler
        /// list between the read and the write, so concurrent subscriptions are not lost.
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
    }
}
