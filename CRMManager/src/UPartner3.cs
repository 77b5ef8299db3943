/*
 * A customer picker and editor: it shows one partner's card code, name, address, phones, email and
 * Facebook, and can create or update that partner. A partner is resolved in three ways: from a
 * supplied object, by ID, or by a stored-procedure search on card code and name. The search is
 * silent when the card code is typed and shows a selection dialog when the search button is
 * pressed. LoadPartnerInfo fills the fields while bolIsLoading is set, keeps the resolved object
 * in itemEditing and raises EditValueChanged. SaveData later writes the field values back into
 * that same object.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CRMManager.Partner
{
    using System.Drawing.Imaging;

    using Control;

    using CRMObject;

    using DevExpress.XtraEditors;

    public partial class UPartner3 : XtraUserControl
    {
        //Private Variables
        bool bolIsLoading = false;
        /// <summary>
        /// Null whenever no partner is currently resolved; IsValidData relies on this.
        /// </summary>
        long? lngPartnerID = null;//Lưu trữ mã khách hàng(SelectedPartnerID)
        int intStatus = 0;//Lưu trữ tình trạng khách hàng (Đã hoặc sẽ mua hàng)
        int? intPartnerTypeID = null;
        /// <summary>
        /// The object SaveData adds or updates; null after Reset, so the next save creates a new
        /// partner.
        /// </summary>
        CRM_Partner itemEditing = null;//Lưu thông tin khách hàng

        #region-----Public Properties-----
        public long? PartnerID
        {
            get { return lngPartnerID; }
            set
            {
                lngPartnerID = value;
                // Any ID that is null, zero or negative clears the control instead of loading.
                if (lngPartnerID != null && lngPartnerID > 0)
                    LoadPartnerInfo();
                else
                    Reset();
            }
        }
        public int Status { get { return intStatus; } }
        public int? PartnerTypeID { get { return intPartnerTypeID; } }
        #endregion

        #region-----Public Methods------

        public void LoadPartnerInfo()
        {
            LoadPartnerInfo(null, null, null, lngPartnerID, null, false);
        }
        public void LoadPartnerInfo(long? PartnerID)
        {
            LoadPartnerInfo(null, null, null, PartnerID, null, false);
        }
        /// <summary>
        /// Trả lại mã tìm kiếm và cập nhật mã khách hàng
        /// </summary>
        public void LoadPartnerInfo(CRM_Partner obj, String partnerName, String partnerCode, long? partnerID, String memberCardCode, bool isSearching)
        {
            String strPartnerNameNotVietkey = null;
            if (partnerName != null) strPartnerNameNotVietkey = JalvoZo.Filter.FilterVietkey(partnerName);
            // Cleared first so that every early return below leaves the control with no selected
            // partner.
            lngPartnerID = null;
            // Kept so that a caller-supplied object is displayed even when it has no PartnerID
            // yet.
            CRM_Partner objGiven = obj;
            if (obj == null)
            {
                obj = new CRM_Partner();
                if (partnerID == null)
                {
                    DataTable dtbSource = obj.GetDataTable("CRM_Partner_SearchForSelect",
                        "@MemberCardCode", memberCardCode,
                        "@PartnerName", partnerName,
                        "@PartnerNameNotVietkey", strPartnerNameNotVietkey, 
                        "@PartnerCode",partnerCode);
                    // A null table is treated as a failed query, not as "no match".
                    if (dtbSource == null)
                    {
                        Libs.ErrorManager.Error("Việc lấy thông tin khách hàng bị lỗi!");
                        return;
                    }
                    else if (dtbSource.Rows.Count == 1 && isSearching == false)
                    {
                        // With exactly one match and no interactive search, that row's ID is taken
                        // and loaded by Get below. With zero or several matches, obj stays a blank
                        // partner with no ID, so no field is filled.
                        obj.PartnerID = Convert.ToInt64(dtbSource.Rows[0]["PartnerID"]);
                    }
                    else
                    {
                        if (isSearching)
                        {
                            // In search mode the dialog opens even for a single match, and
                            // cancelling returns with the ID already cleared.
                            Partner.frmPartnerSelect frm = Partner.frmPartnerSelect.Instance;
                            frm.Data = dtbSource;
                            frm.ISMultiSelect = false;
                            frm.ShowDialog();
                            if (frm.IsOk)
                            {
                                obj = frm.ItemSelected;
                            }
                            else return;
                        }
                    }
                }
                else
                    obj.PartnerID = partnerID;
                // Get runs only when the code is not yet loaded, so an object returned by the
                // dialog with its PartnerCode set is used as it stands.
                if (obj.PartnerCode == null && obj.PartnerID != null)
                {
                    if (!obj.Get())
                    {
                        Libs.ErrorManager.Error("Việc tải thông tin khách hàng bị lỗi!");
                        return;
                    }
                }
            }
            if (obj != null && (obj.PartnerID != null || obj == objGiven))
            {
                // Suppresses txtMemberCardCode_EditValueChanged, which would otherwise start a new
                // lookup when the card code text is set below.
                bolIsLoading = true;
                lngPartnerID = obj.PartnerID;
                txtMemberCardCode.Text = obj.MemberCardCode;
                txtPartnerName.Text = obj.PartnerName;

                txtAddress.Text = obj.Address;
                txtTel.Text = obj.Tel;
                txtMobi.Text = obj.Mobi;
                txtEmail.Text = obj.Email;
                txtFacebook.Text = obj.Facebook;
                intPartnerTypeID = obj.PartnerTypeID;

                bolIsLoading = false;
            }
            // Also reached when nothing matched; itemEditing is then a blank partner with a null
            // ID, so SaveData would Add a new one.
            itemEditing = obj;
            // Raised with null sender and arguments; the early returns above skip it.
            if (EditValueChanged != null) EditValueChanged(null, null);
        }
        /// <summary>
        /// Clear mã khách hàng
        /// </summary>
        public void Reset()
        {
            // Guards the card-code handler while the fields are emptied; Reset does not raise
            // EditValueChanged.
            bolIsLoading = true;
            txtMemberCardCode.Text = "";
            txtPartnerName.Text = "";

            txtAddress.Text = "";
            txtTel.Text = txtMobi.Text = "";
            txtFacebook.Text = "";
            txtEmail.Text = "";
            txtFacebook.Text = "";
            lngPartnerID = null;

            itemEditing = null;
            intStatus = 0;
            bolIsLoading = false;
        }
        /// <summary>
        /// Kiểm tra tình hợp lệ của SelectedPartnerID, bắt buộc phải chọn khách hàng
        /// </summary>
        public bool IsValidData()
        {
            if (lngPartnerID == null)
            {
                Libs.MessageManager.Warning("Bạn phải chọn khách hàng!");
                txtPartnerName.Focus();
                return false;
            }
            return true;
        }
        public bool SaveData(JalvoZo.IData objIDB = null)
        {
            // A blank name counts as success with nothing written, so callers cannot tell a
            // skipped save from a real one.
            if (txtPartnerName.TextTrim == "") return true;
            if (itemEditing == null)
                itemEditing = new CRM_Partner();
            if (objIDB != null) itemEditing.IDB = objIDB;
            // A blank card code gets a generated partner code; otherwise the card code is also
            // used as the partner code.
            if (txtMemberCardCode.TextTrim == "")
                itemEditing.CreateNewCode();
            else
                itemEditing.PartnerCode = txtMemberCardCode.TextTrim;

            itemEditing.MemberCardCode = txtMemberCardCode.TextTrim;
            itemEditing.PartnerName = txtPartnerName.TextTrim;
            itemEditing.PartnerNameEn = Libs.Common.FilterVietkey(txtPartnerName.TextTrim);

            // The type is set to 1 on every save, whatever PartnerTypeID was loaded.
            itemEditing.PartnerTypeID = 1;

            itemEditing.Address = txtAddress.TextTrim;
            itemEditing.Tel = txtTel.TextTrim;
            itemEditing.Mobi = txtMobi.TextTrim;
            itemEditing.Email = txtEmail.TextTrim;
            itemEditing.Facebook = txtFacebook.TextTrim;


            // No ID means the partner has never been stored, so it is added and the new ID becomes
            // the selection.
            if (itemEditing.PartnerID == null)
            {
                itemEditing.OfficeID = Global.Variable.LoginOfficeID;
                itemEditing.CreatedUser = Libs.UserSession.Username;

                if (!itemEditing.Add())
                {
                    Libs.ErrorManager.Error("Việc tạo mới khách hàng bị lỗi!");
                    return false;
                }
                else lngPartnerID = itemEditing.PartnerID;
            }
            else
            {
                itemEditing.UpdatedUser = Libs.UserSession.Username;
                if (!itemEditing.Update())
                {
                    Libs.ErrorManager.Error("Việc cập nhật khách hàng bị lỗi!");
                    return false;
                }
            }

            return true;
        }

        public event EditValueChangedDelegate EditValueChanged;
        public delegate void EditValueChangedDelegate(object sender, EventArgs arg);
        #endregion

        public UPartner3()
        {
            InitializeComponent();
        }

        private void btSearch_Click(object sender, EventArgs e)
        {
            // Interactive search using the current name and card code text; it always opens the
            // selection dialog.
            LoadPartnerInfo(null, txtPartnerName.Text, null, null, txtMemberCardCode.Text, true);
        }

        #region ------Control Events-----
        private void txtPartnerName_Leave(object sender, EventArgs e)
        {
        }

        private void txtMemberCardCode_EditValueChanged(object sender, EventArgs e)
        {
            // Each edit of the card code runs a silent lookup. A unique match loads that partner,
            // and anything else leaves the selection empty.
            if(!bolIsLoading)
                LoadPartnerInfo(null, null, null, null, txtMemberCardCode.Text, false);
          
        }

        private void txtPartnerName_EditValueChanged(object sender, EventArgs e)
        {
        }

        #endregion
    }
}
