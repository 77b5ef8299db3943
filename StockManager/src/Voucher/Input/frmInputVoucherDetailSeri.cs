namespace StockManager.Voucher.Input
{
    /// <summary>The serial numbers of one line of an input voucher (see VoucherDetailSeriForm).</summary>
    public class frmInputVoucherDetailSeri : VoucherDetailSeriForm
    {
        private static frmInputVoucherDetailSeri _instance = null;

        public frmInputVoucherDetailSeri() : base("SMS_InputVoucherDetailSeri_GetList") { }

        public static frmInputVoucherDetailSeri Instance
        {
            get
            {
                if (_instance == null || _instance.IsDisposed) _instance = new frmInputVoucherDetailSeri();
                return _instance;
            }
        }
    }
}
