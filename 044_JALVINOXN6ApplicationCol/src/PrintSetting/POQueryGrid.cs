/*
 * Defines a thirteen-column print-grid layout as PrintGridColumnDTO entries and passes the list
 * through ShowPrintNum before returning it. Most columns match PIQueryGrid. The approval date here
 * comes from confirm_date rather than work_date. The settlement-status and purchase-time columns
 * are left out, and a hidden orderman_name column is added at the end.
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
    /// Has no state; its only member is the Get that IPrintSettings requires.
    /// </summary>
    public class POQueryGrid : IPrintSettings
    {
        /// <summary>
        /// Every call builds new objects, so changes a caller makes to the result do not reach
        /// later calls. The visible widths add up to 920. The hidden memo (100) and orderman_name
        /// (58) columns bring the total to 1078.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex does not follow list position. The sequence reads 0, 1, 2, 3, 5, 4, 5, 6,
            // 6, 7, 8, 9, 10, so it repeats values, and anything that orders by it has to break
            // ties on its own.
            List<PrintGridColumnDTO> data = new List<PrintGridColumnDTO>
             {
			    new PrintGridColumnDTO
				{
					// All entries share halign "center", sum "0" and temp_no -1. sheet_amt is the
					// only right-aligned column, and the approval flag and both date columns are
					// centred.
					align="left",
					halign="center",
					field="sheet_no",
					hidden=false,
					width=120,
                    orderIndex=0,
					title="单号",
                    formatter="",
                    sum="0",
					temp_no= -1
                },
                new PrintGridColumnDTO
				{
					align="center",
					halign="center",
					field="approved",
					hidden=false,
					width=45,
                    orderIndex=1,
					title="审核状态",
					formatter="approved",
                    sum="0",
					temp_no= -1
                },
                new PrintGridColumnDTO
				{
					align="left",
					halign="center",
					field="branch_name",
					hidden=false,
					width=90,
                    orderIndex=2,
					title="仓库",
                    formatter="",
                    sum="0",
					temp_no= -1
                },
                new PrintGridColumnDTO
				{
					align="left",
					halign="center",
					field="sup_name",
					hidden=false,
					width=120,
                    orderIndex=3,
					title="供应商",
                    formatter="",
                    sum="0",
					temp_no= -1
                },
                 new PrintGridColumnDTO
				{
					align="right",
					halign="center",
					field="sheet_amt",
					hidden=false,
					width=90,
                    orderIndex=5,
					title="单据金额",
                    formatter="amount",
                    sum="0",
					temp_no= -1
                },
                 new PrintGridColumnDTO
				{
					align="left",
					halign="center",
					field="oper_name",
					hidden=false,
					width=58,
                    orderIndex=4,
					title="操作员",
                    formatter="",
                    sum="0",
					temp_no= -1
                },
			    new PrintGridColumnDTO
				{
					align="center",
					halign="center",
					field="oper_date",
					hidden=false,
					width=107,
                    orderIndex=5,
					title="操作日期",
					formatter="date",
                    sum="0",
					temp_no= -1
                },
                 new PrintGridColumnDTO
				{
					align="left",
					halign="center",
					field="confirm_manName",
					hidden=false,
					width=58,
                    orderIndex=6,
					title="审核人",
                    formatter="",
                    sum="0",
					temp_no= -1
                },
			    new PrintGridColumnDTO
				{
					align="center",
					halign="center",
					field="confirm_date",
					hidden=false,
					width=107,
                    orderIndex=6,
					title="审核日期",
					formatter="date",
                    sum="0",
					temp_no= -1
                },
                 new PrintGridColumnDTO
				{
					align="left",
					halign="center",
					field="order_status",
					hidden=false,
					width=50,
                    orderIndex=7,
					title="单据状态",
					formatter="orderStatus",
                    sum="0",
					temp_no= -1
                },
                 new PrintGridColumnDTO
				{
					align="left",
					halign="center",
					field="audit_status",
					hidden=false,
					width=75,
                    orderIndex=8,
					title="审批状态",
					formatter="auditStatus",
                    sum="0",
					temp_no= -1
                },
                new PrintGridColumnDTO
				{
					align="left",
					halign="center",
					field="memo",
					hidden=true,
					width=100,
                    orderIndex=9,
					title="备注",
                    formatter="",
                    sum="0",
					temp_no= -1
                },
                 new PrintGridColumnDTO
				{
					align="left",
					halign="center",
					field="orderman_name",
					hidden=true,
					width=58,
                    orderIndex=10,
					title="采购员",
                    formatter="",
                    sum="0",
					temp_no= -1
                }
              };
            // Columns appended after this call would skip ShowPrintNum, so new entries belong in
            // the initializer above.
            data.ShowPrintNum();
            // Returns the same list instance that ShowPrintNum just processed.
            return data;
        }

    }
}
