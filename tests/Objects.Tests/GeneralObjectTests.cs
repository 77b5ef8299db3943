/*
 * Exercises GEN_Company against the database: the add, update, get, search and delete cycle, and
 * the connection state after Get by ID. Add stores the new key in CompanyID, and the parameterless
 * Search and Delete then work from the object's own state. Get(id) returns a new object, or null
 * when no row is found.
 */
using System;
using System.Data;
using GeneralObject;
using Xunit;

namespace Objects.Tests
{
    public class GeneralObjectTests
    {
        /// <summary>Add puts the new key into CompanyID, which the later calls use.</summary>
        [Fact]
        public void Company_AddGetEditSearchDelete()
        {
            GEN_Company company = new GEN_Company();
            // Rows.Unique makes the name unique, and the read-back below compares against it.
            company.CompanyName = Rows.Unique("Công ty ");
            company.Tel = "0281234567";
            company.IsActived = true;
            company.CreatedUser = "test";
            Assert.True(company.Add(), Convert.ToString(company.ErrorException));
            Assert.True(company.CompanyID > 0);

            company.Tel = "0909000000";
            company.UpdatedUser = "test";
            Assert.True(company.Update(), Convert.ToString(company.ErrorException));
            GEN_Company read = new GEN_Company().Get(company.CompanyID);
            Assert.NotNull(read);
            Assert.Equal(company.CompanyName, read.CompanyName);
            Assert.Equal("0909000000", read.Tel);
            // Search takes no filter here, so the full result must include the new company.
            Assert.True(Rows.Has(company.Search(), GEN_Company.C_CompanyID, company.CompanyID));

            Assert.True(company.Delete(), Convert.ToString(company.ErrorException));
            // After Delete, this object's Get is expected to find nothing at all, rather than a
            // row flagged as deleted.
            Assert.Null(new GEN_Company().Get(company.CompanyID));
        }

        /// <summary>Get by ID after an own-connection call leaves no connection open.</summary>
        [Fact]
        public void Company_GetByIdAfterAdd_ClosesConnection()
        {
            GEN_Company company = new GEN_Company();
            company.CompanyName = Rows.Unique("Công ty ");
            company.CreatedUser = "test";
            Assert.True(company.Add(), Convert.ToString(company.ErrorException));
            GEN_Company read = company.Get(company.CompanyID);
            Assert.NotNull(read);
            // The object returned by Get must leave its connection closed.
            Assert.Equal(ConnectionState.Closed, read.IDB.IConnection.State);
            Assert.True(company.Delete(), Convert.ToString(company.ErrorException));
        }
    }
}
