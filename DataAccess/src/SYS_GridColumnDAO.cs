/*
 * Reads and writes SYS_GridColumn records, keyed by the pair QueryName and FieldName, through
 * stored procedures on the IDB in DbFactory. Every method prepares a procedure, adds parameters
 * and executes once. In its finally block it calls Disconnect only when this instance obtained its
 * IDB itself, as recorded in _isExtData. The two-string overloads fill a bare object with the key
 * pair and hand it to the object overloads.
 */
using System; 
using System.Collections.Generic;
using Libs;
using BO; 
using Core;
using System.Data; 
using System.Data.Common; 
using System.Data.SqlClient;
namespace DataAccess
{
	/// <summary>
	/// SYS_GridColumn
	/// </summary>
	public class SYS_GridColumnDAO:DbBase, ISYS_GridColumnDAO, IDAL<SYS_GridColumn>
	{
		/// <summary>
		/// Read in every finally block. It is true after the IDB constructor or a DbFactory
		/// assignment, and false after the parameterless constructor.
		/// </summary>
		private bool _isExtData=false; 
		
		public SYS_GridColumnDAO(IDB objDb)
		{			
			this.DAO= objDb; 
			_isExtData = true; 
		}    
		
		public SYS_GridColumnDAO()
            : this(RuntimeHelper.GetInstance<IDB>())
        {		
			// The chained constructor has set the flag to true by now, so it must be cleared here
			// for self-owned IDBs to be disconnected.
			_isExtData = false; 
		}      
		
		/// <summary>
		/// Chỉ lấy 1 dòng dữ liệu 
		/// </summary>
		public SYS_GridColumn Get(SYS_GridColumn item ) 
		{ 
			try
			{   		         
				this.DbFactory.PrepairSP("SYS_GridColumn_Get"); 
				  
				// Both parts of the key are sent, so callers must fill both QueryName and
				// FieldName.
				this.DbFactory.AddParameter("@QueryName", item.QueryName); 		
				this.DbFactory.AddParameter("@FieldName", item.FieldName); 		
				
				return this.Get<SYS_GridColumn>(); 
			}
			catch (Exception)
			{
			    throw;
			}
			finally 
			{   
				if(!_isExtData)this.DbFactory.Disconnect(); 
			}		
		}
		
		public SYS_GridColumn Get(string strQueryName, string strFieldName  ) 
		{
			try
			{   
				var objBO = new SYS_GridColumn();     	
				objBO.QueryName = strQueryName; 
				objBO.FieldName = strFieldName; 
				// Only the two key fields are set, so the procedure receives strQueryName as
				// @QueryName and strFieldName as @FieldName, with nothing else.
				return Get(objBO); 				         
			}
			catch (Exception)
			{
			    throw;
			}
			finally 
			{   
				// Disconnect may run twice for one call: once inside Get(item) and once here.
				if(!_isExtData)this.DbFactory.Disconnect(); 
			}		
		}
		
