/*
 * Builds the print-grid column layout for a self-purchase total by item and branch. Each row pairs
 * purchase quantity and amount with sales quantity and amount. Get returns a new list of 13
 * PrintGridColumnDTO objects on each call, filled from literals with no shared state. Every entry
 * is visible, has temp_no -1, a centered header and sum "0".
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Stateless; each call to Get is independent.
    /// </summary>
    public class RptSelfpurchaseAnalysisPurchaseTotal : IPrintSettings
    {
        #region IPrintSettings 成员

        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs 1 through 13 in list order with no gaps or repeats. Quantity columns
            // (pi_qty, pos_so_qty) use the "qty" formatter, and amount columns (pi_amt,
            // pos_so_amt) use "amount". Those four are the only right-aligned entries. item_no and
            // item_subno use "itemNo". The trailing comma after the last entry is allowed by C#
            // collection initializers, so appending a column needs no other edit.
            List<PrintGridColumnDTO> gridCols = new List<PrintGridColumnDTO>() 
			{ 
			  new PrintGridColumnDTO(){temp_no=-1,field="item_no",title="货号",hidden=false,width=110,orderIndex=1,align="left",halign="center",formatter="itemNo",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="item_subno",title="自编码",hidden=false,width=110,orderIndex=2,align="left",halign="center",formatter="itemNo",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="item_name",title="品名",hidden=false,width=130,orderIndex=3,align="left",halign="center",formatter="string",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="unit_no",title="单位",hidden=false,width=50,orderIndex=4,align="left",halign="center",formatter="string",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="branch_no",title="分店编码",hidden=false,width=70,orderIndex=5,align="left",halign="center",formatter="string",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="branch_name",title="分店名称",hidden=false,width=120,orderIndex=6,align="left",halign="center",formatter="string",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="pi_qty",title="采购数量",hidden=false,width=100,orderIndex=7,align="right",halign="center",formatter="qty",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="pi_amt",title="采购金额",hidden=false,width=100,orderIndex=8,align="right",halign="center",formatter="amount",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="pos_so_qty",title="销售数量",hidden=false,width=100,orderIndex=9,align="right",halign="center",formatter="qty",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="pos_so_amt",title="销售金额",hidden=false,width=100,orderIndex=10,align="right",halign="center",formatter="amount",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="item_clsname",title="类别",hidden=false,width=80,orderIndex=11,align="left",halign="center",formatter="string",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="item_brandname",title="品牌",hidden=false,width=80,orderIndex=12,align="left",halign="center",formatter="string",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="branch_headername",title="上级机构",hidden=false,width=120,orderIndex=13,align="left",halign="center",formatter="string",sum="0"},
			  
			};
            // Returns the 13-entry list, never null.
            return gridCols;
        }

        #endregion
    }
}
