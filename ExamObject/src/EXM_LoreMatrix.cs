using System;
using System.Data;
using JalvoZo;

namespace ExamObject
{
	public class EXM_LoreMatrix
	{
		#region Khai báo hằng

		public const string P_LoreMatrixID = "@LoreMatrixID";
		public const string P_QuestionBankID = "@QuestionBankID";
		public const string P_LessonID = "@LessonID";
		public const string P_LoreLevelID = "@LoreLevelID";
		public const string P_RequestQuestionCount = "@RequestQuestionCount";
		public const string P_CreatedDate = "@CreatedDate";
		public const string P_CreatedUser = "@CreatedUser";
		public const string P_UpdatedDate = "@UpdatedDate";
		public const string P_UpdatedUser = "@UpdatedUser";

		public const string C_LoreMatrixID = "LoreMatrixID";
		public const string C_QuestionBankID = "QuestionBankID";
		public const string C_LessonID = "LessonID";
		public const string C_LoreLevelID = "LoreLevelID";
		public const string C_RequestQuestionCount = "RequestQuestionCount";
		public const string C_CreatedDate = "CreatedDate";
		public const string C_CreatedUser = "CreatedUser";
		public const string C_UpdatedDate = "UpdatedDate";
		public const string C_UpdatedUser = "UpdatedUser";

		#endregion


		#region Khai báo biến cục bộ

		private long? lngLoreMatrixID = null;
		private long? lngQuestionBankID = null;
		private long? lngLessonID = null;
		private int? intLoreLevelID = null;
		private int? intRequestQuestionCount = null;
		private DateTime? dtmCreatedDate = null;
		private string strCreatedUser = null;
		private DateTime? dtmUpdatedDate = null;
		private string strUpdatedUser = null;

		private JalvoZo.IData objIData = null;
		private bool bolIsExistIData = false;

		private System.Exception objErrorException = null;
		#endregion


		#region Properties

		public long? LoreMatrixID
		{
			set { this.lngLoreMatrixID = value; }
			get { return this.lngLoreMatrixID; }
		}
		public long? QuestionBankID
		{
			set { this.lngQuestionBankID = value; }
			get { return this.lngQuestionBankID; }
		}
		public long? LessonID
		{
			set { this.lngLessonID = value; }
			get { return this.lngLessonID; }
		}
		public int? LoreLevelID
		{
			set { this.intLoreLevelID = value; }
			get { return this.intLoreLevelID; }
		}
		public int? RequestQuestionCount
		{
			set { this.intRequestQuestionCount = value; }
			get { return this.intRequestQuestionCount; }
		}
		public DateTime? CreatedDate
		{
			set { this.dtmCreatedDate = value; }
			get { return this.dtmCreatedDate; }
		}
		public string CreatedUser
		{
			set { this.strCreatedUser = value; }
			get { return this.strCreatedUser; }
		}
		public DateTime? UpdatedDate
		{
			set { this.dtmUpdatedDate = value; }
			get { return this.dtmUpdatedDate; }
		}
		public string UpdatedUser
		{
			set { this.strUpdatedUser = value; }
			get { return this.strUpdatedUser; }
		}

		/// <summary>
		/// Assigning a non-null IData makes this object act as part of a caller's transaction. It
		/// then never opens or closes that connection itself, and rolls back on the first error.
		/// Assigning null restores one connection per call.
		/// </summary>
		public JalvoZo.IData IDB
		{
			get { return this.objIData; }
			set { objIData = value; bolIsExistIData = value != null; }
		}

		public System.Exception ErrorException
		{
			set { this.objErrorException = value; }
			get { return this.objErrorException; } 
		}

		#endregion

		#region Khởi tạo

		public EXM_LoreMatrix()
		{

		}
		/// <summary>
		/// Loads at once. A missing row or a failure leaves only the key set and no exception, so
		/// callers must check the other fields or ErrorException.
		/// </summary>
		public EXM_LoreMatrix( 
			long? lngLoreMatrixID)
		{
			this.lngLoreMatrixID = lngLoreMatrixID;
			Get();
		}
		#endregion

