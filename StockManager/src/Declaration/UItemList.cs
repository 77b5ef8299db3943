using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Repository;
using Libs;
using Control;
using SMSService;
using SMSObject;
using TalmeMex;

namespace StockManager.Declaration
{
    public partial class UItemList : DevExpress.XtraEditors.XtraUserControl
    {
        #region Property

        /// <summary>
        /// Lựa chọn nhiều sản phẩm:True / Lựa chọn 1 sản phẩm: False
        /// </summary>
        public bool ISMultiSelect
        {
            get { return bolISMultiSelect; }
            set { bolISMultiSelect = value; }
        }

        /// <summary>
        /// NULL: Tất cả sản phẩm, True: Phụ kiện, False Không phải phụ kiện
        /// </summary>
        public Nullable<bool> IsAccessoryItem
        {
            get { return bolIsAccessoryItem; }
            set { bolIsAccessoryItem = value; }
        }

        /// <summary>
        /// Toàn bộ lưới
        /// </summary>
        public DataTable Data
        {
            get { return dtbData; }
            set { dtbData = value; }
        }

        /// <summary>
        /// Danh sách ID sản phẩm được chọn
        /// </summary>
        public string ListIDSelected
        {
            // Every read rescans the grid, but only in multi-select mode. With it off, the last
            // computed list is returned unchanged.
            get { GetSelected(); return strListIDSelected; }
        }

        /// <summary>
        /// Danh sách caption sản phẩm được chọn
        /// </summary>
        public string ListCaptionSelected
        {
            // Every read rescans the grid, as ListIDSelected does.
            get { GetSelected(); return strListCaptionSelected; }
        }

        /// <summary>
        /// Lấy sản phẩm được chọn
        /// </summary>
        public SMS_Item ItemSelected
        {
            // Every read replaces the stored item with one loaded again by the focused row's
            // ItemID, so a value assigned through the setter does not survive the next read.
            get { GetSelected(); return itemSelected; }
            set { itemSelected = value; }
        }
        #endregion

        #region Variable

        private bool bolISMultiSelect = false;
        private Nullable<bool> bolIsAccessoryItem = null;
        private DataTable dtbData = null;
        private string strListIDSelected = null;
        private string strListCaptionSelected = null;
        private SMS_Item itemSelected = null;
        private bool bolIsRefresh = false;

        #endregion

        #region Event
        /// <summary>
        /// Sự kiện double click vào lưới
        /// </summary>
        public event Double_ClickDelegate Double_Click = null;
        /// <summary>
        /// Uỷ quyền double click
        /// </summary>
        public delegate void Double_ClickDelegate(object sender, EventArgs e);
        #endregion
       
        #region Constructor
        /// <summary>
        /// Khởi tạo
        /// </summary>
        public UItemList()
        {
            InitializeComponent();           
        }
        #endregion


        #region Method
        /// <summary>
        /// Load dánh mục dùng chung
        /// </summary>
        public void LoadReferenceData()
        {            
            // This touches child controls, so a call from another thread is marshalled to the UI
            // thread.
            if (this.InvokeRequired)
                this.Invoke(new MethodInvoker(this.LoadReferenceData));
            else
            {
                if (bolIsRefresh)
                {
                    // On refresh, the group service is told it has new data so that InitLookUpEdit
                    // below rebinds from a fresh list.
                    uStore.RefrehData();
                    SMS_ItemGroupService.HaveNewData = true;
                }
                else
                {
                    uStore.InitData();
                }                
                SMS_ItemGroupService.InitLookUpEdit(lookupItemGroupID);
            }
        }

        /// <summary>
        /// Khởi tạo dữ liệu
        /// </summary>
        public void InitData()
        {
            LoadReferenceData();
            LoadData(false);
        }

