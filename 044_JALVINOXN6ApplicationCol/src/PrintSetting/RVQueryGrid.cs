/*
 * Supplies the default printed column layout for a sheet list grid, exposed through the
 * IPrintSettings interface. Its one method, Get, takes no input and keeps no state. It builds the
 * column definitions from literals, one PrintGridColumnDTO per printed column, each giving the
 * field, header title, width, alignment, formatter and flags.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    ///t报表査询
    /// </summary>
    public class RVQueryGrid : JALVINO.XN6.PublicComponent.IPrintSettings
    {
        /// <summary>
        /// 获取打印设置
        /// </summary>
        /// <returns></returns>
        public List<PrintGridColumnDTO> Get()
        {
            // Eight columns, all visible, all with temp_no -1 and sum "0". Widths add up to 790
            // (139+68+118+100+58+107+100+100). orderIndex runs 0 to 3 and then 5 to 8, so from the
            // fifth entry on it is one above the zero-based list position.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>() {
new PrintGridColumnDTO(){temp_no=-1,field="sheet_no" ,title="单号",hidden=false,width=139,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
new PrintGridColumnDTO(){temp_no=-1,field="approved" ,title="审核状态",hidden=false,width=68,orderIndex=1,align="center",halign="center",formatter="approved",sum="0"},
new PrintGridColumnDTO(){temp_no=-1,field="sheet_amt" ,title="单据金额",hidden=false,width=118,orderIndex=2,align="left",halign="center",formatter="amount",sum="0"},
new PrintGridColumnDTO(){temp_no=-1,field="sup_name" ,title="客户",hidden=false,width=100,orderIndex=3,align="left",halign="center",formatter="",sum="0"},
new PrintGridColumnDTO(){temp_no=-1,field="oper_name" ,title="操作员",hidden=false,width=58,orderIndex=5,align="left",halign="center",formatter="",sum="0"},
new PrintGridColumnDTO(){temp_no=-1,field="oper_date" ,title="操作日期",hidden=false,width=107,orderIndex=6,align="center",halign="center",formatter="date",sum="0"},
new PrintGridColumnDTO(){temp_no=-1,field="confirm_manName" ,title="审核人",hidden=false,width=100,orderIndex=7,align="left",halign="center",formatter="",sum="0"},
new PrintGridColumnDTO(){temp_no=-1,field="memo" ,title="备注",hidden=false,width=100,orderIndex=8,align="left",halign="center",formatter="",sum="0"}

            };
            // A new list is built on every call, so a caller may change or reorder it without
            // affecting later calls.
            return list;
        }
    }
}
