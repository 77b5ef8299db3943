/*
 * Drives the FamManager device and voucher screens as a user would and checks the MariaDB rows
 * that result. Employee is a class fixture: one employee row is created for the whole class and
 * serves as requester and worker on every voucher. Each test saves its own device through
 * SaveDevice under a per-test code. Dispose clears voucher details before devices, because those
 * deletes find their devices by that code. Driving answers modal dialogs that the screens open in
 * the middle of a click. Field reads a single stored column back for the asserts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Screen = TestHelpers.Screen;

namespace FamManager.Tests
{
    /// <summary>An employee that the vouchers name as the one asking and the one doing the work.</summary>
    public class Employee : IDisposable
    {
        /// <summary>
        /// Unique per run, so the row can be found and deleted without touching other employees.
        /// </summary>
        public readonly string Code = Screen.Unique("NV");
        public readonly long ID;

        public Employee()
        {
            // Inserts the row and reads back its generated key in the same batch, so ID is the key
            // Dispose deletes and the vouchers store.
            ID = Convert.ToInt64(Screen.Sql("INSERT INTO HRS_Employee (EmployeeCode, Fullname) VALUES (@p0, @p1); SELECT LAST_INSERT_ID()", Code, "Cán bộ " + Code));
            // Set after the insert so that the employee service reports the row added directly in
            // SQL as new data.
            TelmeNix.HRS_EmployeeService.HaveNewData = true;
        }

        /// <summary>
        /// Runs once, after every test in the class, because xUnit disposes the class fixture at
        /// that point.
        /// </summary>
        public void Dispose()
        {
            Screen.Sql("DELETE FROM HRS_Employee WHERE EmployeeID = @p0", ID);
        }
    }

    /// <summary>
    /// The ribbon's FamManager jobs (Thêm tài sản, Phiếu sửa chữa, Phiếu thanh lý), each screen opened by
    /// Global.FormManager and worked through its own buttons on MariaDB rows; then the device tree
    /// of frmDeviceDetail, its depreciation fields and the vouchers' checks and device status.
    /// </summary>
    public class ScreenTests : IClassFixture<Employee>, IDisposable
    {
        /// <summary>
        /// Shared by all tests of the class; its ID is compared with the RepairEmployeeID that is
        /// saved.
        /// </summary>
        private readonly Employee employee;
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets a fresh prefix; the part
        /// code code-1 also starts with it, so the LIKE deletes in Dispose catch it.
        /// </summary>
        private readonly string code = Screen.Unique("TS");

        public ScreenTests(Employee employee)
        {
            this.employee = employee;
            // Every test starts logged in as administrator before it opens any screen.
            Screen.LoginAsAdministrator();
        }

        public void Dispose()
        {
            // Voucher details go first: their subqueries find devices by code, and those devices
            // must still exist when the deletes run.
            Screen.Sql("DELETE FROM FAM_RepairVoucherDetail WHERE DeviceID IN (SELECT DeviceID FROM FAM_Device WHERE DeviceCode LIKE @p0)", code + "%");
            Screen.Sql("DELETE FROM FAM_RemoveVoucherDetail WHERE DeviceID IN (SELECT DeviceID FROM FAM_Device WHERE DeviceCode LIKE @p0)", code + "%");
            // Soft-deleted rows (IsDeleted = 1) match the code as well, so they are removed too.
            Screen.Sql("DELETE FROM FAM_Device WHERE DeviceCode LIKE @p0", code + "%");
        }

        private static Form OpenDevice()
        {
            // Any caller that sets lookup values has to go through this method, because the wait
            // below must finish before those values are set.
            Form form = Screen.Open("FamManager.Device.frmDeviceDetail");
            // Its lookups are filled by a worker thread that the form's load starts.
            Screen.Pump(() => Screen.Get<Control.UGridLookUpEdit>(form, "lookupDeviceStatusID").DataSource != null);
            // Returns once the status lookup has its data source; fields set earlier would be
            // filled before the lookups load.
            return form;
        }

        /// <summary>Saves a device through frmDeviceDetail's Cập nhật; returns its DeviceID.</summary>
        private long SaveDevice(string deviceCode, bool lineDep = false)
        {
            // The values below give price 12000000 with using length 5, and DepValue 2400000 is
            // 12000000 divided by 5.
            Form form = OpenDevice();
            Screen.Set(form, "txtDeviceCode", deviceCode);
            Screen.Set(form, "txtDeviceName", "Máy chiếu " + deviceCode);
            Screen.Set(form, "txtQuantity", 2L);
            Screen.Set(form, "txtPrice", 12000000L);
            Screen.Set(form, "uUsingLength", 5L);
            Screen.Set(form, "txtDepValue", 2400000L);
            // A null percent is stored as 0, which the depreciation test checks.
            Screen.Set(form, "txtDepPercent", null);
            Screen.Get<RadioButton>(form, "rdoIsLineDep").Checked = lineDep;
            // An empty list means the save showed no message. Any message, such as a validation
            // refusal, fails the assert here.
            Assert.Empty(Screen.Answering(DialogResult.OK, () => Screen.Click(form, "btnSave_Click")));
            // A successful save closes the screen, so the new row is then read from the database
            // instead of from the form.
            Assert.True(form.IsDisposed);
            return Convert.ToInt64(Screen.Sql("SELECT DeviceID FROM FAM_Device WHERE DeviceCode = @p0", deviceCode));
        }

        /// <summary>Picks the device on a voucher as the user does: its name typed, the box left.</summary>
        private static void PickDevice(Form voucher, string deviceCode)
        {
            Screen.Set(voucher, "txtDeviceName", "Máy chiếu " + deviceCode);
            // Calls the leave handler directly; that handler looks the device up by the typed name
            // and fills in its code.
            Screen.Click(voucher, "txtDeviceName_Leave");
            // Confirms that the name matched this device and no other, so later saves store the
            // intended DeviceID.
            Assert.Equal(deviceCode, Screen.Get<Control.UTextEdit>(voucher, "txtDeviceCode").Text);
        }

        private static object Field(string table, string field, string key, long id)
        {
            // Returns the value of one column for the row whose key column equals id; the tests
            // compare it after Convert, because the column types vary.
            return Screen.Sql("SELECT " + field + " FROM " + table + " WHERE " + key + " = @p0", id);
        }

        /// <summary>Runs the action while a timer drives the dialog of type T once it shows.</summary>
        private static void Driving<T>(Action<T> drive, Action action) where T : Form
        {
            // A Windows Forms timer ticks on the UI thread. The modal loop of the dialog that the
            // action opens keeps dispatching those ticks while the action blocks.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Takes the newest visible modal form of type T, so an already open form of the
                // same type that is not modal is skipped.
                T dialog = Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible && f.Modal);
                if (dialog == null) return;
                // Stopped before drive runs, so drive handles the dialog only once even if it does
                // not close the dialog right away.
                timer.Stop();
                drive(dialog);
            };
            timer.Start();
            // The finally stops and disposes the timer even when the dialog never appeared or the
            // action threw an exception.
            try { action(); } finally { timer.Stop(); timer.Dispose(); }
        }

        private static DevExpress.XtraTreeList.TreeList Tree(Form form)
        {
            // tvData is the device tree of frmDeviceDetail, read again after each change because
            // the nodes are rebuilt.
            return Screen.Get<DevExpress.XtraTreeList.TreeList>(form, "tvData");
        }

        [Fact]
        public void Device_SavedOnItsScreen_IsRepairedAndRemovedThroughItsVouchers()
        {
            // Runs the whole flow: save the device, repair it, then remove it, checking device
            // status after each voucher.
            long device = SaveDevice(code);
            Assert.Equal("Máy chiếu " + code, Field("FAM_Device", "DeviceName", "DeviceID", device));
            Assert.Equal(12000000L, Convert.ToInt64(Field("FAM_Device", "Price", "DeviceID", device)));
            // A freshly saved device has a null status, as the refusal test shows, so the status
            // is set to 1 here to give the repair voucher a known value to keep.
            Screen.Sql("UPDATE FAM_Device SET DeviceStatusID = 1 WHERE DeviceID = @p0", device);

            Form repair = Screen.Open("FamManager.Voucher.Repair.frmRepairVoucherDetail");
            PickDevice(repair, code);
            Screen.Set(repair, "txtRepairVoucherCode", code + "-SC");
            Screen.Set(repair, "lookupRequestEmployeeID", employee.ID);
            Screen.Set(repair, "lookRepairEmployeeID", employee.ID);
            Screen.Set(repair, "txtFee", 350000L);
            Screen.Set(repair, "txtRepairContent", "Thay bóng đèn");
            Assert.Empty(Screen.Answering(DialogResult.OK, () => Screen.Click(repair, "btnSave_Click")));
            // Found by DeviceID; this assumes one repair row per device, which holds because the
            // device was saved by this test.
            long repairID = Convert.ToInt64(Screen.Sql("SELECT RepairVoucherDetailID FROM FAM_RepairVoucherDetail WHERE DeviceID = @p0", device));
            Assert.Equal(code + "-SC", Field("FAM_RepairVoucherDetail", "RepairVoucherCode", "RepairVoucherDetailID", repairID));
            Assert.Equal(350000L, Convert.ToInt64(Field("FAM_RepairVoucherDetail", "Fee", "RepairVoucherDetailID", repairID)));
            Assert.Equal(employee.ID, Convert.ToInt64(Field("FAM_RepairVoucherDetail", "RepairEmployeeID", "RepairVoucherDetailID", repairID)));
            // A repair leaves the device in use.
            Assert.Equal(1, Convert.ToInt32(Field("FAM_Device", "DeviceStatusID", "DeviceID", device)));

            Form remove = Screen.Open("FamManager.Voucher.Remove.frmRemoveVoucherDetail");
            PickDevice(remove, code);
            Screen.Set(remove, "txtRemoveVoucherCode", code + "-TL");
            Screen.Set(remove, "lookupRequestEmployeeID", employee.ID);
            Screen.Set(remove, "lookRemoveEmployeeID", employee.ID);
            Screen.Set(remove, "txtPrice", 1500000L);
            Assert.Empty(Screen.Answering(DialogResult.OK, () => Screen.Click(remove, "btnSave_Click")));
            // The removal is saved after the repair on the same device, so the two detail tables
            // are checked independently.
            long removeID = Convert.ToInt64(Screen.Sql("SELECT RemoveVoucherDetailID FROM FAM_RemoveVoucherDetail WHERE DeviceID = @p0", device));
            Assert.Equal(code + "-TL", Field("FAM_RemoveVoucherDetail", "RemoveVoucherCode", "RemoveVoucherDetailID", removeID));
            Assert.Equal(1500000L, Convert.ToInt64(Field("FAM_RemoveVoucherDetail", "Price", "RemoveVoucherDetailID", removeID)));
            // The removal voucher marks the device as removed (status 4).
            Assert.Equal(4, Convert.ToInt32(Field("FAM_Device", "DeviceStatusID", "DeviceID", device)));
        }

        /// <summary>Both vouchers keep the device already picked when the device selection is opened and cancelled.</summary>
        [Fact]
        public void Vouchers_KeepTheirDevice_WhenTheDeviceSelectionIsCancelled()
        {
            // Runs the same cancel-then-save sequence on both vouchers so that either one losing
            // its device would fail.
            long device = SaveDevice(code);
            try
            {
                // Both screens stay open together; each keeps its own pick.
                Form repair = Screen.Open("FamManager.Voucher.Repair.frmRepairVoucherDetail");
                Form remove = Screen.Open("FamManager.Voucher.Remove.frmRemoveVoucherDetail");
                foreach (Form voucher in new[] { repair, remove })
                {
                    PickDevice(voucher, code);
                    List<string> texts = null;
                    // btSearch opens frmSelectDevice modally. Driving closes it without a choice,
                    // and the texts are collected so the test can assert that cancelling showed no
                    // message.
                    Driving<FamManager.Device.frmSelectDevice>(select => select.Close(), () => texts = Screen.Answering(DialogResult.OK, () => Screen.Click(voucher, "btSearch_Click")));
                    Assert.Empty(texts);
                    // The requester is set only after the cancelled selection, so the save below
                    // depends on the state left behind by the cancel.
                    Screen.Set(voucher, "lookupRequestEmployeeID", employee.ID);
                }
                Screen.Set(repair, "txtRepairVoucherCode", code + "-SC");
                Screen.Set(repair, "lookRepairEmployeeID", employee.ID);
                Screen.Set(repair, "txtRepairContent", "Thay bóng đèn");
                Screen.Set(remove, "txtRemoveVoucherCode", code + "-TL");
                Screen.Set(remove, "lookRemoveEmployeeID", employee.ID);
                Assert.Empty(Screen.Answering(DialogResult.OK, () => Screen.Click(repair, "btnSave_Click")));
                Assert.Empty(Screen.Answering(DialogResult.OK, () => Screen.Click(remove, "btnSave_Click")));

                // If the pick had been lost, this lookup by voucher code would find another
                // DeviceID or none at all.
                Assert.Equal(device, Convert.ToInt64(Screen.Sql("SELECT DeviceID FROM FAM_RepairVoucherDetail WHERE RepairVoucherCode = @p0", code + "-SC")));
                Assert.Equal(device, Convert.ToInt64(Screen.Sql("SELECT DeviceID FROM FAM_RemoveVoucherDetail WHERE RemoveVoucherCode = @p0", code + "-TL")));
            }
            finally
            {
                // Cleanup is by voucher code instead of device, so a row saved with the wrong
                // device is removed as well.
                Screen.Sql("DELETE FROM FAM_RepairVoucherDetail WHERE RepairVoucherCode = @p0", code + "-SC");
                Screen.Sql("DELETE FROM FAM_RemoveVoucherDetail WHERE RemoveVoucherCode = @p0", code + "-TL");
            }
        }

        [Fact]
        public void DeviceTree_AddsAPartUnderTheDevice_CopiesIt_AndDeletesACopy()
        {
            // Adds a part under a saved device, copies it twice, then deletes one copy, checking
            // both the tree and the rows.
            long device = SaveDevice(code);
            Form form = OpenDevice();
            // LoadData takes a nullable key; here it is given the saved device, whose tree has
            // that device as the only root.
            Screen.Call(form, "LoadData", (long?)device);
            Assert.Single(Tree(form).Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>());

            // Thêm: a part of this device, entered in a dialog of the same screen.
            Driving<FamManager.Device.frmDeviceDetail>(part =>
            {
                // The part dialog is a second frmDeviceDetail, so it needs the same lookup wait as
                // OpenDevice.
                Screen.Pump(() => Screen.Get<Control.UGridLookUpEdit>(part, "lookupDeviceStatusID").DataSource != null);
                Screen.Set(part, "txtDeviceCode", code + "-1");
                Screen.Set(part, "txtDeviceName", "Bóng đèn " + code);
                Screen.Click(part, "btnSave_Click");
            }, () => Screen.Click(form, "mnuItemAdd_Click"));
            // The part row exists once the Add click returns, because the dialog was saved modally
            // inside it.
            long partID = Convert.ToInt64(Screen.Sql("SELECT DeviceID FROM FAM_Device WHERE DeviceCode = @p0", code + "-1"));
            Assert.Equal(device, Convert.ToInt64(Field("FAM_Device", "ParentDeviceID", "DeviceID", partID)));
            // NodeTree lists the ancestor keys, each set off by commas: for device 10 and part 11
            // it is ",10,11,".
            Assert.Equal("," + device + "," + partID + ",", Field("FAM_Device", "NodeTree", "DeviceID", partID));
            var root = Tree(form).Nodes[0];
            Assert.Equal(device, Convert.ToInt64(root["DeviceID"]));
            Assert.Equal(partID, Convert.ToInt64(root.Nodes[0]["DeviceID"]));
            // Each child node carries the code of its parent device, here the test's code.
            Assert.Equal(code, root.Nodes[0]["ParentDeviceCode"]);

            // Nhân bản: two copies of the focused part, beside it under the same device.
            Tree(form).FocusedNode = root.Nodes[0];
            // The copy dialog is driven first; the success message shown after it is then answered
            // with OK and collected.
            List<string> texts = null;
            Driving<FamManager.Device.frmDeviceCopy>(copy =>
            {
                Screen.Set(copy, "txtCopyCount", 2L);
                Screen.Click(copy, "btnOk_Click");
            }, () => texts = Screen.Answering(DialogResult.OK, () => Screen.Click(form, "mnuItemCopyMulti_Click")));
            Assert.Equal(new[] { "Đã nhân bản thành công!" }, texts);
            root = Tree(form).Nodes[0];
            // The original part plus two copies makes three children under the same root.
            Assert.Equal(3, root.Nodes.Count);
            Assert.All(root.Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>(), n => Assert.Equal("Bóng đèn " + code, n["DeviceName"]));

            // Xóa: the last copy leaves the tree.
            Tree(form).FocusedNode = root.Nodes[2];
            // Read before the delete, since the node leaves the tree afterward.
            long copyID = Convert.ToInt64(root.Nodes[2]["DeviceID"]);
            // The delete asks for confirmation; Yes lets it go ahead.
            Assert.Equal(new[] { "Bạn muốn xoá tài sản này?" }, Screen.Answering(DialogResult.Yes, () => Screen.Click(form, "mnuItemDelete_Click")));
            Assert.Equal(2, Tree(form).Nodes[0].Nodes.Count);
            // The row stays in the table with IsDeleted set to 1, which is why Dispose still finds
            // it by code.
            Assert.Equal(1, Convert.ToInt32(Field("FAM_Device", "IsDeleted", "DeviceID", copyID)));
            form.Close();
        }

        [Fact]
        public void Depreciation_LineKindAndValue_AreSavedAndShownAgain_AnEmptyPercentAsZero()
        {
            // Saves with straight-line depreciation, then reopens the device to check that the
            // stored values show again.
            long device = SaveDevice(code, lineDep: true);
            Assert.Equal(1, Convert.ToInt32(Field("FAM_Device", "IsLineDep", "DeviceID", device)));
            Assert.Equal(2400000L, Convert.ToInt64(Field("FAM_Device", "DepValue", "DeviceID", device)));
            // The percent was cleared to null in SaveDevice, and it reads back as 0.
            Assert.Equal(0m, Convert.ToDecimal(Field("FAM_Device", "DepPercent", "DeviceID", device)));
            Assert.Equal(5, Convert.ToInt32(Field("FAM_Device", "UsingLength", "DeviceID", device)));

            Form form = OpenDevice();
            // A new form loaded by key, so the checks below read the database and not what the
            // save left in the form.
            Screen.Call(form, "LoadData", (long?)device);
            Assert.True(Screen.Get<RadioButton>(form, "rdoIsLineDep").Checked);
            Assert.Equal(2400000L, Screen.Get<Control.UCalcEdit>(form, "txtDepValue").EditValueInt64);
            Assert.Equal(5, Screen.Get<Control.UCalcEdit>(form, "uUsingLength").EditValueInt32);
            form.Close();
        }

        [Fact]
        public void Vouchers_RefuseToSaveWithoutTheirRequiredFields()
        {
            // Tries to save each voucher with a field missing and confirms nothing was written.
            long device = SaveDevice(code);

            Form repair = Screen.Open("FamManager.Voucher.Repair.frmRepairVoucherDetail");
            PickDevice(repair, code);
            // Only the device is picked, with no code, requester or worker, and the repair voucher
            // refuses with this message.
            Assert.Equal(new[] { "Bạn phải chọn loại vi phạm!" }, Screen.Answering(DialogResult.OK, () => Screen.Click(repair, "btnSave_Click")));
            repair.Close();

            Form remove = Screen.Open("FamManager.Voucher.Remove.frmRemoveVoucherDetail");
            PickDevice(remove, code);
            // The employees are filled in and only the voucher code is left empty, so this is the
            // check that refuses the save.
            Screen.Set(remove, "lookupRequestEmployeeID", employee.ID);
            Screen.Set(remove, "lookRemoveEmployeeID", employee.ID);
            Assert.Equal(new[] { "Bạn phải nhập số phiếu!" }, Screen.Answering(DialogResult.OK, () => Screen.Click(remove, "btnSave_Click")));
            remove.Close();

            Assert.Equal(0L, Convert.ToInt64(Screen.Sql("SELECT COUNT(*) FROM FAM_RepairVoucherDetail WHERE DeviceID = @p0", device)));
            Assert.Equal(0L, Convert.ToInt64(Screen.Sql("SELECT COUNT(*) FROM FAM_RemoveVoucherDetail WHERE DeviceID = @p0", device)));
            // The device status is still null, so neither refused save changed the device.
            Assert.True(Field("FAM_Device", "DeviceStatusID", "DeviceID", device) is DBNull);
        }
    }
}
