/*
 * Supplies the default print-grid column layout for the new-item analysis report. Get builds a
 * fresh list of sixteen column descriptors on every call and returns it. The columns run from
 * branch and item identity, through class, brand and supplier, to listing time, days listed, and
 * the sales, gross profit and margin figures. Each descriptor carries the bound field name, header
 * title, width, cell and header alignment, a named formatter, and an orderIndex that runs 0 to 15
 * in the same order as the list.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptNewItemAnalysis : IPrintSettings
    {

        /// <summary>
        /// A new list of new descriptors is created on each call, so a caller that hides, resizes
        /// or reorders columns changes only its own copy and not later results of Get.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Every entry sets temp_no to -1, sum to "0" and halign to center, so headers are
            // centred whatever the cell alignment is. The sale_num, sale_amt, profit_amt and
            // profit_rate columns align right with the qty, amount and percent formatters, while
            // added_days keeps left alignment with the num formatter.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>
            {    
            new PrintGridColumnDTO { temp_no=-1,field = "branch_no",title = "分店编号",hidden = false,width=80,orderIndex=0,    
                align="left",halign="center",formatter="",sum="0"}
,
new PrintGridColumnDTO { temp_no=-1,field = "branch_name",title = "分店名称",width=80,align="left",halign="center",formatter="",hidden = false,orderIndex=1,    
                sum="0"}
,
new PrintGridColumnDTO { temp_no=-1,field = "item_no",title = "货号",width=109,align="left",halign="center",formatter="",hidden = false,orderIndex=2,    
                sum="0"}
,
new PrintGridColumnDTO { temp_no=-1,field = "item_name",title = "品名",width=196,align="left",halign="center",formatter="",hidden = false,orderIndex=3,    
                sum="0"}
,
new PrintGridColumnDTO { temp_no=-1,field = "item_clsno",title = "类别编码",width=80,align="left",halign="center",formatter="",hidden = false,orderIndex=4,    
                sum="0"}
,
new PrintGridColumnDTO { temp_no=-1,field = "item_clsname",title = "类别名称",width=90,align="left",halign="center",formatter="",hidden = false,orderIndex=5,    
                sum="0"}
,
new PrintGridColumnDTO { temp_no=-1,field = "item_brand",title = "品牌编码",width=80,align="left",halign="center",formatter="",hidden = false,orderIndex=6,    
                sum="0"}
,
new PrintGridColumnDTO { temp_no=-1,field = "item_brandname",title = "品牌名称",width=90,align="left",halign="center",formatter="",hidden = false,orderIndex=7,    
                sum="0"}
,
new PrintGridColumnDTO { temp_no=-1,field = "supcust_no",title = "供应商编码",width=90,align="left",halign="center",formatter="",hidden = false,orderIndex=8,    
                sum="0"}
,
new PrintGridColumnDTO { temp_no=-1,field = "supcust_name",title = "供应商名称",width=130,align="left",halign="center",formatter="",hidden = false,orderIndex=9,    
                sum="0"}
,
new PrintGridColumnDTO { temp_no=-1,field = "added_time",title = "上架时间",width=130,align="left",halign="center",formatter="date",hidden = false,orderIndex=10,    
                sum="0"}
,
new PrintGridColumnDTO { temp_no=-1,field = "added_days",title = "已上架天数",width=80,align="left",halign="center",formatter="num",hidden = false,orderIndex=11,    
                sum="0"}
,
new PrintGridColumnDTO { temp_no=-1,field = "sale_num",title = "销售数量",width=100,align="right",halign="center",formatter="qty",hidden = false,orderIndex=12,    
                sum="0"}
,
new PrintGridColumnDTO { temp_no=-1,field = "sale_amt",title = "销售金额",width=100,align="right",halign="center",formatter="amount",hidden = false,orderIndex=13,    
                sum="0"}
,
new PrintGridColumnDTO { temp_no=-1,field = "profit_amt",title = "毛利",width=100,align="right",halign="center",formatter="amount",hidden = false,orderIndex=14,    
                sum="0"}
,
new PrintGridColumnDTO { temp_no=-1,field = "profit_rate",title = "毛利率",width=70,align="right",halign="center",formatter="percent",hidden = false,orderIndex=15,    
                sum="0"}
            };
            // List position and orderIndex match for every entry, 0 through 15, so sorting by
            // orderIndex leaves the order unchanged.
            return list;
        }
    }
}
