/*
 * Holds one process-wide login context (user name, login name, password, a permission table, a
 * permission-group table and six scoped tables for science, subject group, office, account, store
 * and special branch) and turns it into access checks and DataTable filter strings. Get methods
 * compute their result fresh from rows matched on PermissionID. Load methods match
 * PermissionGroupID and cache their lists, filters and case code in static fields that are read
 * back through properties. Every method first compares Username exactly with "administrator" and,
 * on a match, yields "", true or 3 without reading any table, so only other users need the tables
 * assigned beforehand.
 */
namespace Libs
{
    using System;
    using System.Data;

    /// <summary>
    /// Holds the session's user and rights as static state shared by the whole process. Only
    /// StudentID and DoneExamID are per instance.
    /// </summary>
    public class UserSession
    {
        /// <summary>
        /// Read only by GetCasePermission and LoadCasePermission, which sort a user's science rows
        /// into this one science versus all the others.
        /// </summary>
        private static string strBasicScienceID = "";
        /// <summary>
        /// Each scoped table starts null. A non-administrator call that reads one before it is
        /// assigned throws NullReferenceException from Select or Rows. This table needs
        /// PermissionID, PermissionGroupID and ScienceID columns, because the Get, Has and case
        /// methods filter on PermissionID and the Load methods filter on PermissionGroupID.
        /// </summary>
        private static DataTable dtbPermissionForScience = null;
        /// <summary>
        /// Read through its PermissionID, PermissionGroupID and OfficeID columns.
        /// </summary>
        private static DataTable dtbPermissionForOffice = null;
        /// <summary>
        /// Read through PermissionID, SubjectGroupID and ScienceID. No method here filters it by
        /// PermissionGroupID, so it has no loader.
        /// </summary>
        private static DataTable dtbPermissionForSubjectGroup = null;
        /// <summary>
        /// Read through PermissionID, PermissionGroupID and SpecialBranchID. Its IDs are handled as
        /// quoted strings, unlike the office, account and store IDs.
        /// </summary>
        private static DataTable dtbPermissionForSpecialBranch = null;
        /// <summary>
        /// Read through its PermissionID, PermissionGroupID and AccountID columns.
        /// </summary>
        private static DataTable dtbPermissionForAccount = null;
        /// <summary>
        /// Read through its PermissionID, PermissionGroupID and StoreID columns.
        /// </summary>
        private static DataTable dtbPermissionForStore = null;
        /// <summary>
        /// Stays 2 until LoadCasePermission or the setter replaces it. See GetCasePermission for
        /// what each code means.
        /// </summary>
        private static int intCasePermissionForScience = 2;
        /// <summary>
        /// These list and filter fields change only through their setters and the Load methods. The
        /// Get methods return new strings and leave them untouched, so the two can disagree after a
        /// table or user change until a Load runs again.
        /// </summary>
        private static string strScienceFilter = "";
        private static string strScienceListID = "";
        private static string strOfficeFilter = "";
        private static string strOfficeListID = "";
        private static string strAccountFilter = "";
        private static string strAccountListID = "";
        private static string strStoreFilter = "";
        private static string strStoreListID = "";
        private static string strSpecialBranchFilter = "";
        private static string strSpecialBranchListID = "";
        private static string strDepartmentID = "";
        /// <summary>
        /// Read only by the one-argument HasPermission, which matches on its PermissionID column.
        /// </summary>
        private static DataTable dtbPermission = null;
        /// <summary>
        /// Read only by AllowAccessForm, which matches a form name against its PermissionGroupID
        /// column.
        /// </summary>
        private static DataTable dtbPermissionGroup = null;
        /// <summary>
        /// Null until set. The exact == checks then see a non-administrator, so a null user goes on
        /// to the table lookups.
        /// </summary>
        private static string strUsername = null;
        private static string strPassword = null;
        private static string strLoginName = null;
        /// <summary>
        /// Nullable, so an instance can hold no student or exam. Being instance fields, they cannot
        /// be read by the static members.
        /// </summary>
        private long? lngStudentID = null;
        private long? lngDoneExamID = null;

