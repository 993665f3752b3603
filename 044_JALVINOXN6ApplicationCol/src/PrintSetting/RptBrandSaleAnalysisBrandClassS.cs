/*
 * Builds a fixed print column layout for a brand sales report broken down by brand and item class,
 * and hands it out through IPrintSettings. The class has a single stateless Get that creates a new
 * PrintGridColumnDTO list on every call. Each entry names the data field to print and its Chinese
 * header, plus width, alignment, formatter key and a sum flag of "0". All entries have temp_no -1
 * and hidden false.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 品牌销售分类(按类别)商品
    /// </summary>
    public class RptBrandSaleAnalysisBrandClassS : IPrintSettings
    {
        /// <summary>
        /// Produces 13 columns. Brand code, brand name, class code and class name come first,
        /// left-aligned with no formatter. They are followed by sale, return and gift
        /// quantity/amount pairs, the concession amount and the two subtotals, all right-aligned.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Headers are centred in every column. The qty formatter goes on quantity fields and
            // amount on money fields. orderIndex values skip 4, 5 and 12 (0–3, 6–11, 13–15), so
            // they are not the same as the row positions. Keep this in mind when adding a column
            // or reordering by orderIndex.
            List<PrintGridColumnDTO> cols = new List<PrintGridColumnDTO>()
                            {
                            new PrintGridColumnDTO(){temp_no=-1,field="item_brand",title="品牌编码",hidden=false,width=80,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
                            new PrintGridColumnDTO(){temp_no=-1,field="item_brandname",title="品牌名称",hidden=false,width=80,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
                            new PrintGridColumnDTO(){temp_no=-1,field="item_clsno",title="类别编码",hidden=false,width=80,orderIndex=2,align="left",halign="center",formatter="",sum="0"},
                            new PrintGridColumnDTO(){temp_no=-1,field="item_clsname",title="类别名称",hidden=false,width=80,orderIndex=3,align="left",halign="center",formatter="",sum="0"},
                            new PrintGridColumnDTO(){temp_no=-1,field="sale_qty",title="销售数量",hidden=false,width=90,orderIndex=6,align="right",halign="center",formatter="qty",sum="0"},
                            new PrintGridColumnDTO(){temp_no=-1,field="sale_amt",title="销售金额",hidden=false,width=100,orderIndex=7,align="right",halign="center",formatter="amount",sum="0"},
                            new PrintGridColumnDTO(){temp_no=-1,field="ret_qty",title="退货数量",hidden=false,width=100,orderIndex=8,align="right",halign="center",formatter="qty",sum="0"},
                            new PrintGridColumnDTO(){temp_no=-1,field="ret_amt",title="退货金额",hidden=false,width=100,orderIndex=9,align="right",halign="center",formatter="amount",sum="0"},
                            new PrintGridColumnDTO(){temp_no=-1,field="giv_qty",title="赠送数量",hidden=false,width=100,orderIndex=10,align="right",halign="center",formatter="qty",sum="0"},
                            new PrintGridColumnDTO(){temp_no=-1,field="giv_amt",title="赠送金额",hidden=false,width=100,orderIndex=11,align="right",halign="center",formatter="amount",sum="0"},
                            new PrintGridColumnDTO(){temp_no=-1,field="pre_amt",title="让利金额",hidden=false,width=100,orderIndex=13,align="right",halign="center",formatter="amount",sum="0"},
                            new PrintGridColumnDTO(){temp_no=-1,field="sum_qty",title="数量小计",hidden=false,width=80,orderIndex=14,align="right",halign="center",formatter="qty",sum="0"},
                            new PrintGridColumnDTO(){temp_no=-1,field="sum_amt",title="金额小计",hidden=false,width=80,orderIndex=15,align="right",halign="center",formatter="amount",sum="0"},
                            };

            // Example total: 4×80 for the text columns + 90 for sale quantity + 6×100 + 2×80 for
            // the subtotals = 1170 width. The list is local to the call, so edits by one caller
            // never reach another.
            return cols;
        }
    }
}
