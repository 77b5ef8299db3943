/*
 * Wraps the stored procedures for class records: add, update, delete, fetch, list and search
 * classes, check a class's free time and find a class's linked class. Each method either prepares
 * a procedure on the IDB exposed by DbFactory, adds named parameters and runs it as a table,
 * scalar or non-query, or hands a procedure name and its condition arguments to the inherited
 * Search helpers. All methods share that one IDB and the _isExtData flag. In every finally block
 * the connection is disconnected only when the parameterless constructor created it and no IDB has
 * been assigned through DbFactory since. The string overloads of Get and Delete build a key object
 * and call the object overloads, and GetReferenceClassID combines Get with SIM_Class_SubjectDAO
 * lookups.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Libs;
using BO;
using System.Data.SqlClient;
using Core;

namespace DataAccess
{
    /// <summary>
    /// Class data access through stored procedures. The connection ownership rule is the same as in
    /// SIM_TeacherDAO: disconnect only when this instance created its own IDB.
    /// </summary>
    public class SIM_ClassDAO : DbBase, DORLANIA_ClassDAO
    {
        /// <summary>
        /// Every finally block in the class reads this flag, and false means this instance
        /// disconnects after each call. The initializer value never survives construction, because
        /// the IDB constructor sets it to true and only the parameterless one sets it back.
        /// </summary>
        bool _isExtData = false;
        /// <summary>
        /// A caller-supplied IDB is marked external, so no method here closes it. Several calls can
        /// then share one open connection until the caller disconnects it.
        /// </summary>
        public SIM_ClassDAO(IDB objDb)
        {
            // DAO is inherited from DbBase and is what the DbFactory property returns, so every
            // method below works on this object.
            this.DAO = objDb;
            this._isExtData = true;
        }
        /// <summary>
        /// The body runs after the chained constructor set _isExtData to true, and switches this
        /// instance to owning its connection.
        /// </summary>
        public SIM_ClassDAO()
            : this(RuntimeHelper.GetInstance<IDB>())
        {
            // Without this line the instance would treat its own resolved IDB as external, and no
            // finally block would ever disconnect it.
            _isExtData = false;
        }

        #region DORLANIA_ClassDAO Members

        /// <summary>
        /// listID is one string passed as is; the procedure splits it. The result is the
        /// ExecNonQuery return value, not a scalar.
        /// </summary>
        public object DeleteListClass(string listID)
        {
            try
            {
                // As in each hand-built method here, the procedure is prepared first, its
                // parameters are added next, and the Exec call comes last, after every parameter
                // is in place.
                DbFactory.PrepairSP("SIM_Class_DeleteList");
                DbFactory.AddParameter("@ListID", listID);

                // Whatever ExecNonQuery returns goes back typed as object, so callers convert it
                // themselves.
                return DbFactory.ExecNonQuery();
            }
            catch (Exception)
            {
                // A bare throw passes the same exception up with its stack trace intact, and the
                // finally block below runs as it leaves.
                throw;
            }
            finally
            {
                // This runs on success and on error. With an external IDB the connection stays
                // open for the caller's next call, which is what lets a sequence of calls share
                // one connection.
                if (!this._isExtData) DbFactory.Disconnect();
            }
        }

        /// <summary>
        /// Uses ExecNonQuery, like DeleteListClass, unlike Delete, which returns a scalar.
        /// </summary>
        public object DeleteWithReference(string classID)
        {
            try
            {
                DbFactory.PrepairSP("SIM_Class_DeleteWithReference");
                DbFactory.AddParameter("@ClassID", classID);

                return DbFactory.ExecNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!this._isExtData) DbFactory.Disconnect();
            }
        }

        /// <summary>
        /// Because of params, a call with no arguments sends an empty array, not null, to
        /// base.Search.
        /// </summary>
        public System.Data.DataTable SearchBigClass(params object[] conditions)
        {
            try
            {
                // The condition array goes to the inherited Search helper untouched.
                // SearchSmallClass and SearchForBigClass below differ from this method only in the
                // procedure they name.
                return base.Search("SIM_Class_SearchBigClass", conditions);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!this._isExtData) DbFactory.Disconnect();
            }
        }

        public System.Data.DataTable SearchSmallClass(params object[] conditions)
        {
            try
            {
                return base.Search("SIM_Class_SearchSmallClass", conditions);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!this._isExtData) DbFactory.Disconnect();
            }
        }

        /// <summary>
        /// SIM_Class_SearchForBigClass and SIM_Class_SearchBigClass are two distinct procedures
        /// whose names differ only by the word For, so take care when editing either string.
        /// </summary>
        public System.Data.DataTable SearchForBigClass(params object[] conditions)
        {
            try
            {
                return base.Search("SIM_Class_SearchForBigClass", conditions);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!this._isExtData) DbFactory.Disconnect();
            }
        }

        /// <summary>
        /// A null classSubjectID is passed through unchanged.
        /// </summary>
        public object DeleteForSmallClass(long? classSubjectID)
        {
            try
            {
                DbFactory.PrepairSP("SIM_Class_DeleteForSmallClass");
                DbFactory.AddParameter("@ClassSubjectID", classSubjectID);
                // The scalar comes back uninterpreted, and the procedure defines what it means.
                return DbFactory.ExecScalar();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!this._isExtData) DbFactory.Disconnect();
            }
        }

        /// <summary>
        /// This method takes one typed key instead of a params array. It therefore prepares the
        /// procedure itself and reads the rows with ExecToDataTable rather than going through
        /// base.Search.
        /// </summary>
        public System.Data.DataTable SearchChildrenClass(long? classSubjectID)
        {
            try
            {
                DbFactory.PrepairSP("SIM_Class_SearchChildrenClass");
                DbFactory.AddParameter("@ClassSubjectID", classSubjectID);
                return DbFactory.ExecToDataTable();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!this._isExtData) DbFactory.Disconnect();
            }
        }
        
        /// <summary>
        /// Maps a class to its linked class. A Big class maps to the ClassID in the first row found
        /// for it as BigClassID. A Small class maps to the ClassID of the row for its
        /// ClassSubjectID. Any other type, or a null input, gives null.
        /// </summary>
        public Object GetReferenceClassID(Object classID)
        {
            try
            {
                // Null input returns before any database call, but the finally below still runs.
                if (classID == null) return null;
                // Goes through this DAO, so when the connection is owned it is disconnected here
                // and reopened for the next call.
                SIM_Class objSIM_Class = Get(classID.ToString());
                //chuyển lớp TH theo lớp CK
                if (objSIM_Class.ClassType == (int)ClassType.Big)
                {
                    // A new DAO built with the parameterless constructor owns and closes its own
                    // connection, separate from this instance's.
                    SIM_Class_SubjectDAO objSIM_Class_SubjectDAO = new SIM_Class_SubjectDAO();
                    // Rows[0] throws IndexOutOfRangeException when no row has this BigClassID.
                    // Only the first row is used if there are several.
                    return objSIM_Class_SubjectDAO.Search("@BigClassID", classID).Rows[0]["ClassID"].ToString();
                }
                //chuyển lớp LT theo lớp TH
                else if (objSIM_Class.ClassType == (int)ClassType.Small)
                {
                    //Lấy lớp con mặc định duy nhất
                    return new SIM_Class_SubjectDAO().Get((long)objSIM_Class.ClassSubjectID).ClassID;                    
                }
                // Reached for class types other than Big and Small.
                return null;
            }
            catch (Exception)
            {
                // Exceptions from Get, from Rows[0] on an empty result or from the nested DAO
                // calls reach this catch and are rethrown unchanged, and the finally still runs.
                throw;
            }
            finally
            {
                if (!this._isExtData) DbFactory.Disconnect();
            }
        }

        /// <summary>
        /// The four auto-scheduling searches share this shape and differ only in the procedure
        /// string they pass.
        /// </summary>
        public System.Data.DataTable SearchForAutoScheduling(params object[] conditions)
        {
            try
            {
                return base.Search("SIM_Class_SearchForAutoScheduling", conditions);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!this._isExtData) DbFactory.Disconnect();
            }
        }

        public System.Data.DataTable SearchBigForAutoScheduling(params object[] conditions)
        {
            try
            {
                // The procedure name here is longer than the method name and includes the word
                // Class. Searching the code by method name will not find this procedure.
                return base.Search("SIM_Class_SearchBigClassForAutoScheduling", conditions);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!this._isExtData) DbFactory.Disconnect();
            }
        }

        public System.Data.DataTable SearchSmallForAutoScheduling(params object[] conditions)
        {
            try
            {
                return base.Search("SIM_Class_SearchSmallClassForAutoScheduling", conditions);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!this._isExtData) DbFactory.Disconnect();
            }
        }

        public System.Data.DataTable SearchBigAndSmallForAutoScheduling(params object[] conditions)
        {
            try
            {
                // A single procedure returns both class types, rather than this code merging the
                // results of the Big and Small searches.
                return base.Search("SIM_Class_SearchBigAndSmallForAutoScheduling", conditions);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!this._isExtData) DbFactory.Disconnect();
            }
        }

        /// <summary>
        /// The result is the scalar as text. A null scalar makes ToString throw
        /// NullReferenceException.
        /// </summary>
        public string CheckFreeTime(string classID, string className, DateTime date, int fromLessionTime, int toLessionTime
            , string listScheduleID, string listTestScheduleID)
        {
            try
            {
                DbFactory.PrepairSP("SIM_Class_CheckFreeTime");
                // Both the class ID and the class name are sent, and how each is used is left to
                // the procedure.
                DbFactory.AddParameter("@ClassID", classID);
                DbFactory.AddParameter("@ClassName", className);
                DbFactory.AddParameter("@Date", date);
                DbFactory.AddParameter("@FromLessionTime", fromLessionTime);
                // No check here orders the two lesson bounds, so the values reach the procedure
                // exactly as given.
                DbFactory.AddParameter("@ToLessionTime", toLessionTime);
                // Each list is one string parameter, and any splitting of IDs is left to the
                // procedure.
                DbFactory.AddParameter("@ListScheduleID", listScheduleID);
                DbFactory.AddParameter("@ListTestScheduleID", listTestScheduleID);
                return DbFactory.ExecScalar().ToString();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!this._isExtData) DbFactory.Disconnect();
            }
        }
        

        #endregion




        #region IDAL<SIM_Class> Members

        /// <summary>
        /// Only ClassID is sent to the procedure.
        /// </summary>
        public SIM_Class Get(SIM_Class item)
        {
            try
            {
                // Only the key is sent. The generic Get below takes no procedure name or
                // parameters, so it depends on the procedure prepared here on the same IDB.
                DbFactory.PrepairSP("SIM_Class_Get");
                DbFactory.AddParameter("@ClassID", item.ClassID);

                return Get<SIM_Class>();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!this._isExtData) DbFactory.Disconnect();
            }
        }

        /// <summary>
        /// The inner Get disconnects too, so Disconnect can run twice on this path when the
        /// connection is owned.
        /// </summary>
        public SIM_Class Get(string strClassID)
        {
            try
            {
                SIM_Class objSIM_Class = new SIM_Class();
                // This key-only object exists just so the Get(SIM_Class) overload can be reused.
                // Its other fields stay at their defaults and are not sent.
                objSIM_Class.ClassID = strClassID;

                return Get(objSIM_Class);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!this._isExtData) DbFactory.Disconnect();
            }
        }

        /// <summary>
        /// Add sends CreatedBy, while Update sends ModifiedBy. The scalar result is returned
        /// unchanged.
        /// </summary>
        public object Add(SIM_Class item)
        {
            try
            {
                // Apart from the audit field, Add and Update send the same set of fields in a
                // different order. A new column must be added to both methods.
                DbFactory.PrepairSP("SIM_Class_Add");
                DbFactory.AddParameter("@ClassID", item.ClassID);
                DbFactory.AddParameter("@ClassName", item.ClassName);
                DbFactory.AddParameter("@ClassSize", item.ClassSize);
                DbFactory.AddParameter("@ClassType", item.ClassType);
                DbFactory.AddParameter("@AllowScheduling", item.AllowScheduling);
                DbFactory.AddParameter("@AllowTestScheduling", item.AllowTestScheduling);
                DbFactory.AddParameter("@MainSession", item.MainSession);
                DbFactory.AddParameter("@IsActived", item.IsActived);
                DbFactory.AddParameter("@CreatedBy", item.CreatedBy);
                DbFactory.AddParameter("@ClassShortName", item.ClassShortName);
                DbFactory.AddParameter("@RegulationID", item.RegulationID);
                DbFactory.AddParameter("@ScienceID", item.ScienceID);
                DbFactory.AddParameter("@BranchID", item.BranchID);
                DbFactory.AddParameter("@SpecialBranchID", item.SpecialBranchID);
                DbFactory.AddParameter("@TrainingLevelID", item.TrainingLevelID);
                DbFactory.AddParameter("@TrainingType", item.TrainingType);
                DbFactory.AddParameter("@CourseID", item.CourseID);
                // ClassSubjectID is stored with the class. GetReferenceClassID later casts it to
                // long to find the linked row for a Small class.
                DbFactory.AddParameter("@ClassSubjectID", item.ClassSubjectID);
                DbFactory.AddParameter("@SubjectUsedID", item.SubjectUsedID);
                DbFactory.AddParameter("@StartAt", item.StartAt);
                DbFactory.AddParameter("@FinishAt", item.FinishAt);
                DbFactory.AddParameter("@MainRoom", item.MainRoom);
                DbFactory.AddParameter("@ManagerTeacherID", item.ManagerTeacherID);
                DbFactory.AddParameter("@GroupSmallClass", item.GroupSmallClass);
                DbFactory.AddParameter("@SpecialBranchSubjectID", item.SpecialBranchSubjectID);
                DbFactory.AddParameter("@Fee", item.Fee);
                DbFactory.AddParameter("@OtherFee", item.OtherFee);
                DbFactory.AddParameter("@IsCollecting", item.IsCollecting);
                DbFactory.AddParameter("@ContractNo", item.ContractNo);
                DbFactory.AddParameter("@ContractDate", item.ContractDate);
                DbFactory.AddParameter("@IsSubjectCounting", item.IsSubjectCounting);
                DbFactory.AddParameter("@IsRegulation43", item.IsRegulation43);
                DbFactory.AddParameter("@OfficeID", item.OfficeID);
                DbFactory.AddParameter("@UnitTextOfCourse", item.UnitTextOfCourse);
                DbFactory.AddParameter("@IsLogicClass", item.IsLogicClass);
                return DbFactory.ExecScalar();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!this._isExtData) DbFactory.Disconnect();
            }
        }

        /// <summary>
        /// Every field is sent, so unset fields on item overwrite the stored values.
        /// </summary>
        public object Update(SIM_Class item)
        {
            try
            {
                // Because every field is sent back, a caller changing one field should start from
                // an object loaded with Get, not from a new one.
                DbFactory.PrepairSP("SIM_Class_Update");
                DbFactory.AddParameter("@ClassID", item.ClassID);
                DbFactory.AddParameter("@ClassName", item.ClassName);
                DbFactory.AddParameter("@ClassShortName", item.ClassShortName);
                DbFactory.AddParameter("@RegulationID", item.RegulationID);
                DbFactory.AddParameter("@ScienceID", item.ScienceID);
                DbFactory.AddParameter("@BranchID", item.BranchID);
                DbFactory.AddParameter("@SpecialBranchID", item.SpecialBranchID);
                DbFactory.AddParameter("@TrainingLevelID", item.TrainingLevelID);
                DbFactory.AddParameter("@TrainingType", item.TrainingType);
                DbFactory.AddParameter("@CourseID", item.CourseID);
                DbFactory.AddParameter("@ClassSize", item.ClassSize);
                DbFactory.AddParameter("@ClassType", item.ClassType);
                DbFactory.AddParameter("@ClassSubjectID", item.ClassSubjectID);
                DbFactory.AddParameter("@SubjectUsedID", item.SubjectUsedID);
                DbFactory.AddParameter("@AllowScheduling", item.AllowScheduling);
                DbFactory.AddParameter("@AllowTestScheduling", item.AllowTestScheduling);
                DbFactory.AddParameter("@StartAt", item.StartAt);
                DbFactory.AddParameter("@FinishAt", item.FinishAt);
                DbFactory.AddParameter("@MainSession", item.MainSession);
                DbFactory.AddParameter("@MainRoom", item.MainRoom);
                DbFactory.AddParameter("@ManagerTeacherID", item.ManagerTeacherID);
                DbFactory.AddParameter("@IsActived", item.IsActived);
                DbFactory.AddParameter("@GroupSmallClass", item.GroupSmallClass);
                DbFactory.AddParameter("@SpecialBranchSubjectID", item.SpecialBranchSubjectID);
                DbFactory.AddParameter("@Fee", item.Fee);
                DbFactory.AddParameter("@OtherFee", item.OtherFee);
                DbFactory.AddParameter("@IsCollecting", item.IsCollecting);
                DbFactory.AddParameter("@ContractNo", item.ContractNo);
                DbFactory.AddParameter("@ContractDate", item.ContractDate);
                DbFactory.AddParameter("@IsSubjectCounting", item.IsSubjectCounting);
                DbFactory.AddParameter("@IsRegulation43", item.IsRegulation43);
                DbFactory.AddParameter("@OfficeID", item.OfficeID);
                DbFactory.AddParameter("@UnitTextOfCourse", item.UnitTextOfCourse);
                DbFactory.AddParameter("@IsLogicClass", item.IsLogicClass);
                DbFactory.AddParameter("@ModifiedBy", item.ModifiedBy);
                return DbFactory.ExecScalar();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!this._isExtData) DbFactory.Disconnect();
            }
        }

        /// <summary>
        /// Only ClassID is read from item, and its other fields are ignored.
        /// </summary>
        public object Delete(SIM_Class item)
        {
            try
            {
                DbFactory.PrepairSP("SIM_Class_Delete");
                DbFactory.AddParameter("@ClassID", item.ClassID);
                return DbFactory.ExecScalar();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!this._isExtData) DbFactory.Disconnect();
            }
        }

        /// <summary>
        /// Delete(item) already disconnects in its finally, so Disconnect may run twice here.
        /// </summary>
        public object Delete(string strClassID)
        {
            try
            {
                SIM_Class objSIM_Class = new SIM_Class();
                objSIM_Class.ClassID = strClassID;
                return Delete(objSIM_Class);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!this._isExtData) DbFactory.Disconnect();
            }
        }

        public System.Data.DataTable GetAll()
        {
            try
            {
                DbFactory.PrepairSP("SIM_Class_GetAll");
                return DbFactory.ExecToDataTable();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!this._isExtData) DbFactory.Disconnect();
            }
        }

        /// <summary>
        /// Same procedure as GetAll, mapped to SIM_Class objects.
        /// </summary>
        public List<BO.SIM_Class> GetAllList()
        {
            try
            {
                DbFactory.PrepairSP("SIM_Class_GetAll");
                // The generic GetAll is given no procedure name, so it relies on the procedure
                // prepared on the line above.
                return GetAll<BO.SIM_Class>();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!this._isExtData) DbFactory.Disconnect();
            }
        }

        public System.Data.DataTable Search(params object[] conditions)
        {
            try
            {
                // SearchList runs this same procedure, so both methods expect the same condition
                // layout. Changing the procedure changes both results.
                return base.Search("SIM_Class_Search", conditions);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!this._isExtData) DbFactory.Disconnect();
            }
        }

        public List<BO.SIM_Class> SearchList(params object[] conditions)
        {
            try
            {
                // Search<T> receives the procedure name and conditions directly, so no PrepairSP
                // call is needed before it.
                return Search<BO.SIM_Class>("SIM_Class_Search", conditions);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!this._isExtData) DbFactory.Disconnect();
            }
        }

        #endregion




        #region IDAL<SIM_Class> Members


        /// <summary>
        /// Setting an IDB marks it external, and this DAO then never disconnects it.
        /// </summary>
        public IDB DbFactory
        {
            // Every method reaches the connection through this getter, so replacing DAO changes
            // the connection for every later call on this instance.
            get
            {
                return this.DAO;
            }
            set
            {
                // Assigning here also stops an instance built by the parameterless constructor
                // from closing connections. The setter does not disconnect the IDB it replaces.
                this.DAO = value;
                this._isExtData = true;
            }
        }

        #endregion
    }
}
