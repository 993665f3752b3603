/*
 * Supplies the default print-grid layout for a delivery profit report grouped by branch and brand.
 * Get builds eleven column definitions and returns them in a new list: four left-aligned text
 * columns naming the branch and brand, then the same seven numeric transfer-out and transfer-in
 * columns as the branch layout.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Col;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Holds no fields, so the layout depends only on the literals below.
    /// </summary>
    public class RptDeliveryProfitBrand : IPrintSettings
    {

        /// <summary>
        /// Every column has temp_no -1, hidden false, a centered header and sum "0". Only field,
        /// title, width, orderIndex, align and formatter differ from column to column.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex matches list position from 0 to 10, so the numeric block starts at 4
            // rather than at 2 as in the branch-only layout. The widths total 80 + 120 + 80 + 80 +
            // 7 × 90 = 990.
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>(){
				new PrintGridColumnDTO(){temp_no=-1,field="branch_no",title="分店编码",hidden=false,width=80,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
				new PrintGridColumnDTO(){temp_no=-1,field="branch_name",title="分店名称",hidden=false,width=120,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
				new PrintGridColumnDTO(){temp_no=-1,field="item_brand",title="品牌编码",hidden=false,width=80,orderIndex=2,align="left",halign="center",formatter="",sum="0"},
				new PrintGridColumnDTO(){temp_no=-1,field="item_brandname",title="品牌名称",hidden=false,width=80,orderIndex=3,align="left",halign="center",formatter="",sum="0"},
				new PrintGridColumnDTO(){temp_no=-1,field="mo_qty",title="调出数量",hidden=false,width=90,orderIndex=4,align="right",halign="center",formatter="qty",sum="0"},
				new PrintGridColumnDTO(){temp_no=-1,field="mo_costamt",title="调出成本",hidden=false,width=90,orderIndex=5,align="right",halign="center",formatter="amount",sum="0"},
				new PrintGridColumnDTO(){temp_no=-1,field="mo_amt",title="调出金额",hidden=false,width=90,orderIndex=6,align="right",halign="center",formatter="amount",sum="0"},
				new PrintGridColumnDTO(){temp_no=-1,field="mo_costprofit",title="调出毛利",hidden=false,width=90,orderIndex=7,align="right",halign="center",formatter="amount",sum="0"},
				new PrintGridColumnDTO(){temp_no=-1,field="mo_costrate",title="调出毛利率",hidden=false,width=90,orderIndex=8,align="right",halign="center",formatter="percent",sum="0"},
				new PrintGridColumnDTO(){temp_no=-1,field="mi_qty",title="调入数量",hidden=false,width=90,orderIndex=9,align="right",halign="center",formatter="qty",sum="0"},
				new PrintGridColumnDTO(){temp_no=-1,field="mi_amt",title="调入金额",hidden=false,width=90,orderIndex=10,align="right",halign="center",formatter="amount",sum="0"}
			};
            // Returns the list just built, not a shared instance.
            return columns;
        }
    }
}
