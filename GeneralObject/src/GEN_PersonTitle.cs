/*
 * Maps one person-title record between database results and in-memory fields, and runs the stored
 * procedures that read, list, search, add, edit and delete such records. Parse copies columns from
 * an IDataReader or DataRow into the private fields, which Get, Add, Update and Delete then fill
 * or send as parameters. The data methods share one connection rule keyed on bolIsExistIData. When
 * it is false, the method creates its own IData and disconnects it in finally. When it is true,
 * the method reuses the IData set through IDB or BeginTransaction and leaves it open. Caught
 * failures are stored in ErrorException and reported by a false or null return instead of a throw.
 */
using System;
using System.Data;
using JalvoZo;

namespace GeneralObject
{
	/// <summary>
	/// An instance carries both the record values and the connection state, so calls made on the
	/// same instance share one IData while a transaction is open.
	/// </summary>
	public class GEN_PersonTitle
	{
#region parammeter

		/// <summary>
		/// Stored-procedure parameter names. Add sends the eight values from PersonTitleID through
		/// IsSystem plus CreatedUser, and Update sends the same eight plus UpdatedUser.
		/// </summary>
		public const string P_PersonTitleID = "@PersonTitleID";
		public const string P_PersonTitleCode = "@PersonTitleCode";
		public const string P_PersonTitleName = "@PersonTitleName";
		public const string P_Description = "@Description";
		public const string P_OrderIndex = "@OrderIndex";
		public const string P_IsDefault = "@IsDefault";
		public const string P_IsActived = "@IsActived";
		public const string P_IsSystem = "@IsSystem";
		public const string P_CreatedDate = "@CreatedDate";
		public const string P_CreatedUser = "@CreatedUser";
		public const string P_UpdatedDate = "@UpdatedDate";
		public const string P_UpdatedUser = "@UpdatedUser";

#endregion

#region Column name constants

		/// <summary>
		/// Column names that Parse looks up; reader columns are matched ignoring case, while
		/// DataRow lookups require each column to exist in the row's table.
		/// </summary>
		public const string C_PersonTitleID = "PersonTitleID";
		public const string C_PersonTitleCode = "PersonTitleCode";
		public const string C_PersonTitleName = "PersonTitleName";
		public const string C_Description = "Description";
		public const string C_OrderIndex = "OrderIndex";
		public const string C_IsDefault = "IsDefault";
		public const string C_IsActived = "IsActived";
		public const string C_IsSystem = "IsSystem";
		public const string C_CreatedDate = "CreatedDate";
		public const string C_CreatedUser = "CreatedUser";
		public const string C_UpdatedDate = "UpdatedDate";
		public const string C_UpdatedUser = "UpdatedUser";

#endregion

#region member variables

		/// <summary>
		/// Parse assigns a field only when its column is non-null and never clears one, so a DBNull
		/// keeps the default or whatever value was set before.
		/// </summary>
		private int? intPersonTitleID = null;
		private string strPersonTitleCode = null;
		private string strPersonTitleName = null;
		private string strDescription = null;
		private int? intOrderIndex = null;
		private bool bolIsDefault = false;
		private bool bolIsActived = false;
		private bool bolIsSystem = false;
		private DateTime? dtmCreatedDate = null;
		private string strCreatedUser = null;
		private DateTime? dtmUpdatedDate = null;
		private string strUpdatedUser = null;
		/// <summary>
		/// Connection handle; while bolIsExistIData is true, it is owned by a caller or
		/// BeginTransaction, so data methods must neither create a new one nor disconnect it.
		/// </summary>
		private IData objIData = null;
		private bool bolIsExistIData = false;
		/// <summary>
		/// Holds the last caught exception and is never cleared on success, so read it only after a
		/// false or null return.
		/// </summary>
		private Exception objErrorException = null;

#endregion

#region constructors

        public GEN_PersonTitle()
        {
        }

        /// <summary>
        /// Runs Get with a per-call connection, since IDB is not yet set; a failed load is visible
        /// only through ErrorException because a constructor cannot return Get's result.
        /// </summary>
        public GEN_PersonTitle(int? intPersonTitleID)
        {
            this.intPersonTitleID = intPersonTitleID;
            Get();
        }

#endregion

#region public properties

        public int? PersonTitleID
        {
            set { intPersonTitleID = value; }
            get { return intPersonTitleID; }
        }

        public string PersonTitleCode
        {
            set { strPersonTitleCode = value; }
            get { return strPersonTitleCode; }
        }