        public static string DepartmentID
        {
            get
            {
                return strDepartmentID;
            }
            set
            {
                strDepartmentID = value;
            }
        }

        public static string ScienceListID
        {
            get
            {
                return strScienceListID;
            }
            set
            {
                strScienceListID = value;
            }
        }

        public static string ScienceFilter
        {
            get
            {
                return strScienceFilter;
            }
            set
            {
                strScienceFilter = value;
            }
        }

        public static string OfficeFilter
        {
            get
            {
                return strOfficeFilter;
            }
            set
            {
                strOfficeFilter = value;
            }
        }

        public static string OfficeListID
        {
            get
            {
                return strOfficeListID;
            }
            set
            {
                strOfficeListID = value;
            }
        }

        public static string AccountFilter
        {
            get
            {
                return strAccountFilter;
            }
            set
            {
                strAccountFilter = value;
            }
        }

        public static string AccountListID
        {
            get
            {
                return strAccountListID;
            }
            set
            {
                strAccountListID = value;
            }
        }

        public static string StoreFilter
        {
            get
            {
                return strStoreFilter;
            }
            set
            {
                strStoreFilter = value;
            }
        }

        public static string StoreListID
        {
            get
            {
                return strStoreListID;
            }
            set
            {
                strStoreListID = value;
            }
        }

        public static string SpecialBranchFilter
        {
            get
            {
                return strSpecialBranchFilter;
            }
            set
            {
                strSpecialBranchFilter = value;
            }
        }

        public static string SpecialBranchListID
        {
            get
            {
                return strSpecialBranchListID;
            }
            set
            {
                strSpecialBranchListID = value;
            }
        }

        /// <summary>
        /// Changing the basic science does not recompute CasePermissionForScience.
        /// LoadCasePermission must run again for the code to follow.
        /// </summary>
        public static string BasicScienceID
        {
            get
            {
                return strBasicScienceID;
            }
            set
            {
                strBasicScienceID = value;
            }
        }

        /// <summary>
        /// The setter stores any int, so a caller can put in a value outside the codes -1 to 3 that
        /// the case methods produce.
        /// </summary>
        public static int CasePermissionForScience
        {
            get
            {
                return intCasePermissionForScience;
            }
            set
            {
                intCasePermissionForScience = value;
            }
        }

        /// <summary>
        /// Replacing this table affects every later science Get, Has and case call at once.
        /// ScienceListID, ScienceFilter and CasePermissionForScience keep their old results until
        /// their Load methods run.
        /// </summary>
        public static System.Data.DataTable PermissionForScience
        {
            get
            {
                return dtbPermissionForScience;
            }
            set
            {
                dtbPermissionForScience = value;
            }
        }

        public static System.Data.DataTable PermissionForOffice
        {
            get
            {
                return dtbPermissionForOffice;
            }
            set
            {
                dtbPermissionForOffice = value;
            }
        }

        public static System.Data.DataTable PermissionForSubjectGroup
        {
            get
            {
                return dtbPermissionForSubjectGroup;
            }
            set
            {
                dtbPermissionForSubjectGroup = value;
            }
        }

        public static System.Data.DataTable PermissionForSpecialBranch
        {
            get
            {
                return UserSession.dtbPermissionForSpecialBranch;
            }
            set
            {
                UserSession.dtbPermissionForSpecialBranch = value;
            }
        }

        public static System.Data.DataTable PermissionForAccount
        {
            get
            {
                return dtbPermissionForAccount;
            }
            set
            {
                dtbPermissionForAccount = value;
            }
        }

        public static System.Data.DataTable PermissionForStore
        {
            get
            {
                return dtbPermissionForStore;
            }
            set
            {
                dtbPermissionForStore = value;
            }
        }

        public long? StudentID
        {
            get
            {
                return lngStudentID;
            }
            set
            {
                lngStudentID = value;
            }
        }

