/*
 * Holds one sanction record in memory and moves it to and from the database through HRS_Sanction_*
 * stored procedures. Parse copies result columns into the private fields, and Get, Add, Update and
 * Delete send those fields back as parameters. Each data method either opens its own IData from
 * Data.CreateData and disconnects it in finally, or, while bolIsExistIData is set, reuses the
 * shared one and rolls it back on failure. Those methods log failures through SystemError, keep
 * them in ErrorException and report false or null instead of throwing. Shared use needs
 * BeginTransaction or IDB first, then CommitTransaction or RollBackTransaction.
 */
using JalvoZo;
using System;
using System.Data;

namespace TalmeMex
{
        /// <summary>
        /// Class HRS_Sanction
        /// </summary>
        public class HRS_Sanction
        {
            #region Declare Variables
            /// <summary>
            /// Stored procedure parameter names. The C_ names below are the matching result column
            /// names used by Parse.
            /// </summary>
            public const string P_SanctionID = "@SanctionID";
            public const string P_EmployeeID = "@EmployeeID";
            public const string P_RequestUser = "@RequestUser";
            public const string P_RequestDate = "@RequestDate";
            public const string P_ViolateDate = "@ViolateDate";
            public const string P_SanctionFormID = "@SanctionFormID";
            public const string P_SanctionMoney = "@SanctionMoney";
            public const string P_SanctionContent = "@SanctionContent";
            public const string P_ReportDate = "@ReportDate";
            public const string P_DecidedNo = "@DecidedNo";
            public const string P_DecidedDate = "@DecidedDate";
            public const string P_DecidedUser = "@DecidedUser";
            public const string P_IsSigned = "@IsSigned";
            public const string P_EffectDate = "@EffectDate";
            public const string P_ExpiredDate = "@ExpiredDate";
            public const string P_Description = "@Description";
            public const string P_CreatedDate = "@CreatedDate";
            public const string P_CreatedUser = "@CreatedUser";
            public const string P_UpdatedDate = "@UpdatedDate";
            public const string P_UpdatedUser = "@UpdatedUser";
            public const string P_IsDeleted = "@IsDeleted";
            public const string P_DeletedDate = "@DeletedDate";
            public const string P_DeletedUser = "@DeletedUser";
            public const string P_DecidedDepartmentName = "@DecidedDepartmentName";
            public const string P_DecidedFullName = "@DecidedFullName";

            /// <summary>
            /// The reader overload of Parse compares these names to the result columns ignoring
            /// case. The DataRow overload looks them up through the row indexer. A column renamed
            /// in a procedure's result set stops being loaded, or makes the DataRow overload fail,
            /// until the matching constant changes here.
            /// </summary>
            public const string C_SanctionID = "SanctionID";
            public const string C_EmployeeID = "EmployeeID";
            public const string C_RequestUser = "RequestUser";
            public const string C_RequestDate = "RequestDate";
            public const string C_ViolateDate = "ViolateDate";
            public const string C_SanctionFormID = "SanctionFormID";
            public const string C_SanctionMoney = "SanctionMoney";
            public const string C_SanctionContent = "SanctionContent";
            public const string C_ReportDate = "ReportDate";
            public const string C_DecidedNo = "DecidedNo";
            public const string C_DecidedDate = "DecidedDate";
            public const string C_DecidedUser = "DecidedUser";
            public const string C_IsSigned = "IsSigned";
            public const string C_EffectDate = "EffectDate";
            public const string C_ExpiredDate = "ExpiredDate";
            public const string C_Description = "Description";
            public const string C_CreatedDate = "CreatedDate";
            public const string C_CreatedUser = "CreatedUser";
            public const string C_UpdatedDate = "UpdatedDate";
            public const string C_UpdatedUser = "UpdatedUser";
            public const string C_IsDeleted = "IsDeleted";
            public const string C_DeletedDate = "DeletedDate";
            public const string C_DeletedUser = "DeletedUser";
            public const string C_DecidedDepartmentName = "DecidedDepartmentName";
            public const string C_DecidedFullName = "DecidedFullName";

            /// <summary>
            /// Null means no value has been set or loaded yet. Neither Parse overload ever writes
            /// null back, so once a field holds a value, only a property setter can clear it.
            /// </summary>
            private long? lngSanctionID = null;
            private long? lngEmployeeID = null;
            private long? lngRequestUser = null;
            private DateTime? dtmRequestDate = null;
            private DateTime? dtmViolateDate = null;
            private int? intSanctionFormID = null;
            /// <summary>
            /// Filled with Convert.ToInt32, so a decimal column value is rounded to the nearest
            /// whole number, with halves going to the even neighbour: 1500.5 becomes 1500 and
            /// 1501.5 becomes 1502. A value beyond the int range throws OverflowException, which
            /// Parse catches.
            /// </summary>
            private int? intSanctionMoney = null;
            private string strSanctionContent = null;
            private DateTime? dtmReportDate = null;
            private string strDecidedNo = null;
            private DateTime? dtmDecidedDate = null;
            private string strDecidedUser = null;
            /// <summary>
            /// Not nullable: a DBNull IsSigned column leaves this at false or at its previous
            /// value.
            /// </summary>
            private bool bolIsSigned = false;
            private DateTime? dtmEffectDate = null;
            private DateTime? dtmExpiredDate = null;
            private string strDescription = null;
            private DateTime? dtmCreatedDate = null;
            private string strCreatedUser = null;
            private DateTime? dtmUpdatedDate = null;
            private string strUpdatedUser = null;
            /// <summary>
            /// Not nullable, like IsSigned. A record read with DBNull here keeps false or its
            /// previous value.
            /// </summary>
            private bool bolIsDeleted = false;
            private DateTime? dtmDeletedDate = null;
            private string strDeletedUser = null;
            private string strDecidedDepartmentName = null;
            private string strDecidedFullName = null;

