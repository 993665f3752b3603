/*
 * Supplies the column layout for a print grid of sheet records. Get builds a new list of eleven
 * PrintGridColumnDTO entries on each call and runs ShowPrintNum on it before returning. Each entry
 * names a data field and sets its header title, width, alignment, formatter key and sum flag.
 * temp_no is -1 and sum is "0" on every entry.
 */
using JalviNo.eShop.FrameWorkLib;
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Matches RIQueryGrid except for three points: sup_name is titled supplier (供应商), there is no
    /// work_date column, and the orderIndex values from confirm_manName onward are one lower.
    /// </summary>
    public class ROQueryGrid : IPrintSettings
    {
        /// <summary>
        /// 对应于前端dgData_ROMaster
        /// </summary>
        /// <returns></returns>
        public List<PrintGridColumnDTO> Get()
        {
            // Visible widths total 813 (120+45+90+120+90+58+107+58+50+75). memo alone has hidden
            // set to true.
            var columns = new List<PrintGridColumnDTO>()
            {
               new PrintGridColumnDTO(){ temp_no = -1,field="sheet_no",title="单号",hidden=false,width=120,orderIndex=0,align="left",halign="center",formatter="",sum="0" },
               new PrintGridColumnDTO(){ temp_no = -1,field="approved",title="审核状态",hidden=false,width=45,orderIndex=1,align="center",halign="center",formatter="approved",sum="0"},
               new PrintGridColumnDTO(){ temp_no = -1,field="branch_name",title="仓库",hidden=false,width=90,orderIndex=2,align="left",halign="center",formatter="",sum="0"},
               new PrintGridColumnDTO(){ temp_no = -1,field="sup_name",title="供应商",hidden=false,width=120,orderIndex=3,align="left",halign="center",formatter="",sum="0"},
               new PrintGridColumnDTO(){ temp_no = -1,field="sheet_amt",title="单据金额",hidden=false,width=90,orderIndex=5,align="right",halign="center",formatter="amount",sum="0" },
               new PrintGridColumnDTO(){ temp_no = -1,field="oper_name",title="操作员",hidden=false,width=58,orderIndex=4,align="left",halign="center",formatter="",sum="0"},
               new PrintGridColumnDTO(){ temp_no = -1,field="oper_date",title="操作日期",hidden=false,width=107,orderIndex=5,align="center",halign="center",formatter="date",sum="0" },
               new PrintGridColumnDTO(){ temp_no = -1,field="confirm_manName",title="审核人",hidden=false,width=58,orderIndex=6,align="left",halign="center",formatter="",sum="0" },
               new PrintGridColumnDTO(){ temp_no = -1,field="order_status",title="单据状态",hidden=false,width=50,orderIndex=7,align="left",halign="center",formatter="orderStatus",sum="0" },
               new PrintGridColumnDTO(){ temp_no = -1,field="audit_status",title="审批状态",hidden=false,width=75,orderIndex=8,align="left",halign="center",formatter="auditStatus",sum="0" },
               new PrintGridColumnDTO(){ temp_no = -1,field="memo",title="备注",hidden=true,width=100,orderIndex=9,align="left",halign="center" ,formatter="",sum="0"},
            };

            // As in RIQueryGrid, ShowPrintNum is applied only after every column has been placed
            // in the list.
            columns.ShowPrintNum();
            return columns;
        }
    }
}
