namespace StockManager.Voucher.Output
{
    /// <summary>The serial numbers of one line of an output voucher (see VoucherDetailSeriForm).</summary>
    public class frmOutputVoucherDetailSeri : VoucherDetailSeriForm
    {
        private static frmOutputVoucherDetailSeri _instance = null;

        public frmOutputVoucherDetailSeri() : base("SMS_OutputVoucherDetailSeri_GetList") { }

        public static frmOutputVoucherDetailSeri Instance
        {
            get
            {
                if (_instance == null || _instance.IsDisposed) _instance = new frmOutputVoucherDetailSeri();
                return _instance;
            }
        }
    }
}
