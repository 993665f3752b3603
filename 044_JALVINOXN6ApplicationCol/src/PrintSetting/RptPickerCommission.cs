/*
 * Supplies the default print-grid columns for the picker commission report. Get returns a new list
 * of four descriptors (picker number and name, picked quantity and commission amount), with
 * orderIndex 0 to 3 in list order.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptPickerCommission : IPrintSettings
    {

        public List<PrintGridColumnDTO> Get()
        {
            // The two numeric columns align right and use the qty and amount formatters. All four
            // keep temp_no -1, sum "0" and centred headers.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>
            {    
            new PrintGridColumnDTO { temp_no=-1,field = "oper_id",title = "拣货员编号",hidden = false,width=80,orderIndex=0,    
                align="left",halign="center",formatter="",sum="0"}
,
new PrintGridColumnDTO { temp_no=-1,field = "oper_name",title = "拣货员姓名",hidden = false,width=120,orderIndex=1,    
                align="left",halign="center",formatter="",sum="0"}
,
new PrintGridColumnDTO { temp_no=-1,field = "pick_qty",title = "拣货数量",hidden = false,width=80,orderIndex=2,    
                align="right",halign="center",formatter="qty",sum="0"}
,
new PrintGridColumnDTO { temp_no=-1,field = "commission_amount",title = "提成金额",hidden = false,width=80,orderIndex=3,    
                align="right",halign="center",formatter="amount",sum="0"}
            };
            return list;
        }
    }
}
