/*
 * Supplies a fixed set of twelve column definitions for the grid whose flag is "TNGrid", created
 * in code with no input or lookup. Its only method, Get, builds new t_sys_grid_column_setting
 * objects on every call and returns them in a new list, so callers never share instances. The
 * columns cover item number, sub-number, batch, name, unit, size, two quantities, two dates,
 * origin and memo. Apart from the flag text, the entries are identical to those in TIGrid and
 * TOGrid.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings with one parameterless Get and no fields, so instances hold no
    /// state and always produce equal lists. "TNGrid" is written into each of the twelve flag
    /// values, so all of them must change together if this class is copied for another grid.
    /// </summary>
    public class TNGrid : IColumnSettings
    {
        /// <summary>
        /// Produces the same twelve entries on every call, with no branching, so the result is
        /// never null or empty. A caller may reorder, filter or modify the returned objects without
        /// affecting later calls. The widths add up to 1282:
        /// 105+103+130+196+44+75+87+79+120+103+120+120.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The list is not in orderIndex order. Indexes go 0 to 7, then 15, 16, 25, 20, so memo
            // (25) precedes product_area (20) here but follows it when sorted by orderIndex. The
            // numbers 8 to 14, 17 to 19 and 21 to 24 are unused, leaving space for inserted
            // columns without renumbering. editable is "1" for item_no, item_barcode, large_qty,
            // real_qty, produce_date and valid_date. The five columns using the "span" editor
            // leave editable empty, as does memo.
            List<t_sys_grid_column_setting> result = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting()
                {
                    // Each entry sets the same sixteen properties. The switches (sortable, hidden,
                    // checkbox, isPrint, editable) are strings such as "1", "0" or empty rather
                    // than booleans. Across this list, halign is "center", hidden is "0" and
                    // isPrint is "1" on every entry, and styler and operId stay empty. Only
                    // large_qty and real_qty are right-aligned and formatted with "qty";
                    // valid_date is the only column using "outOfDate".
                    flag ="TNGrid",
                    field ="item_no",
                    title ="货号",
                    width =105,
                    align ="left",
                    halign ="center",
                    formatter ="",
                    editor ="edItemNoText",
                    sortable ="",
                    hidden ="0",
                    checkbox ="",
                    isPrint ="1",
                    styler ="",
                    orderIndex =0,
                    editable ="1",
                    operId =""
                },
                new t_sys_grid_column_setting()
                {
                    flag ="TNGrid",
                    field ="item_subno",
                    title ="自编码",
                    width =103,
                    align ="left",
                    halign ="center",
                    formatter ="",
                    editor ="span",
                    sortable ="",
                    hidden ="0",
                    checkbox ="",
                    isPrint ="1",
                    styler ="",
                    orderIndex =1,
                    editable ="",
                    operId =""
                },
                new t_sys_grid_column_setting()
                {
                    flag ="TNGrid",
                    field ="item_barcode",
                    title ="批次",
                    width =130,
                    align ="left",
                    halign ="center",
                    formatter ="",
                    editor ="edBarcode",
                    sortable ="",
                    hidden ="0",
                    checkbox ="",
                    isPrint ="1",
                    styler ="",
                    orderIndex =2,
                    editable ="1",
                    operId =""
                },
                new t_sys_grid_column_setting()
                {
                    flag ="TNGrid",
                    field ="item_name",
                    title ="品名",
                    width =196,
                    align ="left",
                    halign ="center",
                    formatter ="",
                    editor ="span",
                    sortable ="",
                    hidden ="0",
                    checkbox ="",
                    isPrint ="1",
                    styler ="",
                    orderIndex =3,
                    editable ="",
                    operId =""
                },
                new t_sys_grid_column_setting()
                {
                    flag ="TNGrid",
                    field ="unit_no",
                    title ="单位",
                    width =44,
                    align ="left",
                    halign ="center",
                    formatter ="",
                    editor ="span",
                    sortable ="",
                    hidden ="0",
                    checkbox ="",
                    isPrint ="1",
                    styler ="",
                    orderIndex =4,
                    editable ="",
                    operId =""
                },
                new t_sys_grid_column_setting()
                {
                    flag ="TNGrid",
                    field ="item_size",
                    title ="规格",
                    width =75,
                    align ="left",
                    halign ="center",
                    formatter ="",
                    editor ="span",
                    sortable ="",
                    hidden ="0",
                    checkbox ="",
                    isPrint ="1",
                    styler ="",
                    orderIndex =5,
                    editable ="",
                    operId =""
                },
                new t_sys_grid_column_setting()
                {
                    flag ="TNGrid",
                    field ="large_qty",
                    title ="箱数",
                    width =87,
                    align ="right",
                    halign ="center",
                    formatter ="qty",
                    editor ="edLargeQtyNumber",
                    sortable ="",
                    hidden ="0",
                    checkbox ="",
                    isPrint ="1",
                    styler ="",
                    orderIndex =6,
                    editable ="1",
                    operId =""
                },
                new t_sys_grid_column_setting()
                {
                    flag ="TNGrid",
                    field ="real_qty",
                    title ="数量",
                    width =79,
                    align ="right",
                    halign ="center",
                    formatter ="qty",
                    editor ="edRealQtyNumber",
                    sortable ="",
                    hidden ="0",
                    checkbox ="",
                    isPrint ="1",
                    styler ="",
                    orderIndex =7,
                    editable ="1",
                    operId =""
                },
                new t_sys_grid_column_setting()
                {
                    flag ="TNGrid",
                    field ="produce_date",
                    title ="生产日期",
                    width =120,
                    align ="left",
                    halign ="center",
                    formatter ="",
                    editor ="edProduceDate",
                    sortable ="",
                    hidden ="0",
                    checkbox ="",
                    isPrint ="1",
                    styler ="",
                    orderIndex =15,
                    editable ="1",
                    operId =""
                },
                new t_sys_grid_column_setting()
                {
                    flag ="TNGrid",
                    field ="valid_date",
                    title ="有效日期",
                    width =103,
                    align ="left",
                    halign ="center",
                    formatter ="outOfDate",
                    editor ="edValidDate",
                    sortable ="",
                    hidden ="0",
                    checkbox ="",
                    isPrint ="1",
                    styler ="",
                    orderIndex =16,
                    editable ="1",
                    operId =""
                },
                new t_sys_grid_column_setting()
                {
                    flag ="TNGrid",
                    field ="memo",
                    title ="备注",
                    width =120,
                    align ="left",
                    halign ="center",
                    formatter ="",
                    editor ="edMemoText",
                    sortable ="",
                    hidden ="0",
                    checkbox ="",
                    isPrint ="1",
                    styler ="",
                    orderIndex =25,
                    editable ="",
                    operId =""
                },
                new t_sys_grid_column_setting()
                {
                    flag ="TNGrid",
                    field ="product_area",
                    title ="产地",
                    width =120,
                    align ="left",
                    halign ="center",
                    formatter ="",
                    editor ="span",
                    sortable ="",
                    hidden ="0",
                    checkbox ="",
                    isPrint ="1",
                    styler ="",
                    orderIndex =20,
                    editable ="",
                    operId =""
                },
            };
            // Returns the freshly built list; nothing else keeps a reference to it, so the caller
            // holds the only one.
            return result;
        }
    }
}
