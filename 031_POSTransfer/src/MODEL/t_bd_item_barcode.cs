/*
 * Pairs an item code with one of its barcodes as a plain data object. Both fields start null and
 * the setters accept any value, with no checks.
 */
namespace POSTransfer.MODEL
{
    /// <summary>
    /// t_bd_item_barcode
    /// </summary>
    public class t_bd_item_barcode
    {
        /// <summary>
        /// 商品编码
        /// </summary>
        private string _item_no;
        public string item_no
        {
            get { return _item_no; }
            set { _item_no = value; }
        }
        /// <summary>
        /// 商品条码
        /// </summary>
        private string _item_barcode;
        public string item_barcode
        {
            get { return _item_barcode; }
            set { _item_barcode = value; }
        }
    }
}
