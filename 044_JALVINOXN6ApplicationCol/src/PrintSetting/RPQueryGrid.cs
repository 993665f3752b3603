/*
 * Returns the column layout for a print grid of sheet records as a new list of eight
 * PrintGridColumnDTO entries, built fresh on each call of Get.
 */
using JalviNo.eShop.FrameWorkLib;
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Unlike RIQueryGrid and ROQueryGrid, Get returns the list without calling ShowPrintNum. It
    /// also has no branch_name, order_status or audit_status column, and it leaves memo visible.
    /// </summary>
    public class RPQueryGrid : IPrintSettings
    {
        /// <summary>
        /// 对应于前端dgData_RPMaster
        /// </summary>
        /// <returns></returns>
        public List<PrintGridColumnDTO> Get()
        {
            // All eight columns are visible, so widths total 790 (139+68+118+100+58+107+100+100).
            // sheet_amt uses the amount formatter and is left-aligned here, while the two other
            // sheet grids right-align it.
            var columns = new List<PrintGridColumnDTO>()
            {
               new PrintGridColumnDTO(){ temp_no = -1,field="sheet_no",title="单号",hidden=false,width=139,orderIndex=0,align="left",halign="center",formatter="",sum="0" },
               new PrintGridColumnDTO(){ temp_no = -1,field="approved",title="审核状态",hidden=false,width=68,orderIndex=1,align="center",halign="center",formatter="approved",sum="0"},
               new PrintGridColumnDTO(){ temp_no = -1,field="sheet_amt",title="单据金额",hidden=false,width=118,orderIndex=2,align="left",halign="center",formatter="amount",sum="0" },
               new PrintGridColumnDTO(){ temp_no = -1,field="sup_name",title="客户",hidden=false,width=100,orderIndex=3,align="left",halign="center",formatter="",sum="0"},
               new PrintGridColumnDTO(){ temp_no = -1,field="oper_name",title="操作员",hidden=false,width=58,orderIndex=5,align="left",halign="center",formatter="",sum="0"},
               new PrintGridColumnDTO(){ temp_no = -1,field="oper_date",title="操作日期",hidden=false,width=107,orderIndex=6,align="center",halign="center",formatter="date",sum="0" },
               new PrintGridColumnDTO(){ temp_no = -1,field="confirm_manName",title="审核人",hidden=false,width=100,orderIndex=7,align="left",halign="center",formatter="",sum="0" },
               new PrintGridColumnDTO(){ temp_no = -1,field="memo",title="备注",hidden=false,width=100,orderIndex=8,align="left",halign="center" ,formatter="",sum="0"},
            };
            return columns;
        }
    }
}
