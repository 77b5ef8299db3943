/*
 * Maps one row of a training-level table onto this object and runs stored procedures to load,
 * list, search, insert, update and delete those rows. Each stored-procedure method either creates
 * its own IData connection and disconnects it in its finally block, or reuses a shared IData
 * supplied through IDB or BeginTransaction and leaves it open. Failures are logged through
 * SystemError, kept in ErrorException and reported as false or null instead of being thrown. When
 * a shared connection is in use, a failure in any of these methods rolls back the transaction and
 * clears the shared flag, so later calls open their own connections again.
 */
using System;
using System.Data;
using JalvoZo;

namespace TalmeMex
{
	/// <summary>
	/// Bang cap dao tao
	/// </summary>
	public class HRS_TrainingLevel
	{
		#region Properties
        
        /// <summary>
        /// Nullable ints start null and booleans start false; both Parse methods skip DB nulls and
        /// so leave such fields at whatever value they already held, including values from an
        /// earlier load of the same instance.
        /// </summary>
        private int? intTrainingLevelID = null;
		private string strTrainingLevelCode = null;
		private string strTrainingLevelName = null;
		private int? intTrainingProgramID = null;
		private string strDescription = null;
		private int? intSystemOrderIndex = null;
		private int? intOrderIndex = null;
		private bool bolIsDefault = false;
		private bool bolIsActived = false;
		private bool bolIsSystem = false;
		private DateTime? dtmCreatedDate = null;
		private string strCreatedUser = null;
		private DateTime? dtmUpdatedDate = null;
		private string strUpdatedUser = null;


        /// <summary>
        /// objIData is the connection currently in use; bolIsExistIData tells every data method
        /// whether that connection is shared and must stay open, or whether each call should create
        /// and disconnect its own.
        /// </summary>
        private IData objIData = null;
        private bool bolIsExistIData = false;
        /// <summary>
        /// Holds the last exception caught by any method; nothing resets it on success, so it can
        /// still hold an older error after a later call succeeds.
        /// </summary>
        private Exception objErrorException = null;

		/// <summary>
		/// Stored-procedure parameter names; Add sends CreatedUser and Update sends UpdatedUser,
		/// while neither sends the CreatedDate or UpdatedDate parameters.
		/// </summary>
		public const string P_TrainingLevelID = "@TrainingLevelID";
		public const string P_TrainingLevelCode = "@TrainingLevelCode";
		public const string P_TrainingLevelName = "@TrainingLevelName";
		public const string P_TrainingProgramID = "@TrainingProgramID";
		public const string P_Description = "@Description";
		public const string P_SystemOrderIndex = "@SystemOrderIndex";
		public const string P_OrderIndex = "@OrderIndex";
		public const string P_IsDefault = "@IsDefault";
		public const string P_IsActived = "@IsActived";
		public const string P_IsSystem = "@IsSystem";
		public const string P_CreatedDate = "@CreatedDate";
		public const string P_CreatedUser = "@CreatedUser";
		public const string P_UpdatedDate = "@UpdatedDate";
		public const string P_UpdatedUser = "@UpdatedUser";

		/// <summary>
		/// Column names both Parse methods read; the reader version matches them to column names
		/// case-insensitively, while the DataRow version looks each one up directly.
		/// </summary>
		public const string C_TrainingLevelID = "TrainingLevelID";
		public const string C_TrainingLevelCode = "TrainingLevelCode";
		public const string C_TrainingLevelName = "TrainingLevelName";
		public const string C_TrainingProgramID = "TrainingProgramID";
		public const string C_Description = "Description";
		public const string C_SystemOrderIndex = "SystemOrderIndex";
		public const string C_OrderIndex = "OrderIndex";
		public const string C_IsDefault = "IsDefault";
		public const string C_IsActived = "IsActived";
		public const string C_IsSystem = "IsSystem";
		public const string C_CreatedDate = "CreatedDate";
		public const string C_CreatedUser = "CreatedUser";
		public const string C_UpdatedDate = "UpdatedDate";
		public const string C_UpdatedUser = "UpdatedUser";

		public int? TrainingLevelID
		{
			set { intTrainingLevelID = value; }
			get { return intTrainingLevelID; }
		}

