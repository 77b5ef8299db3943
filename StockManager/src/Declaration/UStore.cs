/*
 * Combines a branch picker and a store lookup into one user control. Picking a branch narrows the
 * store list to that branch, and picking a store sets the branch from the store table. Callers run
 * InitData to fill both editors, and IsInit tells whether the store lookup has a data source yet.
 * The chosen store record is loaded only when first asked for, kept in objStore, and cleared
 * whenever the store value changes; those changes are passed on through the EditValueChanged
 * event. F12 in either editor clears both, and F5 marks office and store data as stale and reloads
 * them.
 */
using System;
using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using SMSService;
using SMSObject;
using SystemObject;
using GeneralObject;
using TalmeMex;
using CRMObject;

namespace StockManager.Declaration
{
	public partial class UStore : XtraUserControl 
	{
		#region properties
		private Control.UGridLookUpEdit lookupStoreID;
		private SystemManager.Declaration.UOffice uOffice;
		#endregion
		public delegate void EditValueChangedDelegate ( object sender, EventArgs arg );

		private string strOfficeFilter = "";
		private string strStoreFilter = "";
		/// <summary>
		/// Holds the loaded record for the current store until lookupStoreID_EditValueChanged
		/// clears it.
		/// </summary>
		private SMSObject.SMS_Store objStore = null;

		public UStore ()
		{
			InitializeComponent();
		}

