/*
 * Defines the fixed print layout for the sales query grid as 27 columns. They cover the branch,
 * sale document and time, the item with its class, brand and size, the sale way, quantity and
 * money, prices, cashier, sales clerk and member card. Get keeps no state and builds a new list on
 * each call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings with Get only and declares no fields.
    /// </summary>
    public class RptItemSaleQuery : IPrintSettings
    {
        /// <summary>
        /// Because the list is created inside the method, each caller receives its own list and may
        /// reorder or hide entries without affecting later calls.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs 0 to 26 in list order with no gaps or repeats. Unlike RptImflowQuery
            // and the payment layouts, numeric columns such as sale_qnty, sale_money and
            // sale_price stay left-aligned here. Every sum flag is "0", so even the money columns
            // are not marked for totals. Formatter keys follow the kind of value: datetime for
            // oper_date, qty for sale_qnty, and amount for sale_money, source_money and
            // discount_money. discount_rate uses percent, and the two price columns use price.
            // Codes sit directly before their names, and card_no, card_id and vip_name come last.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>()
            {
                 new PrintGridColumnDTO{temp_no =-1, field="branch_no",title="分店编码",hidden=false,width=80,orderIndex=0,align="left",halign="center",formatter="",sum="0" },
new PrintGridColumnDTO{temp_no =-1, field="branch_name",title="分店名称",hidden=false,width=128,orderIndex=1,align="left",halign="center",formatter="",sum="0" },
new PrintGridColumnDTO{temp_no =-1, field="flow_no",title="单号",hidden=false,width=140,orderIndex=2,align="left",halign="center",formatter="",sum="0" },
new PrintGridColumnDTO{temp_no =-1, field="oper_date",title="销售时间",hidden=false,width=140,orderIndex=3,align="left",halign="center",formatter="datetime",sum="0" },
new PrintGridColumnDTO{temp_no =-1, field="item_no",title="货号",hidden=false,width=160,orderIndex=4,align="left",halign="center",formatter="",sum="0" },
new PrintGridColumnDTO{temp_no =-1, field="item_name",title="品名",hidden=false,width=160,orderIndex=5,align="left",halign="center",formatter="",sum="0" },
new PrintGridColumnDTO{temp_no =-1, field="item_subno",title="自编码",hidden=false,width=90,orderIndex=6,align="left",halign="center",formatter="",sum="0" },
new PrintGridColumnDTO{temp_no =-1, field="item_clsno",title="类别",hidden=false,width=80,orderIndex=7,align="left",halign="center",formatter="",sum="0" },
new PrintGridColumnDTO{temp_no =-1, field="item_clsname",title="类别名称",hidden=false,width=80,orderIndex=8,align="left",halign="center",formatter="",sum="0" },
new PrintGridColumnDTO{temp_no =-1, field="item_brand",title="品牌编码",hidden=false,width=80,orderIndex=9,align="left",halign="center",formatter="",sum="0" },
new PrintGridColumnDTO{temp_no =-1, field="brand_name",title="品牌名称",hidden=false,width=80,orderIndex=10,align="left",halign="center",formatter="",sum="0" },
new PrintGridColumnDTO{temp_no =-1, field="item_size",title="规格",hidden=false,width=80,orderIndex=11,align="left",halign="center",formatter="",sum="0" },
new PrintGridColumnDTO{temp_no =-1, field="sell_way",title="销售方式",hidden=false,width=80,orderIndex=12,align="left",halign="center",formatter="",sum="0" },
new PrintGridColumnDTO{temp_no =-1, field="sale_qnty",title="数量",hidden=false,width=80,orderIndex=13,align="left",halign="center",formatter="qty",sum="0" },
new PrintGridColumnDTO{temp_no =-1, field="sale_money",title="销售金额",hidden=false,width=100,orderIndex=14,align="left",halign="center",formatter="amount",sum="0" },
new PrintGridColumnDTO{temp_no =-1, field="source_money",title="原价金额",hidden=false,width=100,orderIndex=15,align="left",halign="center",formatter="amount",sum="0" },
new PrintGridColumnDTO{temp_no =-1, field="discount_money",title="折扣金额",hidden=false,width=88,orderIndex=16,align="left",halign="center",formatter="amount",sum="0" },
new PrintGridColumnDTO{temp_no =-1, field="discount_rate",title="折扣率",hidden=false,width=70,orderIndex=17,align="left",halign="center",formatter="percent",sum="0" },
new PrintGridColumnDTO{temp_no =-1, field="sale_price",title="销售价",hidden=false,width=80,orderIndex=18,align="left",halign="center",formatter="price",sum="0" },
new PrintGridColumnDTO{temp_no =-1, field="source_price",title="原价",hidden=false,width=80,orderIndex=19,align="left",halign="center",formatter="price",sum="0" },
new PrintGridColumnDTO{temp_no =-1, field="oper_id",title="收银员",hidden=false,width=72,orderIndex=20,align="left",halign="center",formatter="",sum="0" },
new PrintGridColumnDTO{temp_no =-1, field="oper_name",title="收银员姓名",hidden=false,width=100,orderIndex=21,align="left",halign="center",formatter="",sum="0" },
new PrintGridColumnDTO{temp_no =-1, field="sale_man",title="售货员",hidden=false,width=72,orderIndex=22,align="left",halign="center",formatter="",sum="0" },
new PrintGridColumnDTO{temp_no =-1, field="sale_name",title="售货员姓名",hidden=false,width=100,orderIndex=23,align="left",halign="center",formatter="",sum="0" },
new PrintGridColumnDTO{temp_no =-1, field="card_no",title="会员卡号",hidden=false,width=80,orderIndex=24,align="left",halign="center",formatter="",sum="0" },
new PrintGridColumnDTO{temp_no =-1, field="card_id",title="会员ID",hidden=false,width=80,orderIndex=25,align="left",halign="center",formatter="",sum="0" },
new PrintGridColumnDTO{temp_no =-1, field="vip_name",title="会员姓名",hidden=false,width=100,orderIndex=26,align="left",halign="center",formatter="",sum="0" },

            };


            // The list is returned in the order it was written, which already matches orderIndex.
            return list;
        }
    }
}