		public string TrainingLevelCode
		{
			set { strTrainingLevelCode = value; }
			get { return strTrainingLevelCode; }
		}

		public string TrainingLevelName
		{
			set { strTrainingLevelName = value; }
			get { return strTrainingLevelName; }
		}

		public int? TrainingProgramID
		{
			set { intTrainingProgramID = value; }
			get { return intTrainingProgramID; }
		}

		public string Description
		{
			set { strDescription = value; }
			get { return strDescription; }
		}

		public int? SystemOrderIndex
		{
			set { intSystemOrderIndex = value; }
			get { return intSystemOrderIndex; }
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

		public IData IDB
		{
			// Assigning an IData marks it as shared so that the data methods neither create nor
			// disconnect a connection; assigning null clears the flag and they go back to creating
			// their own.
			set
			{
				this.objIData = value;
				this.bolIsExistIData = value !=	null;
			}
			get { return objIData; }
		}

		public Exception ErrorException
		{
			set { objErrorException =	value; }
			get { return objErrorException;	}
		}
		#endregion
		#region Methods
		/// <summary>
		/// Khoi tao cac gia tri mac dinh
		/// </summary>
		public HRS_TrainingLevel()
		{
		}

        /// <summary>
        /// Khoi tao du lieu va nap thong tin 
        /// </summary>
        public HRS_TrainingLevel(int? intTrainingLevelID)
        {
            // Gan cac gia tri khoa
            this.intTrainingLevelID = intTrainingLevelID;
            // Nap du lieu vao doi tuong
            Get();
        }


		/// <summary>
		/// Parse dữ liệu từ IDataReader vào các property của class HRS_TrainingLevel
		/// </summary>
		/// <param name="reader">IDataReader đang đọc từ DataBase</param>
		/// <returns>
		/// true: Thành công
		/// false: Thất bại
		/// </returns>
		public bool Parse(IDataReader reader)
		{
			// Walks each column of the row the reader is already positioned on (Get calls Read
			// first); a column named, say, trainingLevelName matches C_TrainingLevelName once both
			// are upper-cased, and its value is then read back by name.
			try
			{
				for (int iIndex = 0; iIndex < reader.FieldCount; iIndex++)
				{
					// Every column is tested against all fourteen names; columns matching none are
					// ignored, and names absent from the result leave their fields unchanged.
					if (reader.GetName(iIndex).ToUpper().Equals(C_TrainingLevelID.ToUpper()) && !Convert.IsDBNull(reader[C_TrainingLevelID]))
						intTrainingLevelID = Convert.ToInt32(reader[C_TrainingLevelID]);

					if (reader.GetName(iIndex).ToUpper().Equals(C_TrainingLevelCode.ToUpper()) && !Convert.IsDBNull(reader[C_TrainingLevelCode]))
						strTrainingLevelCode = Convert.ToString(reader[C_TrainingLevelCode]);

					if (reader.GetName(iIndex).ToUpper().Equals(C_TrainingLevelName.ToUpper()) && !Convert.IsDBNull(reader[C_TrainingLevelName]))
						strTrainingLevelName = Convert.ToString(reader[C_TrainingLevelName]);

					if (reader.GetName(iIndex).ToUpper().Equals(C_TrainingProgramID.ToUpper()) && !Convert.IsDBNull(reader[C_TrainingProgramID]))
						intTrainingProgramID = Convert.ToInt32(reader[C_TrainingProgramID]);

					if (reader.GetName(iIndex).ToUpper().Equals(C_Description.ToUpper()) && !Convert.IsDBNull(reader[C_Description]))
						strDescription = Convert.ToString(reader[C_Description]);

					if (reader.GetName(iIndex).ToUpper().Equals(C_SystemOrderIndex.ToUpper()) && !Convert.IsDBNull(reader[C_SystemOrderIndex]))
						intSystemOrderIndex = Convert.ToInt32(reader[C_SystemOrderIndex]);

					if (reader.GetName(iIndex).ToUpper().Equals(C_OrderIndex.ToUpper()) && !Convert.IsDBNull(reader[C_OrderIndex]))
						intOrderIndex = Convert.ToInt32(reader[C_OrderIndex]);

					if (reader.GetName(iIndex).ToUpper().Equals(C_IsDefault.ToUpper()) && !Convert.IsDBNull(reader[C_IsDefault]))
						bolIsDefault = Convert.ToBoolean(reader[C_IsDefault]);

					if (reader.GetName(iIndex).ToUpper().Equals(C_IsActived.ToUpper()) && !Convert.IsDBNull(reader[C_IsActived]))
						bolIsActived = Convert.ToBoolean(reader[C_IsActived]);

					if (reader.GetName(iIndex).ToUpper().Equals(C_IsSystem.ToUpper()) && !Convert.IsDBNull(reader[C_IsSystem]))
						bolIsSystem = Convert.ToBoolean(reader[C_IsSystem]);

					if (reader.GetName(iIndex).ToUpper().Equals(C_CreatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedDate]))
						dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);

					if (reader.GetName(iIndex).ToUpper().Equals(C_CreatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_CreatedUser]))
						strCreatedUser = Convert.ToString(reader[C_CreatedUser]);

					if (reader.GetName(iIndex).ToUpper().Equals(C_UpdatedDate.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedDate]))
						dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);

