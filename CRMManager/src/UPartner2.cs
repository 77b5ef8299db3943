/*
 * Lets the user pick one partner by code or name and shows its code, name and type. Leaving a
 * filled box, or clicking the search button, calls the five-argument LoadPartnerInfo. That method
 * runs the search procedure, takes a single match directly or shows frmPartnerSelect, then fills
 * the text boxes, stores the ID and type ID, and raises EditValueChanged. Setting PartnerID loads
 * that partner by ID, or clears the control if the ID is not positive. IsValidData later checks
 * that a partner was actually chosen.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using Libs;
using CRMObject;
using JalvoZo;

namespace CRMManager.Partner
{
	///<summary>
	/// Control used to select a partner<br />
	///</summary>
	public partial class UPartner2 : XtraUserControl
	{
		public delegate void EditValueChangedDelegate(object sender, EventArgs arg);

		/// <summary>
		/// Null means no partner is selected; IsValidData tests this field rather than the text
		/// boxes.
		/// </summary>
		private Nullable<Int64> lngPartnerID = null;

		private int intStatus = 0;

		private Nullable<int> intPartnerTypeID = null;

		#region [ Declare Events] 

		/// <summary>
		/// Backing delegate for EditValueChanged; it is invoked only at the end of a completed
		/// LoadPartnerInfo.
		/// </summary>
		private EditValueChangedDelegate evtEditValueChanged = null;

		#endregion

		#region [ Constructor ]

		public UPartner2()
		{
			InitializeComponent();
		}

		#endregion

		#region [ Properties ]

		///<summary>
		///Mã NPP
		///</summary>
		public Nullable<Int64> PartnerID
		{
			get { return lngPartnerID; }
			set 
			{ 
				lngPartnerID = value;
				// A null, zero or negative ID (for example 0) goes to Reset instead of a database
				// lookup.
				if (lngPartnerID != null && lngPartnerID > 0)
					LoadPartnerInfo();
				else
					Reset();
			}
		}

		///<summary>
		///Trạng thái xem dữ liệu
		///</summary>
		public int Status
		{
			get { return intStatus; }
		}

		///<summary>
		///Mã loại NPP
		///</summary>
		public Nullable<int> PartnerTypeID
		{
			get { return intPartnerTypeID; }
		}

		///<summary>
		///Tên loại NPP
		///</summary>
		public string PartnerTypeName
		{
			get { return txtPartnerTypeName.Text; }
		}

		///<summary>
		///Mã NPP
		///</summary>
		public string PartnerCode
		{
			get { return txtPartnerCode.Text; }
		}

		///<summary>
		///Tên NPP
		///</summary>
		public string PartnerName
		{
			get { return txtPartnerName.Text; }
		}

		#endregion

		#region [ Methods ]

		///<summary>
		///Nạp thông tin của NPP khi biết mã 
		///</summary>
		public void LoadPartnerInfo()
		{
			LoadPartnerInfo(null, null, null, lngPartnerID, false);
		}

		///<summary>
		///Nạp thông tin của NPP khi biết mã 
		///</summary>
		///<param name="PartnerID">Mã NPP</param>
		public void LoadPartnerInfo(Nullable<Int64> PartnerID)
		{
			LoadPartnerInfo(null, null, null, PartnerID, false);
		}

		///<summary>
		///Nạp thông tin của NPP khi biết mã 
		///</summary>
		///<param name="partnerID">Mã NPP</param>
		public void LoadPartnerInfo(CRM_Partner obj, string partnerName, string partnerCode,
										Nullable<Int64> partnerID, bool isSearching)
		{
			string strPartnerNameNotVietkey = null;
			if (partnerName != null)
				strPartnerNameNotVietkey = JalvoZo.Filter.FilterVietkey(partnerName);

			// Cleared before the lookup, so an error or a cancelled dialog leaves no partner
			// selected, even though the text boxes keep what was typed.
			lngPartnerID = null;
			if (obj == null)
			{
				obj = new CRM_Partner();
				if (partnerID == null)
				{
					DataTable tbl = obj.GetDataTable("CRM_Partner_SearchForSelect",
													"@PartnerName", partnerName,
													"@PartnerNameNotVietkey", strPartnerNameNotVietkey,
													"@PartnerCode", partnerCode,
													"@PartnerID", partnerID);
					if (tbl == null)
					{
						ErrorManager.Error("Việc lấy thông tin nhân viên bị lỗi!");
						return;
					}
					// Exactly one row from a lookup on leaving a box is taken without asking; zero
					// or several rows, or any search-button click, open the selection dialog.
					if (tbl.Rows.Count == 1 && !isSearching)
					{
						obj.PartnerID = Convert.ToInt64(tbl.Rows[0]["PartnerID"]);
					}
					else
					{
						frmPartnerSelect frm = frmPartnerSelect.Instance;
						frm.Data = tbl;
						frm.ISMultiSelect = false;
						frm.ShowDialog();
						if (frm.IsOk)
						{
							obj = frm.ItemSelected;
						}
						else
							return;
					}
				}
				else
					obj.PartnerID = partnerID;
				// A partner chosen in the dialog may already carry its code; a bare ID from the
				// single-row or given-ID paths needs Get to fetch the full record.
				if (obj.PartnerCode == null)
				{
					bool bln = obj.Get();
					if (!bln)
					{
						ErrorManager.Error("Việc lấy thông tin nhân viên bị lỗi!");
						return;
					}
				}
			}
			if (obj != null)
			{
				lngPartnerID = obj.PartnerID;
				txtPartnerCode.Text = obj.PartnerCode;
				txtPartnerName.Text = obj.PartnerName;
				intPartnerTypeID = obj.PartnerTypeID;
				// The type name comes from a separate lookup by the partner's type ID.
				txtPartnerTypeName.Text = new CRM_PartnerType().Get(obj.PartnerTypeID).PartnerTypeName;
			}

			#region[Declare Events]

			// Raised with null sender and args; the early returns on error or cancel skip it, so
			// listeners hear only of completed loads.
			if (evtEditValueChanged != null)
				evtEditValueChanged(null, null);

			#endregion
		}

		///<summary>
		///Xóa dữ liệu trên control
		///</summary>
		public void Reset()
		{
			txtPartnerCode.Text = "";
			txtPartnerName.Text = "";
			txtPartnerTypeName.Text = "";
			lngPartnerID = null;
			intStatus = 0;
		}

		///<summary>
		///Kiểm tra việc nhập liệu<br />
		///Đúng: true<br />
		///Sai: false<br />
		///</summary>
		public bool IsValidData()
		{
			if (lngPartnerID == null)
			{
				MessageManager.Warning("Bạn phải chọn nhân viên!");
				txtPartnerName.Focus();
				return false;
			}
			return true;
		}

		#endregion

		#region [ Events ]

		public event EditValueChangedDelegate EditValueChanged
		{
			// Handlers are combined into the single delegate field, so several subscribers can
			// listen.
			add { evtEditValueChanged = evtEditValueChanged + value; }
			remove { evtEditValueChanged = evtEditValueChanged - value; }
		}

		#endregion

		#region [ Event Handlers ]

		#region [ btSearch_Click ]

		private void btSearch_Click(object sender, EventArgs e)
		{
			// Sends both boxes' text and marks a search, so the dialog opens even when only one
			// partner matches.
			LoadPartnerInfo(null, txtPartnerName.Text, txtPartnerCode.Text, null, true);
		}

		#endregion

		#region [ txtPartnerName_Leave ]

		private void txtPartnerName_Leave(object sender, EventArgs e)
		{
			// Searches by name alone; a blank name does nothing and keeps any current selection.
			if (txtPartnerName.TextTrim != "")
				LoadPartnerInfo(null, txtPartnerName.Text, null, null, false);
		}

		#endregion

		#region [ txtPartnerCode_Leave ]

		private void txtPartnerCode_Leave(object sender, EventArgs e)
		{
			if (txtPartnerCode.TextTrim != "")
				LoadPartnerInfo(null, null, txtPartnerCode.Text, null, false);
		}

		#endregion

		#endregion

		private void txtPartnerCode_Load(object sender, EventArgs e)
		{

		}
	}
}
