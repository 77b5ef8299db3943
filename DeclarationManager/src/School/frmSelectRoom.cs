using System.Data;

namespace DeclarationManager.School
{
    /// <summary>
    /// Chọn phòng: the rooms (Service.SIM_RoomService's list). Written in its plainest form from
    /// what the exam-schedule screens set and read.
    /// </summary>
    public class frmSelectRoom : frmSelectList<BO.SIM_Room>
    {
        private static frmSelectRoom _instance = null;
        public static frmSelectRoom Instance
        {
            get
            {
                if (_instance == null || _instance.IsDisposed) _instance = new frmSelectRoom();
                return _instance;
            }
        }

        public bool? IsPractice { get; set; }
        public bool? IsPracticeRoom { get; set; }
        public int? SizeForLearning { get; set; }
        public int? SizeForTesting { get; set; }

        public frmSelectRoom() : base("Chọn phòng", "RoomID") { }

        protected override DataTable Rows { get { return Service.SIM_RoomService.Table; } }

        protected override BO.SIM_Room Get(string id) { return new DataAccess.SIM_RoomDAO().Get(id); }
    }
}
