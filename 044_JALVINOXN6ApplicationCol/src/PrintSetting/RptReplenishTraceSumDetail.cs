/*
 * Lists the eight print columns for a replenishment-trace detail report. Get builds them afresh on
 * each call and keeps no state between calls.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptReplenishTraceSumDetail : IPrintSettings
    {
        /// <summary>
        /// orderIndex starts at 1, not 0, and runs to 8 in entry order. Supplier name and item name
        /// come first, and the supplier number comes last.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Every column aligns left, the numeric ones included. Only the quantity and price
            // columns name a formatter (qty and price), and the memo column is the widest at 300.
            List<PrintGridColumnDTO> printGridColumnList = new List<PrintGridColumnDTO>()
            {
new PrintGridColumnDTO(){temp_no = -1,field="sup_name",title="供应商名称",hidden=false,width=130,orderIndex=1,align="left", halign="center",formatter="",sum="0"}
,new PrintGridColumnDTO(){temp_no = -1,field="item_name",title="商品名称",hidden=false,width=130,orderIndex=2,align="left", halign="center",formatter="",sum="0"}
,new PrintGridColumnDTO(){temp_no = -1,field="real_qty",title="要货数量",hidden=false,width=90,orderIndex=3,align="left", halign="center",formatter="qty",sum="0"}
,new PrintGridColumnDTO(){temp_no = -1,field="memo",title="备注",hidden=false,width=300,orderIndex=4,align="left", halign="center",formatter="",sum="0"}
,new PrintGridColumnDTO(){temp_no = -1,field="price",title="最新进价",hidden=false,width=90,orderIndex=5,align="left", halign="center",formatter="price",sum="0"}
,new PrintGridColumnDTO(){temp_no = -1,field="item_no",title="货号",hidden=false,width=110,orderIndex=6,align="left", halign="center",formatter="",sum="0"}
,new PrintGridColumnDTO(){temp_no = -1,field="branch_name",title="要货分店名称",hidden=false,width=130,orderIndex=7,align="left", halign="center",formatter="",sum="0"}
,new PrintGridColumnDTO(){temp_no = -1,field="main_supcust",title="供应商编号",hidden=false,width=80,orderIndex=8,align="left", halign="center",formatter="",sum="0"}

            };

            return printGridColumnList;
        }
    }
}
