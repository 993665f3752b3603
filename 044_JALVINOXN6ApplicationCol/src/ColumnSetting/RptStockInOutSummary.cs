/*
 * Supplies the default grid column layout for a stock in/out summary. This layout keeps the item,
 * branch, batch, category, brand and supplier columns of the movement layout above, together with
 * total in and out quantities. Get builds a fresh list of t_sys_grid_column_setting entries, all
 * flagged "RptStockInOutSummary", with the same per-column properties as the other settings
 * classes. Nothing is stored between calls.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings with a stateless Get. Any instance yields an identical list whose
    /// flag, "RptStockInOutSummary", matches the class name.
    /// </summary>
    public class RptStockInOutSummary : IColumnSettings
    {
        /// <summary>
        /// Returns 18 column definitions, newly allocated on each call, so changes a caller makes
        /// to one result never reach another. Widths, alignments and formatters for the shared
        /// columns match the movement layout above. For example, item_no is 110 wide and left
        /// aligned, and the quantity columns are 90 wide, right aligned, with the qty formatter.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Every entry has sortable "0", hidden "0" and isPrint "1", so all 18 columns show and
            // print but none is marked sortable, unlike the movement layout. The document number,
            // business type, date, stock before and after, difference, memo and customer columns
            // are left out. out_qty has orderIndex 19 here rather than 17. Indexes 3, 6 to 8, 14,
            // 15, 17, 18 and 20 to 23 are unused, and no value repeats.
            List<t_sys_grid_column_setting> lis = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting{flag="RptStockInOutSummary",field="item_no",title="货号",width=110,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""}
                ,new t_sys_grid_column_setting{flag="RptStockInOutSummary",field="branch_no",title="分店编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""}
                ,new t_sys_grid_column_setting{flag="RptStockInOutSummary",field="branch_name",title="分店名称",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""}
                ,new t_sys_grid_column_setting{flag="RptStockInOutSummary",field="item_name",title="品名",width=130,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""}
                ,new t_sys_grid_column_setting{flag="RptStockInOutSummary",field="item_subno",title="自编码",width=110,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""}
                ,new t_sys_grid_column_setting{flag="RptStockInOutSummary",field="unit_no",title="单位",width=60,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""}
                ,new t_sys_grid_column_setting{flag="RptStockInOutSummary",field="item_size",title="规格",width=60,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""}
                ,new t_sys_grid_column_setting{flag="RptStockInOutSummary",field="item_barcode",title="批次号",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""}
                ,new t_sys_grid_column_setting{flag="RptStockInOutSummary",field="produce_date",title="生产日期",width=100,align="center",halign="center",formatter="dateNotBySetting",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId=""}
                ,new t_sys_grid_column_setting{flag="RptStockInOutSummary",field="valid_date",title="有效期",width=100,align="center",halign="center",formatter="dateNotBySetting",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""}
                ,new t_sys_grid_column_setting{flag="RptStockInOutSummary",field="in_qty",title="进项数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=16,editable="",operId=""}
                ,new t_sys_grid_column_setting{flag="RptStockInOutSummary",field="out_qty",title="出项数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=19,editable="",operId=""}
                ,new t_sys_grid_column_setting{flag="RptStockInOutSummary",field="item_clsno",title="类别编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=24,editable="",operId=""}
                ,new t_sys_grid_column_setting{flag="RptStockInOutSummary",field="item_clsname",title="类别名称",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=25,editable="",operId=""}
                ,new t_sys_grid_column_setting{flag="RptStockInOutSummary",field="item_brand",title="品牌编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=26,editable="",operId=""}
                ,new t_sys_grid_column_setting{flag="RptStockInOutSummary",field="item_brandname",title="品牌名称",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=27,editable="",operId=""}
                ,new t_sys_grid_column_setting{flag="RptStockInOutSummary",field="supcust_no",title="供应商编号",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=28,editable="",operId=""}
                ,new t_sys_grid_column_setting{flag="RptStockInOutSummary",field="sup_name",title="供应商名称",width=130,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=29,editable="",operId=""}
            };
            // Returns the list as built; it is never null or empty.
            return lis;
        }
    }
}
