using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Control;
using GeneralObject;
using Xunit;

namespace General.Tests
{
    /// <summary>
    /// The ribbon's General screens: each loads its list from MariaDB, adds a row through its
    /// own add and save handlers, edits it, and deletes it.
    /// </summary>
    public class ScreenTests
    {
        private static List<string> SaveAndReload(Form form)
        {
            DataTable before = Screen.Table(form);
            List<string> messages = Screen.Answering(DialogResult.OK, () => Screen.Click(form, "btnSaveEdit_Click"));
            Assert.Empty(messages);
            Screen.Pump(() => Screen.Table(form) != before);
            return messages;
        }

        private static void DeleteAndReload(Form form, string idColumn, object id)
        {
            Assert.Equal(new[] { "Bạn thực sự muốn xóa những dữ liệu này?" }, Screen.Answering(DialogResult.Yes, () => Screen.Click(form, "btnDelete_Click")));
            DataTable before = Screen.Table(form);
            Screen.Click(form, "mnuItemRefresh_Click");
            Screen.Pump(() => Screen.Table(form) != before);
            Assert.Null(Screen.WaitForRow(form, idColumn, id, false));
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
            Form form = Screen.Open(screen);
            string id = Screen.Unique("T");
            string name = "Tên " + id;

            Screen.Click(form, "btnAdd_Click");
            if (idBox != null) Screen.Get<UTextEdit>(form, idBox).Text = id;
            Screen.Get<UTextEdit>(form, nameBox).Text = name;
            SaveAndReload(form);
            DataRow row = Screen.WaitForRow(form, nameColumn, name);
            object key = row[idColumn];
            if (idBox != null) Assert.Equal(id, key);

            Screen.Click(form, "btnEdit_Click");
            Assert.Equal(name, Screen.Get<UTextEdit>(form, nameBox).Text);
            Screen.Get<UTextEdit>(form, nameBox).Text = name + " sửa";
            SaveAndReload(form);
            Assert.Equal(name + " sửa", Screen.WaitForRow(form, idColumn, key)[nameColumn]);

            DeleteAndReload(form, idColumn, key);
        }

        [Fact]
        public void Screen_RefusesAnEmptyCode_WithItsOwnMessage()
        {
            Form form = Screen.Open("General.frmReligion");
            int before = Screen.Table(form).Rows.Count;
            Screen.Click(form, "btnAdd_Click");
            Screen.Get<UTextEdit>(form, "txtReligionName").Text = "Tên";
            List<string> messages = Screen.Answering(DialogResult.OK, () => Screen.Click(form, "btnSaveEdit_Click"));
            Assert.Equal(new[] { "Bạn phải nhập mã tôn giáo!" }, messages);
            Assert.Same(Screen.Get<DgTabPage>(form, "tpDetail"), Screen.Get<DgTabControl>(form, "tcData").SelectedTabPage);
            Screen.Click(form, "btnCancel_Click");
            Assert.Equal(before, Screen.Table(form).Rows.Count);
        }
    }
}
