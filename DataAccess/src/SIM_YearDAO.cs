using System;
using System.Data;
using System.Collections.Generic;
using Core;
using BO;
using Libs;

namespace DataAccess
{
    /// <summary>
    /// Các stored procedure được dùng để lưu trữ và lấy dữ liệu từ bảng SIM_Year
    /// - SIM_Year_Get
    /// - SIM_Year_GetAll
    /// - SIM_Year_Add
    /// - SIM_Year_Update
    /// - SIM_Year_Delete
    /// - SIM_Year_Search
    /// </summary>
    public class SIM_YearDAO : DbBase, DORLANIA_YearDAO, IDAL<SIM_Year>
    {
        #region Constructors, Destructor

        /// <summary>
        /// When true, the IDB belongs to the caller and is never closed here.
        /// </summary>
        private bool _isExtData = false;

        /// <summary>
        /// Ham khoi tao voi mot doi tuong ghi nhan
        /// </summary>
        public SIM_YearDAO(IDB objDb)
        {
            // The IDB is stored in the DbBase DAO member that DbFactory exposes.
            this.DAO = objDb;
            _isExtData = true;
        }

        /// <summary>
        /// Ham khoi tao mac dinh
        /// </summary>
        public SIM_YearDAO()
            : this(RuntimeHelper.GetInstance<IDB>())
        {
            // Runs after the chained constructor has set the flag to true, so this DAO owns its
            // connection and closes it after each call.
            _isExtData = false;
        }
        #endregion Constructors, Destructor

        #region Get