		// ############################# GET INFO #########################

		#region Parse dữ liệu

		/// <summary>
		/// Nạp thông tin đối tượng từ DataReader.
		/// </summary>
		/// <param name="reader">DataReader chứa dữ liệu</param>
		/// <returns>True nếu thực hiện thành công, ngược lại là fail</returns>
		public bool Parse(IDataReader reader)
		{	
			try
			{
				// Columns are matched by name without regard to case, so a partial column list
				// still loads. Fields whose columns are absent or null keep their earlier values.
				for(int i = 0 ; i < reader.FieldCount ; i++)
				{
					// The value is read by the constant name, not by index i, so the match depends
					// on the reader's own lookup of that name.
					if(reader.GetName(i).ToUpper().Equals(C_LoreMatrixID.ToUpper())
						&& !Convert.IsDBNull(reader[C_LoreMatrixID]))
						lngLoreMatrixID = Convert.ToInt64(reader[C_LoreMatrixID]);


					if(reader.GetName(i).ToUpper().Equals(C_QuestionBankID.ToUpper())
						&& !Convert.IsDBNull(reader[C_QuestionBankID]))
						lngQuestionBankID = Convert.ToInt64(reader[C_QuestionBankID]);


					if(reader.GetName(i).ToUpper().Equals(C_LessonID.ToUpper())
						&& !Convert.IsDBNull(reader[C_LessonID]))
						lngLessonID = Convert.ToInt64(reader[C_LessonID]);


					if(reader.GetName(i).ToUpper().Equals(C_LoreLevelID.ToUpper())
						&& !Convert.IsDBNull(reader[C_LoreLevelID]))
						intLoreLevelID = Convert.ToInt32(reader[C_LoreLevelID]);


					if(reader.GetName(i).ToUpper().Equals(C_RequestQuestionCount.ToUpper())
						&& !Convert.IsDBNull(reader[C_RequestQuestionCount]))
						intRequestQuestionCount = Convert.ToInt32(reader[C_RequestQuestionCount]);


					if(reader.GetName(i).ToUpper().Equals(C_CreatedDate.ToUpper())
						&& !Convert.IsDBNull(reader[C_CreatedDate]))
						dtmCreatedDate = Convert.ToDateTime(reader[C_CreatedDate]);


					if(reader.GetName(i).ToUpper().Equals(C_CreatedUser.ToUpper())
						&& !Convert.IsDBNull(reader[C_CreatedUser]))
						strCreatedUser = Convert.ToString(reader[C_CreatedUser]);


					if(reader.GetName(i).ToUpper().Equals(C_UpdatedDate.ToUpper())
						&& !Convert.IsDBNull(reader[C_UpdatedDate]))
						dtmUpdatedDate = Convert.ToDateTime(reader[C_UpdatedDate]);


					if(reader.GetName(i).ToUpper().Equals(C_UpdatedUser.ToUpper())
						&& !Convert.IsDBNull(reader[C_UpdatedUser]))
						strUpdatedUser = Convert.ToString(reader[C_UpdatedUser]);


				}
				return true;
			}
			catch(Exception objEx)
			{
				// Failures are logged through SystemError and kept in ErrorException rather than
				// thrown, so callers must check the bool result.
				new SystemError(SystemConfig.ConnectionString,"Lỗi khi Parse(IDataReader) trong EXM_LoreMatrix",objEx);
				this.objErrorException = objEx;
				return false;
			}
		}
		/// <summary>
		/// Nạp thông tin đối tượng từ một dòng dữ liệu.
		/// </summary>
		/// <param name="drw">Dòng dữ liệu dùng để nạp thông tin</param>
		/// <returns>True nếu thực hiện thành công, ngược lại là fail</returns>
		public bool Parse(DataRow drw)
		{	
			try
			{
				// Unlike the reader version, every column must exist in the row. A missing one
				// throws, is logged, and returns false with the earlier fields already assigned.
				if(!Convert.IsDBNull(drw[C_LoreMatrixID]))
					lngLoreMatrixID = Convert.ToInt64(drw[C_LoreMatrixID]);


				if(!Convert.IsDBNull(drw[C_QuestionBankID]))
					lngQuestionBankID = Convert.ToInt64(drw[C_QuestionBankID]);


				if(!Convert.IsDBNull(drw[C_LessonID]))
					lngLessonID = Convert.ToInt64(drw[C_LessonID]);


				if(!Convert.IsDBNull(drw[C_LoreLevelID]))
					intLoreLevelID = Convert.ToInt32(drw[C_LoreLevelID]);


				if(!Convert.IsDBNull(drw[C_RequestQuestionCount]))
					intRequestQuestionCount = Convert.ToInt32(drw[C_RequestQuestionCount]);


				if(!Convert.IsDBNull(drw[C_CreatedDate]))
					dtmCreatedDate = Convert.ToDateTime(drw[C_CreatedDate]);


				if(!Convert.IsDBNull(drw[C_CreatedUser]))
					strCreatedUser = Convert.ToString(drw[C_CreatedUser]);


				if(!Convert.IsDBNull(drw[C_UpdatedDate]))
					dtmUpdatedDate = Convert.ToDateTime(drw[C_UpdatedDate]);


				if(!Convert.IsDBNull(drw[C_UpdatedUser]))
					strUpdatedUser = Convert.ToString(drw[C_UpdatedUser]);

			
				return true;

			}
			catch(Exception objEx)
			{
				new SystemError(SystemConfig.ConnectionString,"Lỗi khi Parse(DataRow) trong EXM_LoreMatrix",objEx);
				this.objErrorException = objEx;
				return false;
			}
		}

