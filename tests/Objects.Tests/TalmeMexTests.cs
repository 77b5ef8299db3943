/*
 * Runs HRS_Contract through the database. NewContract adds a contract for a given employee and
 * checks that Add assigned an ID, and Read loads one by ID through the instance Get. The tests
 * cover update and search, deletion, the connection state after a keyed Get, and deactivation of
 * an employee's other contracts. Each test uses its own employee IDs and deletes its contracts by
 * ID and user in a finally block.
 */
using System;
using System.Data;
using TalmeMex;
using Xunit;

namespace Objects.Tests
{
    public class TalmeMexTests
    {
        private static HRS_Contract NewContract(long employeeID)
        {
            HRS_Contract contract = new HRS_Contract();
            contract.EmployeeID = employeeID;
            contract.ContractNo = Rows.Unique("HD");
            contract.ContractDate = DateTime.Today;
            contract.Salary = 8000000;
            contract.IsActived = true;
            contract.CreatedUser = "test";
            Assert.True(contract.Add(), Convert.ToString(contract.ErrorException));
            Assert.True(contract.ContractID > 0);
            return contract;
        }

        private static HRS_Contract Read(long? contractID)
        {
            HRS_Contract contract = new HRS_Contract();
            contract.ContractID = contractID;
            // The instance Get fills this object from ContractID and returns whether a row was
            // found; Read turns a miss into null.
            return contract.Get() ? contract : null;
        }

        [Fact]
        public void Contract_AddGetEditSearchDelete()
        {
            HRS_Contract contract = NewContract(900001);
            contract.Salary = 9500000;
            contract.UpdatedUser = "test";
            Assert.True(contract.Update(), Convert.ToString(contract.ErrorException));
            HRS_Contract read = Read(contract.ContractID);
            Assert.NotNull(read);
            Assert.Equal(contract.ContractNo, read.ContractNo);
            Assert.Equal(9500000m, read.Salary);
            Assert.True(Rows.Has(contract.Search("@EmployeeID", 900001), HRS_Contract.C_ContractID, contract.ContractID));

            Assert.True(contract.Delete(contract.ContractID, "test"), Convert.ToString(contract.ErrorException));
            read = Read(contract.ContractID);
            // Either outcome passes: the row may be gone, or it may still be readable with
            // IsDeleted set. The search below must no longer list it.
            Assert.True(read == null || read.IsDeleted);
            Assert.False(Rows.Has(contract.Search("@EmployeeID", 900001), HRS_Contract.C_ContractID, contract.ContractID));
        }

        /// <summary>Get by ID after an own-connection call leaves no connection open.</summary>
        [Fact]
        public void Contract_GetByIdAfterAdd_ClosesConnection()
        {
            HRS_Contract contract = NewContract(900004);
            try
            {
                HRS_Contract read = contract.Get(contract.ContractID);
                Assert.NotNull(read);
                // The object returned by the keyed Get is checked, not contract, which Add had
                // used just before.
                Assert.Equal(ConnectionState.Closed, read.IDB.IConnection.State);
            }
            finally
            {
                contract.Delete(contract.ContractID, "test");
            }
        }

        /// <summary>frmContractDetail: saving an active contract deactivates the employee's other
        /// contracts, not those of other employees.</summary>
        [Fact]
        public void Contract_SetInactiveForOther_DeactivatesEmployeesOtherContracts()
        {
            HRS_Contract older = NewContract(900002);
            HRS_Contract other = NewContract(900003);
            HRS_Contract newer = NewContract(900002);
            try
            {
                // This is called on the newest contract of employee 900002. The older contract of
                // that employee turns inactive, while the caller and the contract of 900003 stay
                // active.
                Assert.True(newer.SetInactiveForOther(), Convert.ToString(newer.ErrorException));
                Assert.False(Read(older.ContractID).IsActived);
                Assert.True(Read(newer.ContractID).IsActived);
                Assert.True(Read(other.ContractID).IsActived);
            }
            finally
            {
                // This runs even when an assertion fails; Delete's result is not checked here.
                foreach (HRS_Contract contract in new[] { older, other, newer })
                    contract.Delete(contract.ContractID, "test");
            }
        }
    }
}
