/*
 * Implements IPrintSettings for a new-card summary broken down by date. Get returns a fresh list
 * holding a single centre-aligned column for the oper_date_gi field, with no formatter and
 * orderIndex 0.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;


namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptVipNewCardSummaryForDate : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            var pcs = new List<PrintGridColumnDTO> {
               
                new PrintGridColumnDTO{ temp_no =-1,field="oper_date_gi",title="发卡日期",hidden=false,width=80,orderIndex=0,align="center" ,halign="center",formatter="",sum="0"},
                
            };
            return pcs;
        }
    }
}
