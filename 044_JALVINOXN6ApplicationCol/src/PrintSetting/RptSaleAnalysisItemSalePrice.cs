/*
 * Describes the default print columns for an item sales report grouped by selling price. Get
 * creates a new list on every call, so callers share no state. Every entry carries temp_no -1 and
 * sum "0", together with a field, header, width, visibility, position, alignment and formatter.
 * Compared with the item-number layout, it drops the region and warehouse columns. In their place
 * it adds sale and return prices, supplier code and name, item status, the catalogue retail price
 * and a third-party code.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 商品零售价销售统计
    /// </summary>
    public class RptSaleAnalysisItemSalePrice : IPrintSettings
    {
        /// <summary>
        /// Returns the columns in declaration order, which is not the orderIndex order. sale_price
        /// and ret_price both carry 4 but are listed before sale_qty, which carries 3, and sale_amt
        /// also carries 4. Sorting by orderIndex would therefore put sale_qty ahead of sale_price.
        /// Further ties sit at 10 (sum_qty, large_qty), 13 (tax_amt, main_supcust, sup_name) and 14
        /// (price, not_tax_price). The numbers start at 1, skip 8 and 9, and jump from 25 to 37.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Only two columns start hidden: the class code item_clsno and the brand code
            // item_brand. Unlike the item-number layout, the cost price column price is visible
            // here, next to the reference pre-tax cost not_tax_price. Left-aligned text columns
            // use an empty formatter. Right-aligned figures use "amount" or "qty", and sale_tax
            // alone uses "rate".
            List<PrintGridColumnDTO> lst = new List<PrintGridColumnDTO> {

                new PrintGridColumnDTO { temp_no=-1,  field="item_no",title="货号", hidden=false,width=180,orderIndex=1,align="left", halign="center", formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,  field="item_name",title="品名", hidden=false,width=130,orderIndex=2,align="left", halign="center", formatter="",sum="0"},

                new PrintGridColumnDTO { temp_no=-1,  field="sale_price",title="售价", hidden=false,width=100,orderIndex=4,align="right", halign="center", formatter="amount",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,  field="ret_price",title="退货价", hidden=false,width=100,orderIndex=4,align="right", halign="center", formatter="amount",sum="0"},

                new PrintGridColumnDTO { temp_no=-1,  field="sale_qty",title="销售数量", hidden=false,width=90,orderIndex=3,align="right", halign="center", formatter="qty",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,  field="sale_amt",title="销售金额", hidden=false,width=100,orderIndex=4,align="right", halign="center", formatter="amount",sum="0"},

                new PrintGridColumnDTO { temp_no=-1,  field="ret_qty",title="退货数量", hidden=false,width=100,orderIndex=5,align="right", halign="center", formatter="qty",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,  field="ret_amt",title="退货金额", hidden=false,width=100,orderIndex=6,align="right", halign="center", formatter="amount",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,  field="giv_qty",title="赠送数量", hidden=false,width=100,orderIndex=7,align="right", halign="center", formatter="qty",sum="0"},

                new PrintGridColumnDTO { temp_no=-1,  field="sum_qty",title="数量小计", hidden=false,width=80,orderIndex=10,align="right", halign="center", formatter="qty",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,  field="large_qty",title="箱数小计", hidden=false,width=80,orderIndex=10,align="right", halign="center", formatter="qty",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,  field="sum_amt",title="金额小计", hidden=false,width=80,orderIndex=11,align="right", halign="center", formatter="amount",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,  field="not_tax_amt",title="不含税金额", hidden=false,width=80,orderIndex=12,align="right", halign="center", formatter="amount",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,  field="tax_amt",title="税额", hidden=false,width=80,orderIndex=13,align="right", halign="center", formatter="amount",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,  field="main_supcust",title="供应商编码", hidden=false,width=80,orderIndex=13,align="left", halign="center", formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,  field="sup_name",title="供应商名称", hidden=false,width=100,orderIndex=13,align="left", halign="center", formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,  field="price",title="进价", hidden=false,width=80,orderIndex=14,align="right", halign="center", formatter="amount",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,  field="not_tax_price",title="不含税进价(参考)", hidden=false,width=110,orderIndex=14,align="right", halign="center", formatter="amount",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,  field="sale_tax",title="税率", hidden=false,width=80,orderIndex=15,align="right", halign="center", formatter="rate",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,  field="item_subno",title="自编码", hidden=false,width=100,orderIndex=16,align="left", halign="center", formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,  field="item_subname",title="简称", hidden=false,width=90,orderIndex=17,align="left", halign="center", formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,  field="sale_flag",title="商品状态", hidden=false,width=90,orderIndex=18,align="left", halign="center", formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,  field="unit_no",title="单位", hidden=false,width=60,orderIndex=19,align="left", halign="center", formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,  field="item_clsno",title="类别编码", hidden=true,width=80,orderIndex=20,align="left", halign="center", formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,  field="item_clsname",title="类别名称", hidden=false,width=80,orderIndex=21,align="left", halign="center", formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,  field="item_size",title="规格", hidden=false,width=80,orderIndex=22,align="left", halign="center", formatter="",sum="0"},

                new PrintGridColumnDTO { temp_no=-1,  field="item_brand",title="品牌编码", hidden=true,width=80,orderIndex=23,align="left", halign="center", formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,  field="item_brandname",title="品牌名称", hidden=false,width=80,orderIndex=24,align="left", halign="center", formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,  field="combine_sta",title="商品类型", hidden=false,width=80,orderIndex=25,align="left", halign="center", formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,  field="item_sale_price",title="档案零售价", hidden=false,width=80,orderIndex=37,align="right", halign="center", formatter="qty",sum="0"},
                new PrintGridColumnDTO { temp_no=-1,  field="item_supcust",title="第三方编码", hidden=false,width=10,orderIndex=38,align="left", halign="center", formatter="",sum="0"},

            };
            // To add a column, add an entry above and choose an orderIndex among the existing
            // values, some of which already repeat.
            return lst;
        }
    }
}
