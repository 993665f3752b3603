/*
 * Supplies the default printed column layout for the summarised daily-settlement query. Get
 * returns a new list of nine visible columns: branch and item identity first, then the settled
 * quantity and amount.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptDailySettlementQuerySum : IPrintSettings
    {
        /// <summary>
        /// No input and no cached result; each call builds a separate list.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The item and measure columns are the same as in the line-level layout, without the
            // sheet number and settlement date. Positions therefore shift down by two, and
            // quantity and amount land at orderIndex 7 and 8 instead of 9 and 10. All entries use
            // temp_no -1 and sum "0".
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>
            {
                 new PrintGridColumnDTO { temp_no = -1,field = "branch_name",title="分店名称",hidden=false,width=80,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no = -1,field = "branch_name",title="分店名称",hidden=false,width=80,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no = -1,field = "item_no",title="货号",hidden=false,width=120,orderIndex=2,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no = -1,field = "item_subno",title="自编码",hidden=false,width=103,orderIndex=3,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no = -1,field = "item_name",title="品名",hidden=false,width=130,orderIndex=4,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no = -1,field = "item_size",title="规格",hidden=false,width=60,orderIndex=5,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no = -1,field = "unit_no",title="单位",hidden=false,width=43,orderIndex=6,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no = -1,field = "Creal_qty",title="日清数量",hidden=false,width=100,orderIndex=7,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO { temp_no = -1,field = "Csub_amt",title="日清金额",hidden=false,width=120,orderIndex=8,align="right",halign="center",formatter="amount",sum="0"},
            };

            // Handed back unsorted, so callers see the columns in the order declared above.
            return list;
        }
    }
}
