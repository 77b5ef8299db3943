/*
 * A WinForms user control that pairs a partner-type lookup with a partner lookup and an add
 * button. Picking a type filters the partner list to that type. Picking or setting a partner fills
 * in its type from the row in CRM_PartnerService.Table. InitData must be called to fill both
 * lookups, and RefrehData flags both services before calling it again. The chosen partner object
 * is loaded on first read and kept in objPartner, which is cleared on every partner change; that
 * change is also passed on to subscribers through EditValueChanged.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CRMService;
using Libs;

namespace CRMManager.Partner
{
    public class UPartner : DevExpress.XtraEditors.XtraUserControl
    {
        #region Members
        public delegate void EditValueChangedDelegate( object sender, EventArgs arg );      

        private Control.UGridLookUpEdit lookupPartnerTypeID;
        private Control.UGridLookUpEdit lookupPartnerID;
        private DevExpress.XtraEditors.SimpleButton btnAddPartner;
        /// <summary>
        /// Cache behind the Partner property; lookupPartnerID_EditValueChanged sets it back to null
        /// so the next read loads the newly selected partner.
        /// </summary>
        private CRMObject.CRM_Partner objPartner = null;       
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructors
        public UPartner()
        {
            InitializeComponent();           
        }
        #endregion

        #region Properties

        public int EditorLeft
        {
            // Setting it aligns the editor offset of both lookups, while the getter reads only the
            // partner lookup.
            set { lookupPartnerID.EditorLeft = lookupPartnerTypeID.EditorLeft = value; }
            get { return lookupPartnerID.EditorLeft; }
        }

        public bool ReadOnly
        {
            set { lookupPartnerID.ReadOnly = lookupPartnerTypeID.ReadOnly = value; }
            get { return lookupPartnerID.ReadOnly; }
        }

        public bool AllowNull
        {
            // Applies only to the partner lookup; the type lookup keeps the AllowNull value set in
            // InitializeComponent.
            set { lookupPartnerID.AllowNull =  value; }
            get { return lookupPartnerID.AllowNull; }
        }

        public int? PartnerTypeID
        {
            get { return lookupPartnerTypeID.EditValueInt32; }
            set { lookupPartnerTypeID.EditValue = value; }
        }

        public string PartnerTypeName
        {            
            get { return lookupPartnerTypeID.Text; }           
        }

        public long? PartnerID
        {
            get { return lookupPartnerID.EditValueInt64; }
            set 
            { 
                lookupPartnerID.EditValue = value;
                // Runs the Validated handler directly, so setting a partner in code also selects
                // its partner type, as happens when the user leaves the editor.
                lookupPartnerID_Validated(null, null);
            }
        }

        public string PartnerName
        {
            get { return lookupPartnerID.Text; }            
        }

        public CRMObject.CRM_Partner Partner
        {
            get 
            {
                // No partner is selected, so nothing is loaded and the cache is left as it is.
                if( lookupPartnerID.EditValue == null ) return null;

                if( objPartner == null )
                {
                    objPartner = new CRMObject.CRM_Partner().Get( lookupPartnerID.EditValueInt32 );
                }

                return objPartner;
            }
        }

        public string PartnerTypeCaption
        {
            set 
            {
                lookupPartnerTypeID.Caption = value;
            }
            get 
            {
                return lookupPartnerTypeID.Caption;
            }
        }

        public string PartnerCaption
        {
            set
            {
                lookupPartnerID.Caption = value;
            }
            get
            {
                return lookupPartnerID.Caption;
            }
        }

        public bool IsAddNewPartner
        {
            set
            {
                // Write-only and changes only Enabled; IsShowAddNewButton controls whether the
                // button is shown.
                btnAddPartner.Enabled = value;
            }
        }
        public bool IsShowAddNewButton
        {
            get
            {
                return btnAddPartner.Visible;
            }
            set
            {
                btnAddPartner.Visible = value;
                if (value)
                {
                    // Leaves room for the button plus a 3-pixel gap; at a control width of 275
                    // with the 46-pixel button, the editor becomes 226 wide.
                    lookupPartnerID.Width = this.Width - btnAddPartner.Width - 3;
                }
                else
                {
                    lookupPartnerID.Width = this.Width;
                }
            }
        }
        #endregion

        #region Methods   
        public void InitData()
        {
            CRM_PartnerTypeService.InitLookUpEdit( lookupPartnerTypeID );
            CRM_PartnerService.InitLookUpEdit( lookupPartnerID );
        }

        public void RefrehData()
        {
            // Both flags are set before InitData, so the reload that follows runs with them set.
            CRM_PartnerTypeService.HaveNewData = true;
            CRM_PartnerService.HaveNewData = true;

            InitData();
        }

        public void Reset()
        {
            lookupPartnerTypeID.EditValue = null;
            lookupPartnerID.EditValue = null;
        }

       
        /// <summary>
        /// Checks the type before the partner, warns, focuses the first empty lookup and returns
        /// false; returns true only when both hold a value.
        /// </summary>
        public bool IsValidData()
        {
            if( lookupPartnerTypeID.EditValue == null )
            {
                MessageManager.Warning( "Bạn phải chọn loại đối tác!" );
                lookupPartnerTypeID.Focus();
                return false;
            }

            if( lookupPartnerID.EditValue == null )
            {
                MessageManager.Warning( "Bạn phải chọn đối tác!" );
                lookupPartnerID.Focus();
                return false;
            }

            return true;
        }
        #endregion

        #region Events

        /// <summary>
        /// Shared by both lookups: F12 clears both values, F5 reloads both lists.
        /// </summary>
        private void control_Key_Down(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12) Reset();
            else if (e.KeyCode == Keys.F5) RefrehData();
        }

        private void lookupPartnerTypeID_EditValueChanged(object sender, EventArgs arg)
        {
            string filter = "";

            // An empty type clears the partner and leaves the filter empty, listing every partner;
            // type 3 gives the filter "PartnerTypeID = '3'".
            if (lookupPartnerTypeID.EditValueText != "")
            {                
                filter = "PartnerTypeID = '" + lookupPartnerTypeID.EditValueText + "'";
            }
            else lookupPartnerID.EditValue = null;
            
            lookupPartnerID.RowFilter = filter;            
        }

        private void lookupPartnerID_EditValueChanged(object sender, EventArgs arg)
        {
            objPartner = null;

            // Passes on the lookup's own sender and arguments, which are both null when the
            // PartnerID setter triggers the change.
            if( EditValueChanged != null ) EditValueChanged( sender, arg );
        }

        private void lookupPartnerID_Validated( object sender, EventArgs e )
        {
            try
            {
                // The partner's row supplies its PartnerTypeID, and setting the type lookup then
                // narrows the partner list through lookupPartnerTypeID_EditValueChanged.
                if( lookupPartnerID.EditValueText != "" )
                {
                    DataRow[] rRows = CRM_PartnerService.Table.Select( "PartnerID = '" + lookupPartnerID.EditValueText + "'");
                    if( rRows != null && rRows.Length > 0 ) lookupPartnerTypeID.EditValue = rRows[0]["PartnerTypeID"];
                }
            }
            catch{}

        }

        public event EditValueChangedDelegate EditValueChanged;

        private void btnAddPartner_Click(object sender, EventArgs e)
        {
            frmPartnerSimple frm = new frmPartnerSimple();
            frm.ShowDialog();
            if (frm.IsOk)
            {
                // Reloads first so the newly saved partner is in the lists; the type is set before
                // the partner so the filter already matches when the partner is set.
                RefrehData();
                this.lookupPartnerTypeID.EditValue = frm.PartnerTypeID;
                this.lookupPartnerID.EditValue = frm.PartnerIDSaved;
            }
        }
        #endregion

        #region Designer
        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Places the type lookup on the top row and the partner lookup beside the button on the
        /// row below; the key handler is attached to both lookups, but Validated only to the
        /// partner lookup.
        /// </summary>
        private void InitializeComponent()
        {
            this.lookupPartnerID = new Control.UGridLookUpEdit();
            this.lookupPartnerTypeID = new Control.UGridLookUpEdit();
            this.btnAddPartner = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lookupPartnerID
            // 
            this.lookupPartnerID.AllowNull = true;
            this.lookupPartnerID.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lookupPartnerID.Caption = "Đối tác:";
            this.lookupPartnerID.DataSource = null;
            this.lookupPartnerID.EditorLeft = 100;
            this.lookupPartnerID.EditValue = null;
            this.lookupPartnerID.EditValueInt32 = null;
            this.lookupPartnerID.EditValueInt64 = null;
            this.lookupPartnerID.EditValueString = null;
            this.lookupPartnerID.EditValueText = "";
            this.lookupPartnerID.Location = new Point( 0, 25 );
            this.lookupPartnerID.Name = "lookupPartnerID";
            this.lookupPartnerID.ReadOnly = false;
            this.lookupPartnerID.RowFilter = "";
            this.lookupPartnerID.Size = new Size( 223, 21 );
            this.lookupPartnerID.TabIndex = 1;
            this.lookupPartnerID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupPartnerID.EditValueChanged += new Control.UGridLookUpEdit.EditValueChangedDelegate( this.lookupPartnerID_EditValueChanged );
            this.lookupPartnerID.Key_Down += new Control.UGridLookUpEdit.Key_DownDelegate( this.control_Key_Down );
            this.lookupPartnerID.Validated += new EventHandler( this.lookupPartnerID_Validated );
            // 
            // lookupPartnerTypeID
            // 
            this.lookupPartnerTypeID.AllowNull = true;
            this.lookupPartnerTypeID.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lookupPartnerTypeID.Caption = "Loại đối tác:";
            this.lookupPartnerTypeID.DataSource = null;
            this.lookupPartnerTypeID.EditorLeft = 100;
            this.lookupPartnerTypeID.EditValue = null;
            this.lookupPartnerTypeID.EditValueInt32 = null;
            this.lookupPartnerTypeID.EditValueInt64 = null;
            this.lookupPartnerTypeID.EditValueString = null;
            this.lookupPartnerTypeID.EditValueText = "";
            this.lookupPartnerTypeID.Location = new Point( 0, 0 );
            this.lookupPartnerTypeID.Name = "lookupPartnerTypeID";
            this.lookupPartnerTypeID.ReadOnly = false;
            this.lookupPartnerTypeID.RowFilter = "";
            this.lookupPartnerTypeID.Size = new Size( 275, 21 );
            this.lookupPartnerTypeID.TabIndex = 0;
            this.lookupPartnerTypeID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookupPartnerTypeID.EditValueChanged += new Control.UGridLookUpEdit.EditValueChangedDelegate( this.lookupPartnerTypeID_EditValueChanged );
            this.lookupPartnerTypeID.Key_Down += new Control.UGridLookUpEdit.Key_DownDelegate( this.control_Key_Down );
            // 
            // btnAddPartner
            // 
            this.btnAddPartner.Anchor = AnchorStyles.Right;
            this.btnAddPartner.Location = new Point( 229, 23 );
            this.btnAddPartner.Name = "btnAddPartner";
            this.btnAddPartner.Size = new Size( 46, 23 );
            this.btnAddPartner.TabIndex = 2;
            this.btnAddPartner.Text = "Thêm";
            this.btnAddPartner.Click += new EventHandler( this.btnAddPartner_Click );
            // 
            // UPartner
            // 
            this.AutoScaleDimensions = new SizeF( 6F, 13F );
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add( this.btnAddPartner );
            this.Controls.Add( this.lookupPartnerID );
            this.Controls.Add( this.lookupPartnerTypeID );
            this.Name = "UPartner";
            this.Size = new Size( 275, 46 );
            this.ResumeLayout( false );
        }
        #endregion

    }
}
