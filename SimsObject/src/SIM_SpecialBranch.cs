/*
 * Maps one record of a special-branch table to an object and moves it to and from the database
 * through stored procedures run on a JalvoZo.IData connection. Values come in through Parse, from
 * an IDataReader or a DataRow, and go out as named parameters in Add and Update, while Get, Delete
 * and the GetDataTable helpers follow the same connection pattern. Each method that uses a
 * connection either creates its own IData and disconnects it in finally, or, when bolIsExistIData
 * was set by IDB or BeginTransaction, reuses the shared one and leaves it open. A failure on a
 * shared connection rolls the transaction back and clears the flag, so later calls go back to
 * private connections. Those methods catch errors, log them through JalvoZo.SystemError, store
 * them in ErrorException and report false or null.
 */
using System;

namespace SimsObject
{
	public class SIM_SpecialBranch
	{
		/// <summary>
		/// Stored-procedure parameter names; each is the matching column name below with an @
		/// prefix, and Add, Update, Get and Delete pass values under them.
		/// </summary>
		public const string P_SpecialBranchID = "@SpecialBranchID";
		public const string P_SpecialBranchName = "@SpecialBranchName";
		public const string P_SpecialBranchShortName = "@SpecialBranchShortName";
		public const string P_BranchID = "@BranchID";
		public const string P_CreatedBy = "@CreatedBy";
		public const string P_CreatedAt = "@CreatedAt";
		public const string P_ModifiedBy = "@ModifiedBy";
		public const string P_ModifiedAt = "@ModifiedAt";
		public const string P_LearningLevel = "@LearningLevel";
		public const string P_SpecialBranchNameEn = "@SpecialBranchNameEn";
		public const string P_OrderIndex = "@OrderIndex";

		/// <summary>
		/// Column names matched by both Parse overloads; the last three have no parameter constant,
		/// and of the two parsers only Parse(IDataReader) reads them.
		/// </summary>
		public const string C_SpecialBranchID = "SpecialBranchID";
		public const string C_SpecialBranchName = "SpecialBranchName";
		public const string C_SpecialBranchShortName = "SpecialBranchShortName";
		public const string C_BranchID = "BranchID";
		public const string C_CreatedBy = "CreatedBy";
		public const string C_CreatedAt = "CreatedAt";
		public const string C_ModifiedBy = "ModifiedBy";
		public const string C_ModifiedAt = "ModifiedAt";
		public const string C_LearningLevel = "LearningLevel";
		public const string C_SpecialBranchNameEn = "SpecialBranchNameEn";
		public const string C_OrderIndex = "OrderIndex";
		public const string C_IsRequestGCNKNCM = "IsRequestGCNKNCM";
		public const string C_RequestMinYearsold = "RequestMinYearsold";
		public const string C_RequestMinLenWorking = "RequestMinLenWorking";

		/// <summary>
		/// Fields start as null, or false for the flag, and Parse leaves a field untouched when its
		/// column is missing or DBNull, so a reused object keeps its earlier value there.
		/// </summary>
		private string strSpecialBranchID = null;
		private string strSpecialBranchName = null;
		private string strSpecialBranchShortName = null;
		private string strBranchID = null;
		private string strCreatedBy = null;
		private System.Nullable<System.DateTime> dtmCreatedAt = null;
		private string strModifiedBy = null;
		private System.Nullable<System.DateTime> dtmModifiedAt = null;
		private System.Nullable<int> intLearningLevel = null;
		private string strSpecialBranchNameEn = null;
		private System.Nullable<int> intOrderIndex = null;
		private bool bolIsRequestGCNKNCM = false;
		private System.Nullable<int> intRequestMinYearsold = null;
		private System.Nullable<int> intRequestMinLenWorking = null;
		/// <summary>
		/// When bolIsExistIData is true, the data methods reuse objIData and leave closing it to
		/// whoever set it; otherwise each call replaces it with a fresh connection.
		/// </summary>
		private JalvoZo.IData objIData = null;
		private bool bolIsExistIData = false;
		/// <summary>
		/// Successful calls do not reset this, so it is meaningful only right after a method
		/// reports failure.
		/// </summary>
		private System.Exception objErrorException = null;

		public SIM_SpecialBranch()
		{
		}

		/// <summary>
		/// Loads the record at once, but the bool from Get is dropped, so callers must inspect the
		/// fields or ErrorException to learn whether a row was found.
		/// </summary>
		public SIM_SpecialBranch(string strSpecialBranchID)
		{
			this.strSpecialBranchID = strSpecialBranchID;
			Get();
		}

