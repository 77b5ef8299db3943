/*
 * Checks, against the database, the cached lists that the account, payment-method and receipt
 * services bind to lookup editors and grid columns. Each test adds rows through the business
 * objects and sets the services' static HaveNewData flags so the next Table read reloads. It then
 * binds fresh editors and checks that a chosen ID displays the expected name or code. The shared
 * Table stays cached across reads until HaveNewData is set again, which the first test shows by
 * adding an account after binding. Every added row is deleted in finally.
 */
using System;
using System.Data;
using AccountObject;
using AccountService;
using Control;
using Xunit;

namespace Services.Tests
{
    /// <summary>AccountService: the account, payment and receipt lists that the voucher and
    /// receipt screens' pickers show.</summary>
    public class AccountServiceTests
    {
        /// <summary>
        /// Appends the first eight hex digits of a new GUID, so codes and names differ between
        /// runs.
        /// </summary>
        private static string Unique(string prefix)
        {
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        /// <summary>
        /// Builds a DataTable.Select filter with the key in quotes and returns true if at least one
        /// row matches; for example, column AccountID with key 42 gives the filter AccountID =
        /// '42'.
        /// </summary>
        private static bool Has(DataTable table, string column, object key)
        {
            return table.Select(column + " = '" + key + "'").Length > 0;
        }

        /// <summary>frmInputVoucherDetail and frmOutputVoucherDetail: the account and payment
        /// pickers and grid column show the chosen name; a new account appears only once
        /// HaveNewData is set.</summary>
        [Fact]
        public void VoucherPickers_ShowTheChosenName_AndReloadOnlyAfterHaveNewData()
        {
            ACC_Account account = new ACC_Account();
            account.AccountCode = Unique("1");
            account.AccountName = Unique("Tiền mặt ");
            account.IsActived = true;
            // The ErrorException text is the assertion message, so a failed insert reports its
            // cause.
            Assert.True(account.Add(), Convert.ToString(account.ErrorException));
            ACC_PaymentMethod payment = new ACC_PaymentMethod();
            payment.PaymentMethodCode = Unique("CK");
            payment.PaymentMethodName = Unique("Chuyển khoản ");
            payment.IsActived = true;
            Assert.True(payment.Add(), Convert.ToString(payment.ErrorException));
            // Created before try with no ID yet, so finally can tell whether its Add was reached.
            ACC_Account later = new ACC_Account();
            try
            {
                // Both flags are set so the Table reads below reload and include the rows just
                // added.
                ACC_AccountService.HaveNewData = ACC_PaymentMethodService.HaveNewData = true;
                DataTable cached = ACC_AccountService.Table;
                // The shared list starts with a row whose AccountID is null, the picker's blank
                // choice.
                Assert.True(cached.Rows[0].IsNull("AccountID"));
                UGridLookUpEdit lookupAccount = new UGridLookUpEdit();
                ACC_AccountService.InitLookUpEdit(lookupAccount);
                lookupAccount.EditValue = account.AccountID;
                Assert.Equal(account.AccountName, lookupAccount.Text);

                UGridLookUpEdit lookupPayment = new UGridLookUpEdit();
                ACC_PaymentMethodService.InitLookUpEdit(lookupPayment);
                lookupPayment.EditValue = payment.PaymentMethodID;
                Assert.Equal(payment.PaymentMethodName, lookupPayment.Text);
                // A one-row source keyed by PaymentMethodID; the repository lookup bound to that
                // column turns the ID into the method's name in the cell.
                DataTable dtbData = new DataTable();
                dtbData.Columns.Add("PaymentMethodID", typeof(int));
                dtbData.Rows.Add(payment.PaymentMethodID);
                DgGridControl grid = new DgGridControl();
                DgGridView view = new DgGridView();
                grid.MainView = view;
                grid.DataSource = dtbData;
                ACC_PaymentMethodService.InitRepositoryLookUpEdit(view, "PaymentMethodID");
                Assert.Equal(payment.PaymentMethodName, view.GetRowCellDisplayText(0, "PaymentMethodID"));

                later.AccountCode = Unique("1");
                later.AccountName = Unique("Tiền gửi ");
                Assert.True(later.Add(), Convert.ToString(later.ErrorException));
                // Without HaveNewData, Table returns the very same cached instance, so the account
                // added after the first read is missing.
                Assert.Same(cached, ACC_AccountService.Table);
                Assert.False(Has(ACC_AccountService.Table, "AccountID", later.AccountID));
                // Setting the flag makes the next Table read reload, and the reloaded list now
                // includes the later account.
                ACC_AccountService.HaveNewData = true;
                Assert.True(Has(ACC_AccountService.Table, "AccountID", later.AccountID));
            }
            finally
            {
                account.Delete(account.AccountID);
                payment.Delete(payment.PaymentMethodID);
                // The later account's Add sits inside try, so its ID is still null if an earlier
                // assertion failed.
                if (later.AccountID != null) later.Delete(later.AccountID);
            }
        }

        /// <summary>The receipt screens: the receipt-book picker offers the active books by code,
        /// the segment-group and segment pickers show the chosen name.</summary>
        [Fact]
        public void ReceiptPickers_ShowActiveBooksByCode_AndTheChosenGroupAndSegment()
        {
            ACC_ReceiptSegmentGroup group = new ACC_ReceiptSegmentGroup();
            group.ReceiptSegmentGroupCode = Unique("N");
            group.ReceiptSegmentGroupName = Unique("Học phí ");
            Assert.True(group.Add(), Convert.ToString(group.ErrorException));
            ACC_ReceiptSegment segment = new ACC_ReceiptSegment();
            segment.ReceiptSegmentID = Unique("K");
            segment.ReceiptSegmentName = Unique("Học phí kỳ 1 ");
            segment.ReceiptSegmentGroupID = group.ReceiptSegmentGroupID;
            Assert.True(segment.Add(), Convert.ToString(segment.ErrorException));
            ACC_ReceiptBook book = new ACC_ReceiptBook();
            book.ReceiptBookCode = Unique("Q");
            book.ReceiptSegmentGroupID = group.ReceiptSegmentGroupID;
            book.IsActived = true;
            Assert.True(book.Add(), Convert.ToString(book.ErrorException));
            // closedBook leaves IsActived unset, so the book picker must leave it out.
            ACC_ReceiptBook closedBook = new ACC_ReceiptBook();
            closedBook.ReceiptBookCode = Unique("Q");
            Assert.True(closedBook.Add(), Convert.ToString(closedBook.ErrorException));
            try
            {
                // All three flags are set so each picker reads a reloaded list containing the new
                // group, segment and books.
                ACC_ReceiptBookService.HaveNewData = ACC_ReceiptSegmentGroupService.HaveNewData = ACC_ReceiptSegmentService.HaveNewData = true;
                ULookUpEdit lookupBook = new ULookUpEdit();
                ACC_ReceiptBookService.InitLookUpEdit(lookupBook);
                // ToTable on the DefaultView keeps only rows that pass the view's filter, so the
                // counts below reflect what the picker offers rather than the whole list.
                DataView shown = ((DataTable)lookupBook.DataSource).DefaultView;
                Assert.Equal(1, shown.ToTable().Select("ReceiptBookID = " + book.ReceiptBookID).Length);
                Assert.Equal(0, shown.ToTable().Select("ReceiptBookID = " + closedBook.ReceiptBookID).Length);
                lookupBook.EditValue = book.ReceiptBookID;
                // The book has no name, so the picker's text is its ReceiptBookCode.
                Assert.Equal(book.ReceiptBookCode, lookupBook.Text);

                UGridLookUpEdit lookupGroup = new UGridLookUpEdit();
                ACC_ReceiptSegmentGroupService.InitGridLookUpEdit(lookupGroup);
                lookupGroup.EditValue = group.ReceiptSegmentGroupID;
                Assert.Equal(group.ReceiptSegmentGroupName, lookupGroup.Text);
                ULookUpEdit lookupSegment = new ULookUpEdit();
                ACC_ReceiptSegmentService.InitLookUpEdit(lookupSegment);
                lookupSegment.EditValue = segment.ReceiptSegmentID;
                Assert.Equal(segment.ReceiptSegmentName, lookupSegment.Text);
            }
            finally
            {
                // Both books and the segment are deleted before the group they reference.
                book.Delete(book.ReceiptBookID);
                closedBook.Delete(closedBook.ReceiptBookID);
                segment.Delete(segment.ReceiptSegmentID);
                group.Delete(group.ReceiptSegmentGroupID);
            }
        }
    }
}
