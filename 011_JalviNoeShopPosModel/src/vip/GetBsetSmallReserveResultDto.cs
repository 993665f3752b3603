/*
 * Extends ResponseDto with a string result and two decimal amounts, saved and sent, both
 * defaulting to zero.
 */
using System;

namespace JalviNo.eShop.PosModel.vip
{
    /// <summary>
    /// 新增小额储备取合适储值方案返回结果
    /// </summary>
    public class GetBsetSmallReserveResultDto : ResponseDto
    {
        public String result { get; set; }
        public Decimal save_amt { get; set; }
        public Decimal send_amt { get; set; }
    }
}