            /// <summary>
            /// Stays null until the first data method or BeginTransaction runs. In per-call mode
            /// each call replaces it with a fresh instance, and after the call it still points at
            /// that now-disconnected instance.
            /// </summary>
            private IData objIData = null;
            /// <summary>
            /// When true, methods neither create nor disconnect objIData, and any failure rolls
            /// back the shared transaction. BeginTransaction sets it and a non-null IDB assignment
            /// sets it. CommitTransaction and RollBackTransaction clear it.
            /// </summary>
            private bool bolIsExistIData = false;
            /// <summary>
            /// Holds the most recent exception caught by any method here. Successful calls leave it
            /// as it was, so an earlier error stays visible until a caller assigns ErrorException
            /// again.
            /// </summary>
            private Exception objErrorException = null;
            #endregion


            #region Properties
            /// <summary>
            /// Get, Update and Delete read this key, and a successful Add overwrites it with the
            /// key the procedure returns.
            /// </summary>
            public long? SanctionID
            {
                get
                {
                    return this.lngSanctionID;
                }
                set
                {
                    this.lngSanctionID = value;
                }
            }

            public long? EmployeeID
            {
                get
                {
                    return this.lngEmployeeID;
                }
                set
                {
                    this.lngEmployeeID = value;
                }
            }

            /// <summary>
            /// Typed as a number, while DecidedUser, CreatedUser, UpdatedUser and DeletedUser are
            /// strings. Each is converted and sent with its own type.
            /// </summary>
            public long? RequestUser
            {
                get
                {
                    return this.lngRequestUser;
                }
                set
                {
                    this.lngRequestUser = value;
                }
            }

            public DateTime? RequestDate
            {
                get
                {
                    return this.dtmRequestDate;
                }
                set
                {
                    this.dtmRequestDate = value;
                }
            }

            public DateTime? ViolateDate
            {
                get
                {
                    return this.dtmViolateDate;
                }
                set
                {
                    this.dtmViolateDate = value;
                }
            }

            public int? SanctionFormID
            {
                get
                {
                    return this.intSanctionFormID;
                }
                set
                {
                    this.intSanctionFormID = value;
                }
            }

            /// <summary>
            /// Whole numbers only. See the field for how Parse converts fractional or oversized
            /// column values.
            /// </summary>
            public int? SanctionMoney
            {
                get
                {
                    return this.intSanctionMoney;
                }
                set
                {
                    this.intSanctionMoney = value;
                }
            }

            public string SanctionContent
            {
                get
                {
                    return this.strSanctionContent;
                }
                set
                {
                    this.strSanctionContent = value;
                }
            }

            public DateTime? ReportDate
            {
                get
                {
                    return this.dtmReportDate;
                }
                set
                {
                    this.dtmReportDate = value;
                }
            }

            public string DecidedNo
            {
                get
                {
                    return this.strDecidedNo;
                }
                set
                {
                    this.strDecidedNo = value;
                }
            }

            public DateTime? DecidedDate
            {
                get
                {
                    return this.dtmDecidedDate;
                }
                set
                {
                    this.dtmDecidedDate = value;
                }
            }

            public string DecidedUser
            {
                get
                {
                    return this.strDecidedUser;
                }
                set
                {
                    this.strDecidedUser = value;
                }
            }

            /// <summary>
            /// Always sent as a plain bool by Add and Update, so the procedures never receive a
            /// null for it.
            /// </summary>
            public bool IsSigned
            {
                get
                {
                    return this.bolIsSigned;
                }
                set
                {
                    this.bolIsSigned = value;
                }
            }

            public DateTime? EffectDate
            {
                get
                {
                    return this.dtmEffectDate;
                }
                set
                {
                    this.dtmEffectDate = value;
                }
            }

            public DateTime? ExpiredDate
            {
                get
                {
                    return this.dtmExpiredDate;
                }
                set
                {
                    this.dtmExpiredDate = value;
                }
            }

            public string Description
            {
                get
                {
                    return this.strDescription;
                }
                set
                {
                    this.strDescription = value;
                }
            }

            /// <summary>
            /// Filled only by Parse. Neither Add nor Update sends it, so setting it has no effect
            /// on the stored row.
            /// </summary>
            public DateTime? CreatedDate
            {
                get
                {
                    return this.dtmCreatedDate;
                }
                set
                {
                    this.dtmCreatedDate = value;
                }
            }

