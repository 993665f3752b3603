/*
 * Supplies the fixed column layout for printing the per-document sales flow query. A single
 * parameterless Get call builds fifteen column descriptors. Each descriptor pairs a data field
 * with a heading, width, alignment, formatter key, visibility flag and orderIndex. Nothing is read
 * from input or kept between calls, so each call returns a newly built list of new objects that a
 * caller may edit without affecting later calls.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Col;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    /// <summary>
    /// Holds no fields; all of its output comes from the literal initializer in Get.
    /// </summary>
    public class RptSaleFlowAnalyze : IPrintSettings
    {
        //按单据流水分析查询
        public List<JALVINO.XN6.Application.Core.PrintGridColumnDTO> Get()
        {
            // orderIndex does not follow list position here: cost_price is 0, flow_no is 1 and
            // sale_price is 2. sale_qty and sale_money both carry 9, so anything sorting by
            // orderIndex gets no order between those two from that value. Every entry sets temp_no
            // to -1 and hidden to false. Formatter strings such as sheetNo, amt, qty, percent and
            // profit are only carried in the DTO; this method gives them no meaning.
            List<JALVINO.XN6.Application.Core.PrintGridColumnDTO> listColumn = new List<JALVINO.XN6.Application.Core.PrintGridColumnDTO>()
            {
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){temp_no=-1, field="branch_name" , title="门店名称", width=110,align="left",halign="center",formatter="", hidden=false, orderIndex=3},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){temp_no=-1, field="flow_no"     , title="单号", width=150,align="center",halign="center",formatter="sheetNo", hidden=false, orderIndex=1},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){temp_no=-1, field="vip_no"      , title="卡号", width=80,align="center",halign="center",formatter="", hidden=false, orderIndex=25},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){temp_no=-1, field="item_no"     , title="货号", width=110,align="left",halign="center",formatter="", hidden=false, orderIndex=5},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){temp_no=-1, field="item_name"   , title="品名", width=130,align="center",halign="center",formatter="", hidden=false, orderIndex=6},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){temp_no=-1, field="cost_price"  , title="成本价", width=80,align="left",halign="center",formatter="amt", hidden=false, orderIndex=0},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){temp_no=-1, field="sale_price"  , title="零售价", width=110,align="left",halign="center",formatter="amt", hidden=false, orderIndex=2},

                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){temp_no=-1, field="avg_sale_price", title="成交均价", width=150,align="center",halign="center",formatter="amt", hidden=false, orderIndex=4},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){temp_no=-1, field="sale_qty"    , title="数量", width=90,align="right",halign="center",formatter="qty", hidden=false, orderIndex=9},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){temp_no=-1, field="sale_money"  , title="金额", width=90,align="right",halign="center",formatter="amt", hidden=false, orderIndex=9},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){temp_no=-1, field="discount"    , title="折扣", width=80,align="right",halign="center",formatter="percent", hidden=false, orderIndex=15},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){temp_no=-1, field="profit"      , title="毛利", width=60,align="left",halign="center",formatter="profit", hidden=false, orderIndex=7},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){temp_no=-1, field="sale_name"   , title="营业员名称", width=80,align="left",halign="center",formatter="", hidden=false, orderIndex=31},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){temp_no=-1, field="ret_memo"     , title="退货原因", width=80,align="left",halign="center",formatter="", hidden=false, orderIndex=32},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){temp_no=-1, field="memo"    , title="备注", width=80,align="left",halign="center",formatter="", hidden=false, orderIndex=35},
            };

            // The returned list is never null and always holds fifteen entries.
            return listColumn;
        }
    }
}
