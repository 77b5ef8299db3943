/*
 * Exercises EXM_Exam and EXM_SameExamDetail against the database: the add, update, get, search and
 * delete cycle; the connection state after a keyed Get; and keys beyond the 32-bit range. Get()
 * reads by the ExamID set on the object, while Get(id) returns a new object. The last test moves
 * the table's auto-increment counter through a raw IData connection and moves it back in finally.
 */
using System;
using System.Data;
using ExamObject;
using JalvoZo;
using Xunit;

namespace Objects.Tests
{
    public class ExamObjectTests
    {
        [Fact]
        public void Exam_AddGetEditSearchDelete()
        {
            EXM_Exam exam = new EXM_Exam();
            exam.ExamCode = Rows.Unique("DT");
            exam.ExamName = "Đề thi Toán";
            exam.IsActived = true;
            exam.CreatedUser = "test";
            Assert.True(exam.Add(), Convert.ToString(exam.ErrorException));
            Assert.True(exam.ExamID > 0);

            exam.ExamName = "Đề thi Lý";
            exam.UpdatedUser = "test";
            Assert.True(exam.Update(), Convert.ToString(exam.ErrorException));
            EXM_Exam read = new EXM_Exam();
            read.ExamID = exam.ExamID;
            Assert.True(read.Get(), Convert.ToString(read.ErrorException));
            Assert.Equal(exam.ExamCode, read.ExamCode);
            Assert.Equal("Đề thi Lý", read.ExamName);
            Assert.True(Rows.Has(exam.Search("@Keyword", exam.ExamCode), EXM_Exam.C_ExamID, exam.ExamID));

            Assert.True(exam.Delete(exam.ExamID, "test"), Convert.ToString(exam.ErrorException));
            read = new EXM_Exam();
            read.ExamID = exam.ExamID;
            // Either the row is gone or it remains flagged IsDeleted. Search must drop it in both
            // cases.
            Assert.True(!read.Get() || read.IsDeleted);
            Assert.False(Rows.Has(exam.Search("@Keyword", exam.ExamCode), EXM_Exam.C_ExamID, exam.ExamID));
        }

        [Fact]
        public void GetById_AfterPerCallWork_LeavesNoConnectionOpen()
        {
            EXM_Exam exam = new EXM_Exam();
            exam.ExamCode = Rows.Unique("DT");
            exam.ExamName = "Đề thi Hóa";
            exam.CreatedUser = "test";
            Assert.True(exam.Add(), Convert.ToString(exam.ErrorException));
            try
            {
                // Get(id) builds a new object, so the connections of both the original and the
                // returned object are checked.
                EXM_Exam read = exam.Get(exam.ExamID);
                Assert.NotNull(read);
                Assert.Equal(ConnectionState.Closed, exam.IDB.IConnection.State);
                Assert.Equal(ConnectionState.Closed, read.IDB.IConnection.State);
            }
            finally
            {
                exam.Delete(exam.ExamID, "test");
            }
        }

        [Fact]
        public void SameExamDetail_AddKeepsKeyPast32Bits()
        {
            // Data.CreateData supplies an IData for raw SQL. It is disconnected in finally.
            IData db = Data.CreateData();
            // 2147483648 is Int32.MaxValue + 1, so the next key cannot fit in a signed 32-bit int.
            db.ExecQueryToString("ALTER TABLE EXM_SameExamDetail AUTO_INCREMENT = 2147483648");
            try
            {
                EXM_SameExamDetail detail = new EXM_SameExamDetail();
                detail.Mark = 1;
                Assert.True(detail.Add(), Convert.ToString(detail.ErrorException));
                // The expected value is a long. A key cut to 32 bits would not compare equal.
                Assert.Equal(2147483648L, detail.SameExamDetailID);
            }
            finally
            {
                // The high rows are deleted before the counter is lowered, and the delete takes
                // every key at or above the start value.
                db.ExecQueryToString("DELETE FROM EXM_SameExamDetail WHERE SameExamDetailID >= 2147483648");
                db.ExecQueryToString("ALTER TABLE EXM_SameExamDetail AUTO_INCREMENT = 1");
                db.Disconnect();
            }
        }
    }
}
