/*
 * Combines a village lookup with a nested ward picker (UWardH, which itself nests UDistrictH) into
 * one address-entry control, and forwards layout, read-only and value properties down that chain.
 * Choosing a ward, district or province narrows the village list through a row filter. Choosing a
 * village pushes its ward back up into uWard. Leaving the village box with text that matches no
 * village in the selected ward offers to create that village, then rebinds the list and selects
 * the new village. InitData binds the lookups, and IsValidData checks the outer levels before the
 * village.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Libs;
using GeneralService;

namespace General
{
    public partial class UVillageH : DevExpress.XtraEditors.XtraUserControl
    {
        #region Khai bao bien cua class
        /// <summary>
        /// Raised after the village lookup's value changes and the ward has been synced from it;
        /// the lookup's own sender and args are passed through unchanged.
        /// </summary>
        public delegate void EditValueChangedDelegate(object sender, EventArgs arg);
        public event EditValueChangedDelegate EditValueChanged;
        public delegate void ProvinceIDEditValueChangedDelegate(object sender, EventArgs arg);
        /// <summary>
        /// Relays uWard's ProvinceIDEditValueChanged, again with the inner sender and args.
        /// </summary>
        public event ProvinceIDEditValueChangedDelegate ProvinceIDEditValueChanged;
        public delegate void DistrictIDEditValueChangedDelegate(object sender, EventArgs arg);
        public event DistrictIDEditValueChangedDelegate DistrictIDEditValueChanged;

        /// <summary>
        /// Holds the village lookup's text as captured on the last Leave; only the Leave handler
        /// reads it.
        /// </summary>
        private string strVillageEdit = "";
        #endregion

        #region Khai bao thuoc tinh
        /// <summary>
        /// Sets the same left offset on the village editor and on uWard's third editor, so the
        /// third columns of both rows line up.
        /// </summary>
        public int EditorLeft3
        {
            get { return this.lookupVillageID.EditorLeft; }
            set { this.lookupVillageID.EditorLeft = this.uWard.EditorLeft3 = value; }
        }
        public int EditorLeft2
        {
            get { return this.uWard.EditorLeft2; }
            set { this.uWard.EditorLeft2 = value; }
        }
        public int EditorLeft
        {
            get { return this.uWard.EditorLeft; }
            set { this.uWard.EditorLeft = value; }
        }
        /// <summary>
        /// Moves the village lookup and uWard's third label to the same x and stretches the lookup
        /// to the control's right edge: with Width 992 and value 628 the lookup becomes 364 wide,
        /// as in the designer. Width is read only at set time; later resizes rely on the lookup's
        /// Right anchor.
        /// </summary>
        public int LabelLeft3
        {
            get { return this.lookupVillageID.Left; }
            set { this.lookupVillageID.Left = this.uWard.LabelLeft3 = value; this.lookupVillageID.Width = this.Width - value; }
        }
        public int LabelLeft2
        {
            get { return this.uWard.LabelLeft2; }
            set { this.uWard.LabelLeft2 = value; }
        }
        /// <summary>
        /// Forwarded to UWardH.EditorWidth2, which sizes its whole district control rather than a
        /// single editor.
        /// </summary>
        public int EditorWidth2
        {
            get { return this.uWard.EditorWidth2; }
            set { this.uWard.EditorWidth2 = value; }
        }
        public int EditorWidth1
        {
            get { return this.uWard.EditorWidth1; }
            set { this.uWard.EditorWidth1 = value; }
        }
        /// <summary>
        /// The chained assignment sets uWard first, then the village lookup, so every nested level
        /// switches together; the getter reports only the village lookup.
        /// </summary>
        public bool ReadOnly
        {
            get { return this.lookupVillageID.ReadOnly; }
            set { this.lookupVillageID.ReadOnly = this.uWard.ReadOnly = value; }
        }
        /// <summary>
        /// Raw key of the selected village; null when nothing is chosen, which is the case
        /// IsValidData rejects.
        /// </summary>
        public object VillageEditValue
        {
            get { return this.lookupVillageID.EditValue; }
            set { this.lookupVillageID.EditValue = value; }
        }
        /// <summary>
        /// The typed views come straight from the lookup's EditValueInt32 and EditValueString.
        /// </summary>
        public int? VillageEditValueInt32
        {
            get { return this.lookupVillageID.EditValueInt32; }
        }
        public string VillageEditValueString
        {
            get { return this.lookupVillageID.EditValueString; }
        }
        /// <summary>
        /// The ward, district and province values below are pass-throughs to uWard, which forwards
        /// district and province on to UDistrictH.
        /// </summary>
        public object WardEditValue
        {
            get { return this.uWard.WardEditValue; }
            set { this.uWard.WardEditValue = value; }
        }
        public int? WardEditValueInt32
        {
            get { return this.uWard.WardEditValueInt32; }
        }
        public string WardEditValueString
        {
            get { return this.uWard.WardEditValueString; }
        }
        public object DistrictEditValue
        {
            get { return this.uWard.DistrictEditValue; }
            set { this.uWard.DistrictEditValue = value; }
        }
        public int? DistrictEditValueInt32
        {
            get { return this.uWard.DistrictEditValueInt32; }
        }
        public string DistrictEditValueString
        {
            get { return this.uWard.DistrictEditValueString; }
        }
        public object ProvinceEditValue
        {
            get { return this.uWard.ProvinceEditValue; }
            set { this.uWard.ProvinceEditValue = value; }
        }
        public int? ProvinceEditValueInt32
        {
            get { return this.uWard.ProvinceEditValueInt32; }
        }
        public string ProvinceEditValueString
        {
            get { return this.uWard.ProvinceEditValueString; }
        }
        #endregion

        #region Phuong thuc
        public UVillageH()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Khoi tao du lieu cho cac control
        /// </summary>
        public void InitData()
        {
            // The ward chain is initialised first, then the village lookup is bound through
            // GEN_VillageService.
            this.uWard.InitData();

            GEN_VillageService.InitLookUpEdit(this.lookupVillageID);
        }
        public void RefrehData()
        {
            // Children refresh before the village service is flagged. InitData then rebinds every
            // level, so uWard.InitData runs a second time.
            this.uWard.RefrehData();
            GEN_VillageService.HaveNewData = true;
            this.InitData();
        }

        /// <summary>
        /// Khoi tao gia tri mac dinh cho cac control
        /// </summary>
        public void Reset()
        {
            // Clears from the outside in: the ward chain first, then the village.
            this.uWard.Reset();
            this.lookupVillageID.EditValue = null;
        }
        /// <summary>
        /// Kiem tra du lieu hop le hay khong cua cac control
        /// </summary>
        /// <returns>Neu hop le tra ve true; neu khong hop le tra ve false</returns>
        public bool IsValidData()
        {
            // District and ward are checked inside uWard first, so at most one warning appears,
            // for the outermost empty level.
            if (!this.uWard.IsValidData())
                return false;

            // Only null counts as missing; the warning is shown and focus moves to the village
            // lookup before returning false.
            if (this.lookupVillageID.EditValue == null)
            {
                MessageManager.Warning("Bạn phải chọn thôn ấp!");
                this.lookupVillageID.Focus();
                return false;
            }

            return true;
        }
        #endregion

        #region Xu ly su kien
        /// <summary>
        /// Xu ly su kien thay doi gia tri tren uWard
        /// </summary>
        private void uWard_EditValueChanged(object sender, EventArgs arg)
        {
            // Each later non-null level overwrites the earlier one, so ward beats district beats
            // province. With province 'P1' and district 'D2' set but no ward, the result is
            // "VillageID is null or DistrictID = 'D2'"; with none set it stays empty. The
            // 'VillageID is null' clause lets rows without a key pass the filter.
            string strFilter = "";

            if (this.uWard.ProvinceEditValue != null)
            {
                strFilter = "VillageID is null or ProvinceID = '" + this.uWard.ProvinceEditValue.ToString() + "'";
            }
            if (this.uWard.DistrictEditValue != null)
            {
                strFilter = "VillageID is null or DistrictID = '" + this.uWard.DistrictEditValue.ToString() + "'";
            }
            if (this.uWard.WardEditValue != null)
            {
                strFilter = "VillageID is null or WardID = '" + this.uWard.WardEditValue.ToString() + "'";
            }
            
            this.lookupVillageID.RowFilter = strFilter;
        }
        /// <summary>
        /// Xu ly su kien thay doi gia tri tren lookupVillageID
        /// </summary>
        private void lookupVillageID_EditValueChanged(object sender, EventArgs arg)
        {
            // Null and empty values skip the search. Otherwise the village's row is found by ID in
            // GEN_VillageService.Table and its WardID is written into uWard, so picking a village
            // fills in the ward above it.
            if (this.lookupVillageID.EditValue != null)
            {
                if (this.lookupVillageID.EditValue.ToString() != "")
                {
                    DataRow[] foundRows;
                    foundRows = GEN_VillageService.Table.Select("VillageID = '" + this.lookupVillageID.EditValue.ToString() + "'");
                    if (foundRows != null && foundRows.Length > 0) 
                        this.uWard.WardEditValue = foundRows[0]["WardID"];
                }
            }

            // Raised on every change, including when the village is cleared.
            if (this.EditValueChanged != null)
                EditValueChanged(sender, arg);
        }
        private void lookupVillageID_Leave(object sender, EventArgs e)
        {
            // Uses the typed text rather than EditValue, so a name absent from the list can still
            // be captured.
            strVillageEdit = this.lookupVillageID.Text;
            if (strVillageEdit != "")
            {
                // Name matching is scoped to the selected ward, and single quotes in the name are
                // doubled for the Select expression. Without a ward, only a warning is shown.
                if (this.uWard.WardEditValue != null)
                {
                    if (GEN_VillageService.Table.Select("VillageName = '" + strVillageEdit.Replace("'", "''") + "' and WardID ='" + this.uWard.WardEditValueString + "'").Length == 0)
                    {
                        if (MessageManager.Confirm("Thôn ấp này chưa tồn tại! Bạn có muốn thêm mới vào hệ thống?") == DialogResult.Yes)
                        {
                            // The new village takes its ward from uWard, its name from the typed
                            // text and its creator from the session user; it is marked active and
                            // not default.
                            GeneralObject.GEN_Village objVillage = new GeneralObject.GEN_Village();
                            objVillage.WardID = this.uWard.WardEditValueString;
                            // The new ID is the ward ID followed by the lookup table's row count
                            // plus one, raised until no village has that ID. With ward ID "W1" and
                            // 42 rows, the ID is "W143" if unused.
                            int intIndex = GEN_VillageService.Table.Rows.Count + 1;
                            while (GEN_VillageService.Table.Select("VillageID = '" + (this.uWard.WardEditValueString + intIndex.ToString()).Replace("'", "''") + "'").Length > 0)
                                intIndex++;
                            objVillage.VillageID = this.uWard.WardEditValueString + intIndex.ToString();
                            objVillage.OrderIndex = 0;
                            objVillage.IsActived = true;
                            objVillage.IsDefault = false;
                            objVillage.VillageName = strVillageEdit;
                            objVillage.CreatedUser = UserSession.Username;
                            objVillage.AddMark = 0;
                            // On failure an error message is shown. On success HaveNewData is set
                            // before InitLookUpEdit rebinds the lookup, and the new ID is then
                            // selected.
                            if (!objVillage.Add())
                            {
                                ErrorManager.Error("Việc thêm thôn ấp bị lỗi!");
                            }
                            else
                            {
                                GEN_VillageService.HaveNewData = true;
                                GEN_VillageService.InitLookUpEdit(this.lookupVillageID);
                                this.lookupVillageID.EditValue = objVillage.VillageID;
                            }
                        }
                    }
                }
                else
                    MessageManager.Warning("Bạn phải chọn phường xã!");
            }
        }
        private void lookupVillageID_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        /// <summary>
        /// Relays the province event so hosts need not reach into uWard.
        /// </summary>
        private void uWard_ProvinceIDEditValueChanged(object sender, EventArgs arg)
        {
            if (this.ProvinceIDEditValueChanged != null)
                ProvinceIDEditValueChanged(sender, arg);
        }
        #endregion
    }
}
