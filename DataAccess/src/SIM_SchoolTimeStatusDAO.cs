using System;
using System.Collections.Generic;
using System.Data;
using Core;
using BO;
using Libs;

namespace DataAccess
{
    /// <summary>
    /// Các stored procedure được dùng để lưu trữ và lấy dữ liệu từ bảng SIM_SchoolTimeStatus
    /// - SIM_SchoolTimeStatus_Get
    /// - SIM_SchoolTimeStatus_Add
    /// - SIM_SchoolTimeStatus_Update
    /// - SIM_SchoolTimeStatus_Delete
    /// - SIM_SchoolTimeStatus_GetAll
    /// - SIM_SchoolTimeStatus_Search
    /// 
    /// Các cấu hình ngày tiết
    /// </summary>
    public class SIM_SchoolTimeStatusDAO : DbBase, DORLANIA_SchoolTimeStatusDAO, IDAL<SIM_SchoolTimeStatus>
    {
        #region Constructors, Destructor

        /// <summary>
        /// When true, the IDB is the caller's and stays open after each call.
        /// </summary>
        private bool _isExtData = false;

        /// <summary>
        /// Ham khoi tao voi mot doi tuong ghi nhan
        /// </summary>
        public SIM_SchoolTimeStatusDAO(IDB objDb)
        {
            // The IDB is kept in the DbBase DAO member behind DbFactory.
            this.DAO = objDb;
            _isExtData = true;
        }

        /// <summary>
        /// Ham khoi tao mac dinh
        /// </summary>
        public SIM_SchoolTimeStatusDAO()
            : this(RuntimeHelper.GetInstance<IDB>())
        {
            // Runs after the chained constructor has set the flag to true, so this DAO closes its
            // own connection after each call.
            _isExtData = false;
        }
        #endregion Constructors, Destructor

        #region Get

