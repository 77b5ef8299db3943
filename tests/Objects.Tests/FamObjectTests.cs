/*
 * Exercises FAM_Device against the database: the add, update, get, search and delete cycle, the
 * connection state after a keyed Get, and the status-only update used when a device is removed.
 * NewDevice adds a device with a unique code and asserts that the add worked, so each test starts
 * from a saved row. Each test deletes its device in finally.
 */
using System;
using FamObject;
using Xunit;

namespace Objects.Tests
{
    public class FamObjectTests
    {
        private static FAM_Device NewDevice()
        {
            FAM_Device device = new FAM_Device();
            device.DeviceCode = Rows.Unique("TB");
            device.DeviceName = "Máy chiếu";
            device.DeviceStatusID = 1;
            device.CreatedUser = "test";
            Assert.True(device.Add(), Convert.ToString(device.ErrorException));
            // Add puts the new key into DeviceID, which Update, Get and Delete then use.
            Assert.True(device.DeviceID > 0);
            return device;
        }

        [Fact]
        public void Device_AddGetEditSearchDelete()
        {
            FAM_Device device = NewDevice();
            device.MadeIn = "Nhật Bản";
            device.UpdatedUser = "test";
            Assert.True(device.Update(), Convert.ToString(device.ErrorException));
            FAM_Device read = new FAM_Device().Get(device.DeviceID);
            Assert.NotNull(read);
            Assert.Equal(device.DeviceCode, read.DeviceCode);
            Assert.Equal("Nhật Bản", read.MadeIn);
            Assert.True(Rows.Has(device.Search("@Keyword", device.DeviceCode), FAM_Device.C_DeviceID, device.DeviceID));

            Assert.True(device.Delete(device.DeviceID, "test"), Convert.ToString(device.ErrorException));
            read = new FAM_Device().Get(device.DeviceID);
            // Either the row is gone or it remains flagged IsDeleted.
            Assert.True(read == null || read.IsDeleted);
            Assert.False(Rows.Has(device.Search("@Keyword", device.DeviceCode), FAM_Device.C_DeviceID, device.DeviceID));
        }

        /// <summary>Get by key on an object whose earlier call ran on its own connection leaves no connection open.</summary>
        [Fact]
        public void Device_GetByKeyAfterAnAdd_ClosesItsConnection()
        {
            FAM_Device device = NewDevice();
            try
            {
                Assert.NotNull(device.Get(device.DeviceID));
                Assert.Equal(System.Data.ConnectionState.Closed, device.IDB.IConnection.State);
            }
            finally
            {
                device.Delete(device.DeviceID, "test");
            }
        }

        /// <summary>frmRemoveVoucherDetail: removing a device sets its status and nothing else.</summary>
        [Fact]
        public void Device_UpdateStatus_ChangesOnlyStatus()
        {
            FAM_Device device = NewDevice();
            try
            {
                // The name is changed only in memory. UpdateStatus is expected to save the status
                // alone, so the stored name must stay "Máy chiếu".
                device.DeviceName = "Not saved";
                device.DeviceStatusID = 3;
                Assert.True(device.UpdateStatus(), Convert.ToString(device.ErrorException));
                FAM_Device read = new FAM_Device().Get(device.DeviceID);
                Assert.Equal(3, read.DeviceStatusID);
                Assert.Equal("Máy chiếu", read.DeviceName);
            }
            finally
            {
                device.Delete(device.DeviceID, "test");
            }
        }
    }
}
