/*
 * Checks the province, district, preferential-object and size lists that the GEN services cache as
 * DataTables and bind to lookup editors. Rows are added and deleted through the GEN objects
 * against the database. Before reading Table, each test sets the service's static HaveNewData flag
 * so the cached table is rebuilt with those rows in it. Because the flags and cached tables are
 * static, tests that touch the same service share one cache.
 */
using System;
using System.Data;
using Control;
using GeneralObject;
using GeneralService;
using Xunit;

namespace Services.Tests
{
    /// <summary>The general lists (provinces, districts, ...) that the screens' lookups show.</summary>
    public class GeneralServiceTests
    {
        /// <summary>
        /// Returns the prefix plus the first 8 of the 32 hex digits of a new GUID, so keys written
        /// by repeated runs are unlikely to collide.
        /// </summary>
        private static string Unique(string prefix)
        {
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        private static GEN_Province AddProvince()
        {
            GEN_Province province = new GEN_Province();
            province.ProvinceID = Unique("P");
            province.ProvinceName = Unique("Tỉnh ");
            province.IsActived = true;
            // If Add fails, its error text becomes the assertion message. The province is returned
            // so the caller can delete it later.
            Assert.True(province.Add(), Convert.ToString(province.ErrorException));
            return province;
        }

        /// <summary>
        /// Both sides are compared as strings, so a key stored as a number still matches the same
        /// key passed as text. A DBNull cell compares as an empty string.
        /// </summary>
        private static bool Has(DataTable table, string column, object key)
        {
            foreach (DataRow row in table.Rows)
                if (Convert.ToString(row[column]) == Convert.ToString(key)) return true;
            return false;
        }

        [Fact]
        public void Table_HasBlankRowFirstAndReloadsOnlyAfterHaveNewData()
        {
            GEN_Province first = AddProvince();
            GEN_Province second = null;
            try
            {
                // The flag is raised before the first read so the table is rebuilt with first in
                // it, whatever an earlier test left cached.
                GEN_ProvinceService.HaveNewData = true;
                DataTable table = GEN_ProvinceService.Table;
                // Row 0 is the blank entry with a null key, placed ahead of the saved rows.
                Assert.Equal(DBNull.Value, table.Rows[0]["ProvinceID"]);
                Assert.True(Has(table, "ProvinceID", first.ProvinceID));

                second = AddProvince();
                // Adding a row does not touch the cache on its own: the same table instance comes
                // back, and the new province is not in it.
                Assert.Same(table, GEN_ProvinceService.Table);
                Assert.False(Has(GEN_ProvinceService.Table, "ProvinceID", second.ProvinceID));

                // Raising the flag again makes the next Table read load from the database anew, so
                // second now appears.
                GEN_ProvinceService.HaveNewData = true;
                Assert.True(Has(GEN_ProvinceService.Table, "ProvinceID", second.ProvinceID));
            }
            finally
            {
                // These deletes run even when an assertion fails. second stays null if its Add was
                // never reached.
                first.Delete();
                if (second != null) second.Delete();
            }
        }

        [Fact]
        public void LookUps_ShowTheNameOfTheChosenRow()
        {
            GEN_District district = new GEN_District();
            district.DistrictID = Unique("D");
            district.DistrictName = Unique("Quận ");
            district.IsActived = true;
            Assert.True(district.Add(), Convert.ToString(district.ErrorException));
            GEN_PreferentialObject preferential = new GEN_PreferentialObject();
            preferential.PreferentialObjectID = Unique("O");
            preferential.PreferentialObjectName = Unique("Con liệt sĩ ");
            preferential.IsActived = true;
            Assert.True(preferential.Add(), Convert.ToString(preferential.ErrorException));
            try
            {
                GEN_DistrictService.HaveNewData = true;
                ULookUpEdit lookupDistrict = new ULookUpEdit();
                GEN_DistrictService.InitLookUpEdit(lookupDistrict);
                // Each district editor gets its own copy, so a screen's filter stays on its editor.
                Assert.NotSame(GEN_DistrictService.Table, lookupDistrict.DataSource);
                // Setting EditValue to a key makes the editor show the matching row's name as
                // Text. The grid lookup for preferential objects below is checked the same way.
                lookupDistrict.EditValue = district.DistrictID;
                Assert.Equal(district.DistrictName, lookupDistrict.Text);

                GEN_PreferentialObjectService.HaveNewData = true;
                UGridLookUpEdit lookupPreferential = new UGridLookUpEdit();
                GEN_PreferentialObjectService.InitLookUpEdit(lookupPreferential);
                lookupPreferential.EditValue = preferential.PreferentialObjectID;
                Assert.Equal(preferential.PreferentialObjectName, lookupPreferential.Text);
            }
            finally
            {
                district.Delete();
                preferential.Delete();
            }
        }

        [Fact]
        public void SizeLookUps_ListTheFixedSizes()
        {
            // Sizes are fixed lists: nothing is saved and HaveNewData is not set. Shoe sizes take
            // a number and shirt sizes a text code, and the tables are expected to hold 21 and 7
            // rows.
            DgLookUpEdit lookupShoes = new DgLookUpEdit();
            GEN_ShoesSizeService.InitLookUpEdit(lookupShoes);
            lookupShoes.EditValue = 38;
            Assert.Equal("38", lookupShoes.Text);
            Assert.Equal(21, GEN_ShoesSizeService.Table.Rows.Count);

            DgLookUpEdit lookupShirt = new DgLookUpEdit();
            GEN_ShirtSizeService.InitLookUpEdit(lookupShirt);
            lookupShirt.EditValue = "XL";
            Assert.Equal("XL", lookupShirt.Text);
            Assert.Equal(7, GEN_ShirtSizeService.Table.Rows.Count);
        }
    }
}