        public long? DoneExamID
        {
            get
            {
                return lngDoneExamID;
            }
            set
            {
                lngDoneExamID = value;
            }
        }
        /// <summary>
        /// A new Username does not clear or rebuild any cached list, filter or case code. Rerun the
        /// Load methods after switching users.
        /// </summary>
        public static string Username { get { return strUsername; } set { strUsername = value; } }
        public static string Password { get { return strPassword; } set { strPassword = value; } }
        public static string LoginName { get { return strLoginName; } set { strLoginName = value; } }
        public static System.Data.DataTable Permission { get { return dtbPermission; } set { dtbPermission = value; } }
        public static System.Data.DataTable PermissionGroup { get { return dtbPermissionGroup; } set { dtbPermissionGroup = value; } }
        /// <summary>
        /// This check ignores letter case, but the other administrator checks in this class compare
        /// exactly. Username must be set before this property is read.
        /// </summary>
        public static bool IsAdministrator { get { return strUsername.ToLower() == "administrator"; } }

        /// <summary>
        /// Builds a semicolon-wrapped ID list for LIKE matching. For ScienceIDs 4 and 7 the result
        /// is ";4;7;". With no matching rows it is ";". The administrator always gets "".
        /// </summary>
        public static string GetScienceListID(string permissionID)
        {
            if (strUsername == "administrator") return "";
            // Rows are matched on PermissionID, so one user's science list can differ per
            // permission. A permission with no rows yields ";", which no ScienceID can match.
            DataRow[] rArr = dtbPermissionForScience.Select("PermissionID='" + permissionID + "'");
            string result = ";";
            foreach (DataRow r in rArr)
            {
                result = result + r["ScienceID"].ToString() + ";";
            }
            return result;
        }

        public static string GetScienceFilter(string permissionID)
        {
            if (strUsername == "administrator") return "";
            // A null ScienceID always passes. A row with ScienceID 7 passes because ";4;7;" is
            // LIKE '%;7;%'. The semicolons on both sides stop 7 from matching 17 or 71. The
            // administrator gets "", meaning no filter.
            return "ScienceID is null or '" + GetScienceListID(permissionID) + "' Like '%;' + ScienceID + ';%'";
        }

        public static string GetOfficeListID(string permissionID)
        {
            if (strUsername == "administrator") return "";
            DataRow[] rArr = dtbPermissionForOffice.Select("PermissionID='" + permissionID + "'");
            // Starts with "0" so the IN list is never empty. OfficeIDs 3 and 5 give "0,3,5", and
            // no matching rows give "0".
            string result = "0";
            foreach (DataRow r in rArr)
            {
                result = result + "," + r["OfficeID"].ToString();
            }
            return result;
        }

        public static string GetOfficeFilter(string permissionID)
        {
            // Example: OfficeIDs 3 and 5 give "OfficeID is null or OfficeID in (0,3,5)". Since the
            // list begins with 0, a row whose OfficeID is 0 passes for every non-administrator.
            if (strUsername == "administrator") return "";
            // A null OfficeID always passes. The IDs are placed into the filter unquoted, so they
            // must be numeric.
            return "OfficeID is null or OfficeID in (" + GetOfficeListID(permissionID) + ")";
        }

        public static string GetAccountListID(string permissionID)
        {
            if (strUsername == "administrator") return "";
            DataRow[] rArr = dtbPermissionForAccount.Select("PermissionID='" + permissionID + "'");
            // Same "0,..." layout as the office list. No matching rows give "0".
            string result = "0";
            foreach (DataRow r in rArr)
            {
                result = result + "," + r["AccountID"].ToString();
            }
            return result;
        }

        /// <summary>
        /// Example: AccountIDs 2 and 9 give "AccountID is null or AccountID in (0,2,9)". As in the
        /// office filter, the IDs go in unquoted.
        /// </summary>
        public static string GetAccountFilter(string permissionID)
        {
            if (strUsername == "administrator") return "";
            return "AccountID is null or AccountID in (" + GetAccountListID(permissionID) + ")";
        }

