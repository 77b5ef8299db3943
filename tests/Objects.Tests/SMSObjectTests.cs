/*
 * Exercises SMS_Item against the database through the add, update, get, search and delete cycle,
 * then checks barcode building. CreateBarcode pads its text with zeros on the left to 12 digits
 * and appends the EAN-13 check digit. CreateBarcode8 appends the EAN-8 check digit to 7 digits.
 * Neither barcode method touches the database.
 */
using System;
using SMSObject;
using Xunit;

namespace Objects.Tests
{
    public class SMSObjectTests
    {
        [Fact]
        public void Item_AddGetEditSearchDelete()
        {
            SMS_Item item = new SMS_Item();
            item.ItemCode = Rows.Unique("VT");
            item.ItemName = "Bút bi";
            item.RetailPrice = 5000;
            item.IsActived = true;
            item.CreatedUser = "test";
            Assert.True(item.Add(), Convert.ToString(item.ErrorException));
            Assert.True(item.ItemID > 0);

            item.RetailPrice = 6000;
            item.UpdatedUser = "test";
            Assert.True(item.Update(), Convert.ToString(item.ErrorException));
            SMS_Item read = new SMS_Item().Get(item.ItemID);
            Assert.NotNull(read);
            Assert.Equal("Bút bi", read.ItemName);
            // RetailPrice is a decimal, so the expected value is written as 6000m.
            Assert.Equal(6000m, read.RetailPrice);
            Assert.True(Rows.Has(item.Search("@Keyword", item.ItemCode), SMS_Item.C_ItemID, item.ItemID));

            Assert.True(item.Delete(item.ItemID, "test"), Convert.ToString(item.ErrorException));
            read = new SMS_Item().Get(item.ItemID);
            Assert.True(read == null || read.IsDeleted);
            Assert.False(Rows.Has(item.Search("@Keyword", item.ItemCode), SMS_Item.C_ItemID, item.ItemID));
        }

        /// <summary>frmInputOrderDetail/frmInputVoucherDetail: the 12 digits get the EAN-13 check
        /// digit; shorter text is zero-filled on the left.</summary>
        [Fact]
        public void Item_CreateBarcode_AppendsCheckDigit()
        {
            SMS_Item item = new SMS_Item();
            // Odd positions are weighted 1 and even positions 3: 26 + 3×22 = 92, and (10 − 2) mod
            // 10 gives check digit 8.
            Assert.Equal("1234567890128", item.CreateBarcode("123456789012"));
            // "55" becomes 000000000055. Then 5 + 3×5 = 20, so the check digit is 0.
            Assert.Equal("0000000000550", item.CreateBarcode("55"));
        }

        /// <summary>The 7 digits get the EAN-8 check digit: the 1st, 3rd, 5th and 7th digits are
        /// weighted by 3.</summary>
        [Fact]
        public void Item_CreateBarcode8_AppendsEan8CheckDigit()
        {
            // 3×(1+3+5+7) + (2+4+6) = 48 + 12 = 60, so the check digit is 0.
            Assert.Equal("12345670", new SMS_Item().CreateBarcode8("1234567"));
        }
    }
}
