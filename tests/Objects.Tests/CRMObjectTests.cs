/*
 * Exercises CRM_Partner against the database: the add, update, get, search and delete cycle, and
 * the code suggestion used when a partner has no card code. Unlike the keyed Get of other objects,
 * Get() here reads the row for the PartnerID already set on the object, fills its fields, and
 * returns a success flag. A unique PartnerCode keeps the search results to this partner.
 */
using System;
using CRMObject;
using Xunit;

namespace Objects.Tests
{
    public class CRMObjectTests
    {
        [Fact]
        public void Partner_AddGetEditSearchDelete()
        {
            CRM_Partner partner = new CRM_Partner();
            partner.PartnerCode = Rows.Unique("P");
            partner.PartnerName = "Nguyễn Văn An";
            partner.PartnerTypeID = 1;
            partner.IsActived = true;
            partner.CreatedUser = "test";
            Assert.True(partner.Add(), Convert.ToString(partner.ErrorException));
            Assert.True(partner.PartnerID > 0);

            partner.Mobi = "0909123456";
            partner.UpdatedUser = "test";
            Assert.True(partner.Update(), Convert.ToString(partner.ErrorException));
            CRM_Partner read = new CRM_Partner();
            read.PartnerID = partner.PartnerID;
            // Get() returns false when it fails, and ErrorException is shown as the message.
            Assert.True(read.Get(), Convert.ToString(read.ErrorException));
            Assert.Equal("Nguyễn Văn An", read.PartnerName);
            Assert.Equal("0909123456", read.Mobi);
            Assert.True(Rows.Has(partner.Search("@Keyword", partner.PartnerCode), CRM_Partner.C_PartnerID, partner.PartnerID));

            Assert.True(partner.Delete(partner.PartnerID, "test"), Convert.ToString(partner.ErrorException));
            read = new CRM_Partner();
            read.PartnerID = partner.PartnerID;
            // Either the row is gone, so Get() fails, or it remains flagged IsDeleted.
            Assert.True(!read.Get() || read.IsDeleted);
            Assert.False(Rows.Has(partner.Search("@Keyword", partner.PartnerCode), CRM_Partner.C_PartnerID, partner.PartnerID));
        }

        /// <summary>UPartner3.SaveData: a partner without a card code gets the suggested code,
        /// and once it is saved the next suggestion is another one.</summary>
        [Fact]
        public void Partner_CreateNewCode_SuggestsUnusedCode()
        {
            CRM_Partner partner = new CRM_Partner();
            // CreateNewCode returns the suggestion and also stores it in PartnerCode, so the Add
            // below saves it.
            string code = partner.CreateNewCode();
            Assert.NotEqual("", code);
            Assert.Equal(code, partner.PartnerCode);
            partner.PartnerName = "Trần Thị Bình";
            Assert.True(partner.Add(), Convert.ToString(partner.ErrorException));
            try
            {
                // Once the code is saved, a fresh object must suggest a different one, so a saved
                // code is treated as used.
                Assert.NotEqual(code, new CRM_Partner().CreateNewCode());
            }
            finally
            {
                partner.Delete(partner.PartnerID, "test");
            }
        }
    }
}
