/*
 * Loads, inserts, updates, deletes, lists and searches SIM_SpecialBranch_Subject records through
 * named stored procedures on the IDB exposed as DbFactory. Each method prepares one procedure,
 * adds the input fields as parameters and executes once. In its finally block it calls Disconnect
 * only when _isExtData is false. That flag separates an IDB this instance fetched for itself from
 * one handed in, and a handed-in IDB stays connected across calls. The int overloads wrap the key
 * in a bare object and delegate to the object overloads.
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
	/// SIM_SpecialBranch_Subject
	/// </summary>
	public class SIM_SpecialBranch_SubjectDAO:DbBase, DORLANIA_SpecialBranch_SubjectDAO, IDAL<SIM_SpecialBranch_Subject>
	{
		/// <summary>
		/// Set to true by the IDB constructor and by the DbFactory setter, and to false only by the
		/// parameterless constructor. Every finally block reads it, so Disconnect is called only on
		/// an IDB this instance obtained itself.
		/// </summary>
		private bool _isExtData=false; 
		
		public SIM_SpecialBranch_SubjectDAO(IDB objDb)
		{			
			this.DAO= objDb; 
			_isExtData = true; 
		}    
		
		public SIM_SpecialBranch_SubjectDAO()
            : this(RuntimeHelper.GetInstance<IDB>())
        {		
			// The chained constructor has already set _isExtData to true, so this reset is
			// required. Without it the instance would never disconnect the IDB it got from
			// RuntimeHelper.
			_isExtData = false; 
		}      
		
		/// <summary>
		/// Chỉ lấy 1 dòng dữ liệu 
		/// </summary>
		public SIM_SpecialBranch_Subject Get(SIM_SpecialBranch_Subject item ) 
		{ 
			try
			{   		         
				// Order matters here. The generic Get<T> below takes no procedure name or
				// parameters, so both must already be set on DbFactory when it is called.
				this.DbFactory.PrepairSP("SIM_SpecialBranch_Subject_Get"); 
				  
				this.DbFactory.AddParameter("@SpecialBranchSubjectID", item.SpecialBranchSubjectID); 		
				
				return this.Get<SIM_SpecialBranch_Subject>(); 
			}
			catch (Exception)
			{
			    // Rethrows the same exception with its stack trace intact, and the finally block
			    // still runs on the way out.
			    throw;
			}
			finally 
			{   
				if(!_isExtData)this.DbFactory.Disconnect(); 
			}		
		}
		
		public SIM_SpecialBranch_Subject Get(int intSpecialBranchSubjectID  ) 
		{
			try
			{   
				var objBO = new SIM_SpecialBranch_Subject();     	
				objBO.SpecialBranchSubjectID = intSpecialBranchSubjectID; 
				return Get(objBO); 				         
			}
			catch (Exception)
			{
			    throw;
			}
			finally 
			{   
				// When _isExtData is false, this Disconnect runs after the one in the inner
				// Get(item), so a single call disconnects twice.
				if(!_isExtData)this.DbFactory.Disconnect(); 
			}		
		}
		
		/// <summary>
		/// Thêm vào db
		/// </summary>
		public object Add(SIM_SpecialBranch_Subject item) 
		{
			try
			{   		         
				// No SpecialBranchSubjectID is sent, unlike Update, and CreatedBy is sent where
				// Update sends ModifiedBy.
				this.DbFactory.PrepairSP("SIM_SpecialBranch_Subject_Add"); 
				this.DbFactory.AddParameter("@Semester", item.Semester); 
				this.DbFactory.AddParameter("@Year", item.Year); 
				this.DbFactory.AddParameter("@SpecialBranchID", item.SpecialBranchID); 
				this.DbFactory.AddParameter("@TrainingLevelID", item.TrainingLevelID); 
				this.DbFactory.AddParameter("@TrainingType", item.TrainingType); 
				this.DbFactory.AddParameter("@SubjectID", item.SubjectID); 
				this.DbFactory.AddParameter("@Mark1Number", item.Mark1Number); 
				this.DbFactory.AddParameter("@Mark2Number", item.Mark2Number); 
				this.DbFactory.AddParameter("@TheoryFee", item.TheoryFee); 
				this.DbFactory.AddParameter("@PracticeFee", item.PracticeFee); 
				this.DbFactory.AddParameter("@TotalFee", item.TotalFee); 
				this.DbFactory.AddParameter("@CreatedBy", item.CreatedBy); 
				this.DbFactory.AddParameter("@CourseID", item.CourseID); 
				this.DbFactory.AddParameter("@TheoryQuantity", item.TheoryQuantity); 
				this.DbFactory.AddParameter("@PracticeQuantity", item.PracticeQuantity); 
				this.DbFactory.AddParameter("@TestQuantity", item.TestQuantity); 
				this.DbFactory.AddParameter("@UnitText", item.UnitText); 
				this.DbFactory.AddParameter("@ExamWeek", item.ExamWeek); 
				
				// The scalar result is passed back as an untyped object, so callers must know what
				// the procedure selects and cast it themselves.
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
		public object Update (SIM_SpecialBranch_Subject item) 
		{
			try
			{   
				this.DbFactory.PrepairSP("SIM_SpecialBranch_Subject_Update"); 
				// Unlike Add, the key is sent first and ModifiedBy replaces CreatedBy. The other
				// fields are the same set.
				this.DbFactory.AddParameter("@SpecialBranchSubjectID", item.SpecialBranchSubjectID); 
				this.DbFactory.AddParameter("@Semester", item.Semester); 
				this.DbFactory.AddParameter("@Year", item.Year); 
				this.DbFactory.AddParameter("@SpecialBranchID", item.SpecialBranchID); 
				this.DbFactory.AddParameter("@TrainingLevelID", item.TrainingLevelID); 
				this.DbFactory.AddParameter("@TrainingType", item.TrainingType); 
				this.DbFactory.AddParameter("@CourseID", item.CourseID); 
				this.DbFactory.AddParameter("@SubjectID", item.SubjectID); 
				this.DbFactory.AddParameter("@TheoryQuantity", item.TheoryQuantity); 
				this.DbFactory.AddParameter("@PracticeQuantity", item.PracticeQuantity); 
				this.DbFactory.AddParameter("@TestQuantity", item.TestQuantity); 
				this.DbFactory.AddParameter("@UnitText", item.UnitText); 
				this.DbFactory.AddParameter("@ExamWeek", item.ExamWeek); 
				this.DbFactory.AddParameter("@Mark1Number", item.Mark1Number); 
				this.DbFactory.AddParameter("@Mark2Number", item.Mark2Number); 
				this.DbFactory.AddParameter("@TheoryFee", item.TheoryFee); 
				this.DbFactory.AddParameter("@PracticeFee", item.PracticeFee); 
				this.DbFactory.AddParameter("@TotalFee", item.TotalFee); 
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
		public object Delete(SIM_SpecialBranch_Subject item) 
		{
			try
			{   
				this.DbFactory.PrepairSP("SIM_SpecialBranch_Subject_Delete"); 
				this.DbFactory.AddParameter("@SpecialBranchSubjectID", item.SpecialBranchSubjectID); 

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
		public object Delete(int intSpecialBranchSubjectID) 
		{
			try
			{   
				var objBO = new SIM_SpecialBranch_Subject(); 				
				objBO.SpecialBranchSubjectID = intSpecialBranchSubjectID; 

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
				this.DbFactory.PrepairSP("SIM_SpecialBranch_Subject_GetAll"); 
				// Returns the rows as a DataTable. GetAllList runs the same procedure but maps
				// rows to typed objects through GetAll<T>.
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
	   public List<SIM_SpecialBranch_Subject> GetAllList() 
		{
			try
			{   				
				this.DbFactory.PrepairSP("SIM_SpecialBranch_Subject_GetAll"); 
				return this.GetAll<SIM_SpecialBranch_Subject>(); 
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
				// The conditions array goes through unchanged with the procedure name, and
				// base.Search settles how its values become procedure parameters. A call with no
				// arguments passes an empty array.
				return base.Search("SIM_SpecialBranch_Subject_Search", conditions); 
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
		public List<SIM_SpecialBranch_Subject> SearchList(params object[] conditions) 
		{
			try
			{   	
				return Search<SIM_SpecialBranch_Subject>("SIM_SpecialBranch_Subject_Search", conditions); 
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
		/// Getter and setter both use the DAO field, so DbFactory and DAO always refer to the same
		/// IDB. Assigning it also sets _isExtData to true, so afterwards no method here calls
		/// Disconnect. Set it before the calls that should share the IDB.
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
		
		/// <summary>
		/// Deletes by five grouping fields instead of SpecialBranchSubjectID. It is the one method
		/// here that executes with ExecNonQuery, and it returns whatever that call yields.
		/// </summary>
		public object DeleteOfSpecialBranch(SIM_SpecialBranch_Subject item)
		{
			try
			{   
				this.DbFactory.PrepairSP("SIM_SpecialBranch_Subject_DeleteOfSpecialBranch"); 
				this.DbFactory.AddParameter("@SpecialBranchID", item.SpecialBranchID); 
				this.DbFactory.AddParameter("@TrainingLevelID", item.TrainingLevelID); 
				this.DbFactory.AddParameter("@TrainingType", item.TrainingType); 
				this.DbFactory.AddParameter("@Year", item.Year); 
				this.DbFactory.AddParameter("@Semester", item.Semester); 

				return this.DbFactory.ExecNonQuery(); 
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
		
		public DataTable GetExamWeek()
		{
			try
			{   		         
				// No parameters are added, so the procedure alone decides which rows come back.
				this.DbFactory.PrepairSP("SIM_SpecialBranch_Subject_GetExamWeek"); 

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
	}
}
