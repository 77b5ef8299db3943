/*
 * Round-trips the SimsObject data classes against a live database. An area is added, edited, read,
 * searched and deleted, and a failing call inside a transaction is shown to undo an earlier add.
 * Keyed Gets are checked to leave the connection closed, exam registration runs against a
 * procedure made on the spot, and SetValue is shown to keep only positive numbers. Each test
 * builds its own rows with unique codes, so no test depends on another's data.
 */
using System;
using System.Data;
using SimsObject;
using Xunit;

namespace Objects.Tests
{
    public class SimsObjectTests
    {
        [Fact]
        public void Area_AddGetEditSearchDelete()
        {
            SIM_Area area = new SIM_Area();
            area.AreaCode = Rows.Unique("A");
            area.AreaName = "Khu A";
            area.IsActived = true;
            area.CreatedUser = "test";
            // Add reports failure as false and keeps the exception in ErrorException, which
            // becomes the assert's message; on success AreaID holds the new key, hence the
            // positive check.
            Assert.True(area.Add(), Convert.ToString(area.ErrorException));
            Assert.True(area.AreaID > 0);

            area.AreaName = "Khu Bắc";
            area.UpdatedUser = "test";
            Assert.True(area.Update(), Convert.ToString(area.ErrorException));
            // A fresh object reads the row back, so the checks see what was stored, not the fields
            // of the edited object.
            SIM_Area read = new SIM_Area().Get(area.AreaID);
            Assert.NotNull(read);
            Assert.Equal(area.AreaCode, read.AreaCode);
            Assert.Equal("Khu Bắc", read.AreaName);
            // Search takes a parameter name and value and returns a DataTable; Rows.Has compares
            // the AreaID column as text.
            Assert.True(Rows.Has(area.Search("@AreaCode", area.AreaCode), SIM_Area.C_AreaID, area.AreaID));

            Assert.True(area.Delete(), Convert.ToString(area.ErrorException));
            // A keyed Get returns null when no row matches, which shows the delete reached the
            // database.
            Assert.Null(new SIM_Area().Get(area.AreaID));
        }

        [Fact]
        public void Area_FailingCallInTransaction_RollsBackEarlierAdd()
        {
            SIM_Area area = new SIM_Area();
            area.AreaCode = Rows.Unique("T");
            area.AreaName = "Rolled back";
            Assert.True(area.BeginTransaction(), Convert.ToString(area.ErrorException));
            Assert.True(area.Add(), Convert.ToString(area.ErrorException));
            // A procedure name that doesn't exist makes ExecNonQuery fail inside the open
            // transaction; the test never commits.
            Assert.False(area.ExecNonQuery("SIM_Area_NoSuchProcedure"));
            // A separate object can't find the area, so the failure undid the Add made before it
            // in the same transaction.
            Assert.Null(new SIM_Area().Get(area.AreaID));
        }

        /// <summary>
        /// A keyed Get after an ordinary call on the same object (here a lookup of a missing row)
        /// leaves no connection open.
        /// </summary>
        [Fact]
        public void KeyedGet_AfterAnOrdinaryCall_LeavesNoConnectionOpen()
        {
            string none = Rows.Unique("N");
            // AreaID -1 and the unique text keys match no row, so each Get() returns false and
            // each keyed Get returns null; the cast to int? picks the keyed overload rather than
            // the parameterless one.
            SIM_Area area = new SIM_Area { AreaID = -1 };
            Assert.False(area.Get());
            Assert.Null(area.Get((int?)-1));
            // IDB.IConnection is the object's own connection, and it must be Closed after both
            // calls.
            Assert.Equal(ConnectionState.Closed, area.IDB.IConnection.State);

            SIM_Branch branch = new SIM_Branch { BranchID = none };
            Assert.False(branch.Get());
            Assert.Null(branch.Get(none));
            Assert.Equal(ConnectionState.Closed, branch.IDB.IConnection.State);

            SIM_Class cls = new SIM_Class { ClassID = none };
            Assert.False(cls.Get());
            Assert.Null(cls.Get(none));
            Assert.Equal(ConnectionState.Closed, cls.IDB.IConnection.State);
        }

        /// <summary>
        /// Exam registration with a class: the special-type list reaches the procedure, here a
        /// stand-in with the parameters the other overload sends, which refuses a call without it.
        /// </summary>
        [Fact]
        public void GraduationResult_ExamRegisterWithAClass_SendsTheSpecialTypeList()
        {
            JalvoZo.IData db = JalvoZo.Data.CreateData();
            // The procedure raises SQLSTATE 45000 when ListSpecialType arrives as null, so
            // ExamRegister returns true only if it passed that list.
            db.ExecQueryToString("CREATE OR REPLACE PROCEDURE SIM_GraduationResult_ExamRegister(IN StudentID BIGINT, IN ExamDateID INT, IN SpecialType INT, " +
                "IN Money DECIMAL(18,4), IN ListSpecialType TEXT, IN CreatedUser VARCHAR(255)) " +
                "BEGIN IF ListSpecialType IS NULL THEN SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'ListSpecialType'; END IF; END");
            try
            {
                SIM_GraduationResult result = new SIM_GraduationResult();
                Assert.True(result.ExamRegister("L01", "1,2"), Convert.ToString(result.ErrorException));
            }
            finally
            {
                // Dropped in finally so a failed assert doesn't leave the procedure behind for
                // later runs.
                db.ExecQueryToString("DROP PROCEDURE IF EXISTS SIM_GraduationResult_ExamRegister");
                db.Disconnect();
            }
        }

        [Fact]
        public void TeachingTimeAdded_SetValue_StoresPositiveNumbersOnly()
        {
            SIM_TeachingTimeAdded item = new SIM_TeachingTimeAdded();
            item.SetValue(SIM_TeachingTimeAdded.C_Khac, 2.5);
            Assert.Equal(2.5, item.Khac);
            // An unknown column name is ignored and leaves Khac as it was.
            item.SetValue("NoSuchColumn", 7);
            Assert.Equal(2.5, item.Khac);
            foreach (object blank in new object[] { 0, -1, "", null, DBNull.Value })
            {
                // Each round first stores 3, so a null after the blank proves the blank itself
                // cleared the value.
                item.SetValue(SIM_TeachingTimeAdded.C_Khac, 3);
                item.SetValue(SIM_TeachingTimeAdded.C_Khac, blank);
                Assert.Null(item.Khac);
            }
        }
    }
}