					if (reader.GetName(iIndex).ToUpper().Equals(C_UpdatedUser.ToUpper()) && !Convert.IsDBNull(reader[C_UpdatedUser]))
						strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);

				}
				// Returns true even when no column matched, so success does not prove that any
				// field was loaded.
				return true;
			}
			catch(Exception objErr)
			{
				// Parse only logs and records the error; unlike the stored-procedure methods it
				// never rolls back a shared transaction.
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong HRS_TrainingLevel", objErr);
				this.objErrorException = objErr;
				return false;
			}
		}


		/// <summary>
		/// Parse dữ liệu từ DataRow vào các property của class HRS_TrainingLevel
		/// </summary>
		/// <param name="drw">DataRow chứa dữ liệu</param>
		/// <returns>
		/// true: Thành công
		/// false: Thất bại
		/// </returns>
		public bool Parse(DataRow drw)
		{
			// Unlike the reader version, every named column must exist in the row's table: a
			// missing one makes the DataRow indexer throw, which lands in the catch, and fields
			// assigned before that point keep their new values.
			try
			{
				// A value that Convert cannot turn into the target type, such as non-numeric text
				// for an int, throws and likewise ends in the catch with false.
				if (!Convert.IsDBNull(drw[C_TrainingLevelID]))
					intTrainingLevelID = Convert.ToInt32(drw[C_TrainingLevelID]);

				if (!Convert.IsDBNull(drw[C_TrainingLevelCode]))
					strTrainingLevelCode = Convert.ToString(drw[C_TrainingLevelCode]);

				if (!Convert.IsDBNull(drw[C_TrainingLevelName]))
					strTrainingLevelName = Convert.ToString(drw[C_TrainingLevelName]);

				if (!Convert.IsDBNull(drw[C_TrainingProgramID]))
					intTrainingProgramID = Convert.ToInt32(drw[C_TrainingProgramID]);

				if (!Convert.IsDBNull(drw[C_Description]))
					strDescription = Convert.ToString(drw[C_Description]);

				if (!Convert.IsDBNull(drw[C_SystemOrderIndex]))
					intSystemOrderIndex = Convert.ToInt32(drw[C_SystemOrderIndex]);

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

				// Reaching here means all fourteen columns were present, though any DB-null ones
				// were skipped.
				return true;
			}
			catch(Exception objErr)
			{
				new SystemError(SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong HRS_TrainingLevel", objErr);
				this.objErrorException = objErr;
				return false;
			}
		}

		/// <summary>
		/// Lấy thông tin bảng HRS_TrainingLevel
		/// </summary>
		/// <returns>
		///	true: Thành công
		///	false: Thất bại
		/// </returns>
		public bool Get()
		{
            // With no shared connection, each call gets a fresh IData, which the finally block
            // disconnects.
            if (!bolIsExistIData) objIData = Data.CreateData();

            try
            {
                objIData.CreateNewStoredProcedure("HRS_TrainingLevel_GET");
                // The key is whatever ID this instance holds, set by the ID constructor, the
                // TrainingLevelID property or Get(int?).
                objIData.AddParameter(P_TrainingLevelID, intTrainingLevelID);

                IDataReader reader = objIData.ExecStoreToDataReader();
                // Only the first row is used; when the procedure returns no row the method returns
                // false without setting ErrorException, so not-found and failure differ only in
                // that field.
                if (reader.Read())
                {
                    // If Parse fails, control falls through to the Close below and the method
                    // returns false.
                    if (Parse(reader))
                    {
                        reader.Close();
                        return true;
                    }
                }
                reader.Close();
                return false;
            }
            catch (Exception objErr)
            {
                // RollBackTransaction disconnects and clears the shared flag, so the finally block
                // then also calls Disconnect on the same object.
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi nạp thông tin HRS_TrainingLevel", objErr);
                this.objErrorException = objErr;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }

		}

        /// <summary>
        /// Lấy thông tin bảng HRS_TrainingLevel
        /// </summary>
        /// <returns>
        ///	Object HRS_TrainingLevel nếu thất bại: null
        /// </returns>
        public HRS_TrainingLevel Get(int? intTrainingLevelID)
        {
            // Loads into a separate instance so this object's own fields stay untouched; the
            // shared connection, if any, is lent to it.
            HRS_TrainingLevel objHRS_TrainingLevel = new HRS_TrainingLevel();

            if(bolIsExistIData)
                objHRS_TrainingLevel.IDB = this.objIData;
            objHRS_TrainingLevel.TrainingLevelID = intTrainingLevelID;

            if (objHRS_TrainingLevel.Get())
            {
                return objHRS_TrainingLevel;
            }
            this.objErrorException = objHRS_TrainingLevel.ErrorException;
            // A cleared flag on the helper means its Get rolled back and disconnected the borrowed
            // connection, so this instance must stop treating that connection as shared too.
            if(!objHRS_TrainingLevel.bolIsExistIData) bolIsExistIData = false;
            return null;
        }

		/// <summary>
		/// Runs any stored procedure that returns no rows; pars is handed to IData.AddParameter as
		/// one array, and how it turns into named parameters is up to IData.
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
            catch (Exception objErr)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong HRS_TrainingLevel", objErr);
                this.objErrorException = objErr;
                return false;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

        /// <summary>
        /// Returns null on failure, so callers must tell null apart from an empty table.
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
            catch (Exception objErr)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong HRS_TrainingLevel", objErr);
                this.objErrorException = objErr;
                return null;
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }

		/// <summary>
		/// Passes no parameters, so AddParameter receives an empty array.
		/// </summary>
		public DataTable GetAll()
        {
            return GetDataTable("HRS_TrainingLevel_GETALL");
        }

		/// <summary>
		/// The search arguments go straight through to HRS_TrainingLevel_SEARCH in the order given.
		/// </summary>
		public DataTable Search(params object[] pars)
        {
            return GetDataTable("HRS_TrainingLevel_SEARCH", pars);
        }

		/// <summary>
		/// Thêm mới HRS_TrainingLevel
		/// </summary>
        /// <returns>
		///	true: Thành công
		///	false: Thất bại
		/// </returns>
        public bool Add()
        {
            // Inserts the current field values, the ID included; call this only after the fields
            // have been set, because nothing is validated here.
            if (!bolIsExistIData) objIData = Data.CreateData();

            try
            {
                objIData.CreateNewStoredProcedure("HRS_TrainingLevel_ADD");
                
					objIData.AddParameter(P_TrainingLevelID, intTrainingLevelID);
					objIData.AddParameter(P_TrainingLevelCode, strTrainingLevelCode);
					objIData.AddParameter(P_TrainingLevelName, strTrainingLevelName);
					objIData.AddParameter(P_TrainingProgramID, intTrainingProgramID);
					objIData.AddParameter(P_Description, strDescription);
					objIData.AddParameter(P_SystemOrderIndex, intSystemOrderIndex);
					objIData.AddParameter(P_OrderIndex, intOrderIndex);
					objIData.AddParameter(P_IsDefault, bolIsDefault);
					objIData.AddParameter(P_IsActived, bolIsActived);
					objIData.AddParameter(P_IsSystem, bolIsSystem);
					objIData.AddParameter(P_CreatedUser, strCreatedUser);

                // ExecNonQuery's result is discarded, so true only means no exception was thrown.
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objErr)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi thêm thông tin HRS_TrainingLevel", objErr);
                this.objErrorException = objErr;
                return false;            
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
        }
        

        /// <summary>
        /// Cập nhật thông tin HRS_TrainingLevel
        /// </summary>
        public bool Update()
		{
            // Follows the same connection pattern as Add, with HRS_TrainingLevel_EDIT and
            // UpdatedUser in place of CreatedUser.
            if (!bolIsExistIData) objIData = Data.CreateData();

            try
            {
                objIData.CreateNewStoredProcedure("HRS_TrainingLevel_EDIT");
                
					objIData.AddParameter(P_TrainingLevelID, intTrainingLevelID);
					objIData.AddParameter(P_TrainingLevelCode, strTrainingLevelCode);
					objIData.AddParameter(P_TrainingLevelName, strTrainingLevelName);
					objIData.AddParameter(P_TrainingProgramID, intTrainingProgramID);
					objIData.AddParameter(P_Description, strDescription);
					objIData.AddParameter(P_SystemOrderIndex, intSystemOrderIndex);
					objIData.AddParameter(P_OrderIndex, intOrderIndex);
					objIData.AddParameter(P_IsDefault, bolIsDefault);
					objIData.AddParameter(P_IsActived, bolIsActived);
					objIData.AddParameter(P_IsSystem, bolIsSystem);
					objIData.AddParameter(P_UpdatedUser, strUpdatedUser);

                // Success does not show whether any row actually matched the ID.
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objErr)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi cập nhật thông tin HRS_TrainingLevel", objErr);
                this.objErrorException = objErr;
                return false;            
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
		}


		/// <summary>
		/// Xóa HRS_TrainingLevel
		/// </summary>
		/// <returns>
		///	true: Xóa thành công
		///	false: Xóa thất bại
		/// </returns>
		public bool Delete()
		{
			// Deletes the row whose key is the current TrainingLevelID; with a shared connection
			// the change belongs to the open transaction until CommitTransaction.
			if (!bolIsExistIData) objIData = Data.CreateData();

            try
            {
                objIData.CreateNewStoredProcedure("HRS_TrainingLevel_DELETE");
                objIData.AddParameter(P_TrainingLevelID, intTrainingLevelID);
                objIData.ExecNonQuery();
                return true;
            }
            catch (Exception objErr)
            {
                if (bolIsExistIData) RollBackTransaction();
                new SystemError(SystemConfig.ConnectionString, "Lỗi xóa thông tin HRS_TrainingLevel", objErr);
                this.objErrorException = objErr;
                return false;            
            }
            finally
            {
                if (!bolIsExistIData) objIData.Disconnect();
            }
		}

		public bool Delete(int? intTrainingLevelID)
        {
            // Overwrites this instance's ID, so later Get, Update or Delete calls on it target the
            // new ID.
            this.intTrainingLevelID = intTrainingLevelID;
            return Delete();
        }

		
		/// <summary>
		/// Expected order: BeginTransaction, then any of the data methods, then CommitTransaction;
		/// a data method that fails rolls back by itself.
		/// </summary>
		public bool BeginTransaction()
		{
			// Replaces objIData with a new IData whatever it held before.
			objIData = Data.CreateData();
            try
            {
                objIData.Connect();
                objIData.BeginTransaction();
                // The shared flag is set only after both Connect and BeginTransaction succeed, so
                // a failed start leaves the data methods in their previous mode.
                bolIsExistIData = true;
                return true;
            }
            catch (Exception objErr)
            {
                // Unlike the other methods, this failure is stored but not logged through
                // SystemError.
                this.objErrorException = objErr;
                return false;
            }
		}

		/// <summary>
		/// Has no try block, so exceptions propagate; it needs an objIData set by BeginTransaction
		/// or IDB, and after it returns the methods create their own connections again.
		/// </summary>
		public void CommitTransaction()
		{
			objIData.CommitTransaction();
			objIData.Disconnect();
            bolIsExistIData = false;
		}

		/// <summary>
		/// Called by the data methods on any failure while a connection is shared; afterwards the
		/// flag is false, so the caller's finally block disconnects once more.
		/// </summary>
		public void RollBackTransaction()
		{
		    objIData.RollBackTransaction();
		    objIData.Disconnect();
            bolIsExistIData = false;
		}
        
		#endregion
	}
}