        public static string GetStoreListID(string permissionID)
        {
            if (strUsername == "administrator") return "";
            DataRow[] rArr = dtbPermissionForStore.Select("PermissionID='" + permissionID + "'");
            // Same "0,..." layout as the office list. No matching rows give "0".
            string result = "0";
            foreach (DataRow r in rArr)
            {
                result = result + "," + r["StoreID"].ToString();
            }
            return result;
        }

        /// <summary>
        /// Example: StoreID 6 alone gives "StoreID is null or StoreID in (0,6)". No rows give "in
        /// (0)", which lets through only a null or 0 StoreID.
        /// </summary>
        public static string GetStoreFilter(string permissionID)
        {
            if (strUsername == "administrator") return "";
            return "StoreID is null or StoreID in (" + GetStoreListID(permissionID) + ")";
        }

        public static string GetSpecialBranchListID(string permissionID)
        {
            if (strUsername == "administrator") return "";
            DataRow[] rArr = dtbPermissionForSpecialBranch.Select("PermissionID='" + permissionID + "'");
            // Branch IDs are quoted strings. The list starts with '' so that IN always has an
            // item. IDs A and B give "'','A','B'".
            string result = "''";
            foreach (DataRow r in rArr)
            {
                result = result + ",'" + r["SpecialBranchID"].ToString() + "'";
            }
            return result;
        }

        /// <summary>
        /// Example: IDs A and B give "SpecialBranchID is null or SpecialBranchID in ('','A','B')".
        /// </summary>
        public static string GetSpecialBranchFilter(string permissionID)
        {
            if (strUsername == "administrator") return "";
            return "SpecialBranchID is null or SpecialBranchID in (" + GetSpecialBranchListID(permissionID) + ")";
        }

        public static string GetSubjectGroupListID(string permissionID)
        {
            if (strUsername == "administrator") return "";
            // Walks the subject-group rows for this PermissionID and collects SubjectGroupID.
            // GetScienceOfSubjectGroupListID walks the same rows for ScienceID.
            DataRow[] rArr = dtbPermissionForSubjectGroup.Select("PermissionID='" + permissionID + "'");
            // Same semicolon layout as the science list, built from SubjectGroupID.
            string result = ";";
            foreach (DataRow r in rArr)
            {
                result = result + r["SubjectGroupID"].ToString() + ";";
            }
            return result;
        }

        /// <summary>
        /// Example: groups 12 and 30 give the list ";12;30;". SubjectGroupID 12 passes, but 1 and
        /// 123 do not, because ";1;" and ";123;" are not inside it.
        /// </summary>
        public static string GetSubjectGroupFilter(string permissionID)
        {
            if (strUsername == "administrator") return "";
            return "SubjectGroupID is null or '" + GetSubjectGroupListID(permissionID) + "' Like '%;' + SubjectGroupID + ';%'";
        }

        /// <summary>
        /// Reads the subject-group permission table but collects its ScienceID column, giving the
        /// sciences reached through subject groups.
        /// </summary>
        public static string GetScienceOfSubjectGroupListID(string permissionID)
        {
            if (strUsername == "administrator") return "";
            DataRow[] rArr = dtbPermissionForSubjectGroup.Select("PermissionID='" + permissionID + "'");
            string result = ";";
            foreach (DataRow r in rArr)
            {
                // A science reached through several subject groups repeats. Two groups under
                // science 4 give ";4;4;", which the LIKE test matches just as it would ";4;".
                result = result + r["ScienceID"].ToString() + ";";
            }
            return result;
        }

        /// <summary>
        /// Applies to a row's ScienceID, so it limits data by the sciences behind the user's
        /// subject groups. GetSubjectGroupFilter limits by the groups themselves.
        /// </summary>
        public static string GetScienceOfSubjectGroupFilter(string permissionID)
        {
            if (strUsername == "administrator") return "";
            return "ScienceID is null or '" + GetScienceOfSubjectGroupListID(permissionID) + "' Like '%;' + ScienceID + ';%'";
        }

