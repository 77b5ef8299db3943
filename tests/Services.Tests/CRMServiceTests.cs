/*
 * Checks that the partner-type and partner pickers show rows added through CRM_PartnerType and
 * CRM_Partner once HaveNewData is set. It also checks that a partner picker given a condition gets
 * its own list. One random code serves both the type and the partner, and both rows are deleted in
 * finally.
 */
using System;
using Control;
using CRMObject;
using CRMService;
using Xunit;

namespace Services.Tests
{
    /// <summary>CRMService: the partner and partner type pickers of the partner screens.</summary>
    public class CRMServiceTests
    {
        [Fact]
        public void PartnerPickers_ShowRowsAddedThroughTheObjects_OnceHaveNewDataIsSet()
        {
            string strCode = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // The type is added before try because the partner needs its PartnerTypeID.
            CRM_PartnerType type = new CRM_PartnerType { PartnerTypeCode = strCode, PartnerTypeName = "Nhà cung cấp", IsActived = true };
            Assert.True(type.Add(), Convert.ToString(type.ErrorException));
            CRM_Partner partner = new CRM_Partner { PartnerCode = strCode, PartnerName = "Công ty Sao Mai", PartnerTypeID = type.PartnerTypeID, IsActived = true };
            try
            {
                Assert.True(partner.Add(), Convert.ToString(partner.ErrorException));
                CRM_PartnerTypeService.HaveNewData = CRM_PartnerService.HaveNewData = true;
                // The reloaded shared list begins with a row whose PartnerID is null.
                Assert.True(CRM_PartnerService.Table.Rows[0].IsNull("PartnerID"));

                UGridLookUpEdit lookupType = new UGridLookUpEdit();
                CRM_PartnerTypeService.InitLookUpEdit(lookupType);
                lookupType.EditValue = type.PartnerTypeID;
                Assert.Equal("Nhà cung cấp", lookupType.Text);

                // A screen's condition filters its own copy, never the shared list.
                DgGridLookUpEdit lookupPartner = new DgGridLookUpEdit();
                CRM_PartnerService.InitLookUpEdit(lookupPartner, "PartnerTypeID = " + type.PartnerTypeID);
                // Passing a condition gives the editor a data source other than the shared Table,
                // filtered to the new type.
                Assert.NotSame(CRM_PartnerService.Table, lookupPartner.Properties.DataSource);
                lookupPartner.EditValue = partner.PartnerID;
                Assert.Equal("Công ty Sao Mai", lookupPartner.Text);
            }
            finally
            {
                // The partner is deleted before the type it refers to.
                partner.Delete();
                type.Delete();
            }
        }
    }
}
