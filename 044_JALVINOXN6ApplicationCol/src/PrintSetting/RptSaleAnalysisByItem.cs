/*
 * Supplies the default print column layout for a per-item sales analysis through the
 * IPrintSettings contract. Get returns thirty-eight PrintGridColumnDTO entries in two bands.
 * Sixteen descriptive columns come first, indexed 0 to 15: region, warehouse and item codes and
 * names, unit, category, size, brand, item status and item type. Twenty-two right aligned numeric
 * columns follow, covering prices, sale, return and gift quantities and amounts, discount,
 * subtotals, tax, purchase figures and distribution figures. The method keeps no state and builds
 * a new list per call, so results do not depend on call order.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;


namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Unlike the routing stock query layouts, this one hides some columns by default: item_clsno,
    /// item_brand, scheme_price and scheme_amt. As a result, 34 of the 38 columns show unless a
    /// caller sets hidden to false. The category and brand code columns are hidden while their name
    /// columns, item_clsname and item_brandname, stay visible. branch_no and branch_name are titled
    /// here as warehouse code and name rather than branch.
    /// </summary>
    public class RptSaleAnalysisByItem : IPrintSettings
    {
        /// <summary>
        /// Because the list is rebuilt on each call, a caller can toggle hidden or change widths on
        /// the returned objects without affecting later calls. Besides the empty formatter used by
        /// text columns, three values occur. qty appears on sale_qty, ret_qty, giv_qty, sum_qty,
        /// large_qty and item_sale_price; rate appears only on sale_tax; amount covers the
        /// remaining money columns. Widths range from 60 for unit_no to 180 for item_no, and the
        /// two long reference titles get 110 (not_tax_price) and 140 (not_tax_in_amt).
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // List order and orderIndex differ in several places, so sorting by orderIndex does
            // not reproduce this sequence exactly. Three pairs share an index: sale_branch_price
            // and avg_price at 21, sum_qty and large_qty at 29, and price and not_tax_price at 33.
            // in_amt carries 38 but sits before not_tax_in_amt at 37, so a sort by index swaps
            // them. Indexes 16 to 20, 35 and 39 are unused, and scheme_price and scheme_amt close
            // the list at 40 and 41.
            return new List<PrintGridColumnDTO>
            {
               new PrintGridColumnDTO
               {
                   // All entries share temp_no = -1, halign = center and sum = "0", stored as a
                   // string. What changes per column is field, title, hidden, width, orderIndex,
                   // align and formatter. Descriptive fields pair align left with an empty
                   // formatter, and numeric ones pair align right with a formatter, so copying a
                   // neighbour of the same kind keeps a new column consistent. The region and
                   // warehouse columns are 80 wide, except branch_name at 120.
                   temp_no=-1,
                   field="branch_clsno",
                   title="区域编码",
                   hidden=false,
                   width=80,
                   orderIndex=0,
                   align="left",
                   halign="center",
                   formatter="",
                   sum="0"
               },
               new PrintGridColumnDTO
               {
                   temp_no=-1,
                   field="branch_clsname",
                   title="区域名称",
                   hidden=false,
                   width=80,
                   orderIndex=1,
                   align="left",
                   halign="center",
                   formatter="",
                   sum="0"
               },
               new PrintGridColumnDTO
               {
                   temp_no=-1,
                   field="branch_no",
                   title="仓库编码",
                   hidden=false,
                   width=80,
                   orderIndex=2,
                   align="left",
                   halign="center",
                   formatter="",
                   sum="0"
               },
               new PrintGridColumnDTO
               {
                   temp_no=-1,
                   field="branch_name",
                   title="仓库名称",
                   hidden=false,
                   width=120,
                   orderIndex=3,
                   align="left",
                   halign="center",
                   formatter="",
                   sum="0"
               },
               new PrintGridColumnDTO
               {
                   temp_no=-1,
                   field="item_no",
                   title="货号",
                   hidden=false,
                   width=180,
                   orderIndex=4,
                   align="left",
                   halign="center",
                   formatter="",
                   sum="0"
               },
               new PrintGridColumnDTO
               {
                   temp_no=-1,
                   field="item_name",
                   title="品名",
                   hidden=false,
                   width=130,
                   orderIndex=5,
                   align="left",
                   halign="center",
                   formatter="",
                   sum="0"
               },
               new PrintGridColumnDTO
               {
                   temp_no=-1,
                   field="item_subno",
                   title="自编码",
                   hidden=false,
                   width=100,
                   orderIndex=6,
                   align="left",
                   halign="center",
                   formatter="",
                   sum="0"
               },
               new PrintGridColumnDTO
               {
                   temp_no=-1,
                   field="item_subname",
                   title="简称",
                   hidden=false,
                   width=90,
                   orderIndex=7,
                   align="left",
                   halign="center",
                   formatter="",
                   sum="0"
               },
               new PrintGridColumnDTO
               {
                   temp_no=-1,
                   field="unit_no",
                   title="单位",
                   hidden=false,
                   width=60,
                   orderIndex=8,
                   align="left",
                   halign="center",
                   formatter="",
                   sum="0"
               },
               new PrintGridColumnDTO
               {
                   temp_no=-1,
                   field="item_clsno",
                   title="类别编码",
                   hidden=true,
                   width=80,
                   orderIndex=9,
                   align="left",
                   halign="center",
                   formatter="",
                   sum="0"
               },
               new PrintGridColumnDTO
               {
                   temp_no=-1,
                   field="sale_flag",
                   title="商品状态",
                   hidden=false,
                   width=80,
                   orderIndex=10,
                   align="left",
                   halign="center",
                   formatter="",
                   sum="0"
               },
               new PrintGridColumnDTO
               {
                   temp_no=-1,
                   field="item_clsname",
                   title="类别名称",
                   hidden=false,
                   width=80,
                   orderIndex=11,
                   align="left",
                   halign="center",
                   formatter="",
                   sum="0"
               },
               new PrintGridColumnDTO
               {
                   temp_no=-1,
                   field="item_size",
                   title="规格",
                   hidden=false,
                   width=80,
                   orderIndex=12,
                   align="left",
                   halign="center",
                   formatter="",
                   sum="0"
               },
               new PrintGridColumnDTO
               {
                   temp_no=-1,
                   field="item_brand",
                   title="品牌编码",
                   hidden=true,
                   width=80,
                   orderIndex=13,
                   align="left",
                   halign="center",
                   formatter="",
                   sum="0"
               },
               new PrintGridColumnDTO
               {
                   temp_no=-1,
                   field="item_brandname",
                   title="品牌名称",
                   hidden=false,
                   width=80,
                   orderIndex=14,
                   align="left",
                   halign="center",
                   formatter="",
                   sum="0"
               },
               new PrintGridColumnDTO
               {
                   temp_no=-1,
                   field="combine_sta",
                   title="商品类型",
                   hidden=false,
                   width=80,
                   orderIndex=15,
                   align="left",
                   halign="center",
                   formatter="",
                   sum="0"
               },
               new PrintGridColumnDTO
               {
                   temp_no=-1,
                   field="sale_branch_price",
                   title="当前零售价",
                   hidden=false,
                   width=100,
                   orderIndex=21,
                   align="right",
                   halign="center",
                   formatter="amount",
                   sum="0"
               },
               new PrintGridColumnDTO
               {
                   temp_no=-1,
                   field="avg_price",
                   title="平均售价",
                   hidden=false,
                   width=100,
                   orderIndex=21,
                   align="right",
                   halign="center",
                   formatter="amount",
                   sum="0"
               },
               new PrintGridColumnDTO
               {
                   temp_no=-1,
                   field="sale_qty",
                   title="销售数量",
                   hidden=false,
                   width=90,
                   orderIndex=22,
                   align="right",
                   halign="center",
                   formatter="qty",
                   sum="0"
               },
               new PrintGridColumnDTO
               {
                   temp_no=-1,
                   field="sale_amt",
                   title="销售金额",
                   hidden=false,
                   width=100,
                   orderIndex=23,
                   align="right",
                   halign="center",
                   formatter="amount",
                   sum="0"
               },
               new PrintGridColumnDTO
               {
                   temp_no=-1,
                   field="ret_qty",
                   title="退货数量",
                   hidden=false,
                   width=100,
                   orderIndex=24,
                   align="right",
                   halign="center",
                   formatter="qty",
                   sum="0"
               },
               new PrintGridColumnDTO
               {
                   temp_no=-1,
                   field="ret_amt",
                   title="退货金额",
                   hidden=false,
                   width=100,
                   orderIndex=25,
                   align="right",
                   halign="center",
                   formatter="amount",
                   sum="0"
               },
               new PrintGridColumnDTO
               {
                   temp_no=-1,
                   field="giv_qty",
                   title="赠送数量",
                   hidden=false,
                   width=100,
                   orderIndex=26,
                   align="right",
                   halign="center",
                   formatter="qty",
                   sum="0"
               },
               new PrintGridColumnDTO
               {
                   temp_no=-1,
                   field="giv_amt",
                   title="赠送金额",
                   hidden=false,
                   width=100,
                   orderIndex=27,
                   align="right",
                   halign="center",
                   formatter="amount",
                   sum="0"
               },
               new PrintGridColumnDTO
               {
                   temp_no=-1,
                   field="pre_amt",
                   title="让利金额",
                   hidden=false,
                   width=100,
                   orderIndex=28,
                   align="right",
                   halign="center",
                   formatter="amount",
                   sum="0"
               },
               new PrintGridColumnDTO
               {
                   temp_no=-1,
                   field="sum_qty",
                   title="数量小计",
                   hidden=false,
                   width=80,
                   orderIndex=29,
                   align="right",
                   halign="center",
                   formatter="qty",
                   sum="0"
               },
               //新增大件数量
               new PrintGridColumnDTO
               {
                   temp_no=-1,
                   field="large_qty",
                   title="箱数小计",
                   hidden=false,
                   width=80,
                   orderIndex=29,
                   align="right",
                   halign="center",
                   formatter="qty",
                   sum="0"
               },
               new PrintGridColumnDTO
               {
                   temp_no=-1,
                   field="sum_amt",
                   title="金额小计",
                   hidden=false,
                   width=80,
                   orderIndex=30,
                   align="right",
                   halign="center",
                   formatter="amount",
                   sum="0"
               },
               new PrintGridColumnDTO
               {
                   temp_no=-1,
                   field="not_tax_amt",
                   title="不含税金额",
                   hidden=false,
                   width=80,
                   orderIndex=31,
                   align="right",
                   halign="center",
                   formatter="amount",
                   sum="0"
               },
               new PrintGridColumnDTO
               {
                   temp_no=-1,
                   field="tax_amt",
                   title="税额",
                   hidden=false,
                   width=80,
                   orderIndex=32,
                   align="right",
                   halign="center",
                   formatter="amount",
                   sum="0"
               },
               new PrintGridColumnDTO
               {
                   temp_no=-1,
                   field="price",
                   title="进价",
                   hidden=false,
                   width=80,
                   orderIndex=33,
                   align="right",
                   halign="center",
                   formatter="amount",
                   sum="0"
               },
               new PrintGridColumnDTO
               {
                   temp_no=-1,
                   field="not_tax_price",
                   title="不含税进价(参考)",
                   hidden=false,
                   width=110,
                   orderIndex=33,
                   align="right",
                   halign="center",
                   formatter="amount",
                   sum="0"
               },
               new PrintGridColumnDTO
               {
                   temp_no=-1,
                   field="sale_tax",
                   title="税率",
                   hidden=false,
                   width=80,
                   orderIndex=34,
                   align="right",
                   halign="center",
                   formatter="rate",
                   sum="0"
               },
               new PrintGridColumnDTO
               {
                   temp_no=-1,
                   field="item_sale_price",
                   title="档案零售价",
                   hidden=false,
                   width=80,
                   orderIndex=36,
                   align="right",
                   halign="center",
                   formatter="qty",
                   sum="0"
               },
               new PrintGridColumnDTO
               {
                   temp_no=-1,
                   field="in_amt",
                   title="进价金额",
                   hidden=false,
                   width=100,
                   orderIndex=38,
                   align="right",
                   halign="center",
                   formatter="amount",
                   sum="0"
               },
               new PrintGridColumnDTO
               {
                   temp_no=-1,
                   field="not_tax_in_amt",
                   title="不含税进价金额(参考)",
                   hidden=false,
                   width=140,
                   orderIndex=37,
                   align="right",
                   halign="center",
                   formatter="amount",
                   sum="0"
               },
               new PrintGridColumnDTO
               {
                   temp_no=-1,
                   field="scheme_price",
                   title="配送价",
                   hidden=true,
                   width=80,
                   orderIndex=40,
                   align="right",
                   halign="center",
                   formatter="amount",
                   sum="0"
               },
               new PrintGridColumnDTO
               {
                   temp_no=-1,
                   field="scheme_amt",
                   title="配送金额",
                   hidden=true,
                   width=100,
                   orderIndex=41,
                   align="right",
                   halign="center",
                   formatter="amount",
                   sum="0"
               }
            };
        }
    }

}
