/*
 * Adds task-specific calls to EXM_DoneExam, each running one stored procedure with a few of the
 * record's fields under the same connection and transaction rules as the base methods. It also
 * adds a login check. CheckLogin finds the record through GetByStudentCode, which looks up the id
 * with GetDataTable and then loads the full row with Get, and compares its stored password with
 * the encrypted input.
 */
using System;
using JalvoZo;
using System.Data;
using System.Data.Common;

namespace ExamObject
{
    public partial class EXM_DoneExam
    {
        /// <summary>
        /// Runs EXM_DoneExam_AutoAddDetail with DoneExamID and SameExamID. Both must already be
        /// set, DoneExamID for instance by a preceding Add.
        /// </summary>
        public bool AutoAddDetail()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("EXM_DoneExam_AutoAddDetail");
                objIData.AddParameter(P_DoneExamID, lngDoneExamID);
                objIData.AddParameter(P_SameExamID, lngSameExamID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objException)
            {
                if (bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin EXM_DoneExamDetail", objException);
                objErrorException = objException;
                return false;
            }
            finally
            {
                if (objIData != null && !bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Unlike Delete, this sends only the id and no DeletedUser.
        /// </summary>
        public bool Delete2()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("EXM_DoneExam_DELETE2");
                objIData.AddParameter(P_DoneExamID, lngDoneExamID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objException)
            {
                if (bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin EXM_DoneExam", objException);
                objErrorException = objException;
                return false;
            }
            finally
            {
                if (objIData != null && !bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Returns -2 when no record matches loginName, -1 when the stored Password differs from
        /// the encrypted pass, and 1 on a match. doneExam holds the found record even on -1 and is
        /// null on -2. The lookup runs on a new object, so it never joins this object's
        /// transaction.
        /// </summary>
        public int CheckLogin(string loginName, string pass, out EXM_DoneExam doneExam)
        {
            doneExam = new EXM_DoneExam().GetByStudentCode(loginName);
            if (doneExam != null)
            {
                // An exact ordinal string comparison of the stored value against the encrypted
                // input.
                if (doneExam.Password != Cryptography.Encrypt(pass, "ENCRYPTION_KEY_PLACEHOLDER"))
                    return -1;
            }
            else return -2;
            return 1;
        }
        /// <summary>
        /// Takes DoneExamID from the first row returned by EXM_DoneExam_GetByStudentCode, run on
        /// this object's connection. It then loads the full record with Get on a new object that
        /// uses its own connection. Returns null when the lookup failed, found no row, or Get
        /// failed; if there are several rows, only the first is used.
        /// </summary>
        public EXM_DoneExam GetByStudentCode(string studentCode)
        {
            string storeName = "EXM_DoneExam_GetByStudentCode";
            DataTable dt = GetDataTable(storeName,
                "@StudentCode", studentCode);
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    EXM_DoneExam obj = new EXM_DoneExam();
                    obj.DoneExamID = Convert.ToInt64(dt.Rows[0][EXM_DoneExam.C_DoneExamID]);
                    if (obj.Get())
                        return obj;
                }
            }
            return null;
        }
        /// <summary>
        /// Writes only Status for this DoneExamID; the object's other fields are not sent.
        /// </summary>
        public bool UpdateStatus()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("EXM_DoneExam_UpdateStatus");
                objIData.AddParameter(P_DoneExamID, lngDoneExamID);
                objIData.AddParameter(P_Status, intStatus);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objException)
            {
                if (bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin EXM_DoneExam", objException);
                objErrorException = objException;
                return false;
            }
            finally
            {
                if (objIData != null && !bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Keyed by StudentID, not DoneExamID, and sends only ClientConfirmKey.
        /// </summary>
        public bool UpdateClientInfo()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("EXM_DoneExam_UpdateClientInfo");
                objIData.AddParameter(P_StudentID, lngStudentID);
                objIData.AddParameter(P_ClientConfirmKey, strClientConfirmKey);
                objIData.ExecNonQuery();
                
                return true;
            }
            catch (Exception objException)
            {
                if (bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin EXM_DoneExam", objException);
                objErrorException = objException;
                return false;
            }
            finally
            {
                if (objIData != null && !bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Sends only the id. The procedure's returned value is converted to double and stored in
        /// Mark, while TheoryMark, PracticeMark and Passed on the object are not refreshed.
        /// </summary>
        public bool UpdateMark()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("EXM_DoneExam_UpdateMark");
                objIData.AddParameter(P_DoneExamID, lngDoneExamID);
                dblMark = Convert.ToDouble(objIData.ExecStoreToString());
                return true;
            }
            catch (Exception objException)
            {
                if (bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin EXM_DoneExam", objException);
                objErrorException = objException;
                return false;
            }
            finally
            {
                if (objIData != null && !bolIsExistIData) objIData.Disconnect();
            }
        }
        /// <summary>
        /// Writes the object's Passed flag as it stands. UpdateMark does not change it, so assign
        /// Passed before calling.
        /// </summary>
        public bool UpdatePassed()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("EXM_DoneExam_UpdatePassed");
                objIData.AddParameter(P_DoneExamID, lngDoneExamID);
                objIData.AddParameter(P_Passed,bolPassed);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objException)
            {
                if (bolIsExistIData) RollBackTransaction();
                new JalvoZo.SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin EXM_DoneExam", objException);
                objErrorException = objException;
                return false;
            }
            finally
            {
                if (objIData != null && !bolIsExistIData) objIData.Disconnect();
            }
        }
    }
}
