/*
 * Returns thirteen print-grid columns for promotion plans. The columns are plan number and name,
 * approval and stop state, promotion start and end dates, time range, operator and operation date,
 * approver and approval date, and stopper and stop date. Get creates them in one initializer and
 * returns the list directly, with no ShowPrintNum step and no state held between calls.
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
    /// Holds nothing but the Get method that IPrintSettings requires.
    /// </summary>
    public class PromotionProject : IPrintSettings
    {
        /// <summary>
        /// The widths add up to 1380: 120 + 150, nine columns of 100 and two of 105. No column is
        /// hidden.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Every entry sets orderIndex to 0, so the index cannot tell the columns apart. The
            // sequence written in this initializer is the only order that separates them.
            List<PrintGridColumnDTO> data = 
                new List<PrintGridColumnDTO>(){
                new PrintGridColumnDTO{
                     // plan_no is the only centred column, and all the others are left-aligned.
                     // Every column shares a centred header, sum "0" and temp_no -1.
                     orderIndex=0,
                     title="方案编号",
                     field="plan_no",
                     align="center",
                     halign="center",
                     width=120,
                     formatter="",
                     hidden=false,
                     temp_no=-1,
                     sum="0"
                },
                new PrintGridColumnDTO{
                     orderIndex=0,
                     title="方案名称",
                     field="plan_name",
                     align="left",
                     halign="center",
                     width=150,
                     formatter="",
                     hidden=false,
                     temp_no=-1,
                     sum="0"
                },
                new PrintGridColumnDTO{
                     orderIndex=0,
                     title="审核状态",
                     field="approve_flag",
                     align="left",
                     halign="center",
                     width=100,
                     formatter="",
                     hidden=false,
                     temp_no=-1,
                     sum="0"
                },
                new PrintGridColumnDTO{
                     orderIndex=0,
                     title="终止状态",
                     field="stop_flag",
                     align="left",
                     halign="center",
                     width=100,
                     formatter="",
                     hidden=false,
                     temp_no=-1,
                     sum="0"
                },
                new PrintGridColumnDTO{
                     orderIndex=0,
                     title="促销起始日期",
                     field="begin_date",
                     align="left",
                     halign="center",
                     width=100,
                     formatter="",
                     hidden=false,
                     temp_no=-1,
                     sum="0"
                },
                 new PrintGridColumnDTO{
                     orderIndex=0,
                     title="促销结束日期",
                     field="end_date",
                     align="left",
                     halign="center",
                     width=100,
                     formatter="",
                     hidden=false,
                     temp_no=-1,
                     sum="0"
                },
                 new PrintGridColumnDTO{
                     orderIndex=0,
                     title="促销时段",
                     field="time_range",
                     align="left",
                     halign="center",
                     width=100,
                     formatter="",
                     hidden=false,
                     temp_no=-1,
                     sum="0"
                },
                  new PrintGridColumnDTO{
                     orderIndex=0,
                     title="操作员",
                     field="oper_man",
                     align="left",
                     halign="center",
                     width=100,
                     formatter="",
                     hidden=false,
                     temp_no=-1,
                     sum="0"
                },
                  new PrintGridColumnDTO{
                     orderIndex=0,
                     title="操作日期",
                     field="oper_date",
                     align="left",
                     halign="center",
                     width=105,
                     formatter="date",
                     hidden=false,
                     temp_no=-1,
                     sum="0"
                },
                   new PrintGridColumnDTO{
                     orderIndex=0,
                     title="审核人",
                     field="confirm_man",
                     align="left",
                     halign="center",
                     width=105,
                     formatter="",
                     hidden=false,
                     temp_no=-1,
                     sum="0"
                },
                  new PrintGridColumnDTO{
                     orderIndex=0,
                     title="审核日期",
                     field="confirm_date",
                     align="left",
                     halign="center",
                     width=100,
                     formatter="date",
                     hidden=false,
                     temp_no=-1,
                     sum="0"
                },
                  new PrintGridColumnDTO{
                     orderIndex=0,
                     title="终止人",
                     field="stop_man",
                     align="left",
                     halign="center",
                     width=100,
                     formatter="",
                     hidden=false,
                     temp_no=-1,
                     sum="0"
                },
                  new PrintGridColumnDTO{
                     orderIndex=0,
                     title="终止日期",
                     field="stop_date",
                     align="left",
                     halign="center",
                     width=100,
                     formatter="date",
                     hidden=false,
                     temp_no=-1,
                     sum="0"
                }
            };

            // Only oper_date, confirm_date and stop_date have the "date" formatter. begin_date,
            // end_date, approve_flag, stop_flag and the remaining columns have an empty formatter
            // string.
            return data;
        }

    }
}