            /// <summary>
            /// Sent only by Add. Update leaves the stored creator unchanged whatever this holds.
            /// </summary>
            public string CreatedUser
            {
                get
                {
                    return this.strCreatedUser;
                }
                set
                {
                    this.strCreatedUser = value;
                }
            }

            /// <summary>
            /// Filled only by Parse. No procedure call in this class sends it.
            /// </summary>
            public DateTime? UpdatedDate
            {
                get
                {
                    return this.dtmUpdatedDate;
                }
                set
                {
                    this.dtmUpdatedDate = value;
                }
            }

            /// <summary>
            /// Sent only by Update, so it must be set before Update to record who edited the row.
            /// </summary>
            public string UpdatedUser
            {
                get
                {
                    return this.strUpdatedUser;
                }
                set
                {
                    this.strUpdatedUser = value;
                }
            }

            /// <summary>
            /// Filled only by Parse. Add, Update and Delete never send it, so only
            /// HRS_Sanction_DELETE changes the stored flag.
            /// </summary>
            public bool IsDeleted
            {
                get
                {
                    return this.bolIsDeleted;
                }
                set
                {
                    this.bolIsDeleted = value;
                }
            }

            /// <summary>
            /// Filled only by Parse. Delete does not send or set it.
            /// </summary>
            public DateTime? DeletedDate
            {
                get
                {
                    return this.dtmDeletedDate;
                }
                set
                {
                    this.dtmDeletedDate = value;
                }
            }

            /// <summary>
            /// Sent only by Delete. The two-argument Delete overwrites it before running.
            /// </summary>
            public string DeletedUser
            {
                get
                {
                    return this.strDeletedUser;
                }
                set
                {
                    this.strDeletedUser = value;
                }
            }

            /// <summary>
            /// Sent by both Add and Update, unlike the created, updated and deleted fields.
            /// </summary>
            public string DecidedDepartmentName
            {
                get
                {
                    return this.strDecidedDepartmentName;
                }
                set
                {
                    this.strDecidedDepartmentName = value;
                }
            }

            public string DecidedFullName
            {
                get
                {
                    return this.strDecidedFullName;
                }
                set
                {
                    this.strDecidedFullName = value;
                }
            }

            /// <summary>
            /// Setting a non-null IData makes every data method reuse it instead of opening and
            /// closing its own connection. This lets several objects share one transaction. Setting
            /// null returns to one connection per call.
            /// </summary>
            public IData IDB
            {
                // In per-call mode this returns the connection of the last call, which that call
                // has already disconnected.
                get
                {
                    return this.objIData;
                }
                set
                {
                    this.objIData = value;
                    // The flag follows the value, so assigning null also takes this instance out
                    // of shared mode without committing or rolling back anything.
                    this.bolIsExistIData = (value != null);
                }
            }

            /// <summary>
            /// Only failing calls write this. Callers who check it after each call may reset it to
            /// null beforehand to avoid reading an older error.
            /// </summary>
            public Exception ErrorException
            {
                get
                {
                    return this.objErrorException;
                }
                set
                {
                    this.objErrorException = value;
                }
            }
            #endregion


            #region Contructor
            /// <summary>
            /// Performs no database work. Nullable fields start as null and both bool flags start
            /// as false.
            /// </summary>
            public HRS_Sanction()
            {
            }

            /// <summary>
            /// Loads immediately. A constructor cannot return Get's result, so callers must inspect
            /// ErrorException or the loaded fields to know whether the record exists.
            /// </summary>
            public HRS_Sanction(long? lngSanctionID)
            {
                this.lngSanctionID = lngSanctionID;
                // With no IDB assigned yet, this load opens and closes its own connection.
                Get();
            }
            #endregion


