using System;
using System.Data;
using System.Collections.Generic;
using Core;
using BO;
using Libs;

namespace DataAccess
{
    /// <summary>
    /// Các stored procedure được dùng để lưu trữ và lấy dữ liệu từ bảng SIM_Science
    /// - SIM_Science_Get
    /// - SIM_Science_GetAll
    /// - SIM_Science_Add
    /// - SIM_Science_Update
    /// - SIM_Science_Delete
    /// - SIM_Science_Search
    /// </summary>
    public class SIM_ScienceDAO : DbBase, DORLANIA_ScienceDAO, IDAL<SIM_Science>
    {
        #region Constructors, Destructor

        /// <summary>
        /// When true, the IDB is the caller's and this DAO never disconnects it.
        /// </summary>
        private bool _isExtData = false;

        /// <summary>
        /// Ham khoi tao voi mot doi tuong ghi nhan
        /// </summary>
        public SIM_ScienceDAO(IDB objDb)
        {
            // The IDB is kept in the DbBase DAO member that DbFactory reads.
            this.DAO = objDb;
            _isExtData = true;
        }

        /// <summary>
        /// Ham khoi tao mac dinh
        /// </summary>
        public SIM_ScienceDAO()
            : this(RuntimeHelper.GetInstance<IDB>())
        {
            // Runs after the chained constructor has set the flag to true, so this DAO owns its
            // connection and closes it after each call.
            _isExtData = false;
        }
        #endregion Constructors, Destructor

        #region Get

        /// <summary>
        /// Lấy thông tin chi tiết một nghề nghiệp
        /// </summary>
        /// <param name="item">Đối tượng đưa vào truy vấn, thể hiện các điều kiện lọc. Kết quả lọc trả về duy nhất một đối tượng. Nếu không tìm thấy sẽ trả về null</param>
        /// <returns>True nếu tìm thấy, false nếu không tìm thấy</returns>
        public SIM_Science Get(SIM_Science item)
        {
            try
            {
                DbFactory.PrepairSP("SIM_Science_Get");

                // The lookup uses the string ScienceID only.
                DbFactory.AddParameter("@ScienceID", item.ScienceID);

                SIM_Science result = Get<SIM_Science>();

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
        /// Lấy thông tin chi tiết một nghề nghiệp
        /// </summary>
        /// <param name="strScienceID">Mã của nghề nghiệp</param>
        /// <returns>True nếu tìm thấy, false nếu không tìm thấy</returns>
        public SIM_Science Get(string strScienceID)
        {
            try
            {
                // A key-only item reuses the Get(item) path.
                SIM_Science item = new SIM_Science();
                item.ScienceID = strScienceID;

                return Get(item);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // When owned, the connection is disconnected again after the inner Get.
                if (!_isExtData) DbFactory.Disconnect();
            }
        }
        #endregion Get

        #region Add

        /// <summary>
        /// Thêm một nghề nghiệp vào cơ sở dữ liệu
        /// </summary>
        /// <param name="item">Nghề nghiệp chưa nhập dữ liệu</param>
        /// <returns>Key của nghề nghiệp vừa thêm vào</returns>
        public object Add(SIM_Science item)
        {
            try
            {
                DbFactory.PrepairSP("SIM_Science_Add");

                // The caller supplies the ScienceID key on insert.
                DbFactory.AddParameter("@ScienceID", item.ScienceID);
                DbFactory.AddParameter("@ScienceName", item.ScienceName);
                DbFactory.AddParameter("@CreatedBy", item.CreatedBy);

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
        /// Cập nhật những thông tin cho một nghề nghiệp
        /// </summary>
        /// <param name="item">Nghề nghiệp nhập dữ liệu cần được cập nhật</param>
        /// <returns>Số lượng nghề nghiệp được cập nhật</returns>
        public object Update(SIM_Science item)
        {
            try
            {
                DbFactory.PrepairSP("SIM_Science_Update");

                // Update matches on ScienceID and changes only the name and ModifiedBy.
                DbFactory.AddParameter("@ScienceID", item.ScienceID);
                DbFactory.AddParameter("@ScienceName", item.ScienceName);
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
        /// Xóa một nghề nghiệp khỏi hệ thống
        /// </summary>
        /// <param name="item">Đối tượng nghề nghiệp cần xóa trong bảng SIM_Science</param>
        /// <returns>Số lượng nghề nghiệp được xóa đưa về DataTable</returns>
        public object Delete(SIM_Science item)
        {
            try
            {
                DbFactory.PrepairSP("SIM_Science_Delete");

                // Deletion is by ScienceID only.
                DbFactory.AddParameter("@ScienceID", item.ScienceID);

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
        /// Xóa một nghề nghiệp khỏi hệ thống
        /// </summary>
        /// <param name="strScienceID">Mã nghề nghiệp cần xóa</param>
        /// <returns>Số lượng nghề nghiệp được xóa đưa về DataTable</returns>
        public object Delete(string strScienceID)
        {
            try
            {
                // The inner Delete disconnects in its own finally before this one runs.
                SIM_Science item = new SIM_Science();
                item.ScienceID = strScienceID;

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
        /// Lấy danh sách nghề nghiệp trong cơ sở dữ liệu
        /// </summary>
        /// <returns>DataTable thông tin danh sách nghề nghiệp</returns>
        public DataTable GetAll()
        {
            try
            {
                // One procedure serves both GetAll forms.
                DbFactory.PrepairSP("SIM_Science_GetAll");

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
        /// Lấy thông tin tất cả nghề nghiệp
        /// </summary>
        /// <returns>Danh sách nghề nghiệp</returns>
        public List<SIM_Science> GetAllList()
        {
            try
            {
                DbFactory.PrepairSP("SIM_Science_GetAll");
                // GetAll<T> runs the procedure prepared just above.
                List<SIM_Science> result = GetAll<SIM_Science>();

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
        /// Tìm kiếm thông tin nghề nghiệp trong csdl
        /// Khi điều kiện null, sẽ lấy toàn bộ bảng ghi, ngược lại se lọc theo điều kiện nhập vào
        /// </summary>
        /// <param name="conditions">Các giá trị cần lọc</param>
        /// <returns>DataTable thông tin nghề nghiệp</returns>
        public DataTable Search(params object[] conditions)
        {
            try
            {
                // Conditions are forwarded unchanged to the DbBase Search helper.
                DataTable result = base.Search("SIM_Science_Search", conditions);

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
        /// Tìm kiếm thông tin nghề nghiệp trong csdl
        /// Khi điều kiện null, sẽ lấy toàn bộ bảng ghi, ngược lại se lọc theo điều kiện nhập vào
        /// </summary>
        /// <param name="conditions">Các giá trị cần lọc</param>
        /// <returns>Danh sách nghề nghiệp thỏa điều kiện</returns>
        public List<SIM_Science> SearchList(params object[] conditions)
        {
            try
            {
                List<SIM_Science> result = Search<SIM_Science>("SIM_Science_Search", conditions);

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
            // Assigning an IDB marks it as external, so it is not closed afterwards.
            set { DAO = value; _isExtData = true; }
        }

        #endregion Properties
    }
}