		/// <summary>
		/// Thêm vào db
		/// </summary>
		public object Add(SYS_GridColumn item) 
		{
			try
			{   		         
				// Add and Update send the same eight fields, including both key parts. Neither
				// sends a separate identifier, CreatedBy or ModifiedBy.
				this.DbFactory.PrepairSP("SYS_GridColumn_Add"); 
				this.DbFactory.AddParameter("@QueryName", item.QueryName); 
				this.DbFactory.AddParameter("@FieldName", item.FieldName); 
				this.DbFactory.AddParameter("@Caption", item.Caption); 
				this.DbFactory.AddParameter("@Editable", item.Editable); 
				this.DbFactory.AddParameter("@Visible", item.Visible); 
				this.DbFactory.AddParameter("@Width", item.Width); 
				this.DbFactory.AddParameter("@VisibleIndex", item.VisibleIndex); 
				this.DbFactory.AddParameter("@HAlignment", item.HAlignment); 
				
				return this.DbFactory.ExecScalar(); 
			}
			catch (Exception)
			{
			    throw;
			}
			finally 
			{   
				if(!_isExtData)this.DbFactory.Disconnect(); 
			}
		}
		/// <summary>
		/// Cập nhật vào db
		/// </summary>
		public object Update (SYS_GridColumn item) 
		{
			try
			{   
				this.DbFactory.PrepairSP("SYS_GridColumn_Update"); 
				// The parameter order differs from Add, with Width before Editable and Visible,
				// though the set of names is identical.
				this.DbFactory.AddParameter("@QueryName", item.QueryName); 
				this.DbFactory.AddParameter("@FieldName", item.FieldName); 
				this.DbFactory.AddParameter("@Caption", item.Caption); 
				this.DbFactory.AddParameter("@Width", item.Width); 
				this.DbFactory.AddParameter("@Editable", item.Editable); 
				this.DbFactory.AddParameter("@Visible", item.Visible); 
				this.DbFactory.AddParameter("@VisibleIndex", item.VisibleIndex); 
				this.DbFactory.AddParameter("@HAlignment", item.HAlignment); 
				
				return this.DbFactory.ExecScalar(); 
			}
			catch (Exception)
			{
			    throw;
			}
			finally 
			{   
				if(!_isExtData)this.DbFactory.Disconnect(); 
			}
		}		
		/// <summary>
		/// Xóa trong db
		/// </summary>
		public object Delete(SYS_GridColumn item) 
		{
			try
			{   
				this.DbFactory.PrepairSP("SYS_GridColumn_Delete"); 
				// Deletion needs both key parts, and the other fields of item are ignored.
				this.DbFactory.AddParameter("@QueryName", item.QueryName); 
				this.DbFactory.AddParameter("@FieldName", item.FieldName); 

				return this.DbFactory.ExecScalar(); 
			}
			catch (Exception)
			{
			    throw;
			}
			finally 
			{   
				if(!_isExtData)this.DbFactory.Disconnect(); 
			}
		}
		/// <summary>
		/// Xóa
		/// </summary>
		public object Delete(string strQueryName, string strFieldName) 
		{
			try
			{   
				var objBO = new SYS_GridColumn(); 				
				objBO.QueryName = strQueryName; 
				objBO.FieldName = strFieldName; 

				return Delete(objBO); 
			}
			catch (Exception)
			{
			    throw;
			}
			finally 
			{   
				if(!_isExtData)this.DbFactory.Disconnect(); 
			}		
		}
		/// <summary>
		/// Lấy tất cả dữ liệu
		/// </summary>
		public DataTable GetAll() 
		{
			try
			{   				
				this.DbFactory.PrepairSP("SYS_GridColumn_GetAll"); 
				// GetAll and GetAllList share this procedure, and this one returns the DataTable
				// unmapped.
				return this.DbFactory.ExecToDataTable(); 
			}
			catch (Exception)
			{
			    throw;
			}
			finally 
			{   
				if(!_isExtData)this.DbFactory.Disconnect(); 
			}		
		} 
	   public List<SYS_GridColumn> GetAllList() 
		{
			try
			{   				
				this.DbFactory.PrepairSP("SYS_GridColumn_GetAll"); 
				return this.GetAll<SYS_GridColumn>(); 
			}
			catch (Exception)
			{
			    throw;
			}
			finally 
			{   
				if(!_isExtData)this.DbFactory.Disconnect(); 
			}		
		} 
		/// <summary>
		/// Tìm kiếm
		/// </summary>
		public DataTable Search(params object[] conditions) 
		{
			try
			{   	
				// conditions is forwarded as given, or as an empty array when no arguments are
				// passed, together with the search procedure's name.
				return base.Search("SYS_GridColumn_Search", conditions); 
			}
			catch (Exception)
			{
			    throw;
			}
			finally 
			{   
				if(!_isExtData)this.DbFactory.Disconnect(); 
			}		
		} 
		public List<SYS_GridColumn> SearchList(params object[] conditions) 
		{
			try
			{   	
				// The generic Search<T> returns SYS_GridColumn objects for the same procedure and
				// conditions.
				return Search<SYS_GridColumn>("SYS_GridColumn_Search", conditions); 
			}
			catch (Exception)
			{
			    throw;
			}
			finally 
			{   
				if(!_isExtData)this.DbFactory.Disconnect(); 
			}		
		} 
		
		#region ITransaction Members
		
		/// <summary>
		/// Refers to the same IDB as the DAO field. Assigning it sets _isExtData to true, so this
		/// instance's methods no longer call Disconnect.
		/// </summary>
		public IDB DbFactory
		{
			get
			{
				return this.DAO;
			}
			set
			{
				this.DAO = value;
				this._isExtData = true;
			}
		}
		
		#endregion
	}
}