        public string PersonTitleName
        {
            set { strPersonTitleName = value; }
            get { return strPersonTitleName; }
        }

        public string Description
        {
            set { strDescription = value; }
            get { return strDescription; }
        }

        public int? OrderIndex
        {
            set { intOrderIndex = value; }
            get { return intOrderIndex; }
        }

        public bool IsDefault
        {
            set { bolIsDefault = value; }
            get { return bolIsDefault; }
        }

        public bool IsActived
        {
            set { bolIsActived = value; }
            get { return bolIsActived; }
        }

        public bool IsSystem
        {
            set { bolIsSystem = value; }
            get { return bolIsSystem; }
        }

        public DateTime? CreatedDate
        {
            set { dtmCreatedDate = value; }
            get { return dtmCreatedDate; }
        }

        public string CreatedUser
        {
            set { strCreatedUser = value; }
            get { return strCreatedUser; }
        }

        public DateTime? UpdatedDate
        {
            set { dtmUpdatedDate = value; }
            get { return dtmUpdatedDate; }
        }

        public string UpdatedUser
        {
            set { strUpdatedUser = value; }
            get { return strUpdatedUser; }
        }

        /// <summary>
        /// Assigning a non-null IData makes later calls reuse it and leave it open; assigning null
        /// goes back to per-call connections.
        /// </summary>
        public IData IDB
        {
            set
            {
                objIData = value;
                bolIsExistIData = (value != null);
            }
            get { return objIData; }
        }

        public Exception ErrorException
        {
            set { objErrorException = value; }
            get { return objErrorException; }
        }

#endregion

#region parse methods

		/// <summary>
		/// Walks every column of the current row and, for each column whose name matches a known
		/// one, reads the value by the constant name. Unknown columns are skipped, and absent known
		/// columns leave their fields untouched. The reader must already be positioned on a row, as
		/// Get does with Read.
		/// </summary>
		public bool Parse(IDataReader reader)
		{
			try
			{
				for (int i = 0; i < reader.FieldCount; i++)
				{
					// Example: a column named personTitleId upper-cases to PERSONTITLEID, which
					// equals C_PersonTitleID upper-cased, so its value is converted to int. A
					// DBNull there keeps the earlier value.
					if (reader.GetName(i).ToUpper().Equals(C_PersonTitleID.ToUpper()) && !Convert.IsDBNull(reader[C_PersonTitleID]))
						intPersonTitleID = Convert.ToInt32(reader[C_PersonTitleID]);

					if (reader.GetName(i).ToUpper().Equals(C_PersonTitleCode.ToUpper()) && !Convert.IsDBNull(reader[C_PersonTitleCode]))
						strPersonTitleCode = Convert.ToString(reader[C_PersonTitleCode]);

					if (reader.GetName(i).ToUpper().Equals(C_PersonTitleName.ToUpper()) && !Convert.IsDBNull(reader[C_PersonTitleName]))
						strPersonTitleName = Convert.ToString(reader[C_PersonTitleName]);

					if (reader.GetName(i).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description]))
						strDescription = Convert.ToString(reader[C_Description]);

					if (reader.GetName(i).ToUpper().Equals(C_OrderIndex.ToUpper()) && !Convert.IsDBNull(reader[C_OrderIndex]))
						intOrderIndex = Convert.ToInt32(reader[C_OrderIndex]);

					if (reader.GetName(i).ToUpper().Equals(C_IsDefault.ToUpper()) && !Convert.IsDBNull(reader[C_IsDefault]))
						bolIsDefault = Convert.ToBoolean(reader[C_IsDefault]);

					if (reader.GetName(i).ToUpper().Equals(C_IsActived.ToUpper()) && !Convert.IsDBNull(reader[C_IsActived]))
						bolIsActived = Convert.ToBoolean(reader[C_IsActived]);

					if (reader.GetName(i).ToUpper().Equals(C_IsSystem.ToUpper()) && !Convert.IsDBNull(reader[C_IsSystem]))
						bolIsSystem = Convert.ToBoolean(reader[C_IsSystem]);

					if (reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate]))
						dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);

					if (reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser]))
						strCreatedUser = Convert.ToString(reader[C_CreatedUser]);

					if (reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate]))
						dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);

					if (reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser]))
						strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);

				}
				return true;
			}
			catch (Exception ex)
			{
				// Fields converted before the failing column keep their new values, so the object
				// can be partly updated when false is returned.
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong GEN_PersonTitle", ex);
				objErrorException = ex;
				return false;
			}
		}


		/// <summary>
		/// Unlike the reader overload, every column indexed here must exist in the row's table; a
		/// missing one makes the indexer throw, and the method returns false.
		/// </summary>
		public bool Parse(DataRow drw)
		{
			try
			{
				if (!Convert.IsDBNull(drw[C_PersonTitleID]))
					intPersonTitleID = Convert.ToInt32(drw[C_PersonTitleID]);

				if (!Convert.IsDBNull(drw[C_PersonTitleCode]))
					strPersonTitleCode = Convert.ToString(drw[C_PersonTitleCode]);

				if (!Convert.IsDBNull(drw[C_PersonTitleName]))
					strPersonTitleName = Convert.ToString(drw[C_PersonTitleName]);

				if (!Convert.IsDBNull(drw[C_Description]))
					strDescription = Convert.ToString(drw[C_Description]);

				if (!Convert.IsDBNull(drw[C_OrderIndex]))
					intOrderIndex = Convert.ToInt32(drw[C_OrderIndex]);

				if (!Convert.IsDBNull(drw[C_IsDefault]))
					bolIsDefault = Convert.ToBoolean(drw[C_IsDefault]);

				if (!Convert.IsDBNull(drw[C_IsActived]))
					bolIsActived = Convert.ToBoolean(drw[C_IsActived]);

				if (!Convert.IsDBNull(drw[C_IsSystem]))
					bolIsSystem = Convert.ToBoolean(drw[C_IsSystem]);

				if (!Convert.IsDBNull(drw[C_CreatedDate]))
					dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);

				if (!Convert.IsDBNull(drw[C_CreatedUser]))
					strCreatedUser = Convert.ToString(drw[C_CreatedUser]);

				if (!Convert.IsDBNull(drw[C_UpdatedDate]))
					dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);

				if (!Convert.IsDBNull(drw[C_UpdatedUser]))
					strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);

				return true;
			}
			catch (Exception ex)
			{
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong GEN_PersonTitle", ex);
				objErrorException = ex;
				return false;
			}
		}