            #region Methods
            /// <summary>
            /// Copies every column whose name matches one of the C_ constants, ignoring case.
            /// Columns the reader lacks are skipped, and DBNull values leave the field as it was.
            /// Reusing an instance across rows can therefore keep values from an earlier record.
            /// Returns false and sets ErrorException if a conversion throws.
            /// </summary>
            public bool Parse(IDataReader reader)
            {
                try
                {
                    // For each column, all twenty-five name tests run, and at most one matches.
                    // For a reader with the columns SanctionID and Extra, the loop runs twice: the
                    // first pass fills lngSanctionID and the second changes nothing. Values are
                    // then read by name through the indexer, not by position i.
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        // Both sides are upper-cased on every test, so a column named sanctionid
                        // still matches C_SanctionID.
                        if (reader.GetName(i).ToUpper().Equals(C_SanctionID.ToUpper()) && !Convert.IsDBNull(reader[C_SanctionID]))
                            this.lngSanctionID = Convert.ToInt64(reader[C_SanctionID]);

                        if (reader.GetName(i).ToUpper().Equals(C_EmployeeID.ToUpper()) && !Convert.IsDBNull(reader[C_EmployeeID]))
                            this.lngEmployeeID = Convert.ToInt64(reader[C_EmployeeID]);

                        if (reader.GetName(i).ToUpper().Equals(C_RequestUser.ToUpper()) && !Convert.IsDBNull(reader[C_RequestUser]))
                            this.lngRequestUser = Convert.ToInt64(reader[C_RequestUser]);

                        // Convert.ToDateTime passes a DateTime value through unchanged and parses
                        // a string value with the current culture. A string it cannot parse throws
                        // FormatException.
                        if (reader.GetName(i).ToUpper().Equals(C_RequestDate.ToUpper()) && !Convert.IsDBNull(reader[C_RequestDate]))
                            this.dtmRequestDate = Convert.ToDateTime(reader[C_RequestDate]);

                        if (reader.GetName(i).ToUpper().Equals(C_ViolateDate.ToUpper()) && !Convert.IsDBNull(reader[C_ViolateDate]))
                            this.dtmViolateDate = Convert.ToDateTime(reader[C_ViolateDate]);

                        if (reader.GetName(i).ToUpper().Equals(C_SanctionFormID.ToUpper()) && !Convert.IsDBNull(reader[C_SanctionFormID]))
                            this.intSanctionFormID = Convert.ToInt32(reader[C_SanctionFormID]);

                        if (reader.GetName(i).ToUpper().Equals(C_SanctionMoney.ToUpper()) && !Convert.IsDBNull(reader[C_SanctionMoney]))
                            this.intSanctionMoney = Convert.ToInt32(reader[C_SanctionMoney]);

                        if (reader.GetName(i).ToUpper().Equals(C_SanctionContent.ToUpper()) && !Convert.IsDBNull(reader[C_SanctionContent]))
                            this.strSanctionContent = Convert.ToString(reader[C_SanctionContent]);

                        if (reader.GetName(i).ToUpper().Equals(C_ReportDate.ToUpper()) && !Convert.IsDBNull(reader[C_ReportDate]))
                            this.dtmReportDate = Convert.ToDateTime(reader[C_ReportDate]);

                        if (reader.GetName(i).ToUpper().Equals(C_DecidedNo.ToUpper()) && !Convert.IsDBNull(reader[C_DecidedNo]))
                            this.strDecidedNo = Convert.ToString(reader[C_DecidedNo]);

                        if (reader.GetName(i).ToUpper().Equals(C_DecidedDate.ToUpper()) && !Convert.IsDBNull(reader[C_DecidedDate]))
                            this.dtmDecidedDate = Convert.ToDateTime(reader[C_DecidedDate]);

                        if (reader.GetName(i).ToUpper().Equals(C_DecidedUser.ToUpper()) && !Convert.IsDBNull(reader[C_DecidedUser]))
                            this.strDecidedUser = Convert.ToString(reader[C_DecidedUser]);

                        // Convert.ToBoolean treats any non-zero number as true and accepts the
                        // strings True and False in any case. Other strings throw and end the
                        // parse.
                        if (reader.GetName(i).ToUpper().Equals(C_IsSigned.ToUpper()) && !Convert.IsDBNull(reader[C_IsSigned]))
                            this.bolIsSigned = Convert.ToBoolean(reader[C_IsSigned]);

                        if (reader.GetName(i).ToUpper().Equals(C_EffectDate.ToUpper()) && !Convert.IsDBNull(reader[C_EffectDate]))
                            this.dtmEffectDate = Convert.ToDateTime(reader[C_EffectDate]);

                        if (reader.GetName(i).ToUpper().Equals(C_ExpiredDate.ToUpper()) && !Convert.IsDBNull(reader[C_ExpiredDate]))
                            this.dtmExpiredDate = Convert.ToDateTime(reader[C_ExpiredDate]);

                        if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description]))
                            this.strDescription = Convert.ToString(reader[C_Description]);

