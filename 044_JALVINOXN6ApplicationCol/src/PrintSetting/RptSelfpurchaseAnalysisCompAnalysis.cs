/*
 * Builds the print-grid column layout for an item-by-franchisee purchase price comparison. Each
 * row shows the franchisee's own purchase price beside the headquarters purchase and delivery
 * prices. Get returns a new list of 12 PrintGridColumnDTO objects per call, built from literals
 * with no shared state. Every entry is visible, has temp_no -1, a centered header and sum "0".
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Holds no state, so all instances return the same layout.
    /// </summary>
    public class RptSelfpurchaseAnalysisCompAnalysis : IPrintSettings
    {
        #region IPrintSettings 成员

        public List<PrintGridColumnDTO> Get()
        {
            // item_no and item_subno use the "itemNo" formatter rather than "string". The three
            // price columns use "amount" and are the only right-aligned ones. orderIndex is set by
            // hand, not from list position: item_name and branch_no both carry 3, and 9 is unused.
            // Entries after branch_no therefore sit one lower than their list position until the
            // jump to 10.
            List<PrintGridColumnDTO> gridCols = new List<PrintGridColumnDTO>() 
			{ 
			  new PrintGridColumnDTO(){temp_no=-1,field="item_no",title="货号",hidden=false,width=110,orderIndex=1,align="left",halign="center",formatter="itemNo",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="item_subno",title="自编码",hidden=false,width=110,orderIndex=2,align="left",halign="center",formatter="itemNo",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="item_name",title="品名",hidden=false,width=130,orderIndex=3,align="left",halign="center",formatter="string",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="branch_no",title="加盟商编码",hidden=false,width=70,orderIndex=3,align="left",halign="center",formatter="string",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="branch_name",title="加盟商名称",hidden=false,width=120,orderIndex=4,align="left",halign="center",formatter="string",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="franchiser_price",title="加盟商自采进价",hidden=false,width=100,orderIndex=5,align="right",halign="center",formatter="amount",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="headquarter_price",title="总部进价",hidden=false,width=100,orderIndex=6,align="right",halign="center",formatter="amount",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="headquarter_schemeprice",title="总部配送价",hidden=false,width=100,orderIndex=7,align="right",halign="center",formatter="amount",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="selfsupcust_no",title="自采供应商编码",hidden=false,width=120,orderIndex=8,align="left",halign="center",formatter="string",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="selfsupcust_name",title="自采供应商名称",hidden=false,width=120,orderIndex=10,align="left",halign="center",formatter="string",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="item_clsname",title="类别",hidden=false,width=80,orderIndex=11,align="left",halign="center",formatter="string",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="item_brandname",title="品牌",hidden=false,width=80,orderIndex=12,align="left",halign="center",formatter="string",sum="0"},
			};
            // Returns the new 12-entry list.
            return gridCols;
        }

        #endregion
    }
}
