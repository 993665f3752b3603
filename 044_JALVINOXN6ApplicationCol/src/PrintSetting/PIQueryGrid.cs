/*
 * Builds a fixed print-grid layout and returns it through the IPrintSettings Get contract as a new
 * list of PrintGridColumnDTO entries. Fourteen columns are declared inline. Each column sets its
 * cell alignment, header alignment, data field, width, order index, header title and formatter
 * key, plus sum and temp_no values that every column shares. Before the method returns, the list
 * goes through ShowPrintNum, so callers get the columns as that step leaves them, not exactly as
 * written here. Nothing is kept between calls.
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
    /// Implements IPrintSettings with a single Get method and has no fields, so one instance can
    /// serve any number of calls.
    /// </summary>
    public class PIQueryGrid : IPrintSettings
    {
        /// <summary>
        /// Every call creates a new list and new column objects, so a caller that edits widths or
        /// hidden flags changes only its own copy. The widths below add up to 1177 for all fourteen
        /// columns, or 1077 without the memo column, which is the only one with hidden set to true.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // List position and orderIndex are set separately. sheet_amt is fifth in the list with
            // orderIndex 5, oper_name comes next with 4, and oper_date also carries 5. Code that
            // orders by orderIndex will therefore not reproduce the sequence written here.
            List<PrintGridColumnDTO> data = new List<PrintGridColumnDTO>
             {
			    new PrintGridColumnDTO
				{
					// Every entry uses halign "center", sum "0" and temp_no -1. sheet_amt is the
					// only right-aligned column. The approval flag and the three date columns are
					// centred, and the rest are left-aligned.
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
					field="work_date",
					hidden=false,
					width=107,
                    orderIndex=7,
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
                    orderIndex=8,
					title="单据状态",
					formatter="orderStatus",
                    sum="0",
					temp_no= -1
                },
                new PrintGridColumnDTO
				{
					align="left",
					halign="center",
					field="settlement_status",
					hidden=false,
					width=50,
                    orderIndex=9,
					title="结算状态",
                    formatter="",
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
                    orderIndex=10,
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
                    orderIndex=11,
					title="备注",
                    formatter="",
                    sum="0",
					temp_no= -1
                },
                 new PrintGridColumnDTO
				{
					align="center",
					halign="center",
					field="pur_date",
					hidden=false,
					width=107,
                    orderIndex=12,
					title="采购时间",
					formatter="date",
                    sum="0",
					temp_no= -1
                }
              };
            // Only columns already in the initializer pass through ShowPrintNum. An entry appended
            // after this line would be returned without that step, so new columns belong in the
            // initializer above.
            data.ShowPrintNum();
            // The formatter keys used here ("approved", "amount", "date", "orderStatus",
            // "auditStatus" or an empty string) are plain strings. The compiler does not check
            // them, so a misspelt key shows up only where the value is read.
            return data;
        }
    }
}