		public string SpecialBranchID
		{
			get { return strSpecialBranchID; }
			set { strSpecialBranchID = value; }
		}

		public string SpecialBranchName
		{
			get { return strSpecialBranchName; }
			set { strSpecialBranchName = value; }
		}

		public string SpecialBranchShortName
		{
			get { return strSpecialBranchShortName; }
			set { strSpecialBranchShortName = value; }
		}

		public string BranchID
		{
			get { return strBranchID; }
			set { strBranchID = value; }
		}

		public string CreatedBy
		{
			get { return strCreatedBy; }
			set { strCreatedBy = value; }
		}

		public System.Nullable<System.DateTime> CreatedAt
		{
			get { return dtmCreatedAt; }
			set { dtmCreatedAt = value; }
		}

		public string ModifiedBy
		{
			get { return strModifiedBy; }
			set { strModifiedBy = value; }
		}

		public System.Nullable<System.DateTime> ModifiedAt
		{
			get { return dtmModifiedAt; }
			set { dtmModifiedAt = value; }
		}

		public System.Nullable<int> LearningLevel
		{
			get { return intLearningLevel; }
			set { intLearningLevel = value; }
		}

		public string SpecialBranchNameEn
		{
			get { return strSpecialBranchNameEn; }
			set { strSpecialBranchNameEn = value; }
		}

		public System.Nullable<int> OrderIndex
		{
			get { return intOrderIndex; }
			set { intOrderIndex = value; }
		}
		public bool IsRequestGCNKNCM
		{
			get { return bolIsRequestGCNKNCM; }
			set { bolIsRequestGCNKNCM = value; }
		}
		public System.Nullable<int> RequestMinYearsold
		{
			get { return intRequestMinYearsold; }
			set { intRequestMinYearsold = value; }
		}
		public System.Nullable<int> RequestMinLenWorking
		{
			get { return intRequestMinLenWorking; }
			set { intRequestMinLenWorking = value; }
		}

		/// <summary>
		/// A non-null value makes every data method run on this connection without disconnecting
		/// it; null returns to one private connection per call.
		/// </summary>
		public JalvoZo.IData IDB
		{
			get { return objIData; }
			set { objIData = value; bolIsExistIData = (value != null); }
		}

		public System.Exception ErrorException
		{
			get { return objErrorException; }
			set { objErrorException = value; }
		}