        /// <summary>
        /// Lấy ra chi tiết năm học
        /// </summary>
        /// <param name="item">Đối tượng đưa vào truy vấn, thể hiện các điều kiện lọc. Kết quả lọc trả về duy nhất một đối tượng. Nếu không tìm thấy sẽ trả về null</param>
        /// <returns>True nếu tìm thấy, false nếu không tìm thấy</returns>
        public SIM_Year Get(SIM_Year item)
        {
            try
            {
                DbFactory.PrepairSP("SIM_Year_Get");

                // A year is looked up by YearID alone.
                DbFactory.AddParameter("@YearID", item.YearID);

                SIM_Year result = Get<SIM_Year>();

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
        /// Lấy ra chi tiết năm học
        /// </summary>
        /// <param name="intYearID">Năm của niên khóa</param>
        /// <returns>True nếu tìm thấy, false nếu không tìm thấy</returns>
        public SIM_Year Get(int intYearID)
        {
            try
            {
                // A key-only item reuses the Get(item) path.
                SIM_Year item = new SIM_Year();
                item.YearID = intYearID;

                return Get(item);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // When the connection is owned, this disconnects a second time after the inner
                // Get.
                if (!_isExtData) DbFactory.Disconnect();
            }
        }
        #endregion Get

        #region Add

        /// <summary>
        /// Thêm năm học vào cơ sở dữ liệu
        /// </summary>
        /// <param name="item">Năm học nhập đủ dữ liệu</param>
        /// <returns>Key của năm học vừa thêm vào</returns>
        public object Add(SIM_Year item)
        {
            try
            {
                DbFactory.PrepairSP("SIM_Year_Add");

                // Add takes YearID from the caller instead of having it generated, so the caller
                // chooses the key.
                DbFactory.AddParameter("@YearID", item.YearID);
                DbFactory.AddParameter("@YearName", item.YearName);
                DbFactory.AddParameter("@StartWeekOfSemester2", item.StartWeekOfSemester2);
                // CreatedBy is sent only on insert; Update sends ModifiedBy instead.
                DbFactory.AddParameter("@CreatedBy", item.CreatedBy);
                DbFactory.AddParameter("@StartAt", item.StartAt);
                DbFactory.AddParameter("@FinishAt", item.FinishAt);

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

        #endregion

        #region Update

        /// <summary>
        /// Cập nhật giá trị cho một năm học cụ thể
        /// </summary>
        /// <param name="item">Năm học của niên khóa nhập dữ liệu cần được cập nhật</param>
        /// <returns>Số lượng năm học của niên khóa được cập nhật</returns>
        public object Update(SIM_Year item)
        {
            try
            {
                DbFactory.PrepairSP("SIM_Year_Update");

                // The parameters are added in a different order than in Add; the procedure is
                // assumed to bind them by name.
                DbFactory.AddParameter("@YearID", item.YearID);
                DbFactory.AddParameter("@YearName", item.YearName);
                DbFactory.AddParameter("@StartAt", item.StartAt);
                DbFactory.AddParameter("@FinishAt", item.FinishAt);
                DbFactory.AddParameter("@StartWeekOfSemester2", item.StartWeekOfSemester2);
                DbFactory.AddParameter("@ModifiedBy", item.ModifiedBy);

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
        /// Xóa một năm học khỏi hệ thống
        /// </summary>
        /// <param name="item">Đối tượng năm học của niên khóa cần xóa trong bảng SIM_Year</param>
        /// <returns>Số lượng năm học của niên khóa được xóa đưa về DataTable</returns>
        public object Delete(SIM_Year item)
        {
            try
            {
                DbFactory.PrepairSP("SIM_Year_Delete");

                // Deletion is keyed by YearID only.
                DbFactory.AddParameter("@YearID", item.YearID);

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
        /// Xóa một năm học khỏi hệ thống
        /// </summary>
        /// <param name="intYearID">Năm của niên khóa cần xóa</param>
        /// <returns>Số lượng năm học của niên khóa được xóa đưa về DataTable</returns>
        public object Delete(int intYearID)
        {
            try
            {
                // The key-only item goes to Delete(item), which disconnects in its own finally
                // before this one does.
                SIM_Year item = new SIM_Year();
                item.YearID = intYearID;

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
        /// Lấy danh sách năm học trong cơ sở dữ liệu
        /// </summary>
        /// <returns>DataTable thông tin danh sách năm học của niên khóa</returns>
        public DataTable GetAll()
        {
            try
            {
                // GetAll and GetAllList share one procedure.
                DbFactory.PrepairSP("SIM_Year_GetAll");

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
        /// Lấy thông tin tất cả năm học
        /// </summary>
        /// <returns>Danh sách năm học</returns>
        public List<SIM_Year> GetAllList()
        {
            try
            {
                DbFactory.PrepairSP("SIM_Year_GetAll");
                // GetAll<T> runs the procedure prepared just above.
                List<SIM_Year> result = GetAll<SIM_Year>();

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
        /// Tìm kiếm thông tin năm học trong csdl
        /// Khi điều kiện null, sẽ lấy toàn bộ bảng ghi, ngược lại se lọc theo điều kiện nhập vào
        /// </summary>
        /// <param name="conditions">Các giá trị cần lọc</param>
        /// <returns>DataTable thông tin năm học của niên khóa</returns>
        public DataTable Search(params object[] conditions)
        {
            try
            {
                // Conditions pass through unchanged to the DbBase Search helper.
                DataTable result = base.Search("SIM_Year_Search", conditions);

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
        /// Tìm kiếm thông tin năm học trong csdl
        /// Khi điều kiện null, sẽ lấy toàn bộ bảng ghi, ngược lại se lọc theo điều kiện nhập vào
        /// </summary>
        /// <param name="conditions">Các giá trị cần lọc</param>
        /// <returns>Danh sách năm học thỏa điều kiện</returns>
        public List<SIM_Year> SearchList(params object[] conditions)
        {
            try
            {
                List<SIM_Year> result = Search<SIM_Year>("SIM_Year_Search", conditions);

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
            // Assigning an IDB marks it as external, so no method here closes it afterwards.
            set { DAO = value; _isExtData = true; }
        }

        #endregion Properties
    }
}
