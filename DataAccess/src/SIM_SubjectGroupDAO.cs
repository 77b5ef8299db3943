/*
 * Reads and writes SIM_SubjectGroup records through stored procedures on the IDB held in
 * DbFactory, one procedure per operation. Every method prepares a procedure, adds parameters and
 * executes once. In its finally block it calls Disconnect only when _isExtData is false. The key
 * is a string supplied by the caller, and the string overloads wrap it in a bare object before
 * delegating to the object overloads.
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
	/// SIM_SubjectGroup
	/// </summary>
	public class SIM_SubjectGroupDAO:DbBase, DORLANIA_SubjectGroupDAO, IDAL<SIM_SubjectGroup>
	{
		/// <summary>
		/// False only for an instance built with the parameterless constructor, and then each
		/// method disconnects its IDB when it finishes. Any IDB passed in, by constructor or
		/// DbFactory setter, is left connected.
		/// </summary>
		private bool _isExtData=false; 
		
		public SIM_SubjectGroupDAO(IDB objDb)
		{			
			this.DAO= objDb; 
			_isExtData = true; 
		}    
		
		public SIM_SubjectGroupDAO()
            : this(RuntimeHelper.GetInstance<IDB>())
        {		
			// Needed because the chained IDB constructor sets the flag to true before this body
			// runs.
			_isExtData = false; 
		}      
		
		/// <summary>
		/// Chỉ lấy 1 dòng dữ liệu 
		/// </summary>
		public SIM_SubjectGroup Get(SIM_SubjectGroup item ) 
		{ 
			try
			{   		         
				this.DbFactory.PrepairSP("SIM_SubjectGroup_Get"); 
				  
				// Only SubjectGroupID is sent, and any other values on item are not passed to the
				// procedure.
				this.DbFactory.AddParameter("@SubjectGroupID", item.SubjectGroupID); 		
				
				return this.Get<SIM_SubjectGroup>(); 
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
		
		public SIM_SubjectGroup Get(string strSubjectGroupID  ) 
		{
			try
			{   
				// No check is made on strSubjectGroupID before it is sent.
				var objBO = new SIM_SubjectGroup();     	
				objBO.SubjectGroupID = strSubjectGroupID; 
				return Get(objBO); 				         
			}
			catch (Exception)
			{
			    throw;
			}
			finally 
			{   
				// When this instance owns its IDB, the inner Get(item) has already called
				// Disconnect, and this finally block calls it again.
				if(!_isExtData)this.DbFactory.Disconnect(); 
			}		
		}
		
		/// <summary>
		/// Thêm vào db
		/// </summary>
		public object Add(SIM_SubjectGroup item) 
		{
			try
			{   		         
				this.DbFactory.PrepairSP("SIM_SubjectGroup_Add"); 
				// Here the caller supplies SubjectGroupID on insert. Add and Update therefore send
				// the same three fields, plus CreatedBy here and ModifiedBy in Update.
				this.DbFactory.AddParameter("@SubjectGroupID", item.SubjectGroupID); 
				this.DbFactory.AddParameter("@SubjectGroupName", item.SubjectGroupName); 
				this.DbFactory.AddParameter("@ScienceID", item.ScienceID); 
				this.DbFactory.AddParameter("@CreatedBy", item.CreatedBy); 
				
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
		public object Update (SIM_SubjectGroup item) 
		{
			try
			{   
				this.DbFactory.PrepairSP("SIM_SubjectGroup_Update"); 
				this.DbFactory.AddParameter("@SubjectGroupID", item.SubjectGroupID); 
				this.DbFactory.AddParameter("@SubjectGroupName", item.SubjectGroupName); 
				this.DbFactory.AddParameter("@ScienceID", item.ScienceID); 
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
		public object Delete(SIM_SubjectGroup item) 
		{
			try
			{   
				this.DbFactory.PrepairSP("SIM_SubjectGroup_Delete"); 
				this.DbFactory.AddParameter("@SubjectGroupID", item.SubjectGroupID); 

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
		public object Delete(string strSubjectGroupID) 
		{
			try
			{   
				var objBO = new SIM_SubjectGroup(); 				
				objBO.SubjectGroupID = strSubjectGroupID; 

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
				this.DbFactory.PrepairSP("SIM_SubjectGroup_GetAll"); 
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
	   public List<SIM_SubjectGroup> GetAllList() 
		{
			try
			{   				
				this.DbFactory.PrepairSP("SIM_SubjectGroup_GetAll"); 
				// Runs the same procedure as GetAll but returns typed objects through the generic
				// GetAll<T> instead of a DataTable.
				return this.GetAll<SIM_SubjectGroup>(); 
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
				return base.Search("SIM_SubjectGroup_Search", conditions); 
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
		public List<SIM_SubjectGroup> SearchList(params object[] conditions) 
		{
			try
			{   	
				// Passes the conditions array, which is empty when called without arguments, to
				// the generic Search<T> under the same procedure name that Search uses.
				return Search<SIM_SubjectGroup>("SIM_SubjectGroup_Search", conditions); 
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
		/// Wraps the inherited DAO field. Setting it replaces the IDB and marks it external, so
		/// later calls on this instance stop calling Disconnect.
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
