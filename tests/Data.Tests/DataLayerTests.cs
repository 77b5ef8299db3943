/*
 * Runs the JalvoZo IData layer and the Core IDB DataFactory against MariaDB, using the
 * SYS_ErrorLog procedures as a table every test can write to and clean up. Each test makes its
 * title unique with a new Guid, so the keyword search finds only its own rows. Each test then
 * deletes what it added or rolls it back. The SystemError constructors are checked for each way of
 * reaching the database: a connection string, nothing at all, or an open IData inside a
 * transaction. Every test disconnects in a finally block, whether or not an assertion fails.
 */
using System;
using System.Data;
using Core;
using JalvoZo;
using Xunit;

namespace Data.Tests
{
    /// <summary>
    /// The data layer on MariaDB (App.config: provider MySqlConnector), through the repo's own
    /// SYS_ErrorLog procedures (Database/036_SystemObject.sql).
    /// </summary>
    public class DataLayerTests
    {
        /// <summary>
        /// Uses the caller's IData, so a search made inside an open transaction runs on that
        /// transaction's connection.
        /// </summary>
        private static DataTable SearchErrorLog(IData objData, string strKeyword)
        {
            // FromDate and ToDate are left out: bound as NULL.
            objData.CreateNewStoredProcedure("SYS_ErrorLog_SEARCH");
            objData.AddParameter("@Keyword", strKeyword);
            return objData.ExecStoreToDataTable();
        }

        [Fact]
        public void SystemError_IsLoggedAndFoundThroughIData()
        {
            string strTitle = "Lỗi thử " + Guid.NewGuid().ToString("N");
            // Constructing the SystemError writes the log row, and the object itself is discarded.
            new SystemError(SystemConfig.ConnectionString, strTitle, new Exception("Chi tiết lỗi"));

            IData objData = JalvoZo.Data.CreateData();
            try
            {
                DataTable dtbFound = SearchErrorLog(objData, strTitle);
                // The assert requires exactly one row, not just a non-empty result. The Guid in
                // the title means a second row could only come from a duplicate write.
                Assert.Single(dtbFound.Rows);
                Assert.Equal(strTitle, dtbFound.Rows[0]["ErrorLogTitle"]);
                Assert.Contains("Chi tiết lỗi", Convert.ToString(dtbFound.Rows[0]["ErrorLogDetail"]));

                // The row is deleted by its ID, and the search is repeated to confirm the log is
                // back to its earlier state.
                objData.CreateNewStoredProcedure("SYS_ErrorLog_DELETE");
                objData.AddParameter("@ErrorLogID", dtbFound.Rows[0]["ErrorLogID"]);
                objData.ExecNonQuery();
                Assert.Empty(SearchErrorLog(objData, strTitle).Rows);
            }
            finally
            {
                objData.Disconnect();
            }
        }

        [Fact]
        public void SystemError_TitleAndExceptionNeverThrown_IsLogged()
        {
            string strTitle = "Lỗi thử " + Guid.NewGuid().ToString("N");
            // An exception that was never thrown has no stack trace, and logging it must still
            // write the row.
            new SystemError(strTitle, new Exception("Chưa ném"));

            IData objData = JalvoZo.Data.CreateData();
            try
            {
                DataTable dtbFound = SearchErrorLog(objData, strTitle);
                Assert.Single(dtbFound.Rows);
                objData.CreateNewStoredProcedure("SYS_ErrorLog_DELETE");
                objData.AddParameter("@ErrorLogID", dtbFound.Rows[0]["ErrorLogID"]);
                objData.ExecNonQuery();
            }
            finally
            {
                objData.Disconnect();
            }
        }