#endregion

#region public methods

		/// <summary>
		/// Loads the row whose ID is in intPersonTitleID through GEN_PersonTitle_GET. It returns
		/// true only when a row exists and parses, and false for no row, a parse failure or a
		/// database error.
		/// </summary>
		public bool Get()
		{
			// Without a shared connection, a fresh IData is created here and disconnected in
			// finally, so the call is self-contained.
			if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("GEN_PersonTitle_GET");
                objIData.AddParameter(P_PersonTitleID, intPersonTitleID);

				IDataReader reader = objIData.ExecStoreToDataReader();
				// Only the first row is read; any further rows are ignored.
				if (reader.Read())
				{
					if (Parse(reader))
					{
						reader.Close();
						return true;
					}
				}
				reader.Close();
				return false;
            }
            catch (Exception ex)
			{
				// Inside a shared transaction, any failure rolls the whole transaction back and
				// clears bolIsExistIData, so later calls on this instance use their own
				// connections.
				if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin GEN_PersonTitle", ex);
                objErrorException = ex;
                return false;
            }
			finally
			{
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}

		/// <summary>
		/// Builds a separate instance for the given ID, lending it this instance's shared IData if
		/// there is one. It returns that instance when the load succeeds, or null otherwise; this
		/// instance's own record fields are not changed.
		/// </summary>
		public GEN_PersonTitle Get(int? intPersonTitleID)
		{
			GEN_PersonTitle objGEN_PersonTitle = new GEN_PersonTitle();
			if (bolIsExistIData) objGEN_PersonTitle.IDB = objIData;
			objGEN_PersonTitle.PersonTitleID = intPersonTitleID;

			if (objGEN_PersonTitle.Get()) return objGEN_PersonTitle;
			// Copies the child's error so the caller can read it from this instance.
			objErrorException = objGEN_PersonTitle.ErrorException;
			// If the child rolled back the shared transaction, its flag is now false and the
			// shared connection was disconnected, so this instance clears its own flag to match.
			if (bolIsExistIData && !objGEN_PersonTitle.bolIsExistIData) bolIsExistIData = false;
			return null;
		}

		/// <summary>
		/// Runs any named procedure for side effects. The whole pars array goes to one AddParameter
		/// call, so its contents must suit that IData overload and the procedure's parameters.
		/// </summary>
		public bool ExecNonQuery(string storeName, params object[] pars)
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong GEN_PersonTitle", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

		/// <summary>
		/// Follows the same connection and error pattern as ExecNonQuery but returns the
		/// procedure's result table; null is returned after a caught failure.
		/// </summary>
		public DataTable GetDataTable(string storeName, params object[] pars)
		{
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure(storeName);
                objIData.AddParameter(pars);
                return objIData.ExecStoreToDataTable();
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong GEN_PersonTitle", ex);
                objErrorException = ex;
                return null;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

		/// <summary>
		/// Called with no extra arguments, so pars arrives as an empty array.
		/// </summary>
		public DataTable GetAll()
		{
		    return GetDataTable("GEN_PersonTitle_GETALL");
		}

		/// <summary>
		/// Search criteria are forwarded unchanged to GEN_PersonTitle_SEARCH in the order given.
		/// </summary>
		public DataTable Search(params object[] pars)
		{
			return GetDataTable("GEN_PersonTitle_SEARCH", pars);
		}

		/// <summary>
		/// Inserts using the current field values, including the ID, so set the properties or call
		/// Parse first.
		/// </summary>
		public bool Add()
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("GEN_PersonTitle_ADD");
                objIData.AddParameter(P_PersonTitleID, intPersonTitleID);
				objIData.AddParameter(P_PersonTitleCode, strPersonTitleCode);
				objIData.AddParameter(P_PersonTitleName, strPersonTitleName);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_OrderIndex, intOrderIndex);
				objIData.AddParameter(P_IsDefault, bolIsDefault);
				objIData.AddParameter(P_IsActived, bolIsActived);
				objIData.AddParameter(P_IsSystem, bolIsSystem);
				objIData.AddParameter(P_CreatedUser, strCreatedUser);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin GEN_PersonTitle", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

		/// <summary>
		/// Sends the editable values along with intPersonTitleID, which selects the record to
		/// change.
		/// </summary>
		public bool Update()
		{
			if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("GEN_PersonTitle_EDIT");
                objIData.AddParameter(P_PersonTitleID, intPersonTitleID);
				objIData.AddParameter(P_PersonTitleCode, strPersonTitleCode);
				objIData.AddParameter(P_PersonTitleName, strPersonTitleName);
				objIData.AddParameter(P_Description, strDescription);
				objIData.AddParameter(P_OrderIndex, intOrderIndex);
				objIData.AddParameter(P_IsDefault, bolIsDefault);
				objIData.AddParameter(P_IsActived, bolIsActived);
				objIData.AddParameter(P_IsSystem, bolIsSystem);
				objIData.AddParameter(P_UpdatedUser, strUpdatedUser);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin GEN_PersonTitle", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Removes the record identified by intPersonTitleID; no other field is sent.
        /// </summary>
        public bool Delete()
        {
            if (!bolIsExistIData) objIData = Data.CreateData();
            try
            {
                objIData.CreateNewStoredProcedure("GEN_PersonTitle_DELETE");
                objIData.AddParameter(P_PersonTitleID, intPersonTitleID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin GEN_PersonTitle", ex);
                objErrorException = ex;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Overwrites this instance's ID before deleting, so afterward the instance still holds the
        /// deleted ID.
        /// </summary>
        public bool Delete(int? intPersonTitleID)
        {
            this.intPersonTitleID = intPersonTitleID;
            return Delete();
        }

#endregion

#region transtraction methods

		/// <summary>
		/// Opens a new connection and transaction and marks it as shared, so each later data call
		/// on this instance joins it until CommitTransaction or RollBackTransaction. Any IData set
		/// earlier through IDB is replaced. A failure is stored in ErrorException but not passed to
		/// SystemError, unlike in the data methods.
		/// </summary>
		public bool BeginTransaction()
		{
			objIData = Data.CreateData();
			try
			{
				objIData.Connect();
				objIData.BeginTransaction();
				bolIsExistIData = true;
				return true;
			}
			catch (Exception ex)
			{
				objErrorException = ex;
				return false;
			}
		}

		/// <summary>
		/// Must follow a successful BeginTransaction. After committing, it disconnects and clears
		/// the flag so later calls go back to per-call connections.
		/// </summary>
		public void CommitTransaction()
		{
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}

		/// <summary>
		/// The data methods call this from their catch blocks while a transaction is shared, and
		/// callers may call it directly. It disconnects and clears the flag just as
		/// CommitTransaction does.
		/// </summary>
		public void RollBackTransaction()
		{
			objIData.RollBackTransaction();
			objIData.Disconnect(); ;
			bolIsExistIData = false;
		}

#endregion

	}
}
