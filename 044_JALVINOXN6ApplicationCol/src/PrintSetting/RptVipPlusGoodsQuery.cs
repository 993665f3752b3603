/*
 * Supplies the fixed column layout for a grid whose rows carry plan, item, price, validity-date
 * and consumption-limit fields. Get is the only member, and it builds a new list of twenty
 * PrintGridColumnDTO entries on every call, so a caller can reorder, hide or resize the returned
 * columns without affecting later calls. Each entry pairs a row field name with a display title, a
 * width, body and header alignment, a formatter name, a hidden flag and an orderIndex.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    #region RptVipPlusGoodsQuery
    /// <summary>
    /// Unlike the other layouts alongside it, these entries set neither temp_no nor sum, so both
    /// keep whatever PrintGridColumnDTO initializes them to.
    /// </summary>
    public class RptVipPlusGoodsQuery : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs 0 to 19 in list order. Only branch_no is hidden, and it is also the
            // only column that uses the plusBranch formatter. The three prices use price, and the
            // two dates use date and are centered. The monthly and yearly limits use qty or amount
            // depending on whether the title names a quantity limit or a money limit.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>()
            {
               new PrintGridColumnDTO(){field="plan_no",title="方案编号",width=130,align="left",halign="center",formatter="",hidden=false,orderIndex=0}
            ,new PrintGridColumnDTO(){field="plan_name",title="方案名称",width=130,align="left",halign="center",formatter="",hidden=false,orderIndex=1}
            ,new PrintGridColumnDTO(){field="branch_no",title="门店编号",width=90,align="left",halign="center",formatter="plusBranch",hidden=true,orderIndex=2}
            ,new PrintGridColumnDTO(){field="item_no",title="货号",width=120,align="left",halign="center",formatter="",hidden=false,orderIndex=3}
            ,new PrintGridColumnDTO(){field="item_name",title="品名",width=120,align="left",halign="center",formatter="",hidden=false,orderIndex=4}
            ,new PrintGridColumnDTO(){field="item_subno",title="自编码",width=100,align="left",halign="center",formatter="",hidden=false,orderIndex=5}
            ,new PrintGridColumnDTO(){field="unit_no",title="单位",width=50,align="left",halign="center",formatter="",hidden=false,orderIndex=6}
            ,new PrintGridColumnDTO(){field="item_size",title="规格",width=50,align="left",halign="center",formatter="",hidden=false,orderIndex=7}
            ,new PrintGridColumnDTO(){field="item_clsname",title="类别名称",width=80,align="left",halign="center",formatter="",hidden=false,orderIndex=8}
            ,new PrintGridColumnDTO(){field="item_brandname",title="品牌名称",width=80,align="left",halign="center",formatter="",hidden=false,orderIndex=9}
            ,new PrintGridColumnDTO(){field="sale_price",title="零售价",width=70,align="right",halign="center",formatter="price",hidden=false,orderIndex=10}
            ,new PrintGridColumnDTO(){field="vip_price",title="会员价",width=70,align="right",halign="center",formatter="price",hidden=false,orderIndex=11}
            ,new PrintGridColumnDTO(){field="plus_price",title="PLUS价",width=70,align="right",halign="center",formatter="price",hidden=false,orderIndex=12}
            ,new PrintGridColumnDTO(){field="start_date",title="开始日期",width=80,align="center",halign="center",formatter="date",hidden=false,orderIndex=13}
            ,new PrintGridColumnDTO(){field="end_date",title="结束日期",width=80,align="center",halign="center",formatter="date",hidden=false,orderIndex=14}
            ,new PrintGridColumnDTO(){field="item_stop_flag",title="是否终止",width=70,align="left",halign="center",formatter="",hidden=false,orderIndex=15}
            ,new PrintGridColumnDTO(){field="limit_month_qty",title="每月消费限量",width=100,align="right",halign="center",formatter="qty",hidden=false,orderIndex=16}
            ,new PrintGridColumnDTO(){field="limit_month_consume",title="每月消费限额",width=100,align="right",halign="center",formatter="amount",hidden=false,orderIndex=17}
            ,new PrintGridColumnDTO(){field="limit_year_qty",title="每年消费限量",width=100,align="right",halign="center",formatter="qty",hidden=false,orderIndex=18}
            ,new PrintGridColumnDTO(){field="limit_year_consume",title="每年消费限额",width=100,align="right",halign="center",formatter="amount",hidden=false,orderIndex=19}
           };

            // Every header is centered, while numeric cells are right aligned and text cells left
            // aligned, and a new column that follows the same split matches the rest.
            return list;
        }

    }
    #endregion
}
