/*
 * Numbered receipt segment groups; SetStatusOfStudent passes HocPhi, 2, to its procedure.
 */
namespace AccountObject
{
    public class ReceiptSegmentGroup
    {    
        public const int TuyenSinh = 1;
        public const int HocPhi = 2;
        public const int HocLai = 3;
        public const int ThiLai = 4;
        public const int ThucTapTotNghiep = 6;
        public const int ThiTotNghiep = 7;
    }
}
