/*
 * Builds the print-grid column layout for a self-purchase item query. It lists each branch's items
 * with their self-purchase supplier, sale method and rate. Get returns a new list of 15
 * PrintGridColumnDTO objects per call, built from literals with no shared state or call order.
 * Every entry is visible, has temp_no -1, a centered header and sum "0".
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Holds no fields, so the layout does not vary between instances.
    /// </summary>
    public class RptSelfpurchaseQueryGrid : IPrintSettings
    {
        #region IPrintSettings 成员

        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs 0 through 14 in list order, with branch columns first, then item,
            // supplier, rate, category and brand. Unlike the two self-purchase analysis layouts,
            // item_no and item_subno use "string" here, not "itemNo". sup_rate is the only
            // right-aligned column and the only one using the "rate" formatter. Category and brand
            // each appear twice, once as a code field (item_clsno, item_brand) and once as a name
            // field (item_clsname, item_brandname). The trailing comma lets another entry be
            // appended directly.
            List<PrintGridColumnDTO> gridCols = new List<PrintGridColumnDTO>() 
			{ 
			  new PrintGridColumnDTO(){temp_no=-1,field="branch_no",title="分店编号",hidden=false,width=110,orderIndex=0,align="left",halign="center",formatter="string",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="branch_name",title="分店名称",hidden=false,width=130,orderIndex=1,align="left",halign="center",formatter="string",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="item_no",title="货号",hidden=false,width=110,orderIndex=2,align="left",halign="center",formatter="string",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="item_name",title="品名",hidden=false,width=130,orderIndex=3,align="left",halign="center",formatter="string",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="item_subno",title="自编码",hidden=false,width=110,orderIndex=4,align="left",halign="center",formatter="string",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="item_rem",title="助记码",hidden=false,width=110,orderIndex=5,align="left",halign="center",formatter="string",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="unit_no",title="单位",hidden=false,width=80,orderIndex=6,align="left",halign="center",formatter="string",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="supcust_no",title="自采供应商编号",hidden=false,width=120,orderIndex=7,align="left",halign="center",formatter="string",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="supcust_name",title="自采供应商名称",hidden=false,width=120,orderIndex=8,align="left",halign="center",formatter="string",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="sale_wayname",title="经营方式",hidden=false,width=90,orderIndex=9,align="left",halign="center",formatter="string",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="sup_rate",title="扣率",hidden=false,width=120,orderIndex=10,align="right",halign="center",formatter="rate",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="item_clsno",title="类别",hidden=false,width=90,orderIndex=11,align="left",halign="center",formatter="string",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="item_clsname",title="类别名称",hidden=false,width=90,orderIndex=12,align="left",halign="center",formatter="string",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="item_brand",title="品牌",hidden=false,width=90,orderIndex=13,align="left",halign="center",formatter="string",sum="0"},
			  new PrintGridColumnDTO(){temp_no=-1,field="item_brandname",title="品牌名称",hidden=false,width=90,orderIndex=14,align="left",halign="center",formatter="string",sum="0"},
			  
			};
            // Returns the new 15-entry list, never null.
            return gridCols;
        }

        #endregion
    }
}