		/// <summary>
		/// Copies the current row of a reader the caller has already positioned; each column name
		/// is compared case-insensitively with every constant, so "orderindex" fills OrderIndex and
		/// unknown columns are ignored. Example: SpecialBranchID = 'A1' with OrderIndex = DBNull
		/// sets only strSpecialBranchID. A conversion failure, such as a non-numeric OrderIndex,
		/// returns false after fields from earlier columns have already changed.
		/// </summary>
		public bool Parse(System.Data.IDataReader reader)
		{
			try
			{
				for (int i = 0; i < reader.FieldCount; i++)
				{
					if (reader.GetName(i).ToUpper().Equals(C_SpecialBranchID.ToUpper()) && reader[C_SpecialBranchID] != DBNull.Value) strSpecialBranchID = Convert.ToString(reader[C_SpecialBranchID]);
					if (reader.GetName(i).ToUpper().Equals(C_SpecialBranchName.ToUpper()) && reader[C_SpecialBranchName] != DBNull.Value) strSpecialBranchName = Convert.ToString(reader[C_SpecialBranchName]);
					if (reader.GetName(i).ToUpper().Equals(C_SpecialBranchShortName.ToUpper()) && reader[C_SpecialBranchShortName] != DBNull.Value) strSpecialBranchShortName = Convert.ToString(reader[C_SpecialBranchShortName]);
					if (reader.GetName(i).ToUpper().Equals(C_BranchID.ToUpper()) && reader[C_BranchID] != DBNull.Value) strBranchID = Convert.ToString(reader[C_BranchID]);
					if (reader.GetName(i).ToUpper().Equals(C_CreatedBy.ToUpper()) && reader[C_CreatedBy] != DBNull.Value) strCreatedBy = Convert.ToString(reader[C_CreatedBy]);
					if (reader.GetName(i).ToUpper().Equals(C_CreatedAt.ToUpper()) && reader[C_CreatedAt] != DBNull.Value) dtmCreatedAt = Convert.ToDateTime(reader[C_CreatedAt]);
					if (reader.GetName(i).ToUpper().Equals(C_ModifiedBy.ToUpper()) && reader[C_ModifiedBy] != DBNull.Value) strModifiedBy = Convert.ToString(reader[C_ModifiedBy]);
					if (reader.GetName(i).ToUpper().Equals(C_ModifiedAt.ToUpper()) && reader[C_ModifiedAt] != DBNull.Value) dtmModifiedAt = Convert.ToDateTime(reader[C_ModifiedAt]);
					if (reader.GetName(i).ToUpper().Equals(C_LearningLevel.ToUpper()) && reader[C_LearningLevel] != DBNull.Value) intLearningLevel = Convert.ToInt32(reader[C_LearningLevel]);
					if (reader.GetName(i).ToUpper().Equals(C_SpecialBranchNameEn.ToUpper()) && reader[C_SpecialBranchNameEn] != DBNull.Value) strSpecialBranchNameEn = Convert.ToString(reader[C_SpecialBranchNameEn]);
					if (reader.GetName(i).ToUpper().Equals(C_OrderIndex.ToUpper()) && reader[C_OrderIndex] != DBNull.Value) intOrderIndex = Convert.ToInt32(reader[C_OrderIndex]);
					if (reader.GetName(i).ToUpper().Equals(C_IsRequestGCNKNCM.ToUpper()) && reader[C_IsRequestGCNKNCM] != DBNull.Value) bolIsRequestGCNKNCM = Convert.ToBoolean(reader[C_IsRequestGCNKNCM]);
					if (reader.GetName(i).ToUpper().Equals(C_RequestMinYearsold.ToUpper()) && reader[C_RequestMinYearsold] != DBNull.Value) intRequestMinYearsold = Convert.ToInt32(reader[C_RequestMinYearsold]);
					if (reader.GetName(i).ToUpper().Equals(C_RequestMinLenWorking.ToUpper()) && reader[C_RequestMinLenWorking] != DBNull.Value) intRequestMinLenWorking = Convert.ToInt32(reader[C_RequestMinLenWorking]);
				}
				return true;
			}
			catch (Exception objEx)
			{
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(IDataReader) trong SIM_SpecialBranch", objEx);
				objErrorException = objEx;
				return false;
			}
		}

		/// <summary>
		/// Indexing a DataRow by a name its table lacks throws, so all eleven columns listed must
		/// exist or the method logs and returns false, keeping the fields set before the missing
		/// one.
		/// </summary>
		public bool Parse(System.Data.DataRow drw)
		{
			try
			{
				if (drw[C_SpecialBranchID] != DBNull.Value) strSpecialBranchID = Convert.ToString(drw[C_SpecialBranchID]);
				if (drw[C_SpecialBranchName] != DBNull.Value) strSpecialBranchName = Convert.ToString(drw[C_SpecialBranchName]);
				if (drw[C_SpecialBranchShortName] != DBNull.Value) strSpecialBranchShortName = Convert.ToString(drw[C_SpecialBranchShortName]);
				if (drw[C_BranchID] != DBNull.Value) strBranchID = Convert.ToString(drw[C_BranchID]);
				if (drw[C_CreatedBy] != DBNull.Value) strCreatedBy = Convert.ToString(drw[C_CreatedBy]);
				if (drw[C_CreatedAt] != DBNull.Value) dtmCreatedAt = Convert.ToDateTime(drw[C_CreatedAt]);
				if (drw[C_ModifiedBy] != DBNull.Value) strModifiedBy = Convert.ToString(drw[C_ModifiedBy]);
				if (drw[C_ModifiedAt] != DBNull.Value) dtmModifiedAt = Convert.ToDateTime(drw[C_ModifiedAt]);
				if (drw[C_LearningLevel] != DBNull.Value) intLearningLevel = Convert.ToInt32(drw[C_LearningLevel]);
				if (drw[C_SpecialBranchNameEn] != DBNull.Value) strSpecialBranchNameEn = Convert.ToString(drw[C_SpecialBranchNameEn]);
				if (drw[C_OrderIndex] != DBNull.Value) intOrderIndex = Convert.ToInt32(drw[C_OrderIndex]);
				return true;
			}
			catch (Exception objEx)
			{
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi khi Parse(DataRow) trong SIM_SpecialBranch", objEx);
				objErrorException = objEx;
				return false;
			}
		}

