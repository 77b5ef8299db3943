using System;
using System.Collections.Generic;
using System.Data;
using Core;
using BO;
using Libs;

namespace DataAccess
{
    /// <summary>
    /// Các stored procedure được dùng để lưu trữ và lấy dữ liệu từ bảng SIM_Class_Subject_BeforeSubject
    /// - SIM_Class_Subject_BeforeSubject_Get
    /// - SIM_Class_Subject_BeforeSubject_Add
    /// - SIM_Class_Subject_BeforeSubject_Update
    /// - SIM_Class_Subject_BeforeSubject_Delete
    /// - SIM_Class_Subject_BeforeSubject_GetAll
    /// - SIM_Class_Subject_BeforeSubject_Search
    /// </summary>
    public class SIM_Class_Subject_BeforeSubjectDAO : DbBase
    {
        #region Customs methods

        /// <summary>
        /// Xóa dữ liệu trong bảng SIM_Class_Subject_BeforeSubject
        /// </summary>
        /// <param name="classID">Mã của lớp học</param>
        /// <param name="yearID">Năm học</param>
        /// <param name="semester">Học kỳ</param>
        /// <returns>Số bản ghi bị xóa</returns>
        public object DeleteOfClassSubject(object classID, object yearID, object semester)
        {
            try
            {
                // The three filter values are passed as object, so their types are set by the
                // caller and by the procedure.
                DbFactory.PrepairSP("SIM_Class_Subject_BeforeSubject_DeleteOfClassSubject");

                DbFactory.AddParameter("@ClassID", classID);
                DbFactory.AddParameter("@YearID", yearID);
                DbFactory.AddParameter("@Semester", semester);

                // The scalar comes back unconverted; its meaning depends on what the procedure
                // selects.
                object result = DbFactory.ExecScalar();

                return result;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // A connection the caller supplied stays open; one made by the default constructor
                // is closed.
                if (!_isExtData) DbFactory.Disconnect();
            }
        }

        #endregion

        #region Constructors, Destructor

        /// <summary>
        /// When true, the IDB came from a caller and this DAO never closes it.
        /// </summary>
        private bool _isExtData = false;

        /// <summary>
        /// Ham khoi tao voi mot doi tuong ghi nhan
        /// </summary>
        public SIM_Class_Subject_BeforeSubjectDAO(IDB objDb)
        {
            // The IDB is kept in the DAO member inherited from DbBase, which DbFactory returns.
            this.DAO = objDb;
            _isExtData = true;
        }

        /// <summary>
        /// Ham khoi tao mac dinh
        /// </summary>
        public SIM_Class_Subject_BeforeSubjectDAO()
            : this(RuntimeHelper.GetInstance<IDB>())
        {
            // Runs after the chained constructor has set the flag to true, so this DAO closes its
            // own connection after each call.
            _isExtData = false;
        }
        #endregion Constructors, Destructor

        #region Get

        /// <summary>
        /// Lấy ra chi tiết yêu cầu môn học trước cho một môn học
        /// </summary>
        /// <param name="item">Đối tượng đưa vào truy vấn, thể hiện các điều kiện lọc. Kết quả lọc trả về duy nhất một đối tượng. Nếu không tìm thấy sẽ trả về null</param>
        /// <returns>True nếu tìm thấy, false nếu không tìm thấy</returns>
        public SIM_Class_Subject_BeforeSubject Get(SIM_Class_Subject_BeforeSubject item)
        {
            try
            {
                DbFactory.PrepairSP("SIM_Class_Subject_BeforeSubject_Get");

                // A row is keyed by the pair of class subject ID and required subject ID.
                DbFactory.AddParameter("@ClassSubjectID", item.ClassSubjectID);
                DbFactory.AddParameter("@SubjectID", item.SubjectID);

                SIM_Class_Subject_BeforeSubject result = Get<SIM_Class_Subject_BeforeSubject>();

                return result;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData) DbFactory.Disconnect();
            }
        }

