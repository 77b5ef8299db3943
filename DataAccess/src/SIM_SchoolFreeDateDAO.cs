using System;
using System.Data;
using System.Collections.Generic;
using Core;
using BO;
using Libs;


namespace DataAccess
{
    /// <summary>
    /// Các stored procedure dùng để lưu trữ và lấy dữ liệu về từ bảng SIM_SchoolFreeDate
    /// - SIM_SchoolFreeDate_Get
    /// - SIM_SchoolFreeDate_GetAll
    /// - SIM_SchoolFreeDate_Add
    /// - SIM_SchoolFreeDate_Update
    /// - SIM_SchoolFreeDate_Delete
    /// - SIM_SchoolFreeDate_Search
    /// </summary>
    public class SIM_SchoolFreeDateDAO : DbBase, DORLANIA_SchoolFreeDateDAO, IDAL<SIM_SchoolFreeDate>
    {
        #region Public methods

        /// <summary>
        /// Kiểm tra 1 ngày có phải là ngày trường học có chịu nghỉ hay không?
        /// </summary>
        /// <param name="date">Ngày đầu vào dùng để kiểm tra</param>
        /// <returns>Lí do nghỉ của ngày đầu vào, "" nếu ngày đó là ngày đi học bình thường.</returns>
        public string CheckFreeTime(DateTime date)
        {
            // CheckFreeTime passes whatever scalar the procedure returns through ToString, so a
            // caller sees the procedure's text unchanged; a null scalar makes ToString throw
            // before any value comes back.
            try
            {
                DbFactory.PrepairSP("SIM_SchoolFreeDate_CheckFreeTime");
                DbFactory.AddParameter("@Date", date);
                // The doubled semicolon is an empty statement and does nothing.
                string result = DbFactory.ExecScalar().ToString(); ;

                return result;
            }
            catch (Exception)
            {
                // A bare throw rethrows with the original stack trace; the finally block still
                // runs first.
                throw;
            }
            finally
            {
                // The connection is closed only when this DAO built its own IDB; an IDB passed in
                // from outside stays open so the caller can run several calls on it, for example
                // inside one transaction.
                if (!_isExtData) DbFactory.Disconnect();
            }
        }

        #endregion Public methods     
        #region Constructors, Destructor

        /// <summary>
        /// When true, the IDB is owned by the caller and no method here disconnects it.
        /// </summary>
        private bool _isExtData = false;

        /// <summary>
        /// Ham khoi tao voi mot doi tuong ghi nhan
        /// </summary>
        public SIM_SchoolFreeDateDAO(IDB objDb)
        {
            // The IDB is stored in the DAO member of DbBase, which DbFactory reads back.
            this.DAO = objDb;
            // Any IDB supplied from outside counts as external until a constructor says otherwise.
            _isExtData = true;
        }

        /// <summary>
        /// Ham khoi tao mac dinh
        /// </summary>
        public SIM_SchoolFreeDateDAO()
            : this(RuntimeHelper.GetInstance<IDB>())
        {
            // This runs after the chained constructor has set the flag to true, so a default-built
            // DAO owns its connection and closes it after each call.
            _isExtData = false;
        }
        #endregion Constructors, Destructor

        #region Get