        /// <summary>
        /// Both fields are reset first, so the administrator ends up with empty strings. This
        /// method matches on PermissionGroupID, while the Get methods match on PermissionID.
        /// </summary>
        public static void LoadScienceListIDAndFilter(string permissionGroupID)
        {
            // Because the fields are static, this reset also discards what a previous user's load
            // left behind, before the administrator test decides whether anything is rebuilt.
            strScienceListID = "";
            strScienceFilter = "";
            if (strUsername != "administrator")
            {
                DataRow[] rArr = dtbPermissionForScience.Select("PermissionGroupID='" + permissionGroupID + "'");
                // Uses the same ";id;id;" layout as GetScienceListID. No rows give ";".
                strScienceListID = ";";
                foreach (DataRow r in rArr)
                {
                    strScienceListID = strScienceListID + r["ScienceID"].ToString() + ";";
                }
                // Example: group rows with ScienceIDs 4 and 7 give ScienceListID ";4;7;" and
                // ScienceFilter "ScienceID is null or ';4;7;' Like '%;' + ScienceID + ';%'".
                strScienceFilter = "ScienceID is null or '" + strScienceListID + "' Like '%;' + ScienceID + ';%'";
            }
        }

        /// <summary>
        /// Resets both fields first. Non-administrators get "0,..." with "0" always present.
        /// </summary>
        public static void LoadOfficeListIDAndFilter(string permissionGroupID)
        {
            strOfficeListID = "";
            strOfficeFilter = "";
            if (strUsername != "administrator")
            {
                DataRow[] rArr = dtbPermissionForOffice.Select("PermissionGroupID='" + permissionGroupID + "'");
                strOfficeListID = "0";
                foreach (DataRow r in rArr)
                {
                    strOfficeListID = strOfficeListID + "," + r["OfficeID"].ToString();
                }
                // Example: group rows with OfficeIDs 3 and 5 leave OfficeListID "0,3,5" and
                // OfficeFilter "OfficeID is null or OfficeID in (0,3,5)". A group with no rows
                // leaves the list "0".
                strOfficeFilter = "OfficeID is null or OfficeID in (" + strOfficeListID + ")";
            }
        }

        /// <summary>
        /// Same pattern as the office loader, built from AccountID.
        /// </summary>
        public static void LoadAccountListIDAndFilter(string permissionGroupID)
        {
            strAccountListID = "";
            strAccountFilter = "";
            if (strUsername != "administrator")
            {
                DataRow[] rArr = dtbPermissionForAccount.Select("PermissionGroupID='" + permissionGroupID + "'");
                strAccountListID = "0";
                foreach (DataRow r in rArr)
                {
                    strAccountListID = strAccountListID + "," + r["AccountID"].ToString();
                }
                // Both fields are written from the same Select result, so after this call they
                // describe the same rows.
                strAccountFilter = "AccountID is null or AccountID in (" + strAccountListID + ")";
            }
        }

        /// <summary>
        /// Same pattern as the store loader, built from StoreID.
        /// </summary>
        public static void LoadStoreListIDAndFilter(string permissionGroupID)
        {
            strStoreListID = "";
            strStoreFilter = "";
            if (strUsername != "administrator")
            {
                DataRow[] rArr = dtbPermissionForStore.Select("PermissionGroupID='" + permissionGroupID + "'");
                strStoreListID = "0";
                foreach (DataRow r in rArr)
                {
                    strStoreListID = strStoreListID + "," + r["StoreID"].ToString();
                }
                // Example: a group with StoreIDs 6 and 8 leaves StoreFilter "StoreID is null or
                // StoreID in (0,6,8)".
                strStoreFilter = "StoreID is null or StoreID in (" + strStoreListID + ")";
            }
        }

