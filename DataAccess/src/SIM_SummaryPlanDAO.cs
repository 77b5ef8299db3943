using System;
using System.Collections.Generic;
using System.Data;
using Core;
using BO;
using Libs;

namespace DataAccess
{
    /// <summary>
    /// Các stored procedure được dùng để lưu trữ và lấy dữ liệu từ bảng SIM_SummaryPlan
    /// - SIM_SummaryPlan_Get
    /// - SIM_SummaryPlan_Add
    /// - SIM_SummaryPlan_Update
    /// - SIM_SummaryPlan_Delete
    /// - SIM_SummaryPlan_GetAll
    /// - SIM_SummaryPlan_Search
    /// </summary>
    public class SIM_SummaryPlanDAO : DbBase, DORLANIA_SummaryPlanDAO, IDAL<SIM_SummaryPlan>
    {
        #region Methods

        /// <summary>
        /// Deletes by class and year together through its own procedure; the returned scalar is
        /// whatever that procedure selects.
        /// </summary>
        public object DeleteOfClassInYear(string classID, int yearID)
        {
            try
            {
                DbFactory.PrepairSP("SIM_SummaryPlan_DeleteOfClassInYear");

                DbFactory.AddParameter("@ClassID", classID);
                DbFactory.AddParameter("@YearID", yearID);

                object result = DbFactory.ExecScalar();

                return result;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // The connection is closed only if this DAO owns it.
                if (!_isExtData) DbFactory.Disconnect();
            }
        }

        #endregion

        #region Constructors, Destructor

        /// <summary>
        /// When true, the IDB belongs to the caller and stays open.
        /// </summary>
        private bool _isExtData = false;

        /// <summary>
        /// Ham khoi tao voi mot doi tuong ghi nhan
        /// </summary>
        public SIM_SummaryPlanDAO(IDB objDb)
        {
            // The IDB is stored in the DbBase DAO member behind DbFactory.
            this.DAO = objDb;
            _isExtData = true;
        }

        /// <summary>
        /// Ham khoi tao mac dinh
        /// </summary>
        public SIM_SummaryPlanDAO()
            : this(RuntimeHelper.GetInstance<IDB>())
        {
            // Runs after the chained constructor has set the flag to true, so this DAO closes its
            // own connection after each call.
            _isExtData = false;
        }
        #endregion Constructors, Destructor

        #region Get