        /// <summary>
        /// Lấy thông tin chi tiết một ngày trường học miễn học
        /// </summary>
        /// <param name="item">Đối tượng ghi nhận. Điều kiện lọc dữ liệu nằm trong cthức này</param>
        /// <returns>Đối tượng ghi nhận thỏa điều kiện lọc. Nếu không tìm thấy sẽ trả về false</returns>
        public SIM_SchoolFreeDate Get(SIM_SchoolFreeDate item)
        {
            try
            {
                // The date alone is the lookup key for a free day.
                DbFactory.PrepairSP("SIM_SchoolFreeDate_Get");
                DbFactory.AddParameter("@Date", item.Date);

                SIM_SchoolFreeDate result = Get<SIM_SchoolFreeDate>();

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
        /// Lấy thông tin chi tiết một ngày trường học miễn học
        /// </summary>
        /// <param name="dtmDate">Ngày</param>
        /// <returns>Đối tượng ghi nhận thỏa điều kiện lọc. Nếu không tìm thấy sẽ trả về false</returns>
        public SIM_SchoolFreeDate Get(DateTime dtmDate)
        {
            try
            {
                // The overload wraps the date in an item so the single Get path adds the
                // parameters.
                SIM_SchoolFreeDate item = new SIM_SchoolFreeDate();
                item.Date = dtmDate;

                return Get(item);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // With an owned connection, Disconnect also runs here after the inner Get has
                // already closed it, so two disconnects happen in a row.
                if (!_isExtData) DbFactory.Disconnect();
            }
        }
        #endregion Get

        #region Add

        /// <summary>
        /// Thêm một ngày trường học miễn học vào csdl
        /// </summary>
        /// <param name="item">Đối tượng ngày trường học miễn học chưa nhập dữ liệu</param>
        /// <returns>Giá trị key của ngày trường học miễn học vừa thêm vào</returns>
        public object Add(SIM_SchoolFreeDate item)
        {
            try
            {
                // Only the date and the description are sent; the date acts as the key.
                DbFactory.PrepairSP("SIM_SchoolFreeDate_Add");
                DbFactory.AddParameter("@Date", item.Date);
                DbFactory.AddParameter("@Description", item.Description);

                // The return value is the first column of the first row from the procedure,
                // whatever it selects.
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
        /// Cập nhật những thông tin cho một ngày trường học miễn học
        /// </summary>
        /// <param name="item">Ngày trường học miễn học nhập dữ liệu cần được cập nhật</param>
        /// <returns>Số lượng ngày trường học miễn học được cập nhật</returns>
        public object Update(SIM_SchoolFreeDate item)
        {
            try
            {
                // Update matches on the date, so a date cannot be changed here, only its
                // description.
                DbFactory.PrepairSP("SIM_SchoolFreeDate_Update");
                DbFactory.AddParameter("@Date", item.Date);
                DbFactory.AddParameter("@Description", item.Description);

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
        /// Xóa một ngày trường học khỏi hệ thống
        /// </summary>
        /// <param name="item">Đối tượng thông tin cần xóa trong bảng SIM_SchoolFreeDate</param>
        /// <returns>Số lượng ngày trường học miễn học được xóa đưa về DataTable</returns>
        public object Delete(SIM_SchoolFreeDate item)
        {
            try
            {
                // Deletion matches on the date only.
                DbFactory.PrepairSP("SIM_SchoolFreeDate_Delete");
                DbFactory.AddParameter("@Date", item.Date);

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
        /// Xóa một ngày trường học khỏi hệ thống
        /// </summary>
        /// <param name="dtmDate">Ngày cần xóa</param>
        /// <returns>Số lượng ngày trường học miễn học được xóa đưa về DataTable</returns>
        public object Delete(DateTime dtmDate)
        {
            try
            {
                // The inner Delete disconnects in its own finally, and this finally disconnects
                // again.
                SIM_SchoolFreeDate item = new SIM_SchoolFreeDate();
                item.Date = dtmDate;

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
        /// Lấy danh sách ngày trường học miễn học trong cơ sở dữ liệu
        /// </summary>
        /// <returns>DataTable thông tin danh sách ngày trường học miễn học</returns>
        public DataTable GetAll()
        {
            try
            {
                // GetAll and GetAllList use the same procedure and differ only in mapping rows to
                // a DataTable or to typed objects.
                DbFactory.PrepairSP("SIM_SchoolFreeDate_GetAll");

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
        /// Lấy thông tin tất cả ngày trường học miễn học
        /// </summary>
        /// <returns>Danh sách ngày trường học miễn học</returns>
        public List<SIM_SchoolFreeDate> GetAllList()
        {
            try
            {
                DbFactory.PrepairSP("SIM_SchoolFreeDate_GetAll");
                // GetAll<T> from DbBase runs the procedure prepared on the line above, so the
                // PrepairSP call must come first.
                List<SIM_SchoolFreeDate> result = GetAll<SIM_SchoolFreeDate>();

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
        /// Tìm kiếm thông tin ngày trường học miễn học trong csdl
        /// Khi điều kiện null, sẽ lấy toàn bộ bảng ghi, ngược lại se lọc theo điều kiện nhập vào
        /// </summary>
        /// <param name="conditions">Các giá trị cần lọc</param>
        /// <returns>DataTable thông tin ngày trường học miễn học</returns>
        public DataTable Search(params object[] conditions)
        {
            try
            {
                // The procedure name and the condition values go to the DbBase Search helper,
                // which binds them for the procedure.
                DataTable result = base.Search("SIM_SchoolFreeDate_Search", conditions);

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
        /// Tìm kiếm thông tin ngày trường học miễn học trong csdl
        /// Khi điều kiện null, sẽ lấy toàn bộ bảng ghi, ngược lại se lọc theo điều kiện nhập vào
        /// </summary>
        /// <param name="conditions">Các giá trị cần lọc</param>
        /// <returns>Danh sách ngày trường học miễn học thỏa điều kiện</returns>
        public List<SIM_SchoolFreeDate> SearchList(params object[] conditions)
        {
            try
            {
                List<SIM_SchoolFreeDate> result = Search<SIM_SchoolFreeDate>("SIM_SchoolFreeDate_Search", conditions);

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
            // Assigning a new IDB marks it as external, so methods stop disconnecting it
            // afterwards.
            set { DAO = value; _isExtData = true; }
        }

        #endregion Properties
    }
}