                        if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate]))
                            this.dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);

                        if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser]))
                            this.strCreatedUser = Convert.ToString(reader[C_CreatedUser]);

                        if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate]))
                            this.dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);

                        if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser]))
                            this.strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);

                        if (reader.GetName(i).ToUpper().Equals(C_IsDeleted.ToUpper()) && !Convert.IsDBNull(reader[C_IsDeleted]))
                            this.bolIsDeleted = Convert.ToBoolean(reader[C_IsDeleted]);

                        if (reader.GetName(i).ToUpper().Equals(C_DeletedDate.ToUpper()) && !Convert.IsDBNull(reader[C_DeletedDate]))
                            this.dtmDeletedDate = Convert.ToDateTime(reader[C_DeletedDate]);

                        if (reader.GetName(i).ToUpper().Equals(C_DeletedUser.ToUpper()) && !Convert.IsDBNull(reader[C_DeletedUser]))
                            this.strDeletedUser = Convert.ToString(reader[C_DeletedUser]);

                        if (reader.GetName(i).ToUpper().Equals(C_DecidedDepartmentName.ToUpper()) && !Convert.IsDBNull(reader[C_DecidedDepartmentName]))
                            this.strDecidedDepartmentName = Convert.ToString(reader[C_DecidedDepartmentName]);

                        if (reader.GetName(i).ToUpper().Equals(C_DecidedFullName.ToUpper()) && !Convert.IsDBNull(reader[C_DecidedFullName]))
                            this.strDecidedFullName = Convert.ToString(reader[C_DecidedFullName]);

                    }
                    // Also reached when no column matched, for example when FieldCount is zero, so
                    // true does not mean any field was filled.
                    return true;
                }
                catch (Exception ex)
                {
                    // The error is logged through SystemError with the global connection string,
                    // separate from objIData, so logging does not join any open transaction.
                    new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong HRS_Sanction", ex);
                    // Fields matched in earlier loop passes keep their new values. How much of the
                    // record was applied before the failure therefore depends on the reader's
                    // column order.
                    this.objErrorException = ex;
                    return false;
                }
            }

            /// <summary>
            /// Unlike the reader overload, every C_ column must exist in the row's table. A missing
            /// column throws, which is caught, so the method returns false and the fields before
            /// that column stay assigned. DBNull keeps the previous field value, as above.
            /// </summary>
            public bool Parse(DataRow drw)
            {
                try
                {
                    // Columns are read in this fixed order, starting with SanctionID. A failure
                    // partway through leaves the earlier fields updated and the later ones
                    // unchanged.
                    if (!Convert.IsDBNull(drw[C_SanctionID]))
                        this.lngSanctionID = Convert.ToInt64(drw[C_SanctionID]);
                    if (!Convert.IsDBNull(drw[C_EmployeeID]))
                        this.lngEmployeeID = Convert.ToInt64(drw[C_EmployeeID]);
                    if (!Convert.IsDBNull(drw[C_RequestUser]))
                        this.lngRequestUser = Convert.ToInt64(drw[C_RequestUser]);
                    if (!Convert.IsDBNull(drw[C_RequestDate]))
                        this.dtmRequestDate = Convert.ToDateTime(drw[C_RequestDate]);
                    if (!Convert.IsDBNull(drw[C_ViolateDate]))
                        this.dtmViolateDate = Convert.ToDateTime(drw[C_ViolateDate]);
                    if (!Convert.IsDBNull(drw[C_SanctionFormID]))
                        this.intSanctionFormID = Convert.ToInt32(drw[C_SanctionFormID]);
                    if (!Convert.IsDBNull(drw[C_SanctionMoney]))
                        this.intSanctionMoney = Convert.ToInt32(drw[C_SanctionMoney]);
                    if (!Convert.IsDBNull(drw[C_SanctionContent]))
                        this.strSanctionContent = Convert.ToString(drw[C_SanctionContent]);
                    if (!Convert.IsDBNull(drw[C_ReportDate]))
                        this.dtmReportDate = Convert.ToDateTime(drw[C_ReportDate]);
                    if (!Convert.IsDBNull(drw[C_DecidedNo]))
                        this.strDecidedNo = Convert.ToString(drw[C_DecidedNo]);
                    if (!Convert.IsDBNull(drw[C_DecidedDate]))
                        this.dtmDecidedDate = Convert.ToDateTime(drw[C_DecidedDate]);
                    if (!Convert.IsDBNull(drw[C_DecidedUser]))
                        this.strDecidedUser = Convert.ToString(drw[C_DecidedUser]);
                    if (!Convert.IsDBNull(drw[C_IsSigned]))
                        this.bolIsSigned = Convert.ToBoolean(drw[C_IsSigned]);
                    if (!Convert.IsDBNull(drw[C_EffectDate]))
                        this.dtmEffectDate = Convert.ToDateTime(drw[C_EffectDate]);
                    if (!Convert.IsDBNull(drw[C_ExpiredDate]))
                        this.dtmExpiredDate = Convert.ToDateTime(drw[C_ExpiredDate]);
                    if (!Convert.IsDBNull(drw[C_Description]))
                        this.strDescription = Convert.ToString(drw[C_Description]);
                    if (!Convert.IsDBNull(drw[C_CreatedDate]))
                        this.dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);
                    if (!Convert.IsDBNull(drw[C_CreatedUser]))
                        this.strCreatedUser = Convert.ToString(drw[C_CreatedUser]);
                    if (!Convert.IsDBNull(drw[C_UpdatedDate]))
                        this.dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);
                    if (!Convert.IsDBNull(drw[C_UpdatedUser]))
                        this.strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);
                    if (!Convert.IsDBNull(drw[C_IsDeleted]))
                        this.bolIsDeleted = Convert.ToBoolean(drw[C_IsDeleted]);
                    if (!Convert.IsDBNull(drw[C_DeletedDate]))
                        this.dtmDeletedDate = Convert.ToDateTime(drw[C_DeletedDate]);
                    if (!Convert.IsDBNull(drw[C_DeletedUser]))
                        this.strDeletedUser = Convert.ToString(drw[C_DeletedUser]);
                    if (!Convert.IsDBNull(drw[C_DecidedDepartmentName]))
                        this.strDecidedDepartmentName = Convert.ToString(drw[C_DecidedDepartmentName]);
                    if (!Convert.IsDBNull(drw[C_DecidedFullName]))
                        this.strDecidedFullName = Convert.ToString(drw[C_DecidedFullName]);

                    // Reached only when all twenty-five columns exist and convert, even if every
                    // one of them is DBNull.
                    return true;
                }
                catch (Exception ex)
                {
                    // Logged with its own message text, so log entries show which overload failed.
                    new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong HRS_Sanction", ex);
                    this.objErrorException = ex;
                    return false;
                }
            }

            /// <summary>
            /// Loads the record whose ID is in SanctionID. Returns false both when no row comes
            /// back and when an error occurs. ErrorException is set only in the error case, so
            /// callers tell the two apart by checking it.
            /// </summary>
            public bool Get()
            {
                // In per-call mode every Get creates a new IData, replacing whatever objIData held
                // before.
                if (!this.bolIsExistIData) this.objIData = Data.CreateData();
                try
                {
                    this.objIData.CreateNewStoredProcedure("HRS_Sanction_GET");
                    // A null SanctionID is passed as it is. What the procedure returns for it
                    // depends on the procedure.
                    this.objIData.AddParameter(P_SanctionID, this.lngSanctionID);
                    IDataReader reader = this.objIData.ExecStoreToDataReader();
                    // Only the first row is read. The reader is closed on both the success and the
                    // not-found path before returning.
                    if (reader.Read())
                    {
                        // If Parse fails, control falls through to the close below. Get then
                        // returns false with ErrorException already set by Parse, and no rollback
                        // happens because Parse caught the exception itself.
                        if (Parse(reader))
                        {
                            reader.Close();
                            return true;
                        }
                    }
                    reader.Close();
                    // Also reached when the procedure returns no rows. In that case ErrorException
                    // is not touched.
                    return false;
                }
                catch (Exception ex)
                {
                    // Inside a shared transaction, a failed read rolls back all work done so far
                    // on that connection, not just this call. It also clears bolIsExistIData, so
                    // later calls on this instance open their own connections.
                    if (this.bolIsExistIData) this.RollBackTransaction();
                    // Logged through the global connection string after any rollback, so the log
                    // entry is written outside the failed transaction.
                    new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin HRS_Sanction", ex);
                    objErrorException = ex;
                    return false;
                }
                finally
                {
                    // In per-call mode this closes the connection opened above on every path,
                    // including the early return inside try.
                    if (!this.bolIsExistIData) this.objIData.Disconnect();
                }
            }

            /// <summary>
            /// Builds a separate instance and loads it, leaving this instance's fields untouched.
            /// The new object shares this instance's IData, so it runs inside any open transaction.
            /// On failure it returns null and copies the child's ErrorException, which is null when
            /// the record was simply not found.
            /// </summary>
            public HRS_Sanction Get(long? lngSanctionID)
            {
                // A fresh instance is used, so a failed or empty load cannot leave partial values
                // in this instance's fields.
                HRS_Sanction objHRS_Sanction = new HRS_Sanction();
                // Without a shared connection the child opens and closes its own connection, as
                // Get does in per-call mode.
                if (this.bolIsExistIData) objHRS_Sanction.IDB = this.objIData;
                objHRS_Sanction.SanctionID = lngSanctionID;
                if (objHRS_Sanction.Get()) return objHRS_Sanction;
                else
                {
                    objErrorException = objHRS_Sanction.ErrorException;
                    // If the child's Get failed inside a shared transaction, its rollback cleared
                    // its flag, and this line clears this instance's flag too. This instance's
                    // objIData still points at the rolled-back connection. When the record was
                    // simply not found, the child keeps its flag and this instance stays shared.
                    if (!objHRS_Sanction.bolIsExistIData) bolIsExistIData = false;
                    return null;
                }
            }

            /// <summary>
            /// Runs any stored procedure with the given parameters as they are, under the same
            /// connection and transaction rules as the other methods. Returns false on failure with
            /// ErrorException set.
            /// </summary>
            public bool ExecNonQuery(string storeName, params object[] pars)
            {
                if (!this.bolIsExistIData) this.objIData = Data.CreateData();
                try
                {
                    this.objIData.CreateNewStoredProcedure(storeName);
                    // The whole params array is handed to AddParameter in one call. How names and
                    // values are taken from it is up to IData.
                    this.objIData.AddParameter(pars);
                    // Nothing is returned from the procedure, and row counts are not checked, so
                    // true means only that no exception was thrown.
                    this.objIData.ExecNonQuery();
                    return true;
                }
                catch (Exception ex)
                {
                    if (this.bolIsExistIData) this.RollBackTransaction();
                    // The procedure name is put into the log message, so failures of different
                    // procedures can be told apart.
                    new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong HRS_Sanction", ex);
                    this.objErrorException = ex;
                    return false;
                }
                finally
                {
                    if (!this.bolIsExistIData) this.objIData.Disconnect();
                }
            }

            /// <summary>
            /// Returns null on failure, so callers must tell that apart from an empty table that
            /// means no matching rows.
            /// </summary>
            public DataTable GetDataTable(string storeName, params object[] pars)
            {
                if (!this.bolIsExistIData) this.objIData = Data.CreateData();
                try
                {
                    this.objIData.CreateNewStoredProcedure(storeName);
                    this.objIData.AddParameter(pars);
                    // The finally block still disconnects in per-call mode after this return. The
                    // returned table already holds its rows in memory, so it stays usable.
                    return this.objIData.ExecStoreToDataTable();
                }
                catch (Exception ex)
                {
                    if (this.bolIsExistIData) this.RollBackTransaction();
                    new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong HRS_Sanction", ex);
                    this.objErrorException = ex;
                    return null;
                }
                finally
                {
                    // Same per-call closing rule as the other data methods.
                    if (!this.bolIsExistIData) this.objIData.Disconnect();
                }
            }

            public DataTable GetAll()
            {
                // Called with no extra arguments, so pars is an empty array rather than null.
                return GetDataTable("HRS_Sanction_GETALL");
            }

            /// <summary>
            /// The arguments are forwarded unchanged to HRS_Sanction_SEARCH, so their order and
            /// form must match what that procedure expects.
            /// </summary>
            public DataTable Search(params object[] pars)
            {
                // Passing no arguments sends an empty array, which only works if the procedure's
                // parameters all have defaults.
                return GetDataTable("HRS_Sanction_SEARCH", pars);
            }

            public bool Add()
            {
                // Same connection rule as Get. A caller who needs the insert and later calls in
                // one transaction must call BeginTransaction or set IDB first.
                if (!this.bolIsExistIData) this.objIData = Data.CreateData();
                try
                {
                    this.objIData.CreateNewStoredProcedure("HRS_Sanction_ADD");
                    
                    // SanctionID, CreatedDate, UpdatedUser and the delete fields are not sent.
                    // Only the fields listed here reach the ADD procedure, and the parameter names
                    // must match its signature.
                    this.objIData.AddParameter(P_EmployeeID, this.lngEmployeeID);
                    this.objIData.AddParameter(P_RequestUser, this.lngRequestUser);
                    this.objIData.AddParameter(P_RequestDate, this.dtmRequestDate);
                    this.objIData.AddParameter(P_ViolateDate, this.dtmViolateDate);
                    this.objIData.AddParameter(P_SanctionFormID, this.intSanctionFormID);
                    this.objIData.AddParameter(P_SanctionMoney, this.intSanctionMoney);
                    this.objIData.AddParameter(P_SanctionContent, this.strSanctionContent);
                    this.objIData.AddParameter(P_ReportDate, this.dtmReportDate);
                    this.objIData.AddParameter(P_DecidedNo, this.strDecidedNo);
                    this.objIData.AddParameter(P_DecidedDate, this.dtmDecidedDate);
                    this.objIData.AddParameter(P_DecidedUser, this.strDecidedUser);
                    // Sent as the in-memory bool, so a record that never had IsSigned set is
                    // inserted as false.
                    this.objIData.AddParameter(P_IsSigned, this.bolIsSigned);
                    this.objIData.AddParameter(P_EffectDate, this.dtmEffectDate);
                    this.objIData.AddParameter(P_ExpiredDate, this.dtmExpiredDate);
                    this.objIData.AddParameter(P_Description, this.strDescription);
                    this.objIData.AddParameter(P_CreatedUser, this.strCreatedUser);
                    this.objIData.AddParameter(P_DecidedDepartmentName, this.strDecidedDepartmentName);
                    this.objIData.AddParameter(P_DecidedFullName, this.strDecidedFullName);
                    // The new key comes back as the string result of HRS_Sanction_ADD and is
                    // stored into SanctionID. After a successful Add, the same instance can be
                    // passed to Update or Delete.
                    this.lngSanctionID = Convert.ToInt64(this.objIData.ExecStoreToString());
                    return true;
                }
                catch (Exception ex)
                {
                    if (this.bolIsExistIData) this.RollBackTransaction();
                    new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin HRS_Sanction", ex);
                    this.objErrorException = ex;
                    return false;
                }
                finally
                {
                    if (!this.bolIsExistIData) this.objIData.Disconnect();
                }
            }

            public bool Update()
            {
                if (!this.bolIsExistIData) this.objIData = Data.CreateData();
                try
                {
                    // The same field values as Add are sent, plus the key and UpdatedUser.
                    this.objIData.CreateNewStoredProcedure("HRS_Sanction_EDIT");
                    
                    // CreatedUser and CreatedDate are not sent, so an edit cannot change who
                    // created the record. UpdatedUser must be set before calling for the edit to
                    // be attributed.
                    this.objIData.AddParameter(P_SanctionID, this.lngSanctionID);
                    this.objIData.AddParameter(P_EmployeeID, this.lngEmployeeID);
                    this.objIData.AddParameter(P_RequestUser, this.lngRequestUser);
                    this.objIData.AddParameter(P_RequestDate, this.dtmRequestDate);
                    this.objIData.AddParameter(P_ViolateDate, this.dtmViolateDate);
                    this.objIData.AddParameter(P_SanctionFormID, this.intSanctionFormID);
                    this.objIData.AddParameter(P_SanctionMoney, this.intSanctionMoney);
                    this.objIData.AddParameter(P_SanctionContent, this.strSanctionContent);
                    this.objIData.AddParameter(P_ReportDate, this.dtmReportDate);
                    this.objIData.AddParameter(P_DecidedNo, this.strDecidedNo);
                    this.objIData.AddParameter(P_DecidedDate, this.dtmDecidedDate);
                    this.objIData.AddParameter(P_DecidedUser, this.strDecidedUser);
                    this.objIData.AddParameter(P_IsSigned, this.bolIsSigned);
                    this.objIData.AddParameter(P_EffectDate, this.dtmEffectDate);
                    this.objIData.AddParameter(P_ExpiredDate, this.dtmExpiredDate);
                    this.objIData.AddParameter(P_Description, this.strDescription);
                    this.objIData.AddParameter(P_UpdatedUser, this.strUpdatedUser);
                    this.objIData.AddParameter(P_DecidedDepartmentName, this.strDecidedDepartmentName);
                    this.objIData.AddParameter(P_DecidedFullName, this.strDecidedFullName);
                    // Row counts are not checked, so an ID that matches no row still returns true.
                    this.objIData.ExecNonQuery();
                    return true;
                }
                catch (Exception ex)
                {
                    if (this.bolIsExistIData) this.RollBackTransaction();
                    new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin HRS_Sanction", ex);
                    this.objErrorException = ex;
                    return false;
                }
                finally
                {
                    if (!this.bolIsExistIData) this.objIData.Disconnect();
                }
            }

            public bool Delete()
            {
                if (!this.bolIsExistIData) this.objIData = Data.CreateData();
                try
                {
                    // Only the key and DeletedUser are passed. What happens to the row is decided
                    // by HRS_Sanction_DELETE, and the object's own IsDeleted and DeletedDate
                    // fields are not changed here.
                    this.objIData.CreateNewStoredProcedure("HRS_Sanction_DELETE");
                    // A null or stale SanctionID is sent as it is. As with Update, a key matching
                    // no row still returns true.
                    this.objIData.AddParameter(P_SanctionID, this.lngSanctionID);
                    this.objIData.AddParameter(P_DeletedUser, this.strDeletedUser);
                    this.objIData.ExecNonQuery();
                    return true;
                }
                catch (Exception ex)
                {
                    if (this.bolIsExistIData) this.RollBackTransaction();
                    new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin HRS_Sanction", ex);
                    this.objErrorException = ex;
                    return false;
                }
                finally
                {
                    if (!this.bolIsExistIData) this.objIData.Disconnect();
                }
            }

            /// <summary>
            /// Overwrites SanctionID and DeletedUser on this instance before deleting, so they keep
            /// the new values afterwards.
            /// </summary>
            public bool Delete(long? lngSanctionID, string strDeletedUser)
            {
                // Both values are written before Delete runs, so they stay on the instance even
                // when the delete fails.
                this.lngSanctionID = lngSanctionID;
                this.strDeletedUser = strDeletedUser;
                return Delete();
            }

            /// <summary>
            /// Always replaces objIData with a new connection, even if one was shared through IDB.
            /// If connecting or beginning fails, the flag is not set and later calls fall back to
            /// per-call connections.
            /// </summary>
            public bool BeginTransaction()
            {
                // The new connection is created outside the try, so a failure in Data.CreateData
                // itself throws to the caller instead of being returned as false.
                this.objIData = Data.CreateData();
                try
                {
                    // Connect must run before BeginTransaction, because the transaction is opened
                    // on that live connection.
                    this.objIData.Connect();
                    this.objIData.BeginTransaction();
                    // Set only after both steps succeed, so a half-started transaction never
                    // switches the other methods into shared mode.
                    this.bolIsExistIData = true;
                    return true;
                }
                catch (Exception ex)
                {
                    // Unlike the data methods, this failure is not logged through SystemError.
                    this.objErrorException = ex;
                    return false;
                }
            }

            /// <summary>
            /// Ends the shared transaction and closes its connection. Clearing the flag means the
            /// next call opens its own connection unless BeginTransaction or IDB is used again.
            /// </summary>
            public void CommitTransaction()
            {
                // Has no try block, so failures propagate to the caller. If objIData is null, for
                // example when no data method, BeginTransaction or IDB assignment has run yet,
                // this throws NullReferenceException.
                this.objIData.CommitTransaction();
                this.objIData.Disconnect();
                // Only this instance's flag is cleared. Other objects that received the same IData
                // through IDB still have theirs set and keep using the closed connection.
                this.bolIsExistIData = false;
            }

            /// <summary>
            /// Also called from the catch blocks, so a single failing call inside a transaction
            /// ends the whole transaction.
            /// </summary>
            public void RollBackTransaction()
            {
                // Has no try block either, so if the rollback throws, the disconnect and the flag
                // reset below are skipped.
                this.objIData.RollBackTransaction();
                this.objIData.Disconnect();
                // From here the instance opens its own connection per call, including for any
                // remaining steps of a caller's sequence that expected the transaction.
                this.bolIsExistIData = false;
            }
            #endregion


        }
}
