/*
 * Exposes a fixed set of bitmaps as static get-only properties of a class internal to its
 * assembly. Every getter builds a fresh 16 by 16 System.Drawing.Bitmap on each read and caches
 * nothing, so the properties share no state and need no call order. Whoever reads a property owns
 * the returned object and is the one to dispose it. Each bitmap holds unmanaged GDI+ memory, so
 * repeated reads without disposal grow memory and handle use until finalization runs.
 */
namespace MainManager.Properties
{
    /// <summary>
    /// The ribbon's images. The original art is not in the repository, so each is a blank
    /// placeholder of the usual button-icon size.
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// The Bitmap(int, int) constructor used by every getter here gives Format32bppArgb, so
        /// each read allocates 16 × 16 = 256 pixels × 4 bytes = 1,024 bytes of pixel data.
        /// </summary>
        internal static System.Drawing.Bitmap _1153 { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap _79 { get { return new System.Drawing.Bitmap(16, 16); } }
        /// <summary>
        /// Two reads of the same property, say a6 twice, return two distinct objects, so comparing
        /// them with == or ReferenceEquals gives false even though their size and format match.
        /// </summary>
        internal static System.Drawing.Bitmap a6 { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap add_Employee { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap add_money { get { return new System.Drawing.Bitmap(16, 16); } }
        /// <summary>
        /// Assigning App to several controls hands each one a separate bitmap, so disposing one of
        /// them leaves the others intact.
        /// </summary>
        internal static System.Drawing.Bitmap App { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap App_date { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap App_katomic { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap App_kbackgammon1 { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap App_kedit { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap App_kedit1 { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap App_korganizer { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap App_korganizer1 { get { return new System.Drawing.Bitmap(16, 16); } }
        /// <summary>
        /// background_main yields the same 16 × 16 size as every other member; nothing here scales
        /// it, so a caller that fills a larger area with it does its own resizing.
        /// </summary>
        internal static System.Drawing.Bitmap background_main { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap bg { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap Cancel { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap ChatLDT { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap ChuongTrinhDaoTao { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap ChuyenLop { get { return new System.Drawing.Bitmap(16, 16); } }
        /// <summary>
        /// close and Cancel differ only in name: their getters are identical and produce
        /// equal-sized, independent bitmaps.
        /// </summary>
        internal static System.Drawing.Bitmap close { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap DangKyHL { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap DangKyLHP { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap DiemDanhMon { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap DSDuThi { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap DuKienThu { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap DuyetGioDayGV { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap Exam { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap ExamList { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap ExamList1 { get { return new System.Drawing.Bitmap(16, 16); } }
        /// <summary>
        /// Reading excel inside a loop of n iterations creates n bitmaps of about 1 KB of pixel
        /// data each, so 50 reads hold roughly 50 KB until they are disposed or collected.
        /// </summary>
        internal static System.Drawing.Bitmap excel { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap go { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap HeSo { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap HeSo1 { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap human { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap icon_BackupRestore { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap icon_file_manager___Copy { get { return new System.Drawing.Bitmap(16, 16); } }
        /// <summary>
        /// Because nothing is cached, icon_print needs no lock: concurrent readers on different
        /// threads each get their own object, and no single Bitmap is touched from two threads.
        /// </summary>
        internal static System.Drawing.Bitmap icon_print { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap icon_Publish { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap icon_refresh { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap icon_rule { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap icon_run { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap insert { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap KeHoachChiTietLop { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap KeHoachDay { get { return new System.Drawing.Bitmap(16, 16); } }
        /// <summary>
        /// The pixel data sits in unmanaged memory while the garbage collector sees only a small
        /// managed wrapper for KeHoachThu, so collection may lag; calling Dispose frees it at once.
        /// </summary>
        internal static System.Drawing.Bitmap KeHoachThu { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap KeHoachTongThe { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap Khac { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap LapLichThi { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap LichGiangChiTiet { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap LichPhong { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap list_Employee { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap LopHocPhan { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap MainManager { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap nhan_than { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap NhapDiem { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap NoMon { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap PhanCongTuDong { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap PhanPhongTuDong { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap PhieuThu { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap plan { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap question { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap question_List { get { return new System.Drawing.Bitmap(16, 16); } }
        /// <summary>
        /// Numbered siblings such as question_List1 run the same constructor as question_List, and
        /// no member reads another, so changing one getter leaves the rest unchanged.
        /// </summary>
        internal static System.Drawing.Bitmap question_List1 { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap QuyDoi { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap reward_icon_3 { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap reward_icon_31 { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap salary_contract { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap salary_contract1 { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap sanction_icon2 { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap sanction_icon21 { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap sao { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap schedule { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap schedule2 { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap SoDiem { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap statistic_human { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap statistic_human_2 { get { return new System.Drawing.Bitmap(16, 16); } }
        /// <summary>
        /// A new object per read means a caller may draw on the result, for example through
        /// Graphics.FromImage, without affecting what later reads of TaoMa return.
        /// </summary>
        internal static System.Drawing.Bitmap TaoMa { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap task { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap task1 { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap task_schedule { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap task_schedule1 { get { return new System.Drawing.Bitmap(16, 16); } }
        /// <summary>
        /// ThuThiLai__1_ and ThuThiLai__2_ are likewise identical getters with no link between
        /// them.
        /// </summary>
        internal static System.Drawing.Bitmap ThuThiLai__1_ { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap ThuThiLai__2_ { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap TietNghiGiangVien { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap TongHopThu { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap TongKetDiem { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap training { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap training1 { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap tree_structure { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap user_manager1 { get { return new System.Drawing.Bitmap(16, 16); } }
        /// <summary>
        /// Like every member here, word has no setter, so callers cannot swap in a different image
        /// at run time; changing an image means changing its getter.
        /// </summary>
        internal static System.Drawing.Bitmap word { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap Writen { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap XetHocBong { get { return new System.Drawing.Bitmap(16, 16); } }
        internal static System.Drawing.Bitmap XetLenLop { get { return new System.Drawing.Bitmap(16, 16); } }
        /// <summary>
        /// XetTN is the last member; nothing in this class enumerates or indexes the properties, so
        /// adding an image takes only another get-only property of the same shape.
        /// </summary>
        internal static System.Drawing.Bitmap XetTN { get { return new System.Drawing.Bitmap(16, 16); } }
    }
}