        [Fact]
        public void RollBackTransaction_UndoesWritesMadeInIt()
        {
            string strTitle = "Rollback " + Guid.NewGuid().ToString("N");
            IData objData = JalvoZo.Data.CreateData();
            try
            {
                // The connection is opened before BeginTransaction, and SystemError is then handed
                // this same IData.
                objData.Connect();
                objData.BeginTransaction();
                new SystemError(objData, strTitle, new Exception("x"));
                // The row is visible inside the transaction and gone after RollBackTransaction.
                // This shows that SystemError wrote through the caller's transaction.
                Assert.Single(SearchErrorLog(objData, strTitle).Rows);
                objData.RollBackTransaction();
                Assert.Empty(SearchErrorLog(objData, strTitle).Rows);
            }
            finally
            {
                objData.Disconnect();
            }
        }

        [Fact]
        public void CoreDataFactory_RunsProceduresOnMariaDB()
        {
            string strTitle = "Core " + Guid.NewGuid().ToString("N");
            IDB db = new DataFactory();
            try
            {
                // ExecScalar on SYS_ErrorLog_ADD returns the new ErrorLogID. The GET, the queries
                // and the DELETE below all use it.
                db.PrepairSP("SYS_ErrorLog_ADD");
                db.AddParameter("@ErrorLogTitle", strTitle);
                int intID = Convert.ToInt32(db.ExecScalar());

                db.PrepairSP("SYS_ErrorLog_GET");
                db.AddParameter("@ErrorLogID", intID);
                DataTable dtbRow = db.ExecToDataTable();
                Assert.Equal(strTitle, dtbRow.Rows[0]["ErrorLogTitle"]);

                // A command that fails leaves no parameters behind for the next one.
                db.PrepairQuery("SELECT ErrorLogTitle FROM SYS_ErrorLog_Missing WHERE ErrorLogID = @ID");
                // This query names a table that does not exist, so ExecScalar throws while @ID is
                // bound. The next query adds @ID again and must return the title, which requires
                // the failed command's parameters to be gone.
                db.AddParameter("@ID", intID);
                Assert.ThrowsAny<Exception>(() => db.ExecScalar());
                db.PrepairQuery("SELECT ErrorLogTitle FROM SYS_ErrorLog WHERE ErrorLogID = @ID");
                db.AddParameter("@ID", intID);
                Assert.Equal(strTitle, db.ExecScalar());

                db.PrepairSP("SYS_ErrorLog_DELETE");
                db.AddParameter("@ErrorLogID", intID);
                db.ExecNonQuery();
            }
            finally
            {
                db.Disconnect();
            }
        }

        [Fact]
        public void CoreDataFactory_SavepointInsideAnOpenTransactionUndoesOnlyWhatCameAfterIt()
        {
            string strTitle = "Savepoint " + Guid.NewGuid().ToString("N");
            IDB db = new DataFactory();
            // count reuses db, so it runs inside whatever transaction is open. The trailing %
            // matches the titles ending in " 1" and " 2".
            Func<object> count = () =>
            {
                db.PrepairQuery("SELECT COUNT(*) FROM SYS_ErrorLog WHERE ErrorLogTitle LIKE @Title");
                db.AddParameter("@Title", strTitle + "%");
                return Convert.ToInt32(db.ExecScalar());
            };
            try
            {
                db.BeginTransaction();
                db.PrepairSP("SYS_ErrorLog_ADD");
                db.AddParameter("@ErrorLogTitle", strTitle + " 1");
                db.ExecScalar();
                // A named BeginTransaction inside an open transaction marks a savepoint instead of
                // starting a new transaction.
                db.BeginTransaction("BeforeSecond");
                db.PrepairSP("SYS_ErrorLog_ADD");
                db.AddParameter("@ErrorLogTitle", strTitle + " 2");
                db.ExecScalar();
                // Rolling back to the savepoint removes only row 2, so the count is 1. The unnamed
                // rollback then undoes row 1 too, so the count is 0.
                db.RollbackTransaction("BeforeSecond");
                Assert.Equal(1, count());
                db.RollbackTransaction();
                Assert.Equal(0, count());
            }
            finally
            {
                db.Disconnect();
            }
        }
    }
}
