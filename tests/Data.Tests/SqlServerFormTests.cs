using System;
using System.Data;
using JalvoZo;
using Xunit;

namespace Data.Tests
{
    /// <summary>
    /// The SQL Server forms in the code's own SQL text, as the MariaDB adapter reads them
    /// (Core.MariaDB.FromSqlServerText, through JalvoZo's IData as the screens send them).
    /// </summary>
    public class SqlServerFormTests
    {
        [Fact]
        public void SqlServerFormsAreReadAsSqlServerMeansThem()
        {
            IData objData = JalvoZo.Data.CreateData();
            try
            {
                // A batch without ";" and a DELETE without FROM (frmStudentReceiptPlan's import),
                // with '' into a number column, which stores 0.
                objData.ExecQueryToString("CREATE TEMPORARY TABLE tmp_Form (ID INT NOT NULL, Number INT NULL)");
                objData.ExecQueryToString("Insert into tmp_Form(ID, Number) values(1, 5) Delete tmp_Form Where ID = 1 Insert into tmp_Form(ID, Number) values(2, '')");
                // frmLoreMatrix's total, StudentManager's old subjects and old marks; the same text inside a
                // string stays as it is, and MariaDB's own one-argument ISNULL keeps its meaning.
                DataRow row = objData.ExecQueryToDataTable(
                    "SELECT SUM (ISNULL(t.Number, 0)) AS Total, COUNT (*) AS Count, round(isnull(NULL, 2.25), 1) AS Mark, " +
                    "isnull(NULL, 'a, (b') AS Text, ISNULL(NULL) AS IsNull, convert(bit,1) IsSelected, convert(bit, 0) AS NotSelected, " +
                    "'SUM (ISNULL(x,0)) convert(bit,1)' AS Quoted FROM tmp_Form t").Rows[0];
                Assert.Equal(0m, Convert.ToDecimal(row["Total"]));
                Assert.Equal(1, Convert.ToInt32(row["Count"]));
                Assert.Equal(2.3m, Convert.ToDecimal(row["Mark"]));
                Assert.Equal("a, (b", row["Text"]);
                Assert.Equal(1, Convert.ToInt32(row["IsNull"]));
                Assert.True(Convert.ToBoolean(row["IsSelected"]));
                Assert.False(Convert.ToBoolean(row["NotSelected"]));
                Assert.Equal("SUM (ISNULL(x,0)) convert(bit,1)", row["Quoted"]);
            }
            finally
            {
                objData.Disconnect();
            }
        }
    }
}