		#endregion

		/// <summary>
		/// Nạp thông tin EXM_LoreMatrix
		/// </summary>
		/// <returns>True nếu lấy thông tin thành công, ngược lại là false</returns>
		public bool Get()
		{
			// Nếu không tồn tại một đối tượng Data thì khởi tạo mới
			if(!bolIsExistIData)
				objIData = Data.CreateData();

			try
			{
				// Khởi tạo thông tin 'LoreMatrix_Get'
				objIData.CreateNewStoredProcedure("EXM_LoreMatrix_GET");
				// Khai báo tham số
				objIData.AddParameter(P_LoreMatrixID, this.lngLoreMatrixID);
				// Thực thi LoreMatrix_Get
				IDataReader reader = objIData.ExecStoreToDataReader();
				// Only the first row is parsed. An empty result returns false and leaves
				// ErrorException unchanged, so it may still hold an older error.
				if (reader.Read()) // Nếu thực thi thành công
				{
					// Nạp thông tin LoreMatrix
					if (Parse(reader))
					{
						// The reader is closed before the finally block disconnects. A throw
						// inside the try skips both Close calls.
						reader.Close();
						return true;
					}
				}
				reader.Close();
				return false;
			}
			catch(Exception objEx)
			{
				//Nếu là giao dịch thì RollBack
				if (bolIsExistIData) RollBackTransaction();
				
				new SystemError(SystemConfig.ConnectionString,"Lỗi nạp thông tin EXM_LoreMatrix",objEx);
				this.objErrorException = objEx;
				return false;
			}
			finally
			{
				// Nếu không thuộc giao dịch thì đóng kết nối
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}
		/// <summary>
		/// Nạp đối tượng cụ thể trả về đối tượng EXM_LoreMatrix
		/// </summary>
		/// <param name="lngLoreMatrixID">Khóa chính của bảng EXM_LoreMatrix</param>
		public EXM_LoreMatrix Get(long? lngLoreMatrixID)
		{
			EXM_LoreMatrix obj = new EXM_LoreMatrix();
			// The shared IData is handed over so the lookup runs inside the same transaction. A
			// failed lookup there rolls back that transaction through the child object.
			if (bolIsExistIData) 	obj.IDB = objIData;
			obj.LoreMatrixID = lngLoreMatrixID;
			if (obj.Get()) return obj;
			else
			{
				// On failure the child's error is copied here, because the caller only holds this
				// instance.
				this.objErrorException = obj.ErrorException;
				if (bolIsExistIData && !obj.bolIsExistIData)
					bolIsExistIData = false;
				return null;
			}
		}

		#region Thực thi Store không trả về kết quả
		/// <summary>
		/// Thực thi một store definition với tên store (storeName) và các tham số (pars) truyền vào.
		/// </summary>
		/// <param name="storeName">Tên store</param>
		/// <param name="pars">Các tham số dùng truyền vào store</param>
		/// <returns>True nếu thực hiện thành công, ngược lại trả về False</returns>
		public bool ExecNonQuery(string storeName, params object[] pars)
		{
			// Nếu không tồn tại một đối tượng Data thì khởi tạo mới
			if (!bolIsExistIData) objIData = Data.CreateData();
			
			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				// Parameters go to the procedure as given, so their order and count must match its
				// definition.
				objIData.AddParameter(pars);
				objIData.ExecNonQuery();
				return true;
			}
			catch (Exception objEx)
			{
				//Nếu là giao dịch thì RollBack
				if (bolIsExistIData) RollBackTransaction();

				new SystemError(SystemConfig.ConnectionString,"Lỗi thực hiện store " + storeName + " trong EXM_LoreMatrix",objEx);
				this.objErrorException = objEx;
				return false;
			}
			finally
			{
				// Nếu không thuộc giao dịch thì đóng kết nối
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}
		#endregion

		#region Thực thi store trả về kết quả DataTable

		/// <summary>
		/// Thực thi một store definition với tên store (storeName) và các tham số (pars) truyền vào. Kết quả trả về là một DataTable.
		/// </summary>
		/// <param name="storeName">Tên store</param>
		/// <param name="pars">Các tham số dùng truyền vào store</param>
		/// <returns>DataTable nếu thực hiện thành công, ngược lại trả về null</returns>
		public DataTable GetDataTable(string storeName, params object[] pars)
		{
			// Nếu không tồn tại một đối tượng Data thì khởi tạo mới
			if (!bolIsExistIData) objIData = Data.CreateData();

			try
			{
				objIData.CreateNewStoredProcedure(storeName);
				objIData.AddParameter(pars);
				// Returns null on failure. An empty result is an empty table, not null.
				return objIData.ExecStoreToDataTable();
			}
			catch (Exception objEx)
			{
				//Nếu là giao dịch thì RollBack
				if (bolIsExistIData) RollBackTransaction();

				new JalvoZo.SystemError(SystemConfig.ConnectionString,"Lỗi thực hiện store " + storeName + " trong EXM_LoreMatrix",objEx);
				this.objErrorException = objEx;
				return null;
			}
			finally
			{
				// Nếu không thuộc giao dịch thì đóng kết nối
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}
		#endregion
	
		#region Lấy tất cả
		/// <summary>
		/// Lấy tất cả các dòng trong bảng EXM_LoreMatrix, kết quả trả về là một DataTable.
		/// </summary>
		/// <returns>DataTable nếu thực hiện thành công, ngược lại trả về null</returns>
		public DataTable GetAll()
		{
			return GetDataTable("EXM_LoreMatrix_GETALL");
		}
		#endregion

		/// <summary>
		/// Tìm kiếm EXM_LoreMatrix
		/// </summary>
		/// <returns>DataTable nếu thực hiện thành công, ngược lại trả về null</returns>
		public DataTable Search(params object[] pars)
		{
			// The search arguments pass straight through and must match the procedure's
			// parameters.
			return GetDataTable("EXM_LoreMatrix_SEARCH", pars);
		}


		#region Thêm mới EXM_LoreMatrix
		/// <summary>
		/// Thêm mới một dòng trong bảng EXM_LoreMatrix
		/// </summary>
		/// <returns>True nếu thành công, ngược lại là false</returns>
		public bool Add()
		{
			// Nếu không tồn tại một đối tượng Data thì khởi tạo mới
			if (!bolIsExistIData) objIData = Data.CreateData();

			try
			{
				// Khởi tạo thông tin 'LoreMatrix_Add'
				objIData.CreateNewStoredProcedure("EXM_LoreMatrix_ADD");
				// Khai báo các tham số tại đây
				objIData.AddParameter(P_QuestionBankID, this.lngQuestionBankID);
				objIData.AddParameter(P_LessonID, this.lngLessonID);
				objIData.AddParameter(P_LoreLevelID, this.intLoreLevelID);
				objIData.AddParameter(P_RequestQuestionCount, this.intRequestQuestionCount);
				objIData.AddParameter(P_CreatedUser, this.strCreatedUser);
				// Thực thi LoreMatrix_Add
				this.lngLoreMatrixID = Convert.ToInt64(objIData.ExecStoreToString());
				
				return true;
			}
			catch (Exception objEx)
			{
				//Nếu là giao dịch thì RollBack
				if (bolIsExistIData) RollBackTransaction();

				new SystemError(SystemConfig.ConnectionString,"Lỗi thêm thông tin EXM_LoreMatrix",objEx);
				this.objErrorException = objEx;
				return false;
			}
			finally
			{
				// Nếu không thuộc giao dịch thì đóng kết nối
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}
		#endregion

		#region Cập nhật thông tin EXM_LoreMatrix
		/// <summary>
		/// Cập nhật thông tin EXM_LoreMatrix
		/// </summary>
		/// <returns>True nếu thành công, ngược lại là fail</returns>
		public bool Update()
		{
			// Nếu không tồn tại một đối tượng Data thì khởi tạo mới
			if (!bolIsExistIData) objIData = Data.CreateData();

			try
			{
				// Khởi tạo thông tin 'LoreMatrix_Update'
				objIData.CreateNewStoredProcedure("EXM_LoreMatrix_EDIT");
				// Khai báo các tham số tại đây
				objIData.AddParameter(P_LoreMatrixID, this.lngLoreMatrixID);
				objIData.AddParameter(P_QuestionBankID, this.lngQuestionBankID);
				objIData.AddParameter(P_LessonID, this.lngLessonID);
				objIData.AddParameter(P_LoreLevelID, this.intLoreLevelID);
				objIData.AddParameter(P_RequestQuestionCount, this.intRequestQuestionCount);
				// Only UpdatedUser is sent. UpdatedDate, CreatedUser and CreatedDate are left to
				// the procedure.
				objIData.AddParameter(P_UpdatedUser, this.strUpdatedUser);
				// Thực thi LoreMatrix_Update
				objIData.ExecNonQuery();
				
				return true;
			}
			catch (Exception objEx)
			{
				//Nếu là giao dịch thì RollBack
				if (bolIsExistIData) RollBackTransaction();

				new SystemError(SystemConfig.ConnectionString,"Lỗi cập nhật thông tin EXM_LoreMatrix",objEx);
				this.objErrorException = objEx;
				return false;
			}
			finally
			{
				// Nếu không thuộc giao dịch thì đóng kết nối
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}
		#endregion
		
		#region Xóa EXM_LoreMatrix
		/// <summary>
		/// Xóa dòng dữ liệu trong bảng EXM_LoreMatrix
		/// </summary>
		/// <returns>True nếu thành công, ngược lại là fail</returns>
		public bool Delete()
		{
			// Nếu không tồn tại một đối tượng Data thì khởi tạo mới
			if (!bolIsExistIData) objIData = Data.CreateData();

			try
			{
				// Khởi tạo thông tin 'LoreMatrix_Delete'
				objIData.CreateNewStoredProcedure("EXM_LoreMatrix_DELETE");
				// Khai báo các tham số tại đây
				objIData.AddParameter(P_LoreMatrixID, this.lngLoreMatrixID);
				// Thực thi LoreMatrix_Delete
				objIData.ExecNonQuery();
				
				return true;
			}
			catch (Exception objEx)
			{
				//Nếu là giao dịch thì RollBack
				if (bolIsExistIData) RollBackTransaction();

				new SystemError(SystemConfig.ConnectionString,"Lỗi xóa thông tin EXM_LoreMatrix",objEx);
				this.objErrorException = objEx;
				return false;
			}
			finally
			{
				// Nếu không thuộc giao dịch thì đóng kết nối
				if (!bolIsExistIData) objIData.Disconnect();
			}
		}
		/// <summary>
		/// Xóa dòng dữ liệu trong bảng EXM_LoreMatrix
		/// </summary>
		/// <param name="lngLoreMatrixID">Khóa chính của bảng EXM_LoreMatrix</param>
		/// <returns>True nếu thực hiện thành công, ngược lại là fail</returns>
		public bool Delete( long? lngLoreMatrixID)
		{
			// The key is kept on this object after the delete.
			this.lngLoreMatrixID = lngLoreMatrixID;
			return Delete();
		}
		#endregion

		#region Giao dịch
		/// <summary>
		/// Opens a connection and a transaction shared by every later call on this object, until
		/// Commit or RollBack. A new Data object replaces any IData assigned through IDB. On
		/// failure the flag stays false and the error is only stored here, not logged.
		/// </summary>
		public  bool BeginTransaction()
		{
			objIData = Data.CreateData(); 
			try
			{
				objIData.Connect();
				objIData.BeginTransaction();
				bolIsExistIData = true;
				return true;
			}
			catch (Exception objError)
			{
				this.objErrorException = objError;
				return false;
			}
		}
		/// <summary>
		/// Hoàn thành giao dịch
		/// </summary>
		public void CommitTransaction()
		{
			// These calls assume BeginTransaction ran. Without it the shared IData may be null or
			// have no open transaction. The flag is cleared last, so a throw from Commit leaves
			// this object still marked as inside a transaction.
			objIData.CommitTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		/// <summary>
		/// Hủy bỏ giao dịch
		/// </summary>
		public void RollBackTransaction()
		{
			// Used by every catch block while the flag is set. A throw from here escapes those
			// catch blocks before the error is logged.
			objIData.RollBackTransaction();
			objIData.Disconnect();
			bolIsExistIData = false;
		}
		#endregion

	/// <summary>
	/// Upsert through EXM_LoreMatrix_AddOrEdit. It never sends a LoreMatrixID, so the procedure
	/// must find the row from the bank, lesson and level values. The new key is not read back, so
	/// LoreMatrixID stays as it was after this call.
	/// </summary>
	public bool AddOrEdit()
	{
		// Nếu không tồn tại một đối tượng Data thì khởi tạo mới
		if (!bolIsExistIData) objIData = Data.CreateData();
		
		try
		{
			objIData.CreateNewStoredProcedure("EXM_LoreMatrix_AddOrEdit");
			objIData.AddParameter(P_QuestionBankID, this.lngQuestionBankID);
			objIData.AddParameter(P_LessonID, this.lngLessonID);
			objIData.AddParameter(P_LoreLevelID, this.intLoreLevelID);
			objIData.AddParameter(P_RequestQuestionCount, this.intRequestQuestionCount);
			objIData.AddParameter(P_CreatedUser, this.strCreatedUser);
			
			objIData.ExecNonQuery();
			return true;
		}
		catch (Exception objEx)
		{
			//Nếu là giao dịch thì RollBack
			if (bolIsExistIData) RollBackTransaction();

			new SystemError(SystemConfig.ConnectionString,"Lỗi thêm thông tin EXM_LoreMatrix",objEx);
			this.objErrorException = objEx;
			return false;
		}
		finally
		{
			// Nếu không thuộc giao dịch thì đóng kết nối
			if (!bolIsExistIData) objIData.Disconnect();
		}
	}
	}
}
