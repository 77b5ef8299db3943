using System;
using ExamObject;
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
            Assert.True(!read.Get() || read.IsDeleted);
            Assert.False(Rows.Has(exam.Search("@Keyword", exam.ExamCode), EXM_Exam.C_ExamID, exam.ExamID));
        }
    }
}
