/*
 * Reads and writes SYS_Department records through stored procedures on the IDB exposed as
 * DbFactory. Each method prepares one procedure, adds the item's fields as parameters and executes
 * once. In its finally block it calls Disconnect unless _isExtData marks the IDB as supplied from
 * outside. Deletion sends DeletedBy alongside DepartmentID, and the convenience overload takes
 * both values.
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
	/// SYS_Department
	/// </summary>
	public class SYS_DepartmentDAO:DbBase, ISYS_DepartmentDAO, IDAL<SYS_Department>
	{
		/// <summary>
		/// True whenever the IDB came from the caller, and in that case this instance never calls
		/// Disconnect on it.
		/// </summary>
		private bool _isExtData=false; 
		
		public SYS_DepartmentDAO(IDB objDb)
		{			
			this.DAO= objDb; 
			_isExtData = true; 
		}    
		
		public SYS_DepartmentDAO()
            : this(RuntimeHelper.GetInstance<IDB>())
        {		
			// Resets the flag after the chained constructor set it to true, so an instance built
			// this way disconnects after each method.
			_isExtData = false; 
		}      
		
		/// <summary>
		/// Chỉ lấy 1 dòng dữ liệu 
		/// </summary>
		public SYS_Department Get(SYS_Department item ) 
		{ 
			try
			{   		         
				this.DbFactory.PrepairSP("SYS_Department_Get"); 
				  
				// Only DepartmentID is sent to the lookup procedure.
				this.DbFactory.AddParameter("@DepartmentID", item.DepartmentID); 		
				
				return this.Get<SYS_Department>(); 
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
		
		public SYS_Department Get(int intDepartmentID  ) 
		{
			try
			{   
				var objBO = new SYS_Department();     	
				objBO.DepartmentID = intDepartmentID; 
				// Delegates to Get(item) with a new object holding just the ID. For Get(3),
				// @DepartmentID is 3 and every other field keeps its default.
				return Get(objBO); 				         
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
		/// Thêm vào db
		/// </summary>
		public object Add(SYS_Department item) 
		{
			try
			{   		         
				this.DbFactory.PrepairSP("SYS_Department_Add"); 
				// Add sends no DepartmentID, while Update sends it first. ParentID and ListNode
				// are passed through exactly as given.
				this.DbFactory.AddParameter("@DepartmentCode", item.DepartmentCode); 
				this.DbFactory.AddParameter("@DepartmentName", item.DepartmentName); 
				this.DbFactory.AddParameter("@OrderIndex", item.OrderIndex); 
				this.DbFactory.AddParameter("@CreatedBy", item.CreatedBy); 
				this.DbFactory.AddParameter("@ParentID", item.ParentID); 
				this.DbFactory.AddParameter("@ListNode", item.ListNode); 
				this.DbFactory.AddParameter("@Manager", item.Manager); 
				this.DbFactory.AddParameter("@Description", item.Description); 
				
				// The untyped scalar result is returned directly, and callers interpret it
				// according to the procedure.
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
		public object Update (SYS_Department item) 
		{
			try
			{   
				this.DbFactory.PrepairSP("SYS_Department_Update"); 
				this.DbFactory.AddParameter("@DepartmentID", item.DepartmentID); 
				this.DbFactory.AddParameter("@DepartmentCode", item.DepartmentCode); 
				this.DbFactory.AddParameter("@DepartmentName", item.DepartmentName); 
				this.DbFactory.AddParameter("@ParentID", item.ParentID); 
				this.DbFactory.AddParameter("@ListNode", item.ListNode); 
				this.DbFactory.AddParameter("@Manager", item.Manager); 
				this.DbFactory.AddParameter("@Description", item.Description); 
				this.DbFactory.AddParameter("@OrderIndex", item.OrderIndex); 
				// ModifiedBy is sent here where Add sends CreatedBy.
				this.DbFactory.AddParameter("@ModifiedBy", item.ModifiedBy); 
				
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
		public object Delete(SYS_Department item) 
		{
			try
			{   
				this.DbFactory.PrepairSP("SYS_Department_Delete"); 
				this.DbFactory.AddParameter("@DepartmentID", item.DepartmentID); 
				// DeletedBy is sent with the key, so callers must set it on item. Delete(int,
				// string) does that for them.
				this.DbFactory.AddParameter("@DeletedBy", item.DeletedBy); 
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
		public object Delete(int intDepartmentID, string strDeletedBy) 
		{
			try
			{   
				var objBO = new SYS_Department(); 				
				objBO.DepartmentID = intDepartmentID; 
				objBO.DeletedBy = strDeletedBy; 
				return Delete(objBO); 
			}
			catch (Exception)
			{
			    throw;
			}
			finally 
			{   
				// If this instance owns its IDB, Disconnect runs here after already running in the
				// inner Delete(item).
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
				this.DbFactory.PrepairSP("SYS_Department_GetAll"); 
				// Uses the same procedure as GetAllList, but keeps the raw DataTable rather than
				// mapping rows to SYS_Department objects.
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
	   public List<SYS_Department> GetAllList() 
		{
			try
			{   				
				this.DbFactory.PrepairSP("SYS_Department_GetAll"); 
				return this.GetAll<SYS_Department>(); 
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
				// The procedure name and conditions go straight to base.Search, which decides how
				// the values bind.
				return base.Search("SYS_Department_Search", conditions); 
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
		public List<SYS_Department> SearchList(params object[] conditions) 
		{
			try
			{   	
				return Search<SYS_Department>("SYS_Department_Search", conditions); 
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
		/// Setting DbFactory swaps the IDB in the DAO field and sets _isExtData, so every later
		/// call leaves that IDB connected.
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