        /// <summary>
        /// Nạp dữ liệu vào lưới
        /// </summary>
        /// <param name="bolReload">Nạp lại dữ liệu</param>
        public void LoadData(bool bolReload = false)
        {
            // The cached table is reused unless a reload is asked for, so the branch, warehouse,
            // group and keyword filters apply only when it is fetched again.
            if (bolReload || dtbData == null)
            {
                dtbData = new SMS_Item().GetDataTable("SMS_Item_Search_SelectWithInStock",
                "@OfficeID", uStore.OfficeID,
                "@StoreID", uStore.StoreID,
                "@ItemGroupID", lookupItemGroupID.EditValue,
                "@IsAccessoryItem", bolIsAccessoryItem,
                "@Keyword", Common.FilterVietkey(txtKeyword.TextTrim));
            }           
                    
            if (dtbData != null)
            {
                gcData.DataSource = dtbData;
                // The tick column is shown only in multi-select mode. The table must carry an
                // IsSelected field for this lookup and for GetSelected.
                gvData.Columns["IsSelected"].Visible = bolISMultiSelect;
                // Clearing the flag only after a successful load means a failed refresh leaves the
                // next LoadReferenceData on the refresh path.
                bolIsRefresh = false;
            }
            else
            {
                ErrorManager.Error("Việc lấy thông tin bị lỗi!");
            }
        }

        /// <summary>
        /// Lưu danh sách sản phẩm đã chọn
        /// </summary>
        private void GetSelected()
        {
            if (bolISMultiSelect)
            {
                strListIDSelected = "";
                strListCaptionSelected = "";
                // RowCount and GetDataRow(i) work on the rows the view shows, so ticked rows
                // hidden by the auto filter row are left out of the list.
                for (int i = 0; i < gvData.RowCount; i++)
                {
                    DataRow dtrItem = gvData.GetDataRow(i);
                    if (Convert.ToBoolean(dtrItem["IsSelected"]))
                    {
                        strListIDSelected += "," + dtrItem["ItemID"].ToString();                       
                        strListCaptionSelected += "," + dtrItem["ItemName"].ToString();
                    }
                }

                if (strListIDSelected != "")
                {
                    // Drops the leading comma: ",12,15" becomes "12,15". When nothing is ticked,
                    // both lists become null rather than "".
                    strListIDSelected = strListIDSelected.Substring(1);
                    strListCaptionSelected = strListCaptionSelected.Substring(1);
                }
                else
                {
                    strListIDSelected = null;
                    strListCaptionSelected = null;
                }
            }
            else
            {
                itemSelected = null;
                if (gvData.GetFocusedDataRow() != null)
                {
                    // Single-select uses the focused row only, and with no focused row the result
                    // stays null.
                    itemSelected = new SMS_Item().Get(Convert.ToInt64(gvData.GetFocusedDataRow()["ItemID"]));
                }
            }
        }
             
        #endregion

        #region Event
        /// <summary>
        /// Lọc dánh sách sản phẩm
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            LoadData(true);
        }

        /// <summary>
        /// Chọn tất cả
        /// </summary>
        private void mnuItemSelect_Click(object sender, EventArgs e)
        {
            // Only rows the view currently shows are ticked. Unticking below follows the same
            // rule.
            for (int i = 0; i < gvData.RowCount; i++)
                gvData.GetDataRow(i)["IsSelected"] = true;
        }

        /// <summary>
        /// Bỏ chọn tất cả
        /// </summary>
        private void mnuItemUnSelect_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < gvData.RowCount; i++)
                gvData.GetDataRow(i)["IsSelected"] = false;
        }
               
        /// <summary>
        /// Double Click trong lưới
        /// </summary>        
        private void gcData_DoubleClick(object sender, EventArgs e)
        {
            // The "agree" menu item is wired to this handler too, so it raises the same event as a
            // double-click.
            if (Double_Click != null) Double_Click(sender, e);
        }

        /// <summary>
        /// Nạp lại dữ liệu
        /// </summary>
        private void mnuItemRefresh_Click(object sender, EventArgs e)
        {
            // The flag must be set before LoadReferenceData, which reads it to choose the refresh
            // path.
            bolIsRefresh = true;
            LoadReferenceData();
            LoadData(true);
        }       

        private void btnSelect_Click(object sender, EventArgs e)
        {            
        }           
                      

        /// <summary>
        /// Hiển thị dòng đã chọn
        /// </summary>        
        private void gvData_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            DataRow dtrRow = gvData.GetDataRow(e.RowHandle);
            if (dtrRow != null)
            {
                // Convert.ToBoolean throws on DBNull, so IsWarning must hold a value in every row.
                if (Convert.ToBoolean(dtrRow["IsWarning"]))
                {
                    e.Appearance.BackColor = Color.Orange;
                }
            }
        }         
        #endregion
    }
}
