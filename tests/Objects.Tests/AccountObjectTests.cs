/*
 * Exercises ACC_Receipt against the database: the add, update, get, search and delete cycle; the
 * connection state after a keyed Get; and a transaction shared with ACC_ReceiptDetail2. NewReceipt
 * fills the fields a new receipt needs and takes a unique number from Rows.Unique, so a search by
 * that number can only match this receipt. The objects report failure by returning false and
 * keeping the error in ErrorException, which the assertions show as their message.
 */
using System;
using AccountObject;
using Xunit;

namespace Objects.Tests
{
    public class AccountObjectTests
    {
        private static ACC_Receipt NewReceipt()
        {
            ACC_Receipt receipt = new ACC_Receipt();
            receipt.ReceiptNo = Rows.Unique("PT");
            receipt.StudentID = 1;
            receipt.ReceiptDate = DateTime.Today;
            receipt.TotalMoney = 1500000;
            receipt.Reason = "Học phí";
            receipt.CreatedUser = "test";
            return receipt;
        }

        [Fact]
        public void Receipt_AddGetEditSearchDelete()
        {
            ACC_Receipt receipt = NewReceipt();
            Assert.True(receipt.Add(), Convert.ToString(receipt.ErrorException));
            // Add stores the new key in ReceiptID, and every later call uses that key.
            Assert.True(receipt.ReceiptID > 0);

            receipt.TotalMoney = 2000000;
            receipt.UpdatedUser = "test";
            Assert.True(receipt.Update(), Convert.ToString(receipt.ErrorException));
            // Get(id) returns a separate object read from the database, or null if nothing is
            // found.
            ACC_Receipt read = new ACC_Receipt().Get(receipt.ReceiptID);
            Assert.NotNull(read);
            Assert.Equal(receipt.ReceiptNo, read.ReceiptNo);
            Assert.Equal(2000000m, read.TotalMoney);
            Assert.True(Rows.Has(receipt.Search("@Keyword", receipt.ReceiptNo), ACC_Receipt.C_ReceiptID, receipt.ReceiptID));

            Assert.True(receipt.Delete(receipt.ReceiptID, "test"), Convert.ToString(receipt.ErrorException));
            read = new ACC_Receipt().Get(receipt.ReceiptID);
            // Delete may remove the row or only flag it IsDeleted, and either is accepted. In both
            // cases Search must no longer list it.
            Assert.True(read == null || read.IsDeleted);
            Assert.False(Rows.Has(receipt.Search("@Keyword", receipt.ReceiptNo), ACC_Receipt.C_ReceiptID, receipt.ReceiptID));
        }

        /// <summary>A keyed Get after a call that used its own connection leaves no connection open.</summary>
        [Fact]
        public void Receipt_KeyedGetAfterOwnConnectionCall_LeavesNoConnectionOpen()
        {
            ACC_Receipt receipt = NewReceipt();
            Assert.True(receipt.Add(), Convert.ToString(receipt.ErrorException));
            try
            {
                Assert.NotNull(receipt.Get(receipt.ReceiptID));
                // The receipt's own connection must be closed once Get returns.
                Assert.Equal(System.Data.ConnectionState.Closed, receipt.IDB.IConnection.State);
            }
            finally { receipt.Delete(receipt.ReceiptID, "test"); }
        }

        /// <summary>frmReceipt2.SaveData: the detail shares the receipt's transaction, so a failing
        /// detail undoes the receipt written before it.</summary>
        [Fact]
        public void ReceiptDetail2_FailingAddInTransaction_RollsBackReceipt()
        {
            ACC_Receipt receipt = NewReceipt();
            // The transaction is opened on the receipt's IDB. The detail joins it by being given
            // that same IDB before its Add.
            Assert.True(receipt.BeginTransaction(), Convert.ToString(receipt.ErrorException));
            Assert.True(receipt.Add(), Convert.ToString(receipt.ErrorException));
            ACC_ReceiptDetail2 detail = new ACC_ReceiptDetail2();
            detail.IDB = receipt.IDB;
            detail.ReceiptID = receipt.ReceiptID;
            detail.ReRegisterID = 1;
            detail.Money = 1500000;
            Assert.True(detail.Add(), Convert.ToString(detail.ErrorException));
            // A second Add of the same detail must fail. Since nothing commits, the receipt added
            // inside the transaction must then be unreadable from a fresh object.
            Assert.False(detail.Add());
            Assert.Null(new ACC_Receipt().Get(receipt.ReceiptID));
        }
    }
}
