/*
 * Supplies the default printed column layout for the wholesale sheet query through IPrintSettings.
 * Get takes no input, keeps no state and builds eleven column definitions from literals. The
 * columns cover sheet number, approval, warehouse, customer, delivery, amount, operator, operation
 * date, reviewer, audit status and memo.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    ///t报表査询
    /// </summary>
    public class RptWholesaleQuery : JALVINO.XN6.PublicComponent.IPrintSettings
    {
        /// <summary>
        /// 获取打印设置
        /// </summary>
        /// <returns></returns>
        public List<PrintGridColumnDTO> Get()
        {
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>() {  
new PrintGridColumnDTO(){temp_no=-1,field="sheet_no" ,title="单号",hidden=false,width=139,orderIndex=0,align="left",halign="center",formatter="sheetNo",sum="0"},
new PrintGridColumnDTO(){temp_no=-1,field="approved" ,title="审核状态",hidden=false,width=68,orderIndex=1,align="center",halign="center",formatter="approvedPrint",sum="0"},
new PrintGridColumnDTO(){temp_no=-1,field="branch_name" ,title="仓库",hidden=false,width=118,orderIndex=2,align="left",halign="center",formatter="",sum="0"},
new PrintGridColumnDTO(){temp_no=-1,field="sup_name" ,title="客户",hidden=false,width=176,orderIndex=3,align="left",halign="center",formatter="",sum="0"},
new PrintGridColumnDTO(){temp_no=-1,field="delivery_status" ,title="发货状态",hidden=false,width=75,orderIndex=4,align="left",halign="center",formatter="delivery_status",sum="0"},
new PrintGridColumnDTO(){temp_no=-1,field="sheet_amt" ,title="单据金额",hidden=false,width=107,orderIndex=5,align="right",halign="center",formatter="amount",sum="0"},
new PrintGridColumnDTO(){temp_no=-1,field="oper_name" ,title="操作员",hidden=false,width=107,orderIndex=6,align="right",halign="center",formatter="",sum="0"},
new PrintGridColumnDTO(){temp_no=-1,field="oper_date" ,title="操作日期",hidden=false,width=117,orderIndex=7,align="center",halign="center",formatter="date",sum="0"},
new PrintGridColumnDTO(){temp_no=-1,field="confirm_manName" ,title="审核人",hidden=false,width=64,orderIndex=8,align="left",halign="center",formatter="",sum="0"},
new PrintGridColumnDTO(){temp_no=-1,field="audit_status" ,title="审批状态",hidden=false,width=75,orderIndex=9,align="left",halign="center",formatter="auditStatus",sum="0"},
new PrintGridColumnDTO(){temp_no=-1,field="memo" ,title="备注",hidden=false,width=172,orderIndex=10,align="left",halign="center",formatter="",sum="0"}

            };
            // A fresh list is returned per call, so changes a caller makes are not seen by later
            // calls.
            return list;
        }
    }
}
