/*
 * Builds the default print-grid column layout for a per-customer certificate summary as six
 * PrintGridColumnDTO entries. Get returns the list unchanged.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class CustRptGiftCertificateQueryVip : IPrintSettings
    {
        /// <summary>
        /// A new list and new DTOs are built per call, so caller edits stay local.
        /// </summary>
        public System.Collections.Generic.List<JALVINO.XN6.Application.Core.PrintGridColumnDTO> Get()
        {
            // The three count columns (gift_total, gift_use, gift_end) are right-aligned, while
            // the customer and type columns are left-aligned. All six columns start visible, with
            // centered headers and sum "0".
            var tempList = new List<Application.Core.PrintGridColumnDTO>() {
                new PrintGridColumnDTO { temp_no = -1 ,field = "card_id", title = "客户编号",hidden = false, width = 90 , orderIndex = 0 ,align="left",halign="center",formatter="",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1 ,field = "sup_name",title="客户名称",hidden = false, width = 90 , orderIndex = 1 ,align="left",halign="center",formatter="",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1 ,field = "gift_total",title="发放数量", hidden = false,width = 150 , orderIndex = 2 ,align="right",halign="center",formatter="",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1 ,field = "gift_use",title="已使用数量", hidden = false,width = 90 , orderIndex = 3 ,align="right",halign="center",formatter="",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1 ,field = "gift_end",title="已终止数量", hidden = false,width = 90 , orderIndex = 3 ,align="right",halign="center",formatter="",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1 ,field = "cert_typename",title="礼券类型", hidden = false,width = 90 , orderIndex = 4 ,align="left",halign="center",formatter="amount",sum = "0"}
            };
            return tempList;
        }
    }
}
