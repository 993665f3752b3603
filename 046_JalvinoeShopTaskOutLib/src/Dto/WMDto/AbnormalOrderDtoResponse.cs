/*
 * Paged response shape for abnormal takeaway orders: a code and message, a total, the row list, an
 * untyped sum and an allow flag.
 */
using System.Collections.Generic;

namespace Jalvino.eShop.TaskOutLib.Dto.WMDto
{
    public class AbnormalOrderDtoResponse
    {
        public int total { get; set; }
        public int code { get; set; }
        public string message { get; set; }
        public List<AbnormalOrderDto> rows { get; set; }
        /// <summary>
        /// Typed as object, so its contents have no fixed shape and readers have to cast or inspect
        /// them.
        /// </summary>
        public object sum { get; set; }
        public bool allow { get; set; }


    }

    public class AbnormalOrderDto
    {
        public int id { get; set; }
        public string wmshopid { get; set; }
        public long orderId { get; set; }
        public long poiId { get; set; }
        public int platform { get; set; }
        public string content { get; set; }
        public string remark { get; set; }
        public string oper_date { get; set; }
        public string operdate { get; set; }
        public long sheetno { get; set; }

    }
}
