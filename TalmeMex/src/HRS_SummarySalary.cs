/*
 * Holds one monthly salary-summary record for an employee and moves it between memory and the
 * database through stored procedures run on an IData object. Rows come in through the two Parse
 * overloads, which Get uses after running the GET procedure. Add, Update, AddOrEdit and the two
 * targeted update methods send rows out by binding the private fields to named parameters. Every
 * database method shares objIData and bolIsExistIData: with the flag false it creates its own
 * IData and disconnects it in finally, and with the flag true it reuses the caller's connection
 * and rolls the transaction back on error. To run several calls in one transaction, a caller calls
 * BeginTransaction (or assigns IDB), then the methods, then CommitTransaction. Exceptions in Parse
 * and the stored-procedure methods are caught, logged through SystemError, kept in ErrorException
 * and reported as false or null instead of being thrown.
 */
using System;
using System.Data;
using JalvoZo;

namespace TalmeMex {
    /// <summary>
    /// One instance is one record plus its own data-access state. The record fields stay at their
    /// defaults until set, parsed, or filled with an ID returned by a procedure. The IData fields
    /// decide whether a call opens its own connection or joins a caller's transaction.
    /// </summary>
    public class HRS_SummarySalary {
        #region Biến kiểu private
        private long? lngSummarySalaryID = null;
        private long? lngEmployeeID = null;
        private DateTime? dtmMonth = null;
        private decimal? decTeacherSub = null;
        /// <summary>
        /// Unlike the other record fields this is a plain bool, so an unset value is false rather
        /// than null, and Add, Update and UpdateTeacherSub then send false. The Parse methods leave
        /// it unchanged when the column holds DBNull.
        /// </summary>
        private bool bolIsTeacherSub = false;
        private decimal? decSalary = null;
        private decimal? decSalaryInSchool = null;
        private decimal? decSubSalary = null;
        private decimal? decTongHS = null;
        private decimal? decTotalSalary = null;
        private decimal? decRealTotalSalary = null;
        private decimal? decHSPhuCapThamNien = null;
        private decimal? decTaskSub = null;
        private int? intMonthLevelID = null;
        private decimal? decMonthLevelSub = null;
        private decimal? decCenterTaskSub = null;
        private decimal? decPartyTaskSub = null;
        private int? intSmallSalarySubTypeID = null;
        private decimal? decSmallSalarySub = null;
        private decimal? decSchoolSiteCouncilSub = null;
        private decimal? decLen = null;
        private decimal? decPersonalIncomeTax = null;
        private string strDescription = null;
        private DateTime? dtmCreatedDate = null;
        private string strCreatedUser = null;
        private DateTime? dtmUpdatedDate = null;
        private string strUpdatedUser = null;
        // *** Các biến đối tượng ***
        private IData objIData = null;
        /// <summary>
        /// True while objIData belongs to a caller, set through IDB or BeginTransaction. While it
        /// is true, methods neither create nor disconnect their IData, and an error rolls the
        /// transaction back. CommitTransaction and RollBackTransaction set it back to false.
        /// </summary>
        private bool bolIsExistIData = false;
        /// <summary>
        /// Methods assign this only when they catch an exception and never reset it on success, so
        /// a value here can come from an earlier failed call on this object.
        /// </summary>
        private Exception objErrorException = null;
        #endregion
        /// <summary>
        /// ID bản ghi
        /// </summary>
        public long? SummarySalaryID
        {
            get { return lngSummarySalaryID; }
            set { lngSummarySalaryID = value; }
        }
        /// <summary>
        /// Nhân viên
        /// </summary>
        public long? EmployeeID
        {
            get { return lngEmployeeID; }
            set { lngEmployeeID = value; }
        }
        /// <summary>
        /// Tháng
        /// </summary>
        public DateTime? Month
        {
            get { return dtmMonth; }
            set { dtmMonth = value; }
        }
        /// <summary>
        /// Phụ cấp chủ nhiệm hoặc tổ trưởng
        /// </summary>
        public decimal? TeacherSub
        {
            get { return decTeacherSub; }
            set { decTeacherSub = value; }
        }
        /// <summary>
        /// Có phải chủ nhiệm/tổ trưởng
        /// </summary>
        public bool IsTeacherSub
        {
            get { return bolIsTeacherSub; }
            set { bolIsTeacherSub = value; }
        }
        /// <summary>
        /// Lương 1 tháng
        /// </summary>
        public decimal? Salary
        {
            get { return decSalary; }
            set { decSalary = value; }
        }
        /// <summary>
        /// Lương trong trường
        /// </summary>
        public decimal? SalaryInSchool
        {
            get { return decSalaryInSchool; }
            set { decSalaryInSchool = value; }
        }
        /// <summary>
        /// Tổng phụ cấp phi lương
        /// </summary>
        public decimal? SubSalary
        {
            get { return decSubSalary; }
            set { decSubSalary = value; }
        }
        /// <summary>
        /// Tổng hệ số lương
        /// </summary>
        public decimal? TongHS
        {
            get { return decTongHS; }
            set { decTongHS = value; }
        }
        /// <summary>
        /// Tổng lương chưa trừ thuế
        /// </summary>
        public decimal? TotalSalary
        {
            get { return decTotalSalary; }
            set { decTotalSalary = value; }
        }
        /// <summary>
        /// Tổng lương đã trừ thuế
        /// </summary>
        public decimal? RealTotalSalary
        {
            get { return decRealTotalSalary; }
            set { decRealTotalSalary = value; }
        }
        /// <summary>
        /// Hệ số phụ cấp thâm niên
        /// </summary>
        public decimal? HSPhuCapThamNien
        {
            get { return decHSPhuCapThamNien; }
            set { decHSPhuCapThamNien = value; }
        }
        /// <summary>
        /// Phụ cấp công tác chủ chốt
        /// </summary>
        public decimal? TaskSub
        {
            get { return decTaskSub; }
            set { decTaskSub = value; }
        }
        /// <summary>
        /// Bậc tháng
        /// </summary>
        public int? MonthLevelID
        {
            get { return intMonthLevelID; }
            set { intMonthLevelID = value; }
        }
        /// <summary>
        /// Phụ cấp bậc tháng
        /// </summary>
        public decimal? MonthLevelSub
        {
            get { return decMonthLevelSub; }
            set { decMonthLevelSub = value; }
        }
        /// <summary>
        /// Phụ cấp công việc trường, trung tâm
        /// </summary>
        public decimal? CenterTaskSub
        {
            get { return decCenterTaskSub; }
            set { decCenterTaskSub = value; }
        }
        /// <summary>
        /// Phụ cấp công việc đoàn thể
        /// </summary>
        public decimal? PartyTaskSub
        {
            get { return decPartyTaskSub; }
            set { decPartyTaskSub = value; }
        }
        /// <summary>
        /// Loại phụ cấp vượt giờ
        /// </summary>
        public int? SmallSalarySubTypeID
        {
            get { return intSmallSalarySubTypeID; }
            set { intSmallSalarySubTypeID = value; }
        }
        /// <summary>
        /// Phụ cấp vượt giờ
        /// </summary>
        public decimal? SmallSalarySub
        {
            get { return decSmallSalarySub; }
            set { decSmallSalarySub = value; }
        }
        /// <summary>
        /// Phụ cấp quỹ phục vụ
        /// </summary>
        public decimal? SchoolSiteCouncilSub
        {
            get { return decSchoolSiteCouncilSub; }
            set { decSchoolSiteCouncilSub = value; }
        }
        /// <summary>
        /// Tiền nghỉ lễ
        /// </summary>
        public decimal? Len
        {
            get { return decLen; }
            set { decLen = value; }
        }
        /// <summary>
        /// thuế thu nhập cá nhân
        /// </summary>
        public decimal? PersonalIncomeTax
        {
            get { return decPersonalIncomeTax; }
            set { decPersonalIncomeTax = value; }
        }
        /// <summary>
        /// Ghi chú
        /// </summary>
        public string Description
        {
            get { return strDescription; }
            set { strDescription = value; }
        }
        /// <summary>
        /// Ngày tạo
        /// </summary>
        public DateTime? CreatedDate
        {
            get { return dtmCreatedDate; }
            set { dtmCreatedDate = value; }
        }
        /// <summary>
        /// Người tạo
        /// </summary>
        public string CreatedUser
        {
            get { return strCreatedUser; }
            set { strCreatedUser = value; }
        }
        /// <summary>
        /// Ngày cập nhật gần nhất
        /// </summary>
        public DateTime? UpdatedDate
        {
            get { return dtmUpdatedDate; }
            set { dtmUpdatedDate = value; }
        }
        /// <summary>
        /// Người cập nhật gần nhất
        /// </summary>
        public string UpdatedUser
        {
            get { return strUpdatedUser; }
            set { strUpdatedUser = value; }
        }
        /// <summary>
        /// Đối tượng IData dùng trong thư viện
        /// </summary>
        public IData IDB
        {
            get { return objIData; }
            // A non-null IData is marked caller-owned, so later calls run on it without
            // disconnecting it and roll it back on error. Assigning null turns the flag off, and
            // the next call creates its own IData again.
            set { objIData = value; bolIsExistIData = (value != null); }
        }
        /// <summary>
        /// Lỗi phát sinh trả về từ thư viện
        /// </summary>
        public Exception ErrorException
        {
            get { return objErrorException; }
            set { objErrorException = value; }
        }
        /// <summary>
        /// Nạp dữ liệu từ đối tượng IDataReader
        /// </summary>
        /// <param name="reader">Biến kiểu IDataReader</param>
        /// <returns>true nếu thực hiện thành công</returns>
        public bool Parse(IDataReader reader) {
            // Any exception, from a missing conversion to a closed reader, ends the parse early
            // with the fields handled so far already assigned.
            try {
                // Walks the reader's columns and compares each name case-insensitively with every
                // known column name. Only columns that are present get assigned, so a query
                // returning just "summarysalaryid" and "Salary" sets those two fields and leaves
                // the rest as they were.
                for (int i = 0; i < reader.FieldCount; i++) {
                    // The value is then fetched by name, not by index i, and DBNull is skipped, so
                    // a null column keeps the field's previous value instead of resetting it to
                    // null.
                    if (reader.GetName(i).ToUpper().Equals(C_SummarySalaryID.ToUpper()) && !Convert.IsDBNull(reader[C_SummarySalaryID]))
                        lngSummarySalaryID =  Convert.ToInt64( reader[C_SummarySalaryID]);
                    if (reader.GetName(i).ToUpper().Equals(C_EmployeeID.ToUpper()) && !Convert.IsDBNull(reader[C_EmployeeID]))
                        lngEmployeeID =  Convert.ToInt64( reader[C_EmployeeID]);
                    if (reader.GetName(i).ToUpper().Equals(C_Month.ToUpper()) && !Convert.IsDBNull(reader[C_Month]))
                        dtmMonth =  Convert.ToDateTime( reader[C_Month]);
                    if (reader.GetName(i).ToUpper().Equals(C_TeacherSub.ToUpper()) && !Convert.IsDBNull(reader[C_TeacherSub]))
                        decTeacherSub =  Convert.ToDecimal( reader[C_TeacherSub]);
                    // Convert.ToBoolean is applied to the raw column value. A value it cannot turn
                    // into a bool throws, which lands in the catch below.
                    if (reader.GetName(i).ToUpper().Equals(C_IsTeacherSub.ToUpper()) && !Convert.IsDBNull(reader[C_IsTeacherSub]))
                        bolIsTeacherSub =  Convert.ToBoolean( reader[C_IsTeacherSub]);
                    if (reader.GetName(i).ToUpper().Equals(C_Salary.ToUpper()) && !Convert.IsDBNull(reader[C_Salary]))
                        decSalary =  Convert.ToDecimal( reader[C_Salary]);
                    if (reader.GetName(i).ToUpper().Equals(C_SalaryInSchool.ToUpper()) && !Convert.IsDBNull(reader[C_SalaryInSchool]))
                        decSalaryInSchool =  Convert.ToDecimal( reader[C_SalaryInSchool]);
                    if (reader.GetName(i).ToUpper().Equals(C_SubSalary.ToUpper()) && !Convert.IsDBNull(reader[C_SubSalary]))
                        decSubSalary =  Convert.ToDecimal( reader[C_SubSalary]);
                    if (reader.GetName(i).ToUpper().Equals(C_TongHS.ToUpper()) && !Convert.IsDBNull(reader[C_TongHS]))
                        decTongHS =  Convert.ToDecimal( reader[C_TongHS]);
                    if (reader.GetName(i).ToUpper().Equals(C_TotalSalary.ToUpper()) && !Convert.IsDBNull(reader[C_TotalSalary]))
                        decTotalSalary =  Convert.ToDecimal( reader[C_TotalSalary]);
                    if (reader.GetName(i).ToUpper().Equals(C_RealTotalSalary.ToUpper()) && !Convert.IsDBNull(reader[C_RealTotalSalary]))
                        decRealTotalSalary =  Convert.ToDecimal( reader[C_RealTotalSalary]);
                    if (reader.GetName(i).ToUpper().Equals(C_HSPhuCapThamNien.ToUpper()) && !Convert.IsDBNull(reader[C_HSPhuCapThamNien]))
                        decHSPhuCapThamNien =  Convert.ToDecimal( reader[C_HSPhuCapThamNien]);
                    if (reader.GetName(i).ToUpper().Equals(C_TaskSub.ToUpper()) && !Convert.IsDBNull(reader[C_TaskSub]))
                        decTaskSub =  Convert.ToDecimal( reader[C_TaskSub]);
                    // The ID columns use Int32 conversion here, so a stored value outside the int
                    // range makes Convert throw OverflowException, which is caught below.
                    if (reader.GetName(i).ToUpper().Equals(C_MonthLevelID.ToUpper()) && !Convert.IsDBNull(reader[C_MonthLevelID]))
                        intMonthLevelID =  Convert.ToInt32( reader[C_MonthLevelID]);
                    if (reader.GetName(i).ToUpper().Equals(C_MonthLevelSub.ToUpper()) && !Convert.IsDBNull(reader[C_MonthLevelSub]))
                        decMonthLevelSub =  Convert.ToDecimal( reader[C_MonthLevelSub]);
                    if (reader.GetName(i).ToUpper().Equals(C_CenterTaskSub.ToUpper()) && !Convert.IsDBNull(reader[C_CenterTaskSub]))
                        decCenterTaskSub =  Convert.ToDecimal( reader[C_CenterTaskSub]);
                    if (reader.GetName(i).ToUpper().Equals(C_PartyTaskSub.ToUpper()) && !Convert.IsDBNull(reader[C_PartyTaskSub]))
                        decPartyTaskSub =  Convert.ToDecimal( reader[C_PartyTaskSub]);
                    if (reader.GetName(i).ToUpper().Equals(C_SmallSalarySubTypeID.ToUpper()) && !Convert.IsDBNull(reader[C_SmallSalarySubTypeID]))
                        intSmallSalarySubTypeID =  Convert.ToInt32( reader[C_SmallSalarySubTypeID]);
                    if (reader.GetName(i).ToUpper().Equals(C_SmallSalarySub.ToUpper()) && !Convert.IsDBNull(reader[C_SmallSalarySub]))
                        decSmallSalarySub =  Convert.ToDecimal( reader[C_SmallSalarySub]);
                    if (reader.GetName(i).ToUpper().Equals(C_SchoolSiteCouncilSub.ToUpper()) && !Convert.IsDBNull(reader[C_SchoolSiteCouncilSub]))
                        decSchoolSiteCouncilSub =  Convert.ToDecimal( reader[C_SchoolSiteCouncilSub]);
                    if (reader.GetName(i).ToUpper().Equals(C_Len.ToUpper()) && !Convert.IsDBNull(reader[C_Len]))
                        decLen =  Convert.ToDecimal( reader[C_Len]);
                    if (reader.GetName(i).ToUpper().Equals(C_PersonalIncomeTax.ToUpper()) && !Convert.IsDBNull(reader[C_PersonalIncomeTax]))
                        decPersonalIncomeTax =  Convert.ToDecimal( reader[C_PersonalIncomeTax]);
                    if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description]))
                        strDescription =  Convert.ToString( reader[C_Description]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate]))
                        dtmCreatedDate =  Convert.ToDateTime( reader[C_CreatedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser]))
                        strCreatedUser =  Convert.ToString( reader[C_CreatedUser]);
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate]))
                        dtmUpdatedDate =  Convert.ToDateTime( reader[C_UpdatedDate]);
                    if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser]))
                        strUpdatedUser =  Convert.ToString( reader[C_UpdatedUser]);
                }
                // Also reached when no column matched at all, so true means only that nothing
                // threw.
                return true;
            }
            catch (Exception objErr) {
                //Ghi log lỗi
                new SystemError(SystemConfig.ConnectionString,
                                "Lỗi khi Parse(IDataReader) trong HRS_SummarySalary", objErr);
                // The caller sees only false. The exception itself stays readable through
                // ErrorException until another failure replaces it.
                objErrorException = objErr;
                return false;
            }
        }
        /// <summary>
        /// Nạp dữ liệu từ đối tượng DataRow
        /// </summary>
        /// <param name="drw">Biến kiểu DataRow</param>
        /// <returns>true nếu thực hiện thành công</returns>
        public bool Parse(DataRow drw) {
            // Every column is read by name, so the row's table must contain all of the listed
            // columns. A missing one makes the DataRow indexer throw, and the method returns false
            // with only the fields before it already set.
            try {
                // As in the reader overload, DBNull leaves the field unchanged, so a reused object
                // keeps its older value for any null column.
                if (!Convert.IsDBNull(drw[C_SummarySalaryID]))
                    lngSummarySalaryID =  Convert.ToInt64( drw[C_SummarySalaryID]);
                if (!Convert.IsDBNull(drw[C_EmployeeID]))
                    lngEmployeeID =  Convert.ToInt64( drw[C_EmployeeID]);
                if (!Convert.IsDBNull(drw[C_Month]))
                    dtmMonth =  Convert.ToDateTime( drw[C_Month]);
                if (!Convert.IsDBNull(drw[C_TeacherSub]))
                    decTeacherSub =  Convert.ToDecimal( drw[C_TeacherSub]);
                if (!Convert.IsDBNull(drw[C_IsTeacherSub]))
                    bolIsTeacherSub =  Convert.ToBoolean( drw[C_IsTeacherSub]);
                if (!Convert.IsDBNull(drw[C_Salary]))
                    decSalary =  Convert.ToDecimal( drw[C_Salary]);
                if (!Convert.IsDBNull(drw[C_SalaryInSchool]))
                    decSalaryInSchool =  Convert.ToDecimal( drw[C_SalaryInSchool]);
                if (!Convert.IsDBNull(drw[C_SubSalary]))
                    decSubSalary =  Convert.ToDecimal( drw[C_SubSalary]);
                if (!Convert.IsDBNull(drw[C_TongHS]))
                    decTongHS =  Convert.ToDecimal( drw[C_TongHS]);
                if (!Convert.IsDBNull(drw[C_TotalSalary]))
                    decTotalSalary =  Convert.ToDecimal( drw[C_TotalSalary]);
                if (!Convert.IsDBNull(drw[C_RealTotalSalary]))
                    decRealTotalSalary =  Convert.ToDecimal( drw[C_RealTotalSalary]);
                if (!Convert.IsDBNull(drw[C_HSPhuCapThamNien]))
                    decHSPhuCapThamNien =  Convert.ToDecimal( drw[C_HSPhuCapThamNien]);
                if (!Convert.IsDBNull(drw[C_TaskSub]))
                    decTaskSub =  Convert.ToDecimal( drw[C_TaskSub]);
                if (!Convert.IsDBNull(drw[C_MonthLevelID]))
                    intMonthLevelID =  Convert.ToInt32( drw[C_MonthLevelID]);
                if (!Convert.IsDBNull(drw[C_MonthLevelSub]))
                    decMonthLevelSub =  Convert.ToDecimal( drw[C_MonthLevelSub]);
                if (!Convert.IsDBNull(drw[C_CenterTaskSub]))
                    decCenterTaskSub =  Convert.ToDecimal( drw[C_CenterTaskSub]);
                if (!Convert.IsDBNull(drw[C_PartyTaskSub]))
                    decPartyTaskSub =  Convert.ToDecimal( drw[C_PartyTaskSub]);
                if (!Convert.IsDBNull(drw[C_SmallSalarySubTypeID]))
                    intSmallSalarySubTypeID =  Convert.ToInt32( drw[C_SmallSalarySubTypeID]);
                if (!Convert.IsDBNull(drw[C_SmallSalarySub]))
                    decSmallSalarySub =  Convert.ToDecimal( drw[C_SmallSalarySub]);
                if (!Convert.IsDBNull(drw[C_SchoolSiteCouncilSub]))
                    decSchoolSiteCouncilSub =  Convert.ToDecimal( drw[C_SchoolSiteCouncilSub]);
                if (!Convert.IsDBNull(drw[C_Len]))
                    decLen =  Convert.ToDecimal( drw[C_Len]);
                if (!Convert.IsDBNull(drw[C_PersonalIncomeTax]))
                    decPersonalIncomeTax =  Convert.ToDecimal( drw[C_PersonalIncomeTax]);
                if (!Convert.IsDBNull(drw[C_Description]))
                    strDescription =  Convert.ToString( drw[C_Description]);
                if (!Convert.IsDBNull(drw[C_CreatedDate]))
                    dtmCreatedDate =  Convert.ToDateTime( drw[C_CreatedDate]);
                if (!Convert.IsDBNull(drw[C_CreatedUser]))
                    strCreatedUser =  Convert.ToString( drw[C_CreatedUser]);
                if (!Convert.IsDBNull(drw[C_UpdatedDate]))
                    dtmUpdatedDate =  Convert.ToDateTime( drw[C_UpdatedDate]);
                if (!Convert.IsDBNull(drw[C_UpdatedUser]))
                    strUpdatedUser =  Convert.ToString( drw[C_UpdatedUser]);
                // true here means every listed column existed and each non-null value converted.
                return true;
            }
            catch (Exception objErr) {
                //Ghi log lỗi
                new SystemError(SystemConfig.ConnectionString,
                                "Lỗi khi Parse(DataRow) trong HRS_SummarySalary", objErr);
                objErrorException = objErr;
                return false;
            }
        }
        /// <summary>
        /// Nạp thông tin HRS_SummarySalary
        /// </summary>
        /// <returns>true nếu thực hiện thành công</returns>
        public bool Get() {
            // Without a caller-owned IData, a fresh one is created for this call alone. With one,
            // the procedure runs on the caller's connection and transaction.
            if (!this.bolIsExistIData)
                objIData = Data.CreateData();
            try {
                objIData.CreateNewStoredProcedure("HRS_SummarySalary_GET");
                // The lookup key is the current SummarySalaryID, so it has to be set, by the
                // constructor, the property or Get(long?), before this runs.
                objIData.AddParameter(P_SummarySalaryID, lngSummarySalaryID);
                IDataReader reader = objIData.ExecStoreToDataReader();
                // Only the first row is read. When there is none, Read returns false, Parse is
                // skipped by short-circuit, and Get returns false without touching ErrorException.
                // A missing record and a failure therefore both give false.
                if (reader.Read() && this.Parse(reader)) {
                    // The reader is closed before returning on both the success and the no-row
                    // branch.
                    reader.Close();
                    return true;
                }
                else {
                    reader.Close();
                    return false;
                }
            }
            catch (Exception objErr) {
                // A failure while joined to a caller's transaction rolls that whole transaction
                // back, disconnects it and clears the flag, so the caller's earlier work in it is
                // undone too.
                if (bolIsExistIData)
                    this.RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin HRS_SummarySalary", objErr);
                objErrorException = objErr;
                return false;
            }
            finally {
                // The flag is read again here, so Disconnect runs both for an IData created at the
                // top of the method and after the catch's rollback has cleared the flag. A
                // caller-owned IData that did not fail stays connected.
                if (!this.bolIsExistIData)
                    objIData.Disconnect();
            }
        }
        /// <summary>
        /// Trả về 1 đối tượng HRS_SummarySalary
        /// </summary>
        /// <param name="lngSummarySalaryID">ID bản ghi</param>
        /// <returns>null nếu có lỗi</returns>
        public HRS_SummarySalary Get(long? lngSummarySalaryID) {
            // The lookup runs on a separate object, so this instance's own record fields are not
            // changed by it.
            HRS_SummarySalary objHRS_SummarySalary = new HRS_SummarySalary();
            // Only a shared objIData is handed to the new object, not one left over from an
            // earlier standalone call on this object.
            if (bolIsExistIData)
                objHRS_SummarySalary.IDB = objIData;
            objHRS_SummarySalary.SummarySalaryID = lngSummarySalaryID;
            if (objHRS_SummarySalary.Get())
                return objHRS_SummarySalary;
            else {
                // The inner object is new, so its ErrorException is null when the row was only
                // missing. Copying it then clears any earlier error held here.
                objErrorException = objHRS_SummarySalary.ErrorException;
                // If the inner Get rolled back the shared IData, the inner object's flag is now
                // false. Mirroring that here stops this object from treating the rolled-back IData
                // as a live transaction. When the row was only missing, both flags stay as they
                // were.
                if (!objHRS_SummarySalary.bolIsExistIData) bolIsExistIData = false;
                return null;
            }
        }
        /// <summary>
        /// Thực hiện một cậu lệnh nào đó
        /// </summary>
        /// <returns>true nếu thực hiện thành công</returns>
        public bool ExecNonQuery(string storeName, params object[] pars) {
            // Same ownership pattern as every data method: a standalone IData per call unless a
            // caller's IData is in place.
            if (!this.bolIsExistIData)
                objIData = Data.CreateData();
            try {
                // Runs any named stored procedure. The pars array is handed to AddParameter
                // unchanged, so its layout must be what that overload of IData.AddParameter
                // expects.
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                objIData.ExecNonQuery();
                // true means only that no exception occurred. Nothing here looks at how many rows
                // the procedure changed.
                return true;
            }
            catch (Exception objErr) {
                // Only a caller-owned IData is rolled back. A standalone one is just disconnected
                // in finally.
                if (bolIsExistIData) {
                    this.RollBackTransaction();
                }
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong HRS_SummarySalary", objErr);
                objErrorException = objErr;
                return false;
            }
            finally {
                if (!this.bolIsExistIData)
                    objIData.Disconnect();
            }
        }
        /// <summary>
        /// Lấy dữ liệu từ cậu lệnh Select nào đó
        /// </summary>
        /// <returns>null nếu có lỗi</returns>
        public DataTable GetDataTable(string storeName, params object[] pars) {
            // Creates a standalone IData when no caller-owned one exists, exactly as in
            // ExecNonQuery.
            if (!this.bolIsExistIData)
                objIData = Data.CreateData();
            try {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                // The table is returned from inside try, and finally still runs afterwards to
                // disconnect a standalone IData. A DataTable keeps its rows in memory, so the
                // returned table stays usable after that disconnect.
                return objIData.ExecStoreToDataTable();
            }

            catch (Exception objErr) {
                if (bolIsExistIData) {
                    this.RollBackTransaction();
                }
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong HRS_SummarySalary", objErr);
                objErrorException = objErr;
                // Failure is signalled by null, not by an empty table, so callers must check for
                // null before using the result.
                return null;
            }
            finally {
                if (!this.bolIsExistIData)
                    objIData.Disconnect();
            }
        }
        /// <summary>
        /// Lấy tất cả dữ liệu
        /// </summary>
        /// <returns>null nếu có lỗi</returns>
        public DataTable GetAll() {
            // The GETALL procedure is called with no parameters, and a failure comes back as null
            // through GetDataTable.
            return GetDataTable("HRS_SummarySalary_GETALL");
        }
        /// <summary>
        /// Lấy dữ liệu tìm kiếm từ nhiều điều kiện
        /// </summary>
        /// <returns>DataTable là kết quả tìm kiếm</returns>
        public DataTable Search(params object[] pars) {
            // The search criteria are forwarded unchanged, so their order and form must match what
            // AddParameter and the SEARCH procedure are given.
            return GetDataTable("HRS_SummarySalary_SEARCH",  pars);
        }
        /// <summary>
        /// Thêm mới thông tin HRS_SummarySalary
        /// </summary>
        /// <returns>true nếu thực hiện thành công</returns>
        public bool Add() {
            // A standalone IData is created per call unless a caller's transaction is active, in
            // which case the insert becomes part of it.
            if (!this.bolIsExistIData)
                objIData = Data.CreateData();
            try {
                // SummarySalaryID, CreatedDate, UpdatedDate and UpdatedUser are not sent. The
                // record's ID comes back as the procedure's result instead.
                objIData.CreateNewStoredProcedure("HRS_SummarySalary_ADD");
                objIData.AddParameter(P_EmployeeID, lngEmployeeID);
                objIData.AddParameter(P_Month, dtmMonth);
                objIData.AddParameter(P_TeacherSub, decTeacherSub);
                objIData.AddParameter(P_IsTeacherSub, bolIsTeacherSub);
                objIData.AddParameter(P_Salary, decSalary);
                objIData.AddParameter(P_SalaryInSchool, decSalaryInSchool);
                objIData.AddParameter(P_SubSalary, decSubSalary);
                objIData.AddParameter(P_TongHS, decTongHS);
                objIData.AddParameter(P_TotalSalary, decTotalSalary);
                objIData.AddParameter(P_RealTotalSalary, decRealTotalSalary);
                objIData.AddParameter(P_HSPhuCapThamNien, decHSPhuCapThamNien);
                objIData.AddParameter(P_TaskSub, decTaskSub);
                objIData.AddParameter(P_MonthLevelID, intMonthLevelID);
                objIData.AddParameter(P_MonthLevelSub, decMonthLevelSub);
                objIData.AddParameter(P_CenterTaskSub, decCenterTaskSub);
                objIData.AddParameter(P_PartyTaskSub, decPartyTaskSub);
                objIData.AddParameter(P_SmallSalarySubTypeID, intSmallSalarySubTypeID);
                objIData.AddParameter(P_SmallSalarySub, decSmallSalarySub);
                objIData.AddParameter(P_SchoolSiteCouncilSub, decSchoolSiteCouncilSub);
                objIData.AddParameter(P_Len, decLen);
                objIData.AddParameter(P_PersonalIncomeTax, decPersonalIncomeTax);
                objIData.AddParameter(P_Description, strDescription);
                // CreatedUser is the only user value sent on insert. Update sends UpdatedUser in
                // its place.
                objIData.AddParameter(P_CreatedUser, strCreatedUser);
                // The procedure's result is read as text and converted with ToInt64 into the long
                // ID. A result that is not numeric throws, and Add returns false.
                lngSummarySalaryID = Convert.ToInt64( objIData.ExecStoreToString());
                return true;
            }
            catch (Exception objErr) {
                // Inside a caller's transaction, a failed insert rolls back everything done in
                // that transaction so far.
                if (bolIsExistIData) {
                    this.RollBackTransaction();
                }
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin HRS_SummarySalary", objErr);
                objErrorException = objErr;
                return false;
            }
            finally {
                if (!this.bolIsExistIData)
                    objIData.Disconnect();
            }

        }
        /// <summary>
        /// Cập nhật thông tin HRS_SummarySalary
        /// </summary>
        /// <returns>true nếu thực hiện thành công</returns>
        public bool Update() {
            // Same connection choice as Add: a standalone IData unless a caller's IData is in
            // place.
            if (!this.bolIsExistIData)
                objIData = Data.CreateData();
            try {
                // Unlike Add, this sends the ID to pick the row and UpdatedUser instead of
                // CreatedUser. Every record field is passed whether it was loaded or not, so the
                // object is normally filled by Get or Parse before being changed and saved.
                objIData.CreateNewStoredProcedure("HRS_SummarySalary_EDIT");
                objIData.AddParameter(P_SummarySalaryID, lngSummarySalaryID);
                objIData.AddParameter(P_EmployeeID, lngEmployeeID);
                objIData.AddParameter(P_Month, dtmMonth);
                objIData.AddParameter(P_TeacherSub, decTeacherSub);
                objIData.AddParameter(P_IsTeacherSub, bolIsTeacherSub);
                objIData.AddParameter(P_Salary, decSalary);
                objIData.AddParameter(P_SalaryInSchool, decSalaryInSchool);
                objIData.AddParameter(P_SubSalary, decSubSalary);
                objIData.AddParameter(P_TongHS, decTongHS);
                objIData.AddParameter(P_TotalSalary, decTotalSalary);
                objIData.AddParameter(P_RealTotalSalary, decRealTotalSalary);
                objIData.AddParameter(P_HSPhuCapThamNien, decHSPhuCapThamNien);
                objIData.AddParameter(P_TaskSub, decTaskSub);
                objIData.AddParameter(P_MonthLevelID, intMonthLevelID);
                objIData.AddParameter(P_MonthLevelSub, decMonthLevelSub);
                objIData.AddParameter(P_CenterTaskSub, decCenterTaskSub);
                objIData.AddParameter(P_PartyTaskSub, decPartyTaskSub);
                objIData.AddParameter(P_SmallSalarySubTypeID, intSmallSalarySubTypeID);
                objIData.AddParameter(P_SmallSalarySub, decSmallSalarySub);
                objIData.AddParameter(P_SchoolSiteCouncilSub, decSchoolSiteCouncilSub);
                objIData.AddParameter(P_Len, decLen);
                objIData.AddParameter(P_PersonalIncomeTax, decPersonalIncomeTax);
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objErr) {
                // Inside a caller's transaction, a failed update rolls back that whole transaction
                // and clears the flag.
                if (bolIsExistIData) {
                    this.RollBackTransaction();
                }
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin HRS_SummarySalary", objErr);
                objErrorException = objErr;
                return false;
            }
            finally {
                if (!this.bolIsExistIData)
                    objIData.Disconnect();
            }
        }
        /// <summary>
        /// Xóa thông tin HRS_SummarySalary theo ID bản ghi hiện tại
        /// </summary>
        /// <returns>true nếu thực hiện thành công</returns>
        public bool Delete() {
            // A standalone IData is created unless a caller-owned one exists, so a delete can take
            // part in a caller's transaction.
            if (!this.bolIsExistIData)
                objIData = Data.CreateData();
            try {
                objIData.CreateNewStoredProcedure("HRS_SummarySalary_DELETE");
                // Only the current SummarySalaryID is sent, so the delete targets whatever ID the
                // object holds when this runs.
                objIData.AddParameter(P_SummarySalaryID, lngSummarySalaryID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objErr) {
                if (bolIsExistIData) {
                    this.RollBackTransaction();
                }
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin HRS_SummarySalary", objErr);
                objErrorException = objErr;
                return false;
            }
            finally {
                if (!this.bolIsExistIData)
                    objIData.Disconnect();
            }
        }
        /// <summary>
        /// Xóa thông tin HRS_SummarySalary
        /// </summary>
        /// <returns>true nếu thực hiện thành công</returns>
        public bool Delete(long? lngSummarySalaryID) {
            // Overwrites this object's ID before deleting, so afterwards the object still carries
            // the deleted ID.
            this.lngSummarySalaryID = lngSummarySalaryID;
            return Delete();
        }
        /// <summary>
        /// Leaves every field at its default. The IData is created later, per call, unless IDB or
        /// BeginTransaction supplies one.
        /// </summary>
        public HRS_SummarySalary()
        {
        }
        /// <summary>
        /// Khởi tạo và nạp thông tin HRS_SummarySalary theo ID bản ghi
        /// </summary>
        public HRS_SummarySalary(long? lngSummarySalaryID) {
            // Loads right away on a standalone IData, because no IData can be assigned before the
            // constructor runs. Get's result is dropped, so a failed or empty load shows only as
            // null fields or a set ErrorException.
            this.lngSummarySalaryID = lngSummarySalaryID;
            Get();
        }
        // *** Các hàm để sử dụng Transaction cho module ***
        /// <summary>
        /// Khởi tạo 1 Transaction mới
        /// </summary>
        /// <returns>true nếu khởi tạo thành công</returns>
        public bool BeginTransaction() {
            // Always creates a new IData and stores it in objIData before connecting, whatever was
            // held there before.
            objIData = Data.CreateData();
            try {
                objIData.Connect();
                objIData.BeginTransaction();
                // The flag is set only after both Connect and BeginTransaction succeed. On failure
                // later calls still run standalone, and the exception is kept in ErrorException
                // but not logged through SystemError.
                bolIsExistIData = true;
                return true;
            }
            catch (Exception objErr) {
                objErrorException = objErr;
                return false;
            }
        }
        /// <summary>
        /// Kết thúc Transaction
        /// </summary>
        public void CommitTransaction() {
            // Requires a prior successful BeginTransaction or an assigned IDB. Nothing here
            // catches exceptions, so a null objIData or a failed commit throws straight to the
            // caller.
            objIData.CommitTransaction();
            objIData.Disconnect();
            // Clearing the flag returns the object to standalone mode, so its next data call
            // creates its own IData.
            bolIsExistIData = false;
        }
        /// <summary>
        /// Kết thúc Transaction và Roll back tất cả những sự thay đổi dữ liệu
        /// </summary>
        public void RollBackTransaction() {
            // Also called from each data method's catch while the flag is true. It ends the
            // transaction and connection on this IData for every object that was given the same
            // IData through IDB.
            objIData.RollBackTransaction();
            objIData.Disconnect();
            bolIsExistIData = false;
        }
		/// <summary>
		/// Parameter names bound by the stored-procedure methods below. Each must match the name
		/// the procedure declares, or binding that parameter fails at execution.
		/// </summary>
		public const string P_SummarySalaryID = "@SummarySalaryID";
		public const string P_EmployeeID = "@EmployeeID";
		public const string P_Month = "@Month";
		public const string P_TeacherSub = "@TeacherSub";
		public const string P_IsTeacherSub = "@IsTeacherSub";
		public const string P_Salary = "@Salary";
		public const string P_SalaryInSchool = "@SalaryInSchool";
		public const string P_SubSalary = "@SubSalary";
		public const string P_TongHS = "@TongHS";
		public const string P_TotalSalary = "@TotalSalary";
		public const string P_RealTotalSalary = "@RealTotalSalary";
		public const string P_HSPhuCapThamNien = "@HSPhuCapThamNien";
		public const string P_TaskSub = "@TaskSub";
		public const string P_MonthLevelID = "@MonthLevelID";
		public const string P_MonthLevelSub = "@MonthLevelSub";
		public const string P_CenterTaskSub = "@CenterTaskSub";
		public const string P_PartyTaskSub = "@PartyTaskSub";
		public const string P_SmallSalarySubTypeID = "@SmallSalarySubTypeID";
		public const string P_SmallSalarySub = "@SmallSalarySub";
		public const string P_SchoolSiteCouncilSub = "@SchoolSiteCouncilSub";
		public const string P_Len = "@Len";
		public const string P_PersonalIncomeTax = "@PersonalIncomeTax";
		public const string P_Description = "@Description";
		public const string P_CreatedDate = "@CreatedDate";
		public const string P_CreatedUser = "@CreatedUser";
		public const string P_UpdatedDate = "@UpdatedDate";
		public const string P_UpdatedUser = "@UpdatedUser";
		/// <summary>
		/// Column names looked up in result rows. Parse(IDataReader) compares them with the
		/// reader's names case-insensitively, while Parse(DataRow) passes them to the DataRow
		/// indexer.
		/// </summary>
		public const string C_SummarySalaryID = "SummarySalaryID";
		public const string C_EmployeeID = "EmployeeID";
		public const string C_Month = "Month";
		public const string C_TeacherSub = "TeacherSub";
		public const string C_IsTeacherSub = "IsTeacherSub";
		public const string C_Salary = "Salary";
		public const string C_SalaryInSchool = "SalaryInSchool";
		public const string C_SubSalary = "SubSalary";
		public const string C_TongHS = "TongHS";
		public const string C_TotalSalary = "TotalSalary";
		public const string C_RealTotalSalary = "RealTotalSalary";
		public const string C_HSPhuCapThamNien = "HSPhuCapThamNien";
		public const string C_TaskSub = "TaskSub";
		public const string C_MonthLevelID = "MonthLevelID";
		public const string C_MonthLevelSub = "MonthLevelSub";
		public const string C_CenterTaskSub = "CenterTaskSub";
		public const string C_PartyTaskSub = "PartyTaskSub";
		public const string C_SmallSalarySubTypeID = "SmallSalarySubTypeID";
		public const string C_SmallSalarySub = "SmallSalarySub";
		public const string C_SchoolSiteCouncilSub = "SchoolSiteCouncilSub";
		public const string C_Len = "Len";
		public const string C_PersonalIncomeTax = "PersonalIncomeTax";
		public const string C_Description = "Description";
		public const string C_CreatedDate = "CreatedDate";
		public const string C_CreatedUser = "CreatedUser";
		public const string C_UpdatedDate = "UpdatedDate";
		public const string C_UpdatedUser = "UpdatedUser";
		/// <summary>
		/// Sends no SummarySalaryID. The only keys it passes are EmployeeID and Month, and the ID
		/// comes back as the procedure's result.
		/// </summary>
		public bool UpdateTeacherSub()
		{
			if (!this.bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("HRS_SummarySalary_UpdateTeacherSub");
				objIData.AddParameter(P_EmployeeID, lngEmployeeID);
				objIData.AddParameter(P_Month, dtmMonth);
				objIData.AddParameter(P_TeacherSub, decTeacherSub);
				objIData.AddParameter(P_IsTeacherSub, bolIsTeacherSub);
				// Only the allowance-related fields and CreatedUser are passed. Salary, the
				// totals, SmallSalarySubTypeID and the tax fields are not part of this call.
				objIData.AddParameter(P_TaskSub, decTaskSub);
				objIData.AddParameter(P_MonthLevelID, intMonthLevelID);
				objIData.AddParameter(P_MonthLevelSub, decMonthLevelSub);
				objIData.AddParameter(P_CenterTaskSub, decCenterTaskSub);
				objIData.AddParameter(P_PartyTaskSub, decPartyTaskSub);
				objIData.AddParameter(P_SmallSalarySub, decSmallSalarySub);
				objIData.AddParameter(P_CreatedUser, strCreatedUser);
				// Same text-to-Int64 conversion as Add. A non-numeric result throws and the method
				// returns false, and the object's ID changes only on success.
				lngSummarySalaryID = Convert.ToInt64(objIData.ExecStoreToString());
				return true;
			}
			catch (Exception objErr)
			{
				// As elsewhere, a failure inside a caller's transaction rolls the whole
				// transaction back and clears the flag.
				if (bolIsExistIData)
				{
					this.RollBackTransaction();
				}
				new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật phụ cấp cho HRS_SummarySalary", objErr);
				objErrorException = objErr;
				return false;
			}
			finally
			{
				if (!this.bolIsExistIData)
					objIData.Disconnect();
			}
		}
		
		/// <summary>
		/// Passes only EmployeeID, Month, the HSPhuCapThamNien value and CreatedUser. No other
		/// field of the object is sent.
		/// </summary>
		public bool UpdateSeniorityAllowances()
		{
			if (!this.bolIsExistIData)
				objIData = Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure("HRS_SummarySalary_UpdateSeniorityAllowances");
				objIData.AddParameter(P_EmployeeID, lngEmployeeID);
				objIData.AddParameter(P_Month, dtmMonth);
				objIData.AddParameter(P_HSPhuCapThamNien, decHSPhuCapThamNien);
				objIData.AddParameter(P_CreatedUser, strCreatedUser);
				// The result overwrites SummarySalaryID, so after a successful call the object
				// holds whatever ID the procedure returned.
				lngSummarySalaryID = Convert.ToInt64(objIData.ExecStoreToString());
				return true;
			}
			catch (Exception objErr)
			{
				if (bolIsExistIData)
				{
					this.RollBackTransaction();
				}
				// The log text is the same as UpdateTeacherSub's, so the log message alone does
				// not say which of the two calls failed.
				new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật phụ cấp cho HRS_SummarySalary", objErr);
				objErrorException = objErr;
				return false;
			}
			finally
			{
				if (!this.bolIsExistIData)
					objIData.Disconnect();
			}
		}

        /// <summary>
        /// Sends the ID with EmployeeID, Month, Salary, TongHS, both totals, Len, tax, Description
        /// and both user fields, but none of the allowance fields. It runs ExecNonQuery, so unlike
        /// Add no ID is read back, and SummarySalaryID on the object stays as it was.
        /// </summary>
        public bool AddOrEdit()
        {
            if (!this.bolIsExistIData)
                objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("HRS_SummarySalary_AddOrEdit");
                objIData.AddParameter(P_SummarySalaryID, lngSummarySalaryID);
                objIData.AddParameter(P_EmployeeID, lngEmployeeID);
                objIData.AddParameter(P_Month, dtmMonth);
                objIData.AddParameter(P_Salary, decSalary);
                objIData.AddParameter(P_TongHS, decTongHS);
                objIData.AddParameter(P_TotalSalary, decTotalSalary);
                objIData.AddParameter(P_RealTotalSalary, decRealTotalSalary);
                objIData.AddParameter(P_Len, decLen);
                objIData.AddParameter(P_PersonalIncomeTax, decPersonalIncomeTax);
                objIData.AddParameter(P_Description, strDescription);
                objIData.AddParameter(P_CreatedUser, strCreatedUser);
                objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objErr)
            {
                if (bolIsExistIData)
                {
                    this.RollBackTransaction();
                }
                // Uses the same log text as Update, so the log message alone does not tell the two
                // methods apart.
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin HRS_SummarySalary", objErr);
                objErrorException = objErr;
                return false;
            }
            finally
            {
                if (!this.bolIsExistIData)
                    objIData.Disconnect();
            }
        }
	}
}
