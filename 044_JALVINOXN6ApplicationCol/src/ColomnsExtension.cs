/*
 * Extension methods over grid column lists. SetOrderAndName renumbers the columns and stamps a
 * grid flag on each. The two ShowPrintNum overloads read the "sheet_print_show" setting. When it
 * is off, they remove any "print_num" column. When it is on, they make sure exactly one such
 * column exists, appending it after the highest order index. One overload works on grid column
 * settings and the other on print column DTOs.
 */
using System.Collections.Generic;
using System.Linq;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col
{
    public static class ColomnsExtension
    {
        public static List<t_sys_grid_column_setting> SetOrderAndName(this List<t_sys_grid_column_setting> list, string flatName)
        {
            // Numbers follow list position, starting at zero: three columns get 0, 1 and 2,
            // whatever order values they had before.
            var order = 0;
            list.ForEach(x =>
            {
                x.orderIndex = order++;
                x.flag = flatName;
            });

            // Returns the same list it mutated, so calls can be chained.
            return list;
        }

        /// <summary>
        /// 显示打印列
        /// </summary>
        public static void ShowPrintNum(this List<t_sys_grid_column_setting> list, string flagName = "")
        {
            var bll = new SysSettingService();
            // The default is "0", and only an exact "1" enables the print column.
            var b = bll.GetSystemValByVarId("sheet_print_show", "0", true) == "1";
            if (!b)
            {
                if (list.Any(r => r.field == "print_num"))
                {
                    list.RemoveAll(r => r.field == "print_num");
                }
                return;
            }
            // An empty flagName falls back to the first column's flag; on an empty list it stays
            // "".
            if (string.IsNullOrWhiteSpace(flagName) && list.Count > 0)
            {
                flagName = list.First().flag;
            }
            // 最大列号 ，打印列必须在最后一列
            var dto = new t_sys_grid_column_setting()
            {
                flag = flagName,
                field = "print_num",
                title = "打印次数",
                width = 70,
                orderIndex = ((list.Max(r => r.orderIndex) ?? 0) + 1),
                align = "center",
                halign = "center",
                formatter = "showPrint",
                editor = "",
                hidden = "1",
                sortable = "",
                checkbox = "",
                isPrint = "1",
                styler = "",
                editable = "",
                operId = ""
            };
            // An existing print_num column keeps its position and other settings, and only its
            // formatter is set to showPrint. The new dto is then discarded.
            if (list.Any(r => r.field == "print_num"))
            {
                list.Find(r => r.field == "print_num").formatter = "showPrint";
                return;
            }
            // The new column goes after the current maximum: orders 0 to 4 give 5, and an empty
            // list or all-null orders give 0 + 1 = 1.
            list.Add(dto);
        }

        /// <summary>
        /// Same rules for print template columns, which have no flag; an added column gets temp_no
        /// -1 and an empty formatter.
        /// </summary>
        public static void ShowPrintNum(this List<PrintGridColumnDTO> list)
        {
            var bll = new SysSettingService();
            var b = bll.GetSystemValByVarId("sheet_print_show", "0", true) == "1";
            if (!b)
            {
                if (list.Any(r => r.field == "print_num"))
                {
                    list.RemoveAll(r => r.field == "print_num");
                }
                return;
            }

            // 最大列号 ，打印列必须在最后一列
            var dto = new PrintGridColumnDTO()
            {
                temp_no = -1,
                field = "print_num",
                title = "打印次数",
                hidden = true,
                width = 60,
                orderIndex = ((list.Max(r => r.orderIndex) ?? 0) + 1),
                align = "right",
                halign = "center",
                formatter = "",
                sum = "0"
            };
            if (list.Any(r => r.field == "print_num"))
            {
                list.Find(r => r.field == "print_num").formatter = "showPrint";
                return;
            }
            list.Add(dto);
        }

    }
}
