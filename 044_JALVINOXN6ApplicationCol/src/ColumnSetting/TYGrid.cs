/*
 * Supplies nine fixed column definitions for the grid whose flag is "TYGrid", built in code with
 * no input. Get creates new entries in a new list on each call, so no state is shared between
 * callers. The columns are the same as TIGrid's, with identical widths and settings, minus
 * item_barcode, produce_date and valid_date. As a result, orderIndex 2 is skipped, no column uses
 * the "edBarcode", "edProduceDate" or "edValidDate" editors, and no column uses the "outOfDate"
 * formatter.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings with one parameterless Get and no fields, so instances are
    /// stateless. "TYGrid" is stored in each of the nine flag values and has to be changed in all
    /// of them if the class is copied.
    /// </summary>
    public class TYGrid : IColumnSettings
    {
        /// <summary>
        /// Always returns the same nine entries, never null or empty. Each call builds new objects,
        /// so a caller's sorting or edits do not reach later calls. The widths add to 929:
        /// 105+103+196+44+75+87+79+120+120.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // List order does not follow orderIndex. The values run 0, 1, 3, 4, 5, 6, 7, 25, 20,
            // so memo (25) comes before product_area (20) here but after it when sorted. Index 2
            // and the numbers 8 to 19 and 21 to 24 are unused. editable is "1" only on item_no,
            // large_qty and real_qty; the five "span" columns and memo leave it empty.
            List<t_sys_grid_column_setting> result = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting()
                {
                    // Each entry sets the same sixteen properties, with switches held as strings
                    // such as "1", "0" or empty. On every entry here, halign is "center", hidden
                    // is "0" and isPrint is "1", and styler and operId are empty. large_qty and
                    // real_qty are the only right-aligned columns and the only ones with a
                    // formatter ("qty").
                    flag ="TYGrid",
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
                    flag ="TYGrid",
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
                    flag ="TYGrid",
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
                    flag ="TYGrid",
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
                    flag ="TYGrid",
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
                    flag ="TYGrid",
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
                    flag ="TYGrid",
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
                    flag ="TYGrid",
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
                    flag ="TYGrid",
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
            // Returns the freshly built list; the caller holds the only reference.
            return result;
        }
    }
}