        /// <summary>
        /// Lấy ra chi tiết yêu cầu môn học trước cho một môn học
        /// </summary>
        /// <param name="lngClassSubjectID">Mã môn học của lớp</param>
        /// <param name="strSubjectID">Mã môn học trước</param>
        /// <returns>True nếu tìm thấy, false nếu không tìm thấy</returns>
        public SIM_Class_Subject_BeforeSubject Get(long lngClassSubjectID, string strSubjectID)
        {
            try
            {
                // Builds a key-only item so the lookup uses the same parameter path as Get(item).
                SIM_Class_Subject_BeforeSubject item = new SIM_Class_Subject_BeforeSubject();
                item.ClassSubjectID = lngClassSubjectID;
                item.SubjectID = strSubjectID;

                return Get(item);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // When the connection is owned, this disconnects again after the inner Get has
                // already done so.
                if (!_isExtData) DbFactory.Disconnect();
            }
        }
        #endregion Get

        #region Add

        /// <summary>
        /// Thêm yêu cầu môn trước của một môn học vào cơ sở dữ liệu
        /// </summary>
        /// <param name="item">Yêu cầu môn học trước nhập đủ dữ liệu</param>
        /// <returns>Key của yêu cầu môn học trước vừa thêm vào</returns>
        public object Add(SIM_Class_Subject_BeforeSubject item)
        {
            try
            {
                // Only the two key columns are written; a row is nothing more than the pair.
                DbFactory.PrepairSP("SIM_Class_Subject_BeforeSubject_Add");

                DbFactory.AddParameter("@ClassSubjectID", item.ClassSubjectID);
                DbFactory.AddParameter("@SubjectID", item.SubjectID);

                object result = DbFactory.ExecScalar();

                return result;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData) DbFactory.Disconnect();
            }
        }

        #endregion Add

        #region Update

        /// <summary>
        /// Cập nhật giá trị cho yêu cầu môn học trước của một môn học
        /// </summary>
        /// <param name="item">Yêu cầu môn học trước môn học nhập dữ liệu cần được cập nhật</param>
        /// <returns>Số dòng được cập nhật</returns>
        public object Update(SIM_Class_Subject_BeforeSubject item)
        {
            try
            {
                // Update sends the same two key columns as Delete and no other field, so it can
                // only touch the row they match.
                DbFactory.PrepairSP("SIM_Class_Subject_BeforeSubject_Update");

                DbFactory.AddParameter("@ClassSubjectID", item.ClassSubjectID);
                DbFactory.AddParameter("@SubjectID", item.SubjectID);

                object result = DbFactory.ExecScalar();

                return result;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData) DbFactory.Disconnect();
            }
        }

        #endregion Update

        #region Delete

        /// <summary>
        /// Xóa một yêu cầu môn học trước khỏi hệ thống
        /// </summary>
        /// <param name="item">Đối tượng yêu cầu môn học trước cần xóa trong bảng SIM_Class_Subject_BeforeSubject</param>
        /// <returns>Số lượng yêu cầu môn học trước được xóa đưa về DataTable</returns>
        public object Delete(SIM_Class_Subject_BeforeSubject item)
        {
            try
            {
                DbFactory.PrepairSP("SIM_Class_Subject_BeforeSubject_Delete");

                // Both IDs must match for a row to be deleted.
                DbFactory.AddParameter("@ClassSubjectID", item.ClassSubjectID);
                DbFactory.AddParameter("@SubjectID", item.SubjectID);

                object result = DbFactory.ExecScalar();

                return result;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData) DbFactory.Disconnect();
            }
        }
        /// <summary>
        /// Xóa một yêu cầu môn học trước khỏi hệ thống
        /// </summary>
        /// <param name="lngClassSubjectID">Mã môn học của lớp</param>
        /// <param name="strSubjectID">Mã môn học trước</param>
        /// <returns>Số lượng yêu cầu môn học trước được xóa đưa về DataTable</returns>
        public object Delete(long lngClassSubjectID, string strSubjectID)
        {
            try
            {
                // A key-only item is built and handed to Delete(item), which also disconnects in
                // its own finally.
                SIM_Class_Subject_BeforeSubject item = new SIM_Class_Subject_BeforeSubject();
                item.ClassSubjectID = lngClassSubjectID;
                item.SubjectID = strSubjectID;

                return Delete(item);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData) DbFactory.Disconnect();
            }
        }
        #endregion Delete

        #region GetAll

        /// <summary>
        /// Lấy danh sách tất cả yêu cầu môn học trước trong cơ sở dữ liệu
        /// </summary>
        /// <returns>DataTable thông tin danh sách tất cả yêu cầu môn học trước</returns>
        public DataTable GetAll()
        {
            try
            {
                // The same procedure serves both GetAll forms; only the result mapping differs.
                DbFactory.PrepairSP("SIM_Class_Subject_BeforeSubject_GetAll");

                DataTable result = DbFactory.ExecToDataTable();

                return result;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData) DbFactory.Disconnect();
            }
        }

        /// <summary>
        /// Lấy thông tin tất cả yêu cầu môn học trước
        /// </summary>
        /// <returns>Danh sách yêu cầu môn học trước</returns>
        public List<SIM_Class_Subject_BeforeSubject> GetAllList()
        {
            try
            {
                DbFactory.PrepairSP("SIM_Class_Subject_BeforeSubject_GetAll");
                // GetAll<T> runs the procedure prepared on the line above, so the two calls must
                // stay in this order.
                List<SIM_Class_Subject_BeforeSubject> result = GetAll<SIM_Class_Subject_BeforeSubject>();

                return result;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData) DbFactory.Disconnect();
            }
        }

        #endregion GetAll

        #region Search

        /// <summary>
        /// Tìm kiếm thông tin yêu cầu môn học trước trong csdl
        /// Khi điều kiện null, sẽ lấy toàn bộ bảng ghi, ngược lại se lọc theo điều kiện nhập vào
        /// </summary>
        /// <param name="conditions">Các giá trị cần lọc</param>
        /// <returns>DataTable thông tin yêu cầu môn học trước</returns>
        public DataTable Search(params object[] conditions)
        {
            try
            {
                // The conditions are forwarded unchanged to the DbBase Search helper along with
                // the procedure name.
                DataTable result = base.Search("SIM_Class_Subject_BeforeSubject_Search", conditions);

                return result;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData) DbFactory.Disconnect();
            }
        }

        /// <summary>
        /// Tìm kiếm thông tin yêu cầu môn học trước trong csdl
        /// Khi điều kiện null, sẽ lấy toàn bộ bảng ghi, ngược lại se lọc theo điều kiện nhập vào
        /// </summary>
        /// <param name="conditions">Các giá trị cần lọc</param>
        /// <returns>Danh sách yêu cầu môn học trước thỏa điều kiện</returns>
        public List<SIM_Class_Subject_BeforeSubject> SearchList(params object[] conditions)
        {
            try
            {
                List<SIM_Class_Subject_BeforeSubject> result = Search<SIM_Class_Subject_BeforeSubject>("SIM_Class_Subject_BeforeSubject_Search", conditions);

                return result;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (!_isExtData) DbFactory.Disconnect();
            }
        }

        #endregion Search        
        #region Properties

        /// <summary>
        /// DbFactory sẽ điều khiển toàn bộ việc giao tiếp với CSDL djồm thêm sửa xóa truy vấn
        /// </summary>
        public IDB DbFactory
        {
            get { return DAO; }
            // Setting a new IDB marks it as external, so later calls do not disconnect it.
            set { DAO = value; _isExtData = true; }
        }

        #endregion Properties
    }
}
