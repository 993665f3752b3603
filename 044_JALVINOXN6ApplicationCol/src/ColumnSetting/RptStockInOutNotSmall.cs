/*
 * Supplies the default grid column layout for a stock movement report whose columns include
 * document number, business type, date, in and out quantities, and stock before and after the
 * change. Get builds a fresh list of t_sys_grid_column_setting entries. Each entry carries the
 * data field name, the Chinese header title, a width, cell and header alignment, a formatter key,
 * and string flags for sortable, hidden, checkbox and printing. No state outlives a call: the only
 * data is the list built inside Get. The other IColumnSettings classes below follow the same
 * pattern with their own flag and columns.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings through a single parameterless Get and holds no fields, so any
    /// instance gives the same result. The flag written into every entry is the literal
    /// "RptStockInOutNotSmall", the class name. This keeps these rows apart from the rows produced
    /// by the sibling settings classes, which use their own flags.
    /// </summary>
    public class RptStockInOutNotSmall : IColumnSettings
    {
        /// <summary>
        /// Returns 27 column definitions. Each call allocates a new list and new setting objects,
        /// so a caller that edits widths, titles or flags on the result does not change what the
        /// next call returns. The orderIndex values never decrease down the list: 0 to 5, then 9 to
        /// 19, then 24 to 30, then 35 and 36. Declaration order therefore agrees with orderIndex
        /// except where two entries share a value.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // All entries have centered headers, checkbox "0", and empty editor, styler, editable
            // and operId, and the flags are the strings "0" and "1" rather than booleans. Quantity
            // columns are right aligned with the qty formatter. The production and expiry date
            // columns use dateNotBySetting, while oper_date uses date and sheet_no uses sheetNo.
            // difference_qty starts hidden but printable. customer_no and cus_name are hidden,
            // unprinted and unsortable, and memo is also unsortable. pre_qnty and balance_qnty
            // both have orderIndex 19, so that index alone does not tell which comes first.
            List<t_sys_grid_column_setting> lis = new List<t_sys_grid_column_setting>
            {
                    new t_sys_grid_column_setting{flag="RptStockInOutNotSmall", field="item_no", title="货号",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                    new t_sys_grid_column_setting{flag="RptStockInOutNotSmall", field="branch_no", title="分店编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                    new t_sys_grid_column_setting{flag="RptStockInOutNotSmall", field="branch_name", title="分店名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                    new t_sys_grid_column_setting{flag="RptStockInOutNotSmall", field="sheet_no", title="单号",width=150,align="left",halign="center",formatter="sheetNo",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                    new t_sys_grid_column_setting{flag="RptStockInOutNotSmall", field="item_name", title="品名",width=130,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                    new t_sys_grid_column_setting{flag="RptStockInOutNotSmall", field="item_subno", title="自编码",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                    new t_sys_grid_column_setting{flag="RptStockInOutNotSmall", field="unit_no", title="单位",width=60,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
                    new t_sys_grid_column_setting{flag="RptStockInOutNotSmall", field="item_size", title="规格",width=60,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""},
                    new t_sys_grid_column_setting{flag="RptStockInOutNotSmall", field="item_barcode", title="批次号",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""},
                    new t_sys_grid_column_setting{flag="RptStockInOutNotSmall", field="produce_date", title="生产日期",width=100,align="center",halign="center",formatter="dateNotBySetting",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId=""},
                    new t_sys_grid_column_setting{flag="RptStockInOutNotSmall", field="valid_date", title="有效期",width=100,align="center",halign="center",formatter="dateNotBySetting",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""},
                    new t_sys_grid_column_setting{flag="RptStockInOutNotSmall", field="trans_name", title="业务类型",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=14,editable="",operId=""},
                    new t_sys_grid_column_setting{flag="RptStockInOutNotSmall", field="oper_date", title="日期",width=120,align="center",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=15,editable="",operId=""},
                    new t_sys_grid_column_setting{flag="RptStockInOutNotSmall", field="in_qty", title="进项数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=16,editable="",operId=""},
                    new t_sys_grid_column_setting{flag="RptStockInOutNotSmall", field="out_qty", title="出项数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=17,editable="",operId=""},
                    new t_sys_grid_column_setting{flag="RptStockInOutNotSmall", field="difference_qty", title="差异(数量)",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="1",checkbox="0",isPrint="1",styler="",orderIndex=18,editable="",operId=""},
                    new t_sys_grid_column_setting{flag="RptStockInOutNotSmall", field="pre_qnty", title="变更前库存",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=19,editable="",operId=""},
                    new t_sys_grid_column_setting{flag="RptStockInOutNotSmall", field="balance_qnty", title="变更后库存",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=19,editable="",operId=""},
                    new t_sys_grid_column_setting{flag="RptStockInOutNotSmall", field="item_clsno", title="类别编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=24,editable="",operId=""},
                    new t_sys_grid_column_setting{flag="RptStockInOutNotSmall", field="item_clsname", title="类别名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=25,editable="",operId=""},
                    new t_sys_grid_column_setting{flag="RptStockInOutNotSmall", field="item_brand", title="品牌编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=26,editable="",operId=""},
                    new t_sys_grid_column_setting{flag="RptStockInOutNotSmall", field="item_brandname", title="品牌名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=27,editable="",operId=""},
                    new t_sys_grid_column_setting{flag="RptStockInOutNotSmall", field="supcust_no", title="供应商编号",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=28,editable="",operId=""},
                    new t_sys_grid_column_setting{flag="RptStockInOutNotSmall", field="sup_name", title="供应商名称",width=130,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=29,editable="",operId=""},
                    new t_sys_grid_column_setting{flag="RptStockInOutNotSmall", field="memo", title="备注",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=30,editable="",operId=""},
                    new t_sys_grid_column_setting{flag="RptStockInOutNotSmall", field="customer_no", title="客户编号",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="1",checkbox="0",isPrint="0",styler="",orderIndex=35,editable="",operId=""},
                    new t_sys_grid_column_setting{flag="RptStockInOutNotSmall", field="cus_name", title="客户名称",width=130,align="left",halign="center",formatter="",editor="",sortable="0",hidden="1",checkbox="0",isPrint="0",styler="",orderIndex=36,editable="",operId=""},
            };

            // Returns the locally built list directly, so the result is never null or empty. It
            // holds exactly the 27 entries above, in declaration order, and none of them has an
            // editor or editable value set.
            return lis;
        }
    }
}
