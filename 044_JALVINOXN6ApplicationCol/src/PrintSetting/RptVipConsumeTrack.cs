/*
 * Lists the print columns for a member consumption tracking report: Get returns ten descriptors,
 * with member and card details first, then the sale amount, then five item slots, item1 to item5.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptVipConsumeTrack : IPrintSettings
    {
        /// <summary>
        /// Each call builds a new list, so callers can adjust the columns without affecting others.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // sale_amount uses the price formatter and left alignment, unlike the
            // amount-formatted, right-aligned money columns in the other layouts. item1 to item5
            // are centered, and oper_date carries the date formatter. Widths total
            // 140+120+120+100+4×90+2×100 = 1040.
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>()
                {
                   new PrintGridColumnDTO() {temp_no = -1,width=140,orderIndex=0,field = "vip_name",title = "办卡会员姓名",align="left",halign="center",formatter="",hidden=false,sum="0"},
                    new PrintGridColumnDTO() {temp_no = -1,width=120,orderIndex=1,field = "card_no",title = "卡号",align="left",halign="center",formatter="",hidden=false,sum="0"},
                    new PrintGridColumnDTO() {temp_no = -1,width=120,orderIndex=2,field = "sale_man",title = "所属业务员（营业员）",align="left",halign="center",formatter="",hidden=false,sum="0"},
                    new PrintGridColumnDTO() {temp_no = -1,width=100,orderIndex=3,field = "oper_date",title = "办卡时间",align="left",halign="center",formatter="date",hidden=false,sum="0"},
                    new PrintGridColumnDTO() {temp_no = -1,width=90,orderIndex=4,field = "sale_amount",title = "消费金额",align="left",halign="center",formatter="price",hidden=false,sum="0"},
                    new PrintGridColumnDTO() {temp_no = -1,width=90,orderIndex=5,field = "item1",title = "商品1",align="center",halign="center",formatter="",hidden=false,sum="0"},
                    new PrintGridColumnDTO() {temp_no = -1,width=90,orderIndex=6,field = "item2",title = "商品2",align="center",halign="center",formatter="",hidden=false,sum="0"},
                    new PrintGridColumnDTO() {temp_no = -1,width=90,orderIndex=7,field = "item3",title = "商品3",align="center",halign="center",formatter="",hidden=false,sum="0"},
                    new PrintGridColumnDTO() {temp_no = -1,width=100,orderIndex=8,field = "item4",title = "商品4",align="center",halign="center",formatter="",hidden=false,sum="0"},
                    new PrintGridColumnDTO() {temp_no = -1,width=100,orderIndex=9,field = "item5",title = "商品5",align="center",halign="center",formatter="",hidden=false,sum="0"}
                };
            // orderIndex 0 to 9 matches list position, and every entry is returned with hidden set
            // to false and sum "0".
            return columns;
        }
    }
}
