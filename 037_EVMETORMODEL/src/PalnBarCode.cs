/*
 * Pairs an item number with one barcode; t_rm_plan_master holds a list of these in BarDcm, and
 * both strings stay null until set.
 */
namespace EVMETOR.MODEL
{
    public class PalnBarCode
    {
        private string _item_no;
        private string _barCode;

        /// <summary>
        /// 商品编码
        /// </summary>
        public string item_no
        {
            get { return _item_no; }
            set { _item_no = value; }
        }

        /// <summary>
        /// 条码
        /// </summary>
        public string BarCode
        {
            get { return _barCode; }
            set { _barCode = value; }
        }
    }
}
