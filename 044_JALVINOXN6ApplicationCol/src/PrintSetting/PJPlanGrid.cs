/*
 * Supplies the column layout for a plan grid: thirteen PrintGridColumnDTO entries. They run from
 * plan number, name and summary through approval and stop state, member level, operator, approver
 * and stopper, with their dates. Get builds the list in one initializer and returns it directly,
 * with no ShowPrintNum step, so callers get exactly the values written here. Nothing is cached or
 * shared, and each call creates new objects.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using JalviNo.eShop.BusinessApp.Core;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain;
using JalviNo.eShop.FrameWorkLib;
using JalviNo.Common.Resource;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Serialization;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Stateless IPrintSettings implementation whose only member is Get.
    /// </summary>
    public class PJPlanGrid : IPrintSettings
    {
        /// <summary>
        /// orderIndex runs 0 through 12 in the same order as the entries, so sorting by it gives
        /// the list order. Keeping that true when a column is inserted means renumbering every
        /// column after it. No column is hidden. The widths total 1400: 140 + 150 + 150 + 80 + 80 +
        /// 120 + 80 + 80 + 120 + 80 + 120 + 80 + 120.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Unlike PIQueryGrid and POQueryGrid, this list is returned without passing through
            // ShowPrintNum.
            List<PrintGridColumnDTO> data = new List<PrintGridColumnDTO>
             {
				    new PrintGridColumnDTO
                    {
					    // Every column shares halign "center", sum "0" and temp_no -1. Only
					    // is_approve, is_stop and vip_type_name are centred in the cell. All the
					    // others, including the date columns, are left-aligned.
					    align="left",
					    halign="center",
					    field="plan_no",
					    hidden=false,
					    width=140,
                        orderIndex=0,
					    title="方案编号",
					    formatter="sheetNo",
                        sum="0",
					    temp_no= -1
                    },
			        new PrintGridColumnDTO
                    {
					    align="left",
					    halign="center",
					    field="plan_name",
					    hidden=false,
					    width=150,
                        orderIndex=1,
					    title="方案名称",
                        formatter="",
                        sum="0",
					    temp_no= -1
                    },
			        new PrintGridColumnDTO
                    {
					    align="left",
					    halign="center",
					    field="plan_memo",
					    hidden=false,
					    width=150,
                        orderIndex=2,
					    title="方案摘要",
                        formatter="",
                        sum="0",
					    temp_no= -1
                    },
			        new PrintGridColumnDTO
                    {
					    align="center",
					    halign="center",
					    field="is_approve",
					    hidden=false,
					    width=80,
                        orderIndex=3,
					    title="审核状态",
					    formatter="approved",
                        sum="0",
					    temp_no= -1
                    },
                     new PrintGridColumnDTO
                    {
					    align="center",
					    halign="center",
					    field="is_stop",
					    hidden=false,
					    width=80,
                        orderIndex=4,
					    title="终止状态",
					    formatter="approved",
                        sum="0",
					    temp_no= -1
                    },
			        new PrintGridColumnDTO
                    {
					    align="center",
					    halign="center",
					    field="vip_type_name",
					    hidden=false,
					    width=120,
                        orderIndex=5,
					    title="会员等级",
                        formatter="",
                        sum="0",
					    temp_no= -1
                    },
                     new PrintGridColumnDTO
                    {
					    align="left",
					    halign="center",
					    field="oper_man",
					    hidden=false,
					    width=80,
                        orderIndex=6,
					    title="操作员编码",
                        formatter="",
                        sum="0",
					    temp_no= -1
                    },
                     new PrintGridColumnDTO
                    {
					    align="left",
					    halign="center",
					    field="oper_name",
					    hidden=false,
					    width=80,
                        orderIndex=7,
					    title="操作员名称",
                        formatter="",
                        sum="0",
					    temp_no= -1
                    },
			        new PrintGridColumnDTO
                    {
					    align="left",
					    halign="center",
					    field="oper_date",
					    hidden=false,
					    width=120,
                        orderIndex=8,
					    title="操作日期",
					    formatter="date",
                        sum="0",
					    temp_no= -1
                    },
			        new PrintGridColumnDTO
                    {
					    align="left",
					    halign="center",
					    field="confirm_man",
					    hidden=false,
					    width=80,
                        orderIndex=9,
					    title="审核人",
                        formatter="",
                        sum="0",
					    temp_no= -1
                    },
			        new PrintGridColumnDTO
                    {
					    align="left",
					    halign="center",
					    field="confirm_date",
					    hidden=false,
					    width=120,
                        orderIndex=10,
					    title="审核日期",
					    formatter="date",
                        sum="0",
					    temp_no= -1
                    },
			        new PrintGridColumnDTO
                    {
					    align="left",
					    halign="center",
					    field="stop_man",
					    hidden=false,
					    width=80,
                        orderIndex=11,
					    title="终止人",
                        formatter="",
                        sum="0",
					    temp_no= -1
                    },
			        new PrintGridColumnDTO
                    {
					    align="left",
					    halign="center",
					    field="stop_date",
					    hidden=false,
					    width=120,
                        orderIndex=12,
					    title="终止日期",
					    formatter="date",
                        sum="0",
					    temp_no= -1
                    }

              };

            // is_approve and is_stop both carry the "approved" formatter key, so whatever reads
            // that key treats the two flags alike. plan_no uses "sheetNo", and oper_date,
            // confirm_date and stop_date use "date".
            return data;
        }

    }
}
