/*
 * Supplies a trimmed column layout for the item sales analysis grid with no branch columns, built
 * from literals on every call with no input or shared state. For the columns it keeps, it uses the
 * same orderIndex values as RptSaleAnalysisItemNoBranch. It drops giv_qty, giv_amt, large_qty,
 * not_tax_price, the supplier columns and item_sale_price, and it widens item_no and item_name.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings in the same way as the two layouts above; only the returned column
    /// set differs.
    /// </summary>
    public class RptSaleAnalysisItemNoBranchWeixin : IPrintSettings
    {
        /// <summary>
        /// Builds a new list on every call, so a caller can change it freely.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs 1 to 6 and then 9 to 25. The gap at 7 and 8 is where giv_qty and
            // giv_amt sit in the no-branch layout, and they are absent here. Unlike the other two
            // layouts, no orderIndex value is repeated, so sorting by it gives one fixed order.
            // item_no is 180 wide and item_name 130, against 100 each in the no-branch layout.
            // item_clsno and item_brand start hidden.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO{temp_no=-1,field="item_no",title="货号",hidden=false,width=180,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="item_name",title="品名",hidden=false,width=130,orderIndex=2,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="sale_qty",title="销售数量",hidden=false,width=90,orderIndex=3,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="sale_amt",title="销售金额",hidden=false,width=100,orderIndex=4,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="ret_qty",title="退货数量",hidden=false,width=100,orderIndex=5,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="ret_amt",title="退货金额",hidden=false,width=100,orderIndex=6,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="pre_amt",title="让利金额",hidden=false,width=100,orderIndex=9,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="sum_qty",title="数量小计",hidden=false,width=80,orderIndex=10,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="sum_amt",title="金额小计",hidden=false,width=80,orderIndex=11,align="right",halign="center",formatter="amount",sum="0"},
                
                new PrintGridColumnDTO{temp_no=-1,field="not_tax_amt",title="不含税金额",hidden=false,width=80,orderIndex=12,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="tax_amt",title="税额",hidden=false,width=80,orderIndex=13,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="price",title="进价",hidden=false,width=80,orderIndex=14,align="right",halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="sale_tax",title="税率",hidden=false,width=80,orderIndex=15,align="right",halign="center",formatter="rate",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="item_subno",title="自编码",hidden=false,width=100,orderIndex=16,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="item_subname",title="简称",hidden=false,width=90,orderIndex=17,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="sale_flag",title="商品状态",hidden=false,width=90,orderIndex=18,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="unit_no",title="单位",hidden=false,width=60,orderIndex=19,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="item_clsno",title="类别编码",hidden=true,width=80,orderIndex=20,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="item_clsname",title="类别名称",hidden=false,width=80,orderIndex=21,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="item_size",title="规格",hidden=false,width=80,orderIndex=22,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="item_brand",title="品牌编码",hidden=true,width=80,orderIndex=23,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="item_brandname",title="品牌名称",hidden=false,width=80,orderIndex=24,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO{temp_no=-1,field="combine_sta",title="商品类型",hidden=false,width=80,orderIndex=25,align="left",halign="center",formatter="",sum="0"},
            };
            // Returns twenty-three entries, each with temp_no -1, sum "0" and a centered header.
            return list;
        }
    }
}
