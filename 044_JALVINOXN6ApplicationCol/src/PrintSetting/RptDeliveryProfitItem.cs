/*
 * Supplies the default print-grid layout for a per-item delivery profit report. Get returns
 * eighteen columns in a new list: branch, then item number, name, self code, category and brand,
 * then seven numeric transfer-out and transfer-in columns, and finally the main supplier code and
 * name. Unlike the branch, brand and class layouts, it places text columns after the numeric block
 * as well as before it.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Col;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Has no fields, and Get is its only member.
    /// </summary>
    public class RptDeliveryProfitItem : IPrintSettings
    {

        /// <summary>
        /// Builds a new list each time it is called. Every column is visible and has temp_no -1 and
        /// sum "0".
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The item identification columns take orderIndex 2 to 8, which pushes the mo_ block
            // to 9 through 13 and the mi_ pair to 14 and 15. main_supcust and sup_name close the
            // list at 16 and 17. To keep orderIndex equal to list position, moving a column means
            // renumbering every column between its old and new places.
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>(){
				new PrintGridColumnDTO(){temp_no=-1,field="branch_no",title="分店编码",hidden=false,width=80,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
				new PrintGridColumnDTO(){temp_no=-1,field="branch_name",title="分店名称",hidden=false,width=120,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
				new PrintGridColumnDTO(){temp_no=-1,field="item_no",title="货号",hidden=false,width=110,orderIndex=2,align="left",halign="center",formatter="",sum="0"},
				new PrintGridColumnDTO(){temp_no=-1,field="item_name",title="品名",hidden=false,width=130,orderIndex=3,align="left",halign="center",formatter="",sum="0"},
				new PrintGridColumnDTO(){temp_no=-1,field="item_subno",title="自编码",hidden=false,width=110,orderIndex=4,align="left",halign="center",formatter="",sum="0"},
				new PrintGridColumnDTO(){temp_no=-1,field="item_clsno",title="类别编码",hidden=false,width=80,orderIndex=5,align="left",halign="center",formatter="",sum="0"},
				new PrintGridColumnDTO(){temp_no=-1,field="item_clsname",title="类别名称",hidden=false,width=80,orderIndex=6,align="left",halign="center",formatter="",sum="0"},
				new PrintGridColumnDTO(){temp_no=-1,field="item_brand",title="品牌编码",hidden=false,width=80,orderIndex=7,align="left",halign="center",formatter="",sum="0"},
				new PrintGridColumnDTO(){temp_no=-1,field="item_brandname",title="品牌名称",hidden=false,width=80,orderIndex=8,align="left",halign="center",formatter="",sum="0"},
				new PrintGridColumnDTO(){temp_no=-1,field="mo_qty",title="调出数量",hidden=false,width=90,orderIndex=9,align="right",halign="center",formatter="qty",sum="0"},
				new PrintGridColumnDTO(){temp_no=-1,field="mo_costamt",title="调出成本",hidden=false,width=90,orderIndex=10,align="right",halign="center",formatter="amount",sum="0"},
				new PrintGridColumnDTO(){temp_no=-1,field="mo_amt",title="调出金额",hidden=false,width=90,orderIndex=11,align="right",halign="center",formatter="amount",sum="0"},
				new PrintGridColumnDTO(){temp_no=-1,field="mo_costprofit",title="调出毛利",hidden=false,width=90,orderIndex=12,align="right",halign="center",formatter="amount",sum="0"},
				new PrintGridColumnDTO(){temp_no=-1,field="mo_costrate",title="调出毛利率",hidden=false,width=90,orderIndex=13,align="right",halign="center",formatter="percent",sum="0"},
				new PrintGridColumnDTO(){temp_no=-1,field="mi_qty",title="调入数量",hidden=false,width=90,orderIndex=14,align="right",halign="center",formatter="qty",sum="0"},
				new PrintGridColumnDTO(){temp_no=-1,field="mi_amt",title="调入金额",hidden=false,width=90,orderIndex=15,align="right",halign="center",formatter="amount",sum="0"},
				new PrintGridColumnDTO(){temp_no=-1,field="main_supcust",title="主供应商编码",hidden=false,width=80,orderIndex=16,align="left",halign="center",formatter="",sum="0"},
				new PrintGridColumnDTO(){temp_no=-1,field="sup_name",title="主供应商名称",hidden=false,width=120,orderIndex=17,align="left",halign="center",formatter="",sum="0"}
			};
            // The widths add up to 80 + 120 + 110 + 130 + 110 + 4 × 80 + 7 × 90 + 80 + 120 = 1700.
            return columns;
        }
    }
}
