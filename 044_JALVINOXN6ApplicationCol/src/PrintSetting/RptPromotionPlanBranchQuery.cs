/*
 * Supplies the fixed column layout for a printed grid of promotion plans per branch and item. Get
 * builds a new list of thirty-one PrintGridColumnDTO entries from literals on each call and keeps
 * no state. Columns run from plan and branch identity through item identity and rule_describe,
 * into right-aligned price and threshold figures. Plan settings follow, such as vip_type, week and
 * the begin and end dates and times, and category and brand columns close the list.
 */
using System.Collections.Generic;
using System.Data.Common;
using Newtonsoft.Json;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Reached through IPrintSettings; with no fields, every instance yields the same layout.
    /// </summary>
    public class RptPromotionPlanBranchQuery : IPrintSettings
    {
        /// <summary>
        /// Takes no input and never returns null or an empty list; each call hands back new
        /// objects, so callers may change them freely.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Every entry keeps temp_no -1m, hidden false, halign center and sum "0". Right
            // alignment covers sale_price through Allqty. sale_price, specPrice, price, cost_price
            // and spe_in_price use the price formatter key, the four all_ money columns use
            // amount, and qty and Allqty use qty. begin_date and end_date use dateNotBySetting,
            // while begin_time and end_time are left aligned with no formatter. Widths range from
            // 40 for group_no to 150 for plan_name. item_clsno through item_brandname close the
            // list at orderIndex 24 to 27.
            List<PrintGridColumnDTO> columnsList = new List<PrintGridColumnDTO>(){
new PrintGridColumnDTO(){temp_no=-1m,field="plan_no",title="方案编号",hidden=false,width=140,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
new PrintGridColumnDTO(){temp_no=-1m,field="plan_name",title="方案名称",hidden=false,width=150,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
new PrintGridColumnDTO(){temp_no=-1m,field="branch_no",title="分店编码",hidden=false,width=100,orderIndex=2,align="left",halign="center",formatter="",sum="0"},
new PrintGridColumnDTO(){temp_no=-1m,field="branch_name",title="分店名称",hidden=false,width=100,orderIndex=3,align="left",halign="center",formatter="",sum="0"},
new PrintGridColumnDTO(){temp_no=-1m,field="item_no",title="货号",hidden=false,width=100,orderIndex=4,align="left",halign="center",formatter="",sum="0"},
new PrintGridColumnDTO(){temp_no=-1m,field="item_name",title="品名",hidden=false,width=130,orderIndex=5,align="left",halign="center",formatter="",sum="0"},
new PrintGridColumnDTO(){temp_no=-1m,field="item_subno",title="自编码",hidden=false,width=100,orderIndex=6,align="left",halign="center",formatter="",sum="0"},
new PrintGridColumnDTO(){temp_no=-1m,field="rule_describe",title="促销规则名称",hidden=false,width=140,orderIndex=7,align="left",halign="center",formatter="",sum="0"},
new PrintGridColumnDTO(){temp_no=-1m,field="group_no",title="组号",hidden=false,width=40,orderIndex=8,align="left",halign="center",formatter="",sum="0"},
new PrintGridColumnDTO(){temp_no=-1m,field="sale_price",title="零售价",hidden=false,width=80,orderIndex=9,align="right",halign="center",formatter="price",sum="0"},
new PrintGridColumnDTO(){temp_no=-1m,field="specPrice",title="促销价",hidden=false,width=80,orderIndex=10,align="right",halign="center",formatter="price",sum="0"},
new PrintGridColumnDTO(){temp_no=-1m,field="price",title="进价",hidden=false,width=80,orderIndex=10,align="right",halign="center",formatter="price",sum="0"},
new PrintGridColumnDTO(){temp_no=-1m,field="cost_price",title="成本价",hidden=false,width=80,orderIndex=10,align="right",halign="center",formatter="price",sum="0"},
new PrintGridColumnDTO(){temp_no=-1m,field="spe_in_price",title="特进价",hidden=false,width=80,orderIndex=10,align="right",halign="center",formatter="price",sum="0"},
new PrintGridColumnDTO(){temp_no=-1m,field="rate",title="折扣",hidden=false,width=80,orderIndex=11,align="right",halign="center",formatter="qty",sum="0"},
new PrintGridColumnDTO(){temp_no=-1m,field="qty",title="买满数量",hidden=false,width=80,orderIndex=12,align="right",halign="center",formatter="qty",sum="0"},
new PrintGridColumnDTO(){temp_no=-1m,field="all_salemoney",title="买满金额",hidden=false,width=90,orderIndex=13,align="right",halign="center",formatter="amount",sum="0"},
new PrintGridColumnDTO(){temp_no=-1m,field="all_addmoney",title="买满加金额",hidden=false,width=90,orderIndex=14,align="right",halign="center",formatter="amount",sum="0"},
new PrintGridColumnDTO(){temp_no=-1m,field="all_sendmoney",title="买满送金额",hidden=false,width=90,orderIndex=15,align="right",halign="center",formatter="amount",sum="0"},
new PrintGridColumnDTO(){temp_no=-1m,field="all_jsmoney",title="买满减金额",hidden=false,width=90,orderIndex=16,align="right",halign="center",formatter="amount",sum="0"},
new PrintGridColumnDTO(){temp_no=-1m,field="Allqty",title="全场限量",hidden=false,width=90,orderIndex=17,align="right",halign="center",formatter="qty",sum="0"},
new PrintGridColumnDTO(){temp_no=-1m,field="vip_type",title="会员类型",hidden=false,width=90,orderIndex=18,align="left",halign="center",formatter="",sum="0"},
new PrintGridColumnDTO(){temp_no=-1m,field="week",title="生效星期",hidden=false,width=90,orderIndex=19,align="left",halign="center",formatter="",sum="0"},
new PrintGridColumnDTO(){temp_no=-1m,field="begin_date",title="开始日期",hidden=false,width=75,orderIndex=20,align="left",halign="center",formatter="dateNotBySetting",sum="0"},
new PrintGridColumnDTO(){temp_no=-1m,field="end_date",title="结束日期",hidden=false,width=75,orderIndex=21,align="left",halign="center",formatter="dateNotBySetting",sum="0"},
new PrintGridColumnDTO(){temp_no=-1m,field="begin_time",title="开始时间",hidden=false,width=55,orderIndex=22,align="left",halign="center",formatter="",sum="0"},
new PrintGridColumnDTO(){temp_no=-1m,field="end_time",title="结束时间",hidden=false,width=55,orderIndex=23,align="left",halign="center",formatter="",sum="0"},
new PrintGridColumnDTO(){temp_no=-1m,field="item_clsno",title="类别",hidden=false,width=90,orderIndex=24,align="left",halign="center",formatter="",sum="0"},
new PrintGridColumnDTO(){temp_no=-1m,field="item_clsname",title="类别名称",hidden=false,width=100,orderIndex=25,align="left",halign="center",formatter="",sum="0"},
new PrintGridColumnDTO(){temp_no=-1m,field="item_brand",title="品牌",hidden=false,width=90,orderIndex=26,align="left",halign="center",formatter="",sum="0"},
new PrintGridColumnDTO(){temp_no=-1m,field="item_brandname",title="品牌名称",hidden=false,width=100,orderIndex=27,align="left",halign="center",formatter="",sum="0"},};

            // Returned in list order; orderIndex values travel as data and are not used to sort
            // here.
            return columnsList;
        }
    }
}
