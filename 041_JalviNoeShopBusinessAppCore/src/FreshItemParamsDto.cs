/*
 * Holds fresh-item values: the item number, the fresh and weight-barcode flags, an amount and a
 * net weight.
 */
namespace JalviNo.eShop.BusinessApp.Core
{
    public class FreshItemParamsDto
    {
        /// <summary>
        /// These defaults avoid nulls: an empty item number, both flags false, and zero amount and
        /// weight.
        /// </summary>
        public FreshItemParamsDto()
        {
            this.strFreshItem = "";
            this.bFreshItem = false;
            this.bFreshWgt = false;
            this.decFreshAmt = 0;
            this.decFreshQty = 0;
        }
        //商品编号
        public string strFreshItem { get; set; }
        public bool bFreshItem { get; set; }
        //重量秤条码
        public bool bFreshWgt { get; set; }
        //金额
        public decimal decFreshAmt { get; set; }
        //分割码秤，净重
        public decimal decFreshQty { get; set; }
    }
}