		public string OfficeFilter
		{
			get
			{
				return strOfficeFilter;
			}
			set
			{
				strOfficeFilter= value;
				// Setting the office filter also replaces any earlier store filter with the same
				// text.
				strStoreFilter= value;
				this.uOffice.OfficeFilter=this.strOfficeFilter;
				this.lookupStoreID.RowFilter = strStoreFilter;
			}
		}
		public string StoreFilter
		{
			get
			{
				return strStoreFilter;
			}
			set
			{
				strStoreFilter= value;
				this.lookupStoreID.RowFilter = strStoreFilter;
			}
		}
		public bool IsInit
		{
			get
			{
				return this.lookupStoreID.DataSource != null;
			}
		}
		public int EditorLeft
		{
			get
			{
				return lookupStoreID.EditorLeft;
			}
			set
			{
				lookupStoreID.EditorLeft = uOffice.EditorLeft = value;
			}
		}
		public bool ReadOnly
		{
			get
			{
				return lookupStoreID.ReadOnly;
			}
			set
			{
				lookupStoreID.ReadOnly = uOffice.ReadOnly = value;
			}
		}
		public bool AllowNull
		{
			get
			{
				return this.lookupStoreID.AllowNull;
			}
			set
			{
				this.lookupStoreID.AllowNull = value;
			}
		}
		public int? OfficeID
		{
			get
			{
				return this.uOffice.EditValueInt32;
			}
			set
			{
				this.uOffice.EditValue = value;
			}
		}
		public string OfficeName
		{
			get
			{
				return uOffice.OfficeName;
			}
		}
		public SystemManager.Declaration.UOffice Office
		{
			get
			{
				return uOffice;
			}
		}
		public int? StoreID
		{
			get
			{
				return this.lookupStoreID.EditValueInt32;
			}
			set
			{
				this.lookupStoreID.EditValue = value;
				// Runs the Validated handler directly so that setting a store from code also
				// selects its branch.
				this.lookupStoreID_Validated( null, null );
			}
		}
		public string StoreName
		{
			get
			{
				return this.lookupStoreID.Text;
			}
		}
		public int? TypeID
		{
			get
			{
				// Loads the record only if none is held, so repeated reads reuse it until the
				// store changes.
				if ( objStore == null )
					objStore = new SMS_Store().Get ( this.lookupStoreID.EditValueInt32 );
				return objStore.TypeID;
			}
		}
		public SMS_Store Store
		{
			get
			{
				// A store with no value gives null here.
				if ( this.lookupStoreID.EditValue == null ) return null;
				if ( objStore == null )
					objStore = new SMS_Store().Get ( this.lookupStoreID.EditValueInt32 );
				return objStore;
			}
		}
		public string StoreCaption2
		{
			get
			{
				return lookupStoreID.Caption;
			}
			set
			{
				lookupStoreID.Caption = value;
			}
		}
		public string OfficeCaption2
		{
			get
			{
				return this.uOffice.Caption;
			}
			set
			{
				this.uOffice.Caption = value;
			}
		}
		public void InitData ()
		{
			uOffice.InitData ( true );
			SMS_StoreService.InitLookUpEdit ( lookupStoreID );
		}
		public void RefrehData ()
		{
			// Marking both services stale makes InitData fetch fresh rows instead of reusing
			// earlier ones.
			SystemService.SYS_OfficeService.HaveNewData = true;
			SMS_StoreService.HaveNewData = true;
			this.InitData ();
		}
		public void Reset ()
		{
			this.uOffice.EditValue = null;
			this.lookupStoreID.EditValue = null;
		}
		public bool IsValidData ()
		{
			if ( this.uOffice.EditValue == null )
			{
				Libs.MessageManager.Warning ( "Bạn phải chọn chi nhánh!" );
				this.uOffice.Focus ();
				return false;
			}
			if ( this.lookupStoreID.EditValue == null )
			{
				Libs.MessageManager.Warning ( "Bạn phải chọn kho hàng!" );
				lookupStoreID.Focus ();
				return false;
			}
			return true;
		}
		private void control_Key_Down ( object sender, KeyEventArgs e )
		{
			if ( e.KeyCode == Keys.F12 )
				Reset ();
			else if ( e.KeyCode == Keys.F5 )
				RefrehData ();
		}
		private void uOffice_EditValueChanged ( object sender, EventArgs arg )
		{
			if ( uOffice.EditValue == null )
				this.lookupStoreID.EditValue = null;

			// Joins the office filter, the store filter and the chosen branch with "and". With
			// office filter "A=1", no store filter and branch 5, the result is "A=1 and OfficeID =
			// '5'".
			string strRowFilter = strOfficeFilter;
			if ( strStoreFilter != "" && strRowFilter != "" )
				strRowFilter += " and " + strStoreFilter;
			else if ( strStoreFilter != "" )
				strRowFilter = strStoreFilter;

			if ( uOffice.EditValueString != null )
			{
				// Single quotes are doubled so the ID stays inside the quoted filter literal.
				string strOfficeID = uOffice.EditValueString.Replace ( "'", "''" );
				if ( strRowFilter != "" )
					strRowFilter += " and OfficeID = '" + strOfficeID + "'";
				else
					strRowFilter = "OfficeID = '" + strOfficeID + "'";
			}

			this.lookupStoreID.RowFilter = strRowFilter;
		}

		private EditValueChangedDelegate editValueChangedHandler = null;
		public event EditValueChangedDelegate EditValueChanged
		{
			add
			{
				this.editValueChangedHandler += value;
			}
			remove
			{
				this.editValueChangedHandler -= value;
			}
		}
		private void lookupStoreID_EditValueChanged ( object sender, EventArgs arg )
		{
			// Drops the held record so that Store and TypeID load the newly chosen one.
			objStore = null;
			if ( editValueChangedHandler != null )
				editValueChangedHandler ( sender, arg );
		}

		private void lookupStoreID_Validated ( object sender, EventArgs e )
		{
			try
			{
				if ( this.lookupStoreID.EditValueText != "" )
				{
					// Finds the row of the chosen store in the service table, doubling quotes as
					// in the branch filter.
					System.Data.DataRow[] rows = SMS_StoreService.Table.Select ( "StoreID = '" + this.lookupStoreID.EditValueText.Replace ( "'", "''" ) + "'" );
					// The branch is taken from the first matching row.
					if ( rows != null && rows.Length > 0 )
						uOffice.EditValue = rows[0]["OfficeID"];
				}
			}
			catch
			{
			}
		}
	}
}
