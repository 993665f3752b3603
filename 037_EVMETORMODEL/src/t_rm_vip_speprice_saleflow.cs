using System;

namespace EVMETOR.MODEL
{
	/// <summary>
	/// One special-price sale line per card, item and flow number. Unlike the plan sale flow, qty
	/// and saleDate are not nullable and read as 0 and DateTime.MinValue when unset.
	/// </summary>
	public class t_rm_vip_speprice_saleflow
    {
        /// <summary>
        /// 单号
        /// </summary>
        public string sheet_no { get; set; }

      

        /// <summary>
        /// 会员卡号
        /// </summary>
        public string card_id { get; set; }

        /// <summary>
        /// 商品编码
        /// </summary>
        public string item_no { get; set; }

        /// <summary>
        /// 限购数量
        /// </summary>
        public decimal qty { get; set; }

        /// <summary>
        /// 开柜日期
        /// </summary>
        public DateTime saleDate { get; set; }

        /// <summary>
        /// 流水号
        /// </summary>
        public string flow_no { get; set; }


    }
}