        /// <summary>
        /// Lấy ra chi tiết kế hoạch tổng kết
        /// </summary>
        /// <param name="item">Đối tượng đưa vào truy vấn, thể hiện các điều kiện lọc. Kết quả lọc trả về duy nhất một đối tượng. Nếu không tìm thấy sẽ trả về null</param>
        /// <returns>True nếu tìm thấy, false nếu không tìm thấy</returns>
        public SIM_SummaryPlan Get(SIM_SummaryPlan item)
        {
            try
            {
                DbFactory.PrepairSP("SIM_SummaryPlan_Get");

                // A plan is keyed by YearID, ClassID, FromWeek and PlanStatusID together; ToWeek
                // is not part of the key.
                DbFactory.AddParameter("@YearID", item.YearID);
                DbFactory.AddParameter("@ClassID", item.ClassID);
                DbFactory.AddParameter("@FromWeek", item.FromWeek);
                DbFactory.AddParameter("@PlanStatusID", item.PlanStatusID);

                SIM_SummaryPlan result = Get<SIM_SummaryPlan>();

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
        /// Lấy ra chi tiết kế hoạch tổng kết
        /// </summary>
        /// <param name="intYearID">Năm học</param>
        /// <param name="bytSemester">Học kỳ</param>
        /// <param name="strClassID">Mã lớp</param>
        /// <param name="bytFromWeek">Tuần bắt đầu</param>
        /// <param name="bytPlanStatusID">Tình trạng kế hoạch</param>
        /// <returns>True nếu tìm thấy, false nếu không tìm thấy</returns>
        public SIM_SummaryPlan Get(int intYearID, int bytSemester, string strClassID, int bytFromWeek, int bytPlanStatusID)
        {
            try
            {
                // bytSemester is accepted but never assigned to the item, so it does not affect
                // the lookup.
                SIM_SummaryPlan item = new SIM_SummaryPlan();
                item.YearID = intYearID;
                item.ClassID = strClassID;
                item.FromWeek = bytFromWeek;
                item.PlanStatusID = bytPlanStatusID;

                return Get(item);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // When owned, the connection is disconnected here again after the inner Get.
                if (!_isExtData) DbFactory.Disconnect();
            }
        }
        #endregion Get

        #region Add

        /// <summary>
        /// Thêm một kế hoạch tổng kết vào cơ sở dữ liệu
        /// </summary>
        /// <param name="item">Kế hoạch tổng kết nhập đủ dữ liệu</param>
        /// <returns>Key kế hoạch tổng kết của kế hoạch tổng kết vừa thêm vào</returns>
        public object Add(SIM_SummaryPlan item)
        {
            try
            {
                DbFactory.PrepairSP("SIM_SummaryPlan_Add");

                DbFactory.AddParameter("@YearID", item.YearID);
                DbFactory.AddParameter("@ClassID", item.ClassID);
                DbFactory.AddParameter("@FromWeek", item.FromWeek);
                DbFactory.AddParameter("@PlanStatusID", item.PlanStatusID);
                DbFactory.AddParameter("@CreatedBy", item.CreatedBy);
                // ToWeek is a value column, written alongside the four key columns.
                DbFactory.AddParameter("@ToWeek", item.ToWeek);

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
        /// Cập nhật giá trị cho một kế hoạch tổng kết cụ thể
        /// </summary>
        /// <param name="item">Kế hoạch tổng kết nhập dữ liệu cần được cập nhật</param>
        /// <returns>Số lượng kế hoạch tổng kết được cập nhật</returns>
        public object Update(SIM_SummaryPlan item)
        {
            try
            {
                DbFactory.PrepairSP("SIM_SummaryPlan_Update");

                // Update matches on the four key columns and changes only ToWeek and ModifiedBy,
                // so FromWeek cannot be changed here.
                DbFactory.AddParameter("@YearID", item.YearID);
                DbFactory.AddParameter("@ClassID", item.ClassID);
                DbFactory.AddParameter("@FromWeek", item.FromWeek);
                DbFactory.AddParameter("@PlanStatusID", item.PlanStatusID);
                DbFactory.AddParameter("@ToWeek", item.ToWeek);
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
        /// Xóa một kế hoạch tổng kết khỏi hệ thống
        /// </summary>
        /// <param name="item">Đối tượng kế hoạch tổng kết cần xóa trong bảng SIM_SummaryPlan</param>
        /// <returns>Số lượng kế hoạch tổng kết được xóa đưa về DataTable</returns>
        public object Delete(SIM_SummaryPlan item)
        {
            try
            {
                DbFactory.PrepairSP("SIM_SummaryPlan_Delete");

                // All four key parts must match for a row to be deleted.
                DbFactory.AddParameter("@YearID", item.YearID);
                DbFactory.AddParameter("@ClassID", item.ClassID);
                DbFactory.AddParameter("@FromWeek", item.FromWeek);
                DbFactory.AddParameter("@PlanStatusID", item.PlanStatusID);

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
        /// Xóa một kế hoạch tổng kết khỏi hệ thống
        /// </summary>
        /// <param name="intYearID">Năm học cần xóa</param>
        /// <param name="strClassID">Mã lớp học cần xóa</param>
        /// <param name="bytFromWeek">Tuần bắt đầu cần xóa</param>
        /// <param name="bytPlanStatusID">Tình trạng kế hoạch cần xóa</param>
        /// <returns>Số lượng kế hoạch tổng kết được xóa đưa về DataTable</returns>
        public object Delete(int intYearID, string strClassID, int bytFromWeek, int bytPlanStatusID)
        {
            try
            {
                // A key-only item goes to Delete(item), which disconnects in its own finally
                // first.
                SIM_SummaryPlan item = new SIM_SummaryPlan();
                item.YearID = intYearID;
                item.ClassID = strClassID;
                item.FromWeek = bytFromWeek;
                item.PlanStatusID = bytPlanStatusID;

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
        /// Lấy danh sách kế hoạch tổng kết trong cơ sở dữ liệu
        /// </summary>
        /// <returns>DataTable thông tin danh sách kế hoạch tổng kết</returns>
        public DataTable GetAll()
        {
            try
            {
                // GetAll and GetAllList share one procedure.
                DbFactory.PrepairSP("SIM_SummaryPlan_GetAll");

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
        /// Lấy thông tin tất cả kế hoạch tổng kết
        /// </summary>
        /// <returns>Danh sách kế hoạch tổng kết</returns>
        public List<SIM_SummaryPlan> GetAllList()
        {
            try
            {
                DbFactory.PrepairSP("SIM_SummaryPlan_GetAll");
                // GetAll<T> runs the procedure prepared on the line above.
                List<SIM_SummaryPlan> result = GetAll<SIM_SummaryPlan>();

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
        /// Tìm kiếm thông tin kế hoạch tổng kết trong csdl
        /// Khi điều kiện null, sẽ lấy toàn bộ bảng ghi, ngược lại se lọc theo điều kiện nhập vào
        /// </summary>
        /// <param name="conditions">Các giá trị cần lọc</param>
        /// <returns>DataTable thông tin kế hoạch tổng kết</returns>
        public DataTable Search(params object[] conditions)
        {
            try
            {
                // Conditions are forwarded unchanged to the DbBase Search helper.
                DataTable result = base.Search("SIM_SummaryPlan_Search", conditions);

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
        /// Tìm kiếm thông tin kế hoạch tổng kết trong csdl
        /// Khi điều kiện null, sẽ lấy toàn bộ bảng ghi, ngược lại se lọc theo điều kiện nhập vào
        /// </summary>
        /// <param name="conditions">Các giá trị cần lọc</param>
        /// <returns>Danh sách kế hoạch tổng kết thỏa điều kiện</returns>
        public List<SIM_SummaryPlan> SearchList(params object[] conditions)
        {
            try
            {
                List<SIM_SummaryPlan> result = Search<SIM_SummaryPlan>("SIM_SummaryPlan_Search", conditions);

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
            // Setting an IDB makes it external, so methods stop disconnecting it.
            set { DAO = value; _isExtData = true; }
        }

        #endregion Properties
    }
}
