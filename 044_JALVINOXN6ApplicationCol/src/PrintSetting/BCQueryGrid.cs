/*
 * Supplies ten print-column definitions for a contract query grid. Unlike the column-setting
 * classes, it implements IPrintSettings and returns PrintGridColumnDTO rows, which carry temp_no
 * instead of flag and set no sortable value. Get builds the list afresh on every call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class BCQueryGrid : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // temp_no is -1 on all ten rows. orderIndex runs 0 to 9 in list order.
            var collection = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){temp_no=-1,field="sheet_no",title="单号",width=139,align="left",formatter="sheetNo",orderIndex=0 },
                new PrintGridColumnDTO(){temp_no=-1,field="bc_no",title="合同号",width=139,align="left",formatter="bcNo",orderIndex=1 },
                new PrintGridColumnDTO(){temp_no=-1,field="supcust_saleway",title="合同类型",width=68,align="left",formatter="supcustSaleWay",orderIndex=2 },
                new PrintGridColumnDTO(){temp_no=-1,field="approve_flag",title="合同状态",width=68,align="left",formatter="approved",orderIndex=3 },
                new PrintGridColumnDTO(){temp_no=-1,field="supcust_no",title="供应商编号",width=68,align="left",formatter="",orderIndex=4 },
                new PrintGridColumnDTO(){temp_no=-1,field="supcust_name",title="供应商名称",width=176,align="left",formatter="",orderIndex=5 },
                new PrintGridColumnDTO(){temp_no=-1,field="start_date",title="开始有效期",width=107,align="center",formatter="date",orderIndex=6 },
                new PrintGridColumnDTO(){temp_no=-1,field="end_date",title="结束有效期",width=107,align="center",formatter="date",orderIndex=7 },
                new PrintGridColumnDTO(){temp_no=-1,field="confirm_man",title="审核人",width=68,align="left",formatter="",orderIndex=8 },
                new PrintGridColumnDTO(){temp_no=-1,field="work_date",title="审核日期",width=107,align="left",formatter="date",orderIndex=9 }
            };

            // start_date and end_date are centred with the "date" formatter. work_date also uses
            // "date" but is left-aligned. approve_flag and supcust_saleway are shown through the
            // "approved" and "supcustSaleWay" formatters.
            return collection;
        }
    }
}
