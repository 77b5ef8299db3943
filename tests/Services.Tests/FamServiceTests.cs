/*
 * Checks the asset services' cached lists through grid lookup editors. The first test builds a
 * category, group and kind chain plus a status. It rebinds one editor to each list in turn and
 * checks the chosen names. It also checks that the group and kind lists carry their parent's name.
 * The second test adds a device, checks the picker, and shows that a deleted device leaves the
 * list only after HaveNewData is set.
 */
using System;
using System.Data;
using Control;
using FamObject;
using FamService;
using Xunit;

namespace Services.Tests
{
    /// <summary>FamService: the asset lists that the asset screens' pickers show.</summary>
    public class FamServiceTests
    {
        /// <summary>
        /// Appends the first eight hex digits of a new GUID, keeping codes and names distinct
        /// between runs.
        /// </summary>
        private static string Unique(string prefix)
        {
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        /// <summary>
        /// Sets the editor's EditValue and returns the Text it then shows, so every call also
        /// changes the editor's selection.
        /// </summary>
        private static string Shown(UGridLookUpEdit lookup, object value)
        {
            lookup.EditValue = value;
            return lookup.Text;
        }

        /// <summary>
        /// Returns true when any row's value in the given column equals the key, which is compared
        /// in quotes.
        /// </summary>
        private static bool Has(DataTable table, string column, object key)
        {
            return table.Select(column + " = '" + key + "'").Length > 0;
        }

        /// <summary>frmDeviceDetail and the voucher screens: category, group, kind and status
        /// pickers show the chosen name, each list naming its parent.</summary>
        [Fact]
        public void DeviceClassPickers_ShowTheChosenName_WithTheParentName()
        {
            FAM_DeviceCategory category = new FAM_DeviceCategory();
            category.DeviceCategoryCode = Unique("L");
            category.DeviceCategoryName = Unique("Loại ");
            category.IsActived = true;
            Assert.True(category.Add(), Convert.ToString(category.ErrorException));
            FAM_DeviceGroup group = new FAM_DeviceGroup();
            group.DeviceGroupCode = Unique("N");
            group.DeviceGroupName = Unique("Nhóm ");
            // Each level takes the ID of the one above, forming the chain the parent-name checks
            // rely on.
            group.DeviceCategoryID = category.DeviceCategoryID;
            group.IsActived = true;
            Assert.True(group.Add(), Convert.ToString(group.ErrorException));
            FAM_DeviceKind kind = new FAM_DeviceKind();
            kind.DeviceKindCode = Unique("C");
            kind.DeviceKindName = Unique("Chủng loại ");
            kind.DeviceGroupID = group.DeviceGroupID;
            kind.IsActived = true;
            Assert.True(kind.Add(), Convert.ToString(kind.ErrorException));
            FAM_DeviceStatus status = new FAM_DeviceStatus();
            status.DeviceStatusCode = Unique("T");
            status.DeviceStatusName = Unique("Tình trạng ");
            status.IsActived = true;
            Assert.True(status.Add(), Convert.ToString(status.ErrorException));
            try
            {
                // All four flags are set so the lists read below are reloaded with the new
                // records.
                FAM_DeviceCategoryService.HaveNewData = FAM_DeviceGroupService.HaveNewData = true;
                FAM_DeviceKindService.HaveNewData = FAM_DeviceStatusService.HaveNewData = true;
                // The reloaded kind list starts with a row whose DeviceKindID is null.
                Assert.True(FAM_DeviceKindService.Table.Rows[0].IsNull("DeviceKindID"));

                // One editor is reused, and each InitLookUpEdit rebinds it to the next list before
                // Shown picks an ID.
                UGridLookUpEdit lookup = new UGridLookUpEdit();
                FAM_DeviceCategoryService.InitLookUpEdit(lookup);
                Assert.Equal(category.DeviceCategoryName, Shown(lookup, category.DeviceCategoryID));
                FAM_DeviceGroupService.InitLookUpEdit(lookup);
                Assert.Equal(group.DeviceGroupName, Shown(lookup, group.DeviceGroupID));
                FAM_DeviceKindService.InitLookUpEdit(lookup);
                Assert.Equal(kind.DeviceKindName, Shown(lookup, kind.DeviceKindID));
                FAM_DeviceStatusService.InitLookUpEdit(lookup);
                Assert.Equal(status.DeviceStatusName, Shown(lookup, status.DeviceStatusID));

                // The group list carries its category's name in a DeviceCategoryName column, and
                // the kind list carries its group's name in DeviceGroupName.
                Assert.Equal(category.DeviceCategoryName, FAM_DeviceGroupService.Table.Select("DeviceGroupID = " + group.DeviceGroupID)[0]["DeviceCategoryName"]);
                Assert.Equal(group.DeviceGroupName, FAM_DeviceKindService.Table.Select("DeviceKindID = " + kind.DeviceKindID)[0]["DeviceGroupName"]);
            }
            finally
            {
                // Deleted bottom-up: kind before group, and group before category.
                status.Delete(status.DeviceStatusID);
                kind.Delete(kind.DeviceKindID);
                group.Delete(group.DeviceGroupID);
                category.Delete(category.DeviceCategoryID);
            }
        }

        /// <summary>The device picker lists the devices until one is deleted and HaveNewData is set.</summary>
        [Fact]
        public void DevicePicker_DropsADeletedDevice_AfterHaveNewData()
        {
            FAM_Device device = new FAM_Device();
            device.DeviceCode = Unique("TS");
            device.DeviceName = Unique("Máy chiếu ");
            // CreatedUser is set to "test", the same value passed to Delete below.
            device.CreatedUser = "test";
            Assert.True(device.Add(), Convert.ToString(device.ErrorException));

            FAM_DeviceService.HaveNewData = true;
            UGridLookUpEdit lookup = new UGridLookUpEdit();
            FAM_DeviceService.InitLookUpEdit(lookup);
            Assert.Equal(device.DeviceName, Shown(lookup, device.DeviceID));

            Assert.True(device.Delete(device.DeviceID, "test"), Convert.ToString(device.ErrorException));
            // The delete leaves the cached Table untouched, so the device is still found.
            Assert.True(Has(FAM_DeviceService.Table, "DeviceID", device.DeviceID));
            FAM_DeviceService.HaveNewData = true;
            // After the flag is set, the reloaded list no longer holds the deleted device.
            Assert.False(Has(FAM_DeviceService.Table, "DeviceID", device.DeviceID));
        }
    }
}