        /// <summary>
        /// Resets both fields first. Non-administrators get a quoted list that starts with ''.
        /// </summary>
        public static void LoadSpecialBranchListIDAndFilter(string permissionGroupID)
        {
            strSpecialBranchListID = "";
            strSpecialBranchFilter = "";
            if (strUsername != "administrator")
            {
                DataRow[] rArr = dtbPermissionForSpecialBranch.Select("PermissionGroupID='" + permissionGroupID + "'");
                strSpecialBranchListID = "''";
                foreach (DataRow r in rArr)
                {
                    strSpecialBranchListID = strSpecialBranchListID + ",'" + r["SpecialBranchID"].ToString() + "'";
                }
                // Example: a group with branch A leaves SpecialBranchListID "'','A'" and the
                // filter "SpecialBranchID is null or SpecialBranchID in ('','A')".
                strSpecialBranchFilter = "SpecialBranchID is null or SpecialBranchID in (" + strSpecialBranchListID + ")";
            }
        }

        /// <summary>
        /// Return codes: 3 for the administrator; -1 when there are no science rows or no match; 0
        /// for only BasicScienceID; 1 for only other sciences; 2 for both. BasicScienceID must be
        /// set before the call, or every ScienceID compares against "".
        /// </summary>
        public static int GetCasePermission(string permissionID)
        {
            // Starts at 3, which the administrator gets back untouched. Every other user drops to
            // -1 and moves up only when a matching row exists.
            int result = 3;
            if (strUsername != "administrator")
            {
                result = -1;
                // Rows.Count is read before any Select, so an unassigned science table throws
                // here. A table with rows but none for permissionID leaves -1, since both queries
                // below come back empty.
                if (dtbPermissionForScience.Rows.Count > 0)
                {
                    // Tests non-basic sciences first. Whether the basic science is also present
                    // then picks between 1 and 2.
                    if (dtbPermissionForScience.Select("PermissionID = '" + permissionID + "' And ScienceID <> '" + strBasicScienceID + "'").Length > 0)
                    {
                        // Example with BasicScienceID "1": rows for the permission with ScienceIDs
                        // 1 and 4 give 2, and ScienceID 4 alone gives 1. ScienceID 1 alone fails
                        // the first query and takes the else branch to 0.
                        result = 1;
                        if (dtbPermissionForScience.Select("PermissionID = '" + permissionID + "' And ScienceID = '" + strBasicScienceID + "'").Length > 0) result = 2;
                    }
                    else
                    {
                        if (dtbPermissionForScience.Select("PermissionID = '" + permissionID + "' And ScienceID = '" + strBasicScienceID + "'").Length > 0) result = 0;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Same codes as GetCasePermission, keyed by PermissionGroupID. The result is stored in
        /// CasePermissionForScience, not returned.
        /// </summary>
        public static void LoadCasePermission(string permissionGroupID)
        {
            // The field is overwritten at the start of each call, so a previous user's code does
            // not survive, and the administrator ends at 3.
            intCasePermissionForScience = 3;
            if (strUsername != "administrator")
            {
                intCasePermissionForScience = -1;
                if (dtbPermissionForScience.Rows.Count >= 0)
                {
                    // Example with BasicScienceID "1": a group with ScienceIDs 1 and 4 stores 2, 4
                    // alone stores 1, 1 alone stores 0, and no rows for the group store -1.
                    if (dtbPermissionForScience.Select("PermissionGroupID = '" + permissionGroupID + "' And ScienceID <> '" + strBasicScienceID + "'").Length > 0)
                    {
                        intCasePermissionForScience = 1;
                        if (dtbPermissionForScience.Select("PermissionGroupID = '" + permissionGroupID + "' And ScienceID = '" + strBasicScienceID + "'").Length > 0)
                            intCasePermissionForScience = 2;
                    }
                    else
                    {
                        if (dtbPermissionForScience.Select("PermissionGroupID = '" + permissionGroupID + "' And ScienceID = '" + strBasicScienceID + "'").Length > 0)
                            intCasePermissionForScience = 0;
                    }
                }
            }
        }

        /// <summary>
        /// The administrator passes without any lookup. Other users need the permission table to be
        /// loaded.
        /// </summary>
        public static bool HasPermission(string permissionID)
        {
            if (strUsername == "administrator") return true;
            // Any matching row grants the permission. Having more than one matching row makes no
            // difference.
            return dtbPermission.Select("PermissionID = '" + permissionID + "'").Length > 0;
        }

        public static bool HasPermission(string permissionID, string scienceID)
        {
            if (strUsername == "administrator") return true;
            // permissionID and scienceID must match on the same row. A grant for science 4 under
            // one permission says nothing about science 7 or about another permission.
            return dtbPermissionForScience.Select("PermissionID = '" + permissionID + "' and ScienceID ='" + scienceID + "'").Length > 0;
        }

        public static bool HasPermissionForSubjectGroup(string permissionID, string subjectGroupID)
        {
            if (strUsername == "administrator") return true;
            // The same two-key lookup as the science check, made against the subject-group table's
            // SubjectGroupID.
            return dtbPermissionForSubjectGroup.Select("PermissionID = '" + permissionID + "' and SubjectGroupID ='" + subjectGroupID + "'").Length > 0;
        }

        public static bool HasPermissionForOffice(string permissionID, string officeID)
        {
            if (strUsername == "administrator") return true;
            // Only a row that names this office passes. The 0 that GetOfficeListID adds plays no
            // part here, so office 0 passes only if a row names it.
            return dtbPermissionForOffice.Select("PermissionID = '" + permissionID + "' and OfficeID ='" + officeID + "'").Length > 0;
        }

        public static bool HasPermissionForAccount(string permissionID, string accountID)
        {
            if (strUsername == "administrator") return true;
            // As with offices, the 0 that GetAccountListID adds grants nothing here. Only a row
            // for this exact AccountID counts.
            return dtbPermissionForAccount.Select("PermissionID = '" + permissionID + "' and AccountID ='" + accountID + "'").Length > 0;
        }

        public static bool HasPermissionForStore(string permissionID, string storeID)
        {
            if (strUsername == "administrator") return true;
            // As with offices, only a row for this exact StoreID counts. The leading 0 of the
            // store list has no effect on this check.
            return dtbPermissionForStore.Select("PermissionID = '" + permissionID + "' and StoreID ='" + storeID + "'").Length > 0;
        }

        public static bool HasPermissionForSpecialBranch(string permissionID, string specialBranchID)
        {
            if (strUsername == "administrator") return true;
            // Only a row with this exact SpecialBranchID passes. The '' that heads
            // GetSpecialBranchListID has no effect on this check.
            return dtbPermissionForSpecialBranch.Select("PermissionID = '" + permissionID + "' and SpecialBranchID ='" + specialBranchID + "'").Length > 0;
        }

        /// <summary>
        /// Checks both science and subject group when both are given, and science alone when only
        /// scienceID is given. Otherwise it falls back to the subject-group check, even when
        /// subjectGroupID is null.
        /// </summary>
        public static bool HasPermission(string permissionID, string scienceID, string subjectGroupID)
        {
            if (strUsername == "administrator") return true;
            // Example: scienceID "4" and subjectGroupID "12" pass only when the permission has a
            // science row for 4 and a subject-group row for 12. With subjectGroupID null, only the
            // science row is needed.
            if (scienceID != null && subjectGroupID != null) return (HasPermission(permissionID, scienceID) && HasPermissionForSubjectGroup(permissionID, subjectGroupID)); else if (scienceID != null) return HasPermission(permissionID, scienceID); else return HasPermissionForSubjectGroup(permissionID, subjectGroupID);
        }

        /// <summary>
        /// The form name is matched against the PermissionGroupID column of PermissionGroup.
        /// </summary>
        public static bool AllowAccessForm(string formName)
        {
            if (strUsername == "administrator") return true;
            // Any matching row opens the form. The form name is the lookup key, so renaming a form
            // changes which PermissionGroup row grants it.
            return dtbPermissionGroup.Select("PermissionGroupID = '" + formName + "'").Length > 0;
        }
    }
}
