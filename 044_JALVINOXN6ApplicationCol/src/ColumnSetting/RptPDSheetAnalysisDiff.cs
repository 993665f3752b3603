/*
 * Defines the output columns for the stock-count difference grid flagged "RptPDSheetAnalysisDiff".
 * Get returns a new list of fifteen left-aligned column definitions on each call and holds no
 * state. Read left to right, the layout gives the warehouse, the pre-count sheet number, then
 * item, category and brand details. It ends with the unit and four quantity columns: original
 * stock, counted, recounted and difference. diff_qty is a field name like the others; this code
 * computes nothing from the quantities.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 成本底表 差异盘点 输出列
    /// </summary>
    public class RptPDSheetAnalysisDiff : IColumnSettings
    {
        /// <summary>
        /// Implements IColumnSettings.Get with no parameters; the result is fixed by the
        /// initializer list.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs from 1 to 15 in list order. The string flags are not uniform.
            // checkbox is "0" on most entries but "" on sheet_no, unit_no and the four quantity
            // columns. sortable is "1" for the first nine columns, "0" for item_brandname and ""
            // for the last five, so treat "", "0" and "1" as three separate stored values when
            // editing. Only stock_qty has a formatter ("qty"); real_qty, f_qty and diff_qty leave
            // it empty. Widths are 80 except for sheet_no (126), item_no and item_subno (110), and
            // item_name (130).
            List<t_sys_grid_column_setting> lst = new List<t_sys_grid_column_setting>(){
                new t_sys_grid_column_setting() { flag="RptPDSheetAnalysisDiff",field="branch_no",title="仓库编码",orderIndex=1,align="left",halign="center",checkbox="0",width=80,formatter="",editor="",sortable="1",hidden="0",isPrint="1",styler="",editable="",operId="" },
                new t_sys_grid_column_setting() { flag="RptPDSheetAnalysisDiff",field="branch_name",title="仓库名称",orderIndex=2,align="left",halign="center",checkbox="0",width=80,formatter="",editor="",sortable="1",hidden="0",isPrint="1",styler="",editable="",operId="" },
                new t_sys_grid_column_setting() { flag="RptPDSheetAnalysisDiff",field="sheet_no",title="预盘单号",orderIndex=3,align="left",halign="center",width=126,formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",editable="",operId=""  },
                new t_sys_grid_column_setting(){  flag="RptPDSheetAnalysisDiff",field="item_no",title="货号",orderIndex=4,align="left",halign="center",editor="",checkbox="0",width=110,formatter="",sortable="1",hidden="0",isPrint="1",styler="",editable="",operId="" },
                new t_sys_grid_column_setting(){  flag="RptPDSheetAnalysisDiff",field="item_subno",title="自编码",orderIndex=5,align="left",halign="center",editor="",checkbox="0",width=110,formatter="",sortable="1",hidden="0",isPrint="1",styler="",editable="",operId="" },
                new t_sys_grid_column_setting(){  flag="RptPDSheetAnalysisDiff",field="item_name",title="品名",orderIndex=6,align="left",halign="center",editor="",checkbox="0",width=130,formatter="",sortable="1",hidden="0",isPrint="1",styler="",editable="",operId="" },
                new t_sys_grid_column_setting(){  flag="RptPDSheetAnalysisDiff",field="item_clsno",title="类别",orderIndex=7,align="left",halign="center",editor="",width=80,checkbox="0",formatter="",sortable="1",hidden="0",isPrint="1",styler="",editable="",operId="" },
                new t_sys_grid_column_setting(){  flag="RptPDSheetAnalysisDiff",field="item_clsname",title="类别名称",orderIndex=8,align="left",halign="center",editor="",width=80,checkbox="0",formatter="",sortable="1",hidden="0",isPrint="1",styler="",editable="",operId="" },
                new t_sys_grid_column_setting(){  flag="RptPDSheetAnalysisDiff",field="item_brand",title="品牌",orderIndex=9,align="left",halign="center",editor="",checkbox="0",width=80,formatter="",sortable="1",hidden="0",isPrint="1",styler="",editable="",operId=""  },
                new t_sys_grid_column_setting(){  flag="RptPDSheetAnalysisDiff",field="item_brandname",title="品牌名称",orderIndex=10,align="left",halign="center",editor="",sortable="0",checkbox="0",width=80,formatter="",hidden="0",isPrint="1",styler="",editable="",operId="" },
                new t_sys_grid_column_setting() { flag="RptPDSheetAnalysisDiff",field="unit_no",title="单位",orderIndex=11,align="left",halign="center",width=80,formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",editable="",operId="" },
                new t_sys_grid_column_setting() { flag="RptPDSheetAnalysisDiff",field="stock_qty",title="库存原数量",orderIndex=12,align="left",halign="center",formatter="qty",width=80,editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",editable="",operId="" },
                new t_sys_grid_column_setting() { flag="RptPDSheetAnalysisDiff",field="real_qty",title="盘点数量",orderIndex=13,align="left",halign="center",width=80,formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",editable="",operId="" },
                new t_sys_grid_column_setting() { flag="RptPDSheetAnalysisDiff",field="f_qty",title="复盘数量",orderIndex=14,align="left",halign="center",width=80,formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",editable="",operId="" },
                new t_sys_grid_column_setting() { flag="RptPDSheetAnalysisDiff",field="diff_qty",title="差异数量",orderIndex=15,align="left",halign="center",width=80,formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",editable="",operId=""}
            };

            // Returns all fifteen entries in declaration order.
            return lst;
        }
    }

}
