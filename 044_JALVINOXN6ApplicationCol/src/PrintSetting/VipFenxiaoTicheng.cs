/*
 * Builds the eleven-column grid layout for a distribution commission plan listing. The columns are
 * the plan number, name and summary, the approval and stop states, and the operator, approver and
 * stopper, each with their date. Get creates the list anew on every call. Every column is visible,
 * and orderIndex increases from 0 to 10 in declaration order, so the declared order and the index
 * agree.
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
    /// Implements IPrintSettings with a single Get that returns column definitions and touches no
    /// other state.
    /// </summary>
    public class VipFenxiaoTicheng : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // plan_no is 140 wide and names the "sheetNo" formatter. The name and summary columns
            // are 150 wide. The two flag columns are centred and 80 wide. The three date columns
            // are 120 wide and name "date". The columns for operator, approver and person who
            // stopped the plan are 80 wide and left-aligned with no formatter. Each entry sets
            // temp_no to -1 and sum to the string "0".
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>
            {
            new PrintGridColumnDTO()
            { temp_no = -1,
                field = "plan_no", title = "方案编号", hidden = false, width = 140, orderIndex = 0, align = "left", halign = "center", formatter = "sheetNo", sum = "0"
            },
            new PrintGridColumnDTO()
            { temp_no = -1,
                field = "plan_name", title = "方案名称", hidden = false, width = 150, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0"
            },
            new PrintGridColumnDTO()
            { temp_no = -1,
                field = "plan_memo", title = "方案摘要", hidden = false, width = 150, orderIndex = 2, align = "left", halign = "center", formatter = "", sum = "0"
            },
            new PrintGridColumnDTO()
            { temp_no = -1,
                field = "approve_flag", title = "审核状态", hidden = false, width = 80, orderIndex = 3, align = "center", halign = "center", formatter = "approved", sum = "0"
            },
            new PrintGridColumnDTO()
            { temp_no = -1,
                field = "stop_flag", title = "终止状态", hidden = false, width = 80, orderIndex = 4, align = "center", halign = "center", formatter = "approved", sum = "0"
            },
            new PrintGridColumnDTO()
            { temp_no = -1,
                field = "oper_man", title = "操作员", hidden = false, width = 80, orderIndex = 5, align = "left", halign = "center", formatter = "", sum = "0"
            },
            new PrintGridColumnDTO()
            { temp_no = -1,
                field = "oper_date", title = "操作日期", hidden = false, width = 120, orderIndex = 6, align = "left", halign = "center", formatter = "date", sum = "0"
            },
            new PrintGridColumnDTO()
            { temp_no = -1,
                field = "confirm_man", title = "审核人", hidden = false, width = 80, orderIndex = 7, align = "left", halign = "center", formatter = "", sum = "0"
            },
            new PrintGridColumnDTO()
            { temp_no = -1,
                field = "confirm_date", title = "审核日期", hidden = false, width = 120, orderIndex = 8, align = "left", halign = "center", formatter = "date", sum = "0"
            },
            new PrintGridColumnDTO()
            { temp_no = -1,
                field = "stop_man", title = "终止人", hidden = false, width = 80, orderIndex = 9, align = "left", halign = "center", formatter = "", sum = "0"
            },
            new PrintGridColumnDTO()
            { temp_no = -1,
                field = "stop_date", title = "终止日期", hidden = false, width = 120, orderIndex = 10, align = "left", halign = "center", formatter = "date", sum = "0"
            }
            };
            // Returning a newly allocated list means two callers never see each other's changes.
            return columns;
        }
    }
}
