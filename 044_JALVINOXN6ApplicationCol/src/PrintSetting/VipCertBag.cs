/*
 * Gives the seven-column print layout for coupon bag records. The columns are the bag ID, name,
 * sale price, description, status, operator and operation date. Get builds a new list per call,
 * with orderIndex running 0 through 6 in declaration order, and keeps no state between calls.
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
    /// Implements IPrintSettings by returning a fixed column set from Get.
    /// </summary>
    public class VipCertBag : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // All columns are visible. certbags_price is right-aligned with the "price" formatter.
            // status is centred with "bagStatus". oper_date uses "date". The remaining columns are
            // left-aligned with no formatter, and every entry carries temp_no -1 and sum "0".
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>
            {
            new PrintGridColumnDTO()
            { temp_no = -1,
                field = "certbags_id", title = "券包编号", hidden = false, width = 80, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0"
            },
            new PrintGridColumnDTO()
            { temp_no = -1,
                field = "certbags_name", title = "券包名称", hidden = false, width = 120, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0"
            },
            new PrintGridColumnDTO()
            { temp_no = -1,
                field = "certbags_price", title = "销售价格", hidden = false, width = 80, orderIndex = 2, align = "right", halign = "center", formatter = "price", sum = "0"
            },
            new PrintGridColumnDTO()
            { temp_no = -1,
                field = "memo", title = "描述", hidden = false, width = 150, orderIndex = 3, align = "left", halign = "center", formatter = "", sum = "0"
            },
            new PrintGridColumnDTO()
            { temp_no = -1,
                field = "status", title = "状态", hidden = false, width = 80, orderIndex = 4, align = "center", halign = "center", formatter = "bagStatus", sum = "0"
            },
            new PrintGridColumnDTO()
            { temp_no = -1,
                field = "oper_id", title = "操作员", hidden = false, width = 80, orderIndex = 5, align = "left", halign = "center", formatter = "", sum = "0"
            },
            new PrintGridColumnDTO()
            { temp_no = -1,
                field = "oper_date", title = "操作日期", hidden = false, width = 120, orderIndex = 6, align = "left", halign = "center", formatter = "date", sum = "0"
            }
            };
            // The caller receives its own list instance, so edits to it do not leak into later
            // calls.
            return columns;
        }
    }
}
