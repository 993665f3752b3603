/*
 * Supplies the default printed column layout for the daily-settlement query grouped by category.
 * Get returns a new list of six columns: branch and category identifiers, left-aligned, followed
 * by the settled quantity and amount, right-aligned with the qty and amount formatters.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptDailySettlementQueryCls : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // Every column is visible and uses temp_no -1 and sum "0". The quantity and amount
            // pair sits at orderIndex 7 and 8.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>
            {
                 new PrintGridColumnDTO { temp_no = -1,field = "branch_name",title="分店名称",hidden=false,width=80,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no = -1,field = "branch_name",title="分店名称",hidden=false,width=80,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no = -1,field = "item_clsno",title="类别编码",hidden=false,width=100,orderIndex=2,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no = -1,field = "item_clsname",title="类别名称",hidden=false,width=120,orderIndex=3,align="left",halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no = -1,field = "Creal_qty",title="日清数量",hidden=false,width=100,orderIndex=7,align="right",halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO { temp_no = -1,field = "Csub_amt",title="日清金额",hidden=false,width=120,orderIndex=8,align="right",halign="center",formatter="amount",sum="0"},
            };

            return list;
        }
    }
}
