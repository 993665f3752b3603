/*
 * Defines the thirteen default columns of a salesperson commission plan list: plan number, name
 * and summary, approval state, commission type, validity dates, creator, approver and stop
 * details. Get rebuilds the same list on every call and keeps no state.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 业务员提成方案表头配置
    /// </summary>
    public class SaleManDeductPlan : IPrintSettings
    {
        /// <summary>
        /// 表头数据
        /// </summary>
        /// <returns></returns>
        public List<PrintGridColumnDTO> Get()
        {
            // Every column here is left-aligned, dates included. sum is never assigned, so it
            // keeps whatever default PrintGridColumnDTO gives it. plan_no, approve_flag and
            // deduct_type carry their own formatter names (sheetNo, approveStatus, deductType)
            // instead of a generic one. begin_date, end_date and oper_date use "date", while
            // work_date and stop_date use "datetime". orderIndex runs 0 to 12 in list order.
            List<PrintGridColumnDTO> printList = new List<PrintGridColumnDTO>()
            {
                   new PrintGridColumnDTO{temp_no = -1,field="plan_no", title = "方案编号",width = 150, align = "left", halign = "center", formatter = "sheetNo",hidden=false,orderIndex=0 },
                   new PrintGridColumnDTO{temp_no = -1,field="plan_name", title = "方案名称",width = 150, align = "left", halign = "center", formatter = "",hidden=false,orderIndex=1 },
                   new PrintGridColumnDTO{temp_no = -1,field="plan_memo", title = "方案摘要",width = 200, align = "left", halign = "center", formatter = "", hidden=false,orderIndex=2},
                   new PrintGridColumnDTO{temp_no = -1,field="approve_flag", title = "审核状态",width = 100, align = "left", halign = "center", formatter = "approveStatus",hidden=false,orderIndex=3 },
                   new PrintGridColumnDTO{temp_no = -1,field="deduct_type", title = "提成类型",width = 120, align = "left", halign = "center", formatter = "deductType" ,hidden=false,orderIndex=4,},
                   new PrintGridColumnDTO{temp_no = -1,field="begin_date", title = "开始日期",width = 120, align = "left", halign = "center", formatter = "date",  hidden=false,orderIndex=5 },
                   new PrintGridColumnDTO{temp_no = -1,field="end_date", title = "结束日期",width = 120, align = "left", halign = "center", formatter = "date",hidden=false,orderIndex=6 },
                   new PrintGridColumnDTO{temp_no = -1,field="oper_date", title = "制单日期",width = 90, align = "left", halign = "center",formatter = "date",hidden=false,orderIndex=7 },
                   new PrintGridColumnDTO{temp_no = -1,field="oper_id", title = "制单人",width = 80, align = "left", halign = "center", formatter = "", hidden=false,orderIndex=8},
                   new PrintGridColumnDTO{temp_no = -1,field="work_date", title = "审核日期",width = 120, align = "left", halign = "center",formatter = "datetime",hidden=false,orderIndex=9 },
                   new PrintGridColumnDTO{temp_no = -1,field="confirm_man", title = "审核人",width = 80, align = "left", halign = "center", formatter = "",hidden=false,orderIndex=10 },
                   new PrintGridColumnDTO{temp_no = -1,field="stop_id", title = "终止人",width = 80, align = "left", halign = "center", formatter = "", hidden=false,orderIndex=11},
                   new PrintGridColumnDTO{temp_no = -1,field="stop_date", title = "终止时间",width = 120, align = "left", halign = "center", formatter = "datetime",hidden=false,orderIndex=12 },
            };
            // The list and its entries are new on each call, so callers may change them freely.
            return printList;
        }
    }
}
