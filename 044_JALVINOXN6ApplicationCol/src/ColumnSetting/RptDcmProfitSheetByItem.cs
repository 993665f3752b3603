/*
 * Supplies the fifteen column definitions for the grid flagged "RptDcmProfitSheetByItem": an
 * organization and a self-operated store, each as a code and a name, then item details, batch
 * number and production date, delivered quantity and amount, and gross profit with margin. Get
 * reads nothing and keeps nothing, and it builds a new list on every call. The list order and the
 * orderIndex values are written independently, so changing one does not update the other.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Every entry is stored with sortable="1", hidden="0" and checkbox="0", and none has an editor
    /// or an editable value.
    /// </summary>
    public class RptDcmProfitSheetByItem : IColumnSettings
    {
        /// <summary>
        /// Returns the entries in list order. orderIndex is a literal on each entry and is not
        /// derived from its position, so moving an entry within the list leaves its orderIndex
        /// unchanged.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // item_clsno and item_clsname are the only columns with isPrint="0". They keep
            // hidden="0", so they are shown but carry the non-print flag. produce_date uses the
            // "dateNotBySetting" formatter rather than "date". real_qty and sub_amt are right
            // aligned and use "qty" and "amount". profit_amt uses "amount" and profit_per uses
            // "percent".
            List<t_sys_grid_column_setting> columnSettings = new List<t_sys_grid_column_setting> {
                                        new t_sys_grid_column_setting{ flag="RptDcmProfitSheetByItem", field="fbranch_no", title="机构编码", width=80, align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                                        new t_sys_grid_column_setting{ flag="RptDcmProfitSheetByItem", field="fbranch_name", title="机构名称", width=120, align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                                        new t_sys_grid_column_setting{ flag="RptDcmProfitSheetByItem", field="tbranch_no", title="自营店编码", width=80, align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                                        new t_sys_grid_column_setting{ flag="RptDcmProfitSheetByItem", field="tbranch_name", title="自营店名称", width=120, align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                                        new t_sys_grid_column_setting{ flag="RptDcmProfitSheetByItem", field="item_no", title="货号", width=110, align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                                        new t_sys_grid_column_setting{ flag="RptDcmProfitSheetByItem", field="item_name", title="品名", width=130, align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                                        new t_sys_grid_column_setting{ flag="RptDcmProfitSheetByItem", field="item_clsno", title="类别编码", width=110, align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="0",styler="",orderIndex=6,editable="",operId=""},
                                        new t_sys_grid_column_setting{ flag="RptDcmProfitSheetByItem", field="item_clsname", title="类别名称", width=130, align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="0",styler="",orderIndex=6,editable="",operId=""},
                                        new t_sys_grid_column_setting{ flag="RptDcmProfitSheetByItem", field="item_barcode", title="批次号", width=130, align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""},
                                        new t_sys_grid_column_setting{ flag="RptDcmProfitSheetByItem", field="produce_date", title="生产日期", width=100, align="left",halign="center",formatter="dateNotBySetting",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId=""},
                                        new t_sys_grid_column_setting{ flag="RptDcmProfitSheetByItem", field="item_subno", title="自编码", width=120, align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                                        new t_sys_grid_column_setting{ flag="RptDcmProfitSheetByItem", field="real_qty", title="配送数量", width=90, align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                                        new t_sys_grid_column_setting{ flag="RptDcmProfitSheetByItem", field="sub_amt", title="配送金额", width=90, align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
                                        new t_sys_grid_column_setting{ flag="RptDcmProfitSheetByItem", field="profit_amt", title="毛利", width=80, align="left",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""},
                                        new t_sys_grid_column_setting{ flag="RptDcmProfitSheetByItem", field="profit_per", title="毛利率", width=80, align="left",halign="center",formatter="percent",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId=""}
                                    };

            // The returned list is new on each call, so the caller may modify it without changing
            // later results.
            return columnSettings;
        }
    }
}
