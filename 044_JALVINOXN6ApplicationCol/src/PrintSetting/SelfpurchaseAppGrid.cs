/*
 * Supplies the default printed column layout for the self-purchase application grid through
 * IPrintSettings. Get takes no input, keeps no state and builds eleven column definitions from
 * literals. The columns cover application number and summary, supplier, requesting store, status,
 * applicant, application date, approver and approval time.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Entity;
using JalviNo.eShop.FrameWorkLib;
using JALVINO.XN6.PublicComponent;
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    ///自采申请
    /// </summary>
    public class SelfpurchaseAppGrid : JALVINO.XN6.PublicComponent.IPrintSettings
    {
        /// <summary>
        /// 获取打印设置
        /// </summary>
        /// <returns></returns>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs 0 to 10 without gaps, and all columns are left-aligned. Widths total
            // 1240 (150+180+120+120+80+120+80+80+80+80+150). The two dates use different
            // formatters: date for oper_date and datetime for confirm_date. sp_no uses sheetNo and
            // approve_flag uses Approve. oper_id and confirm_id print under the applicant and
            // approver titles.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>() { 
new PrintGridColumnDTO(){temp_no=-1,field="sp_no" ,title="申请编号",hidden=false,width=150,orderIndex=0,align="left",halign="center",formatter="sheetNo",sum="0"},
new PrintGridColumnDTO(){temp_no=-1,field="sp_memo" ,title="申请摘要",hidden=false,width=180,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
new PrintGridColumnDTO(){temp_no=-1,field="supcust_no" ,title="自采供应商编号",hidden=false,width=120,orderIndex=2,align="left",halign="center",formatter="",sum="0"},
new PrintGridColumnDTO(){temp_no=-1,field="supcust_name" ,title="自采供应商名称",hidden=false,width=120,orderIndex=3,align="left",halign="center",formatter="",sum="0"},
new PrintGridColumnDTO(){temp_no=-1,field="branch_no" ,title="申请门店编号",hidden=false,width=80,orderIndex=4,align="left",halign="center",formatter="",sum="0"},
new PrintGridColumnDTO(){temp_no=-1,field="branch_name" ,title="申请门店名称",hidden=false,width=120,orderIndex=5,align="left",halign="center",formatter="",sum="0"},
new PrintGridColumnDTO(){temp_no=-1,field="approve_flag" ,title="申请状态",hidden=false,width=80,orderIndex=6,align="left",halign="center",formatter="Approve",sum="0"},
new PrintGridColumnDTO(){temp_no=-1,field="oper_id" ,title="申请人",hidden=false,width=80,orderIndex=7,align="left",halign="center",formatter="",sum="0"},
new PrintGridColumnDTO(){temp_no=-1,field="oper_date" ,title="申请日期",hidden=false,width=80,orderIndex=8,align="left",halign="center",formatter="date",sum="0"},
new PrintGridColumnDTO(){temp_no=-1,field="confirm_id" ,title="审批人",hidden=false,width=80,orderIndex=9,align="left",halign="center",formatter="",sum="0"},
new PrintGridColumnDTO(){temp_no=-1,field="confirm_date" ,title="审批时间",hidden=false,width=150,orderIndex=10,align="left",halign="center",formatter="datetime",sum="0"} 
            };
            // A fresh list is returned per call, so a caller's edits stay local to that call.
            return list;
        }
    }
}
