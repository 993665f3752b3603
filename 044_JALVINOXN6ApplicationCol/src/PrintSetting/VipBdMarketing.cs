/*
 * Describes the eleven grid columns for a marketing plan listing. They cover the plan code, name
 * and summary, the approval and stop flags, and the person and date for each of the operation,
 * approval and stop steps. Get returns a newly built list whose orderIndex runs from 0 to 10 in
 * the same order the entries are declared. There is no shared state and no required call order.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using System.Data.Entity;
using System.Linq.Expressions;
using Newtonsoft.Json;
using System.Transactions;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// This implementation's Get returns only this layout and has no side effects, like the other
    /// classes implementing IPrintSettings.
    /// </summary>
    public class VipBdMarketing : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // These entries never set hidden, so each column keeps whatever value
            // PrintGridColumnDTO gives that property by default. plan_no names the "sheetNo"
            // formatter. The approval and stop flags are centred, 60 wide and name "approveFlag"
            // and "stopFlag". The three date columns are centred, 135 wide and name "datetime".
            // Formatter names here are plain strings, and this class never interprets them.
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>
            {
            new PrintGridColumnDTO()
            { temp_no = -1,
                field = "plan_no", title = "方案编码", width = 150, align = "left", halign = "center", formatter = "sheetNo", orderIndex = 0, sum = "0"
            },

            new PrintGridColumnDTO()
            { temp_no = -1,
                field = "plan_name", title = "方案名称", width = 120, align = "left", halign = "center", formatter = "", orderIndex = 1, sum = "0"
            },

            new PrintGridColumnDTO()
            { temp_no = -1,
                field = "plan_memo", title = "方案摘要", width = 180, align = "left", halign = "center", formatter = "", orderIndex = 2, sum = "0"
            },

            new PrintGridColumnDTO()
            { temp_no = -1,
                field = "approve_flag", title = "审核状态", width = 60, align = "center", halign = "center", formatter = "approveFlag", orderIndex = 3, sum = "0"
            },

            new PrintGridColumnDTO()
            { temp_no = -1,
                field = "stop_flag", title = "终止状态", width = 60, align = "center", halign = "center", formatter = "stopFlag", orderIndex = 4, sum = "0"
            },

            new PrintGridColumnDTO()
            { temp_no = -1,
                field = "oper_man", title = "操作员", width = 100, align = "left", halign = "center", formatter = "", orderIndex = 5, sum = "0"
            },

            new PrintGridColumnDTO()
            { temp_no = -1,
                field = "oper_date", title = "操作日期", width = 135, align = "center", halign = "center", formatter = "datetime", orderIndex = 6, sum = "0"
            },

            new PrintGridColumnDTO()
            { temp_no = -1,
                field = "confirm_man", title = "审核人", width = 100, align = "left", halign = "center", formatter = "", orderIndex = 7, sum = "0"
            },

            new PrintGridColumnDTO()
            { temp_no = -1,
                field = "confirm_date", title = "审核日期", width = 135, align = "center", halign = "center", formatter = "datetime", orderIndex = 8, sum = "0"
            },

            new PrintGridColumnDTO()
            { temp_no = -1,
                field = "stop_man", title = "终止人", width = 100, align = "left", halign = "center", formatter = "", orderIndex = 9, sum = "0"
            },

            new PrintGridColumnDTO()
            { temp_no = -1,
                field = "stop_date", title = "终止日期", width = 135, align = "center", halign = "center", formatter = "datetime", orderIndex = 10, sum = "0"
            }
            };
            // A fresh list is returned each time, so callers own it and may change it freely.
            return columns;
        }
    }
}