		/// <summary>
		/// Nạp thông tin vào class có những thuộc tính thiết lập khóa chính
		/// </summary>
		public bool Get()
		{
			// Without a shared connection a private one is created here and closed in finally.
			if (!bolIsExistIData)
				objIData = JalvoZo.Data.CreateData();

			try
			{
				objIData.CreateNewStoredProcedure("SIM_SpecialBranch_GET");
				objIData.AddParameter(P_SpecialBranchID, strSpecialBranchID);
				System.Data.IDataReader reader = objIData.ExecStoreToDataReader();
				// Only the first row is read; no row returns false and leaves ErrorException as it
				// was.
				if (reader.Read())
				{
					// The reader is closed on both the success and fall-through paths; an
					// exception skips these Close calls and goes straight to the catch.
					if (Parse(reader))
					{
						reader.Close();
						return true;
					}
				}
				reader.Close();
				return false;
			}
			catch (Exception objEx)
			{
				// On a shared connection a failure rolls back the whole transaction, which also
				// disconnects and clears bolIsExistIData, so this object's later calls use private
				// connections.
				if (bolIsExistIData)
					RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi nạp thông tin SIM_SpecialBranch", objEx);
				objErrorException = objEx;
				return false;
			}
			finally
			{
				// Runs after the catch, so when a rollback has just cleared the flag, Disconnect
				// is called again on the connection RollBackTransaction already disconnected.
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// Nạp thông tin của đối tượng cùng key, để sử dụng cho trường hợp không quen dùng đối tượng
		/// </summary>
		public SIM_SpecialBranch Get(string strSpecialBranchID)
		{
			// Works on a new instance so this object's own fields stay unchanged; the new one
			// borrows this connection when it is shared.
			SIM_SpecialBranch objSIM_SpecialBranch = new SIM_SpecialBranch();
			if (this.bolIsExistIData) objSIM_SpecialBranch.IDB = this.objIData;
			objSIM_SpecialBranch.SpecialBranchID = strSpecialBranchID;
			if (objSIM_SpecialBranch.Get()) return objSIM_SpecialBranch;
			// Copied even when null, so a not-found result clears any earlier error on this
			// object.
			this.objErrorException = objSIM_SpecialBranch.ErrorException;
			// If the child's failure rolled back the shared transaction, its flag is false and
			// this object stops treating the connection as shared as well.
			this.bolIsExistIData = this.bolIsExistIData && objSIM_SpecialBranch.bolIsExistIData;
			return null;
		}

		/// <summary>
		/// Thực hiện câu lệnh không có kết quả trả về
		/// </summary>
		/// <param name="storeName">Tên store</param>
		/// <param name="pars">Danh sách tham số của store</param>
		public bool ExecNonQuery(string storeName, params object[] pars)
		{
			if (!bolIsExistIData)
				objIData = JalvoZo.Data.CreateData();

			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				// The whole array goes to a single AddParameter call, so its layout of names and
				// values is defined by IData, not here.
				objIData.AddParameter(pars);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objEx)
			{
				if (bolIsExistIData)
					RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_SpecialBranch", objEx);
				objErrorException = objEx;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// Returns the table produced by the stored procedure, or null after logging a failure; a
		/// private connection is disconnected in finally only after the table has been produced.
		/// </summary>
		public System.Data.DataTable GetDataTable(string storeName, params object[] pars)
		{
			if (!bolIsExistIData)
				objIData = JalvoZo.Data.CreateData();
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				return objIData.ExecStoreToDataTable();
			}
			catch (Exception objEx)
			{
				if (bolIsExistIData)
					RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thực hiện store " + storeName + " trong SIM_SpecialBranch", objEx);
				objErrorException = objEx;
				return null;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		public System.Data.DataTable GetAll()
		{
			// No arguments follow, so pars arrives as an empty array.
			return GetDataTable("SIM_SpecialBranch_GETALL");
		}

		public System.Data.DataTable Search(params object[] pars)
		{
			// Search arguments pass through unchanged to GetDataTable and on to AddParameter.
			return GetDataTable("SIM_SpecialBranch_SEARCH", pars);
		}

		/// <summary>
		/// Sends eleven parameters taken from the current fields, null nullable values included;
		/// IsRequestGCNKNCM and the two request minimums are not among them.
		/// </summary>
		public bool Add()
		{
			if (!bolIsExistIData)
				objIData = JalvoZo.Data.CreateData();

			try
			{
				objIData.CreateNewStoredProcedure("SIM_SpecialBranch_ADD");
				objIData.AddParameter(P_SpecialBranchID, strSpecialBranchID);
				objIData.AddParameter(P_SpecialBranchName, strSpecialBranchName);
				objIData.AddParameter(P_SpecialBranchShortName, strSpecialBranchShortName);
				objIData.AddParameter(P_BranchID, strBranchID);
				objIData.AddParameter(P_CreatedBy, strCreatedBy);
				objIData.AddParameter(P_CreatedAt, dtmCreatedAt);
				objIData.AddParameter(P_ModifiedBy, strModifiedBy);
				objIData.AddParameter(P_ModifiedAt, dtmModifiedAt);
				objIData.AddParameter(P_LearningLevel, intLearningLevel);
				objIData.AddParameter(P_SpecialBranchNameEn, strSpecialBranchNameEn);
				objIData.AddParameter(P_OrderIndex, intOrderIndex);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objEx)
			{
				if (bolIsExistIData)
					RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi thêm thông tin SIM_SpecialBranch", objEx);
				objErrorException = objEx;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// Sends the same eleven parameters as Add, strSpecialBranchID included, to the edit
		/// procedure.
		/// </summary>
		public bool Update()
		{
			if (!bolIsExistIData)
				objIData = JalvoZo.Data.CreateData();

			try
			{
				objIData.CreateNewStoredProcedure("SIM_SpecialBranch_EDIT");
				objIData.AddParameter(P_SpecialBranchID, strSpecialBranchID);
				objIData.AddParameter(P_SpecialBranchName, strSpecialBranchName);
				objIData.AddParameter(P_SpecialBranchShortName, strSpecialBranchShortName);
				objIData.AddParameter(P_BranchID, strBranchID);
				objIData.AddParameter(P_CreatedBy, strCreatedBy);
				objIData.AddParameter(P_CreatedAt, dtmCreatedAt);
				objIData.AddParameter(P_ModifiedBy, strModifiedBy);
				objIData.AddParameter(P_ModifiedAt, dtmModifiedAt);
				objIData.AddParameter(P_LearningLevel, intLearningLevel);
				objIData.AddParameter(P_SpecialBranchNameEn, strSpecialBranchNameEn);
				objIData.AddParameter(P_OrderIndex, intOrderIndex);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objEx)
			{
				if (bolIsExistIData)
					RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi cập nhật thông tin SIM_SpecialBranch", objEx);
				objErrorException = objEx;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		/// <summary>
		/// Passes only strSpecialBranchID; the other fields play no part.
		/// </summary>
		public bool Delete()
		{
			if (!bolIsExistIData)
				objIData = JalvoZo.Data.CreateData();

			try
			{
				objIData.CreateNewStoredProcedure("SIM_SpecialBranch_DELETE");
				objIData.AddParameter(P_SpecialBranchID, strSpecialBranchID);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objEx)
			{
				if (bolIsExistIData)
					RollBackTransaction();
				new JalvoZo.SystemError(JalvoZo.SystemConfig.ConnectionString, "Lỗi xóa thông tin SIM_SpecialBranch", objEx);
				objErrorException = objEx;
				return false;
			}
			finally
			{
				if (!bolIsExistIData)
					objIData.Disconnect();
			}
		}

		public bool Delete(string strSpecialBranchID)
		{
			// Overwrites this object's key before deleting, so the object keeps the new ID
			// afterwards.
			this.strSpecialBranchID = strSpecialBranchID;
			return Delete();
		}

		/// <summary>
		/// Bắt đầu 1 transaction
		/// </summary>
		public bool BeginTransaction()
		{
			// Always replaces objIData with a new connection; the flag is set only after Connect
			// and BeginTransaction both succeed, and a failure is stored in ErrorException without
			// being logged.
			objIData = JalvoZo.Data.CreateData();
			try
			{
				objIData.Connect();
				objIData.BeginTransaction();
				bolIsExistIData = true;
				return true;
			}
			catch (Exception objEx)
			{
				objErrorException = objEx;
				return false;
			}
		}

		/// <summary>
		/// Kết thúc 1 transaction
		/// </summary>
		public void CommitTransaction()
		{
			// Needs a connection from BeginTransaction or IDB; after the commit the flag is
			// cleared, so each later data call opens its own connection again, and exceptions here
			// are not caught.
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}

		/// <summary>
		/// Kết thúc 1 transaction khi đang thực hiện bị lỗi, rollback lại
		/// </summary>
		public void RollBackTransaction()
		{
			// Called from the catch block of each connection-using method when the connection is
			// shared; like the commit it clears the flag and lets exceptions propagate.
			objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
	}
}