        /// <summary>
        /// Lấy chi tiết một cấu hình ngày tiết trong cơ sở dữ liệu
        /// </summary>
        /// <param name="item">Đối tượng đưa vào truy vấn, thể hiện các điều kiện lọc. Kết quả lọc trả về duy nhất một đối tượng. Nếu không tìm thấy sẽ trả về null</param>
        /// <returns>True nếu tìm thấy, false nếu không tìm thấy</returns>
        public SIM_SchoolTimeStatus Get(SIM_SchoolTimeStatus item)
        {
            try
            {
                DbFactory.PrepairSP("SIM_SchoolTimeStatus_Get");

                // A setting is keyed by lesson slot and day together; "LessionTime" is the name of
                // the column and property as they stand.
                DbFactory.AddParameter("@LessionTime", item.LessionTime);
                DbFactory.AddParameter("@Day", item.Day);

                SIM_SchoolTimeStatus result = Get<SIM_SchoolTimeStatus>();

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
        /// Lấy chi tiết một cấu hình ngày tiết trong cơ sở dữ liệu
        /// </summary>
        /// <param name="bytLessionTime">Tiết học</param>
        /// <param name="bytDay">Thứ trong tuần. Mặc định là từ 2-6</param>
        /// <returns>True nếu tìm thấy, false nếu không tìm thấy</returns>
        public SIM_SchoolTimeStatus Get(int bytLessionTime, int bytDay)
        {
            try
            {
                // A key-only item is built so Get(item) adds the parameters.
                SIM_SchoolTimeStatus item = new SIM_SchoolTimeStatus();
                item.LessionTime = bytLessionTime;
                item.Day = bytDay;

                return Get(item);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // When owned, the connection is disconnected here again after the inner Get has
                // closed it.
                if (!_isExtData) DbFactory.Disconnect();
            }
        }
        #endregion Get

        #region Add

        /// <summary>
        /// Thêm một cấu hình ngày tiết vào cơ sở dữ liệu
        /// </summary>
        /// <param name="item">Cấu hình ngày tiết cần thêm vào</param>
        /// <returns>Key cấu hình ngày tiết của cấu hình ngày tiết vừa thêm vào</returns>
        public object Add(SIM_SchoolTimeStatus item)
        {
            try
            {
                DbFactory.PrepairSP("SIM_SchoolTimeStatus_Add");

                // Status is the only value column; LessionTime and Day form the key.
                DbFactory.AddParameter("@LessionTime", item.LessionTime);
                DbFactory.AddParameter("@Day", item.Day);
                DbFactory.AddParameter("@Status", item.Status);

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
        /// Cập nhật giá trị cho một cấu hình ngày tiết cụ thể
        /// </summary>
        /// <param name="item">Cấu hình ngày tiết nhập dữ liệu cần được cập nhật</param>
        /// <returns>Số lượng cấu hình ngày tiết được cập nhật</returns>
        public object Update(SIM_SchoolTimeStatus item)
        {
            try
            {
                DbFactory.PrepairSP("SIM_SchoolTimeStatus_Update");

                // Update changes Status for the existing (LessionTime, Day) pair; the key itself
                // cannot be changed.
                DbFactory.AddParameter("@LessionTime", item.LessionTime);
                DbFactory.AddParameter("@Day", item.Day);
                DbFactory.AddParameter("@Status", item.Status);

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
        /// Xóa một cấu hình ngày tiết khỏi hệ thống
        /// </summary>
        /// <param name="item">Đối tượng cấu hình ngày tiết cần xóa trong bảng SIM_SchoolTimeStatus</param>
        /// <returns>Số lượng cấu hình ngày tiết được xóa đưa về DataTable</returns>
        public object Delete(SIM_SchoolTimeStatus item)
        {
            try
            {
                DbFactory.PrepairSP("SIM_SchoolTimeStatus_Delete");

                // Delete matches on both key parts.
                DbFactory.AddParameter("@LessionTime", item.LessionTime);
                DbFactory.AddParameter("@Day", item.Day);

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
        /// Xóa một cấu hình ngày tiết khỏi hệ thống
        /// </summary>
        /// <param name="bytLessionTime">Tiết học cần xóa</param>
        /// <param name="bytDay">Thứ trong tuần cần xóa. Mặc định là từ 2-6 </param>
        /// <returns>Số lượng cấu hình ngày tiết được xóa đưa về DataTable</returns>
        public object Delete(int bytLessionTime, int bytDay)
        {
            try
            {
                // The inner Delete disconnects in its own finally before this one does.
                SIM_SchoolTimeStatus item = new SIM_SchoolTimeStatus();
                item.LessionTime = bytLessionTime;
                item.Day = bytDay;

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
        /// Lấy danh sách các cấu hình ngày tiết trong cơ sở dữ liệu
        /// </summary>
        /// <returns>DataTable thông tin danh sách các cấu hình ngày tiết</returns>
        public DataTable GetAll()
        {
            try
            {
                // The same procedure backs both GetAll forms.
                DbFactory.PrepairSP("SIM_SchoolTimeStatus_GetAll");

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
        /// Lấy thông tin tất cả các cấu hình ngày tiết
        /// </summary>
        /// <returns>Danh sách các cấu hình ngày tiết</returns>
        public List<SIM_SchoolTimeStatus> GetAllList()
        {
            try
            {
                DbFactory.PrepairSP("SIM_SchoolTimeStatus_GetAll");
                // GetAll<T> runs the procedure prepared on the line above.
                List<SIM_SchoolTimeStatus> result = GetAll<SIM_SchoolTimeStatus>();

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
        /// Tìm kiếm thông tin cấu hình ngày tiết trong csdl
        /// Khi điều kiện null, sẽ lấy toàn bộ bảng ghi, ngược lại se lọc theo điều kiện nhập vào
        /// </summary>
        /// <param name="conditions">Các giá trị cần lọc</param>
        /// <returns>DataTable thông tin cấu hình ngày tiết</returns>
        public DataTable Search(params object[] conditions)
        {
            try
            {
                // Conditions are forwarded unchanged to the DbBase Search helper.
                DataTable result = base.Search("SIM_SchoolTimeStatus_Search", conditions);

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
        /// Tìm kiếm thông tin cấu hình ngày tiết trong csdl
        /// Khi điều kiện null, sẽ lấy toàn bộ bảng ghi, ngược lại se lọc theo điều kiện nhập vào
        /// </summary>
        /// <param name="conditions">Các giá trị cần lọc</param>
        /// <returns>Danh sách cấu hình ngày tiết thỏa điều kiện</returns>
        public List<SIM_SchoolTimeStatus> SearchList(params object[] conditions)
        {
            try
            {
                List<SIM_SchoolTimeStatus> result = Search<SIM_SchoolTimeStatus>("SIM_SchoolTimeStatus_Search", conditions);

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
            // Setting an IDB makes it external, so calls stop closing it.
            set { DAO = value; _isExtData = true; }
        }

        #endregion Properties

        #region Custom methods

        /// <summary>
        /// Chèn một thiết lập trạng thái của tiết trong tuần xuống cơ sở dữ liệu
        /// </summary>
        /// <param name="item">Thiết lập tiết trong tuần cần chèn</param>
        /// <returns>Kết quả trả về từ stored procedure</returns>
        public object InsertUpdate(SIM_SchoolTimeStatus item)
        {
            try
            {
                // Unlike Add and Update, this uses one procedure for a setting whether or not the
                // row exists yet; whether it inserts or updates is decided inside the procedure.
                DbFactory.PrepairSP("SIM_SchoolTimeStatus_InsertUpdate");

                DbFactory.AddParameter("@LessionTime", item.LessionTime);
                DbFactory.AddParameter("@Day", item.Day);
                DbFactory.AddParameter("@Status", item.Status);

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
        /// Xóa tất cả cấu hình ngày tiết trong cơ sở dữ liệu
        /// </summary>
        public object DeleteAll()
        {
            try
            {
                // This is a plain query rather than a stored procedure and has no WHERE clause, so
                // every row in the table is removed.
                DbFactory.PrepairQuery("Delete SIM_SchoolTimeStatus");
                // ExecNonQuery usually gives the affected row count; it is returned boxed as
                // object.
                object result = DbFactory.ExecNonQuery();

                return result;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // An owned connection is closed even when the delete throws.
                if (!_isExtData) DbFactory.Disconnect();
            }
        }
        #endregion
    }
}
