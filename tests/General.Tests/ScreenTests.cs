/*
 * Tests the General screens and the address user controls against MariaDB rows. The list screens
 * run through add, save, edit, delete and refresh via their own handlers; after each step the test
 * waits until the form holds a new table object. Rows that a test needs up front are created with
 * the GEN_ entity classes, and the matching service is marked as having new data so that lookups
 * load them. Each test then deletes those rows in a finally block, children before parents. The
 * user controls are placed on a bare host form and are driven through their edit values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Control;
using GeneralObject;
using Xunit;
using Screen = TestHelpers.Screen;

namespace General.Tests
{
    /// <summary>
    /// The ribbon's General screens: each loads its list from MariaDB, adds a row through its
    /// own add and save handlers, edits it, and deletes it.
    /// </summary>
    public class ScreenTests
    {
        /// <summary>
        /// Keeps the current table object, saves while answering any message with OK, and then
        /// waits until the form holds a different table object, which shows that the reload
        /// finished.
        /// </summary>
        private static List<string> SaveAndReload(Form form)
        {
            DataTable before = Screen.Table(form);
            List<string> messages = Screen.Answering(DialogResult.OK, () => Screen.Click(form, "btnSaveEdit_Click"));
            Assert.Empty(messages);
            // A reference comparison: the wait ends only when the table object itself is replaced,
            // not when its contents change.
            Screen.Pump(() => Screen.Table(form) != before);
            return messages;
        }

        private static void DeleteAndReload(Form form, string idColumn, object id)
        {
            // The only message expected is the delete confirmation, which is answered Yes.
            Assert.Equal(new[] { "Bạn thực sự muốn xóa những dữ liệu này?" }, Screen.Answering(DialogResult.Yes, () => Screen.Click(form, "btnDelete_Click")));
            DataTable before = Screen.Table(form);
            // After the delete, a refresh is forced and its new table is awaited before the row is
            // looked for.
            Screen.Click(form, "mnuItemRefresh_Click");
            Screen.Pump(() => Screen.Table(form) != before);
            // WaitForRow is called with false, and the test expects null: the key is gone after
            // the refresh.
            Assert.Null(Screen.WaitForRow(form, idColumn, id, false));
        }

        /// <summary>Opens the address screen of the kind (District, Ward, Village) and adds a row with the code and its name.</summary>
        private static Form NewAddress(string kind, string id, string namePrefix)
        {
            // For kind "Ward" this opens General.frmWard and fills txtWardID and txtWardName.
            Form form = Screen.Open("General.frm" + kind);
            Screen.Click(form, "btnAdd_Click");
            // The row is added but not saved; callers first set the parent, then save.
            Screen.Get<UTextEdit>(form, "txt" + kind + "ID").Text = id;
            Screen.Get<UTextEdit>(form, "txt" + kind + "Name").Text = namePrefix + id;
            return form;
        }

        [Theory]
        [InlineData("General.frmArea", "txtAreaID", "txtAreaName", "AreaID", "AreaName")]
        [InlineData("General.frmCerType", null, "txtCerTypeName", "CerTypeID", "CerTypeName")]
        [InlineData("General.frmEthnicity", "txtEthnicityID", "txtEthnicityName", "EthnicityID", "EthnicityName")]
        [InlineData("General.frmPreferentialObject", "txtPreferentialObjectID", "txtPreferentialObjectName", "PreferentialObjectID", "PreferentialObjectName")]
        [InlineData("General.frmProvince", "txtProvinceID", "txtProvinceName", "ProvinceID", "ProvinceName")]
        [InlineData("General.frmReligion", "txtReligionID", "txtReligionName", "ReligionID", "ReligionName")]
        [InlineData("General.frmRewardForm", "txtRewardFormID", "txtRewardFormName", "RewardFormID", "RewardFormName")]
        [InlineData("General.frmSanctionForm", "txtSanctionFormID", "txtSanctionFormName", "SanctionFormID", "SanctionFormName")]
        [InlineData("General.frmViolationType", "txtViolationID", "txtViolationName", "ViolationTypeID", "ViolationTypeName")]
        public void Screen_AddsEditsAndDeletesARow(string screen, string idBox, string nameBox, string idColumn, string nameColumn)
        {
            // The same flow runs on each screen: a unique id and name are added, then the name is
            // changed, then the row is deleted by its key.
            Form form = Screen.Open(screen);
            string id = Screen.Unique("T");
            string name = "Tên " + id;

            Screen.Click(form, "btnAdd_Click");
            // frmCerType passes no id box, so its key comes from the saved row and is not checked
            // against a typed id.
            if (idBox != null) Screen.Get<UTextEdit>(form, idBox).Text = id;
            Screen.Get<UTextEdit>(form, nameBox).Text = name;
            SaveAndReload(form);
            // The saved row is found by its name, since an id was not typed on every screen.
            DataRow row = Screen.WaitForRow(form, nameColumn, name);
            object key = row[idColumn];
            DataGridView shown = Screen.Shown(form);
            // The grid shows every row of the table's default view and also shows the name column.
            Assert.Equal(Screen.Table(form).DefaultView.Count, shown.Rows.Count);
            Assert.True(shown.Columns[nameColumn].Visible);
            if (idBox != null) Assert.Equal(id, key);

            // Edit loads the new row into the detail boxes, so the old name has to appear there
            // first.
            Screen.Click(form, "btnEdit_Click");
            Assert.Equal(name, Screen.Get<UTextEdit>(form, nameBox).Text);
            Screen.Get<UTextEdit>(form, nameBox).Text = name + " sửa";
            SaveAndReload(form);
            // The row is found again by its unchanged key, and its name now ends in " sửa".
            Assert.Equal(name + " sửa", Screen.WaitForRow(form, idColumn, key)[nameColumn]);

            DeleteAndReload(form, idColumn, key);
        }

        [Fact]
        public void Screen_RefusesAnEmptyCode_WithItsOwnMessage()
        {
            Form form = Screen.Open("General.frmReligion");
            // Counted before the attempt, so the cancel can be shown to leave the table as it was.
            int before = Screen.Table(form).Rows.Count;
            Screen.Click(form, "btnAdd_Click");
            Screen.Get<UTextEdit>(form, "txtReligionName").Text = "Tên";
            List<string> messages = Screen.Answering(DialogResult.OK, () => Screen.Click(form, "btnSaveEdit_Click"));
            Assert.Equal(new[] { "Bạn phải nhập mã tôn giáo!" }, messages);
            // The refusal keeps the user on the detail tab.
            Assert.Same(Screen.Get<DgTabPage>(form, "tpDetail"), Screen.Get<DgTabControl>(form, "tcData").SelectedTabPage);
            Screen.Click(form, "btnCancel_Click");
            Assert.Equal(before, Screen.Table(form).Rows.Count);
        }

        /// <summary>
        /// The address screens chain: a district is saved under its province, a ward under its
        /// district (chosen through UDistrict, which fills the province in), and a village under its
        /// ward (chosen through UWard, which fills district and province in).
        /// </summary>
        [Fact]
        public void AddressScreens_SaveDistrictWardAndVillage_UnderTheirParents()
        {
            string province = Screen.Unique("P"), district = Screen.Unique("D"), ward = Screen.Unique("W"), village = Screen.Unique("V");
            // The province is added directly, and only its service is marked new, because only the
            // province lookup reads it.
            Assert.True(new GEN_Province { ProvinceID = province, ProvinceName = "Tỉnh " + province, IsActived = true }.Add());
            GeneralService.GEN_ProvinceService.HaveNewData = true;
            try
            {
                Form form = NewAddress("District", district, "Quận ");
                ULookUpEdit lookupProvince = Screen.Get<ULookUpEdit>(form, "lookupProviceID");
                // The value is set again on every pump pass until the lookup holds it, since the
                // lookup's list may load after the form opens.
                Screen.Pump(() => { lookupProvince.EditValue = province; return province.Equals(lookupProvince.EditValue); });
                SaveAndReload(form);
                Assert.Equal(province, Screen.WaitForRow(form, "DistrictID", district)["ProvinceID"]);

                form = NewAddress("Ward", ward, "Phường ");
                UDistrict uDistrict = Screen.Get<UDistrict>(form, "uDistrict");
                // Only the district is set; the loop ends when UDistrict has filled in that
                // district's province.
                Screen.Pump(() => { uDistrict.DistrictEditValue = district; return province.Equals(uDistrict.ProvinceEditValue); });
                SaveAndReload(form);
                Assert.Equal(district, Screen.WaitForRow(form, "WardID", ward)["DistrictID"]);

                form = NewAddress("Village", village, "Thôn ");
                UWard uWard = Screen.Get<UWard>(form, "uWard");
                // A ward is enough for UWard to fill in both its district and its province.
                Screen.Pump(() => { uWard.WardEditValue = ward; return province.Equals(uWard.ProvinceEditValue); });
                Assert.Equal(district, uWard.DistrictEditValue);
                SaveAndReload(form);
                Assert.Equal(ward, Screen.WaitForRow(form, "VillageID", village)["WardID"]);
            }
            finally
            {
                // Deleted child first, so no row is left pointing at a parent that is already
                // gone.
                new GEN_Village { VillageID = village }.Delete();
                new GEN_Ward { WardID = ward }.Delete();
                new GEN_District { DistrictID = district }.Delete();
                new GEN_Province { ProvinceID = province }.Delete();
            }
        }

        /// <summary>
        /// UWard's add button opens frmWardEdit with UWard's province and district, saves the new
        /// ward there, and selects it in UWard.
        /// </summary>
        [Fact]
        public void UWard_AddButton_SavesAWardAndSelectsIt()
        {
            string province = Screen.Unique("P"), district = Screen.Unique("D"), ward = Screen.Unique("W");
            Assert.True(new GEN_Province { ProvinceID = province, ProvinceName = "Tỉnh " + province, IsActived = true }.Add());
            Assert.True(new GEN_District { DistrictID = district, DistrictName = "Quận " + district, ProvinceID = province, IsActived = true }.Add());
            GeneralService.GEN_ProvinceService.HaveNewData = GeneralService.GEN_DistrictService.HaveNewData = true;
            // A bare form hosts the control, so UWard is tested outside any General screen.
            Form host = new Form();
            try
            {
                // With IsShowAddNewButton set, the add button is shown.
                UWard uWard = new UWard { IsShowAddNewButton = true };
                host.Controls.Add(uWard);
                host.Show();
                uWard.InitData();
                // The district is set before the click, so the dialog can open already holding it.
                uWard.DistrictEditValue = district;
                // Polls every 50 ms for the shared frmWardEdit instance, and acts only once the
                // dialog is visible and its district editor shows this district.
                Timer timer = new Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    frmWardEdit dialog = frmWardEdit.Instance;
                    if (!dialog.Visible || !district.Equals(dialog.DistrictEditor.DistrictEditValue)) return;
                    timer.Stop();
                    Screen.Get<UTextEdit>(dialog, "txtWardID").Text = ward;
                    Screen.Get<UTextEdit>(dialog, "txtWardName").Text = "Phường " + ward;
                    Screen.Click(dialog, "btnSave_Click");
                };
                timer.Start();
                // The test expects this click to return only after the dialog has saved the ward.
                Screen.Click(uWard, "btnAddNew_Click");
                // Disposed right after the click returns; nothing else uses the timer.
                timer.Dispose();
                Assert.Equal(ward, uWard.WardEditValue);
                Assert.Equal(district, uWard.DistrictEditValue);
                GEN_Ward saved = new GEN_Ward { WardID = ward };
                Assert.True(saved.Get());
                // Get reloads the ward by key from the database, and its DistrictID is the
                // district that UWard passed on.
                Assert.Equal(district, saved.DistrictID);
            }
            finally
            {
                host.Close();
                new GEN_Ward { WardID = ward }.Delete();
                new GEN_District { DistrictID = district }.Delete();
                new GEN_Province { ProvinceID = province }.Delete();
            }
        }

        /// <summary>Choosing a village in UVillage fills in its ward, and through it the district.</summary>
        [Fact]
        public void UVillage_ChoosingAVillage_FillsItsWard()
        {
            string province = Screen.Unique("P"), district = Screen.Unique("D"), ward = Screen.Unique("W"), village = Screen.Unique("V");
            Assert.True(new GEN_Province { ProvinceID = province, ProvinceName = "Tỉnh " + province, IsActived = true }.Add());
            Assert.True(new GEN_District { DistrictID = district, DistrictName = "Quận " + district, ProvinceID = province, IsActived = true }.Add());
            Assert.True(new GEN_Ward { WardID = ward, WardName = "Phường " + ward, DistrictID = district, IsActived = true }.Add());
            Assert.True(new GEN_Village { VillageID = village, VillageName = "Thôn " + village, WardID = ward, IsActived = true }.Add());
            // All four services are marked new, because UVillage's lookups read every level of the
            // address chain.
            GeneralService.GEN_ProvinceService.HaveNewData = GeneralService.GEN_DistrictService.HaveNewData = true;
            GeneralService.GEN_WardService.HaveNewData = GeneralService.GEN_VillageService.HaveNewData = true;
            Form host = new Form();
            try
            {
                UVillage uVillage = new UVillage();
                host.Controls.Add(uVillage);
                host.Show();
                uVillage.InitData();
                // Setting only the village has to fill in the ward and the district.
                uVillage.VillageEditValue = village;
                Assert.Equal(ward, uVillage.WardEditValue);
                Assert.Equal(district, uVillage.DistrictEditValue);
            }
            finally
            {
                host.Close();
                new GEN_Village { VillageID = village }.Delete();
                new GEN_Ward { WardID = ward }.Delete();
                new GEN_District { DistrictID = district }.Delete();
                new GEN_Province { ProvinceID = province }.Delete();
            }
        }

        /// <summary>The numbered lists number their rows again in the order shown after a sort.</summary>
        [Fact]
        public void NumberedScreen_NumbersItsRowsAgain_AfterASort()
        {
            // The codes sort as the names do, so the descending sort reverses the numbering from the database.
            string first = Screen.Unique("PA"), second = Screen.Unique("PB");
            // Codes and names both start with A and B, so the descending sort by name puts second
            // above first.
            Assert.True(new GEN_Province { ProvinceID = first, ProvinceName = "A " + first }.Add());
            Assert.True(new GEN_Province { ProvinceID = second, ProvinceName = "B " + second }.Add());
            try
            {
                Form form = Screen.Open("General.frmProvince");
                DataTable before = Screen.Table(form);
                // A refresh is forced so that the list includes the two provinces added above.
                Screen.Click(form, "mnuItemRefresh_Click");
                Screen.Pump(() => Screen.Table(form) != before);
                DataGridView shown = Screen.Shown(form);
                // The sort is done on the grid itself; the Order column of each row is then
                // compared with that row's position in the grid.
                shown.Sort(shown.Columns["ProvinceName"], System.ComponentModel.ListSortDirection.Descending);
                for (int i = 0; i < shown.Rows.Count; i++)
                    Assert.Equal(i + 1, Convert.ToInt32(((DataRowView)shown.Rows[i].DataBoundItem)["Order"]));
                // With at least two rows the loop has compared something, and the two provinces
                // added above are present.
                Assert.True(shown.Rows.Count >= 2);
            }
            finally
            {
                // Both provinces are deleted even if an assert failed, so later runs start without
                // them.
                new GEN_Province { ProvinceID = first }.Delete();
                new GEN_Province { ProvinceID = second }.Delete();
            }
        }
    }
}
