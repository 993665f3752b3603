/*
 * Supplies the column layout for the RptBadsaleItem grid as eighteen t_sys_grid_column_setting
 * rows. The rows cover branch and item identity, supplier, stock and sale quantities, three
 * last-date fields, category, brand, sup_flag and build_date. Get holds no state and rebuilds the
 * list on each call. Unlike the neighbouring layouts, the switch strings are not uniform here:
 * some entries leave sortable or checkbox empty, one is not printed, and two share an orderIndex.
 * As a result, these fields take "", "0" or "1" within this one list.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings, so it can stand in for any other report layout behind that
    /// interface.
    /// </summary>
    public class RptBadsaleItem : IColumnSettings
    {
        /// <summary>
        /// Takes no arguments and reads nothing outside itself, so the same eighteen entries come
        /// back every time.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The four columns from item_subno to main_sup use editor "span" and leave checkbox
            // empty, as does sup_flag. item_subno and item_size both have orderIndex 4, with
            // item_subno first in list order. supcust_no is the only entry with isPrint "0", while
            // its hidden stays "0" like every other entry. branch_no, item_no and sale_qty have
            // sortable "0", while item_subno, item_size and sup_flag leave it empty.
            List<t_sys_grid_column_setting> columnBuff = new List<t_sys_grid_column_setting>()
                 {                                          
                    new t_sys_grid_column_setting() { flag="RptBadsaleItem",field="branch_no",title="分店编号",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                    new t_sys_grid_column_setting() { flag="RptBadsaleItem",field="branch_name",title="分店名称",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                    new t_sys_grid_column_setting() { flag="RptBadsaleItem",field="item_no",title="货号",width=130,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                    new t_sys_grid_column_setting() { flag="RptBadsaleItem",field="item_name",title="品名",width=200,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                    new t_sys_grid_column_setting() { flag="RptBadsaleItem",field="item_subno",title="自编码",width=103,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                    new t_sys_grid_column_setting() { flag="RptBadsaleItem",field="item_size",title="规格",width=103,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                    new t_sys_grid_column_setting() { flag="RptBadsaleItem",field="supcust_no",title="供应商编码",width=103,align="left",halign="center",formatter="",editor="span",sortable="1",hidden="0",checkbox="",isPrint="0",styler="",orderIndex=5,editable="",operId=""},
                    new t_sys_grid_column_setting() { flag="RptBadsaleItem",field="main_sup",title="供应商名称",width=103,align="left",halign="center",formatter="",editor="span",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                    new t_sys_grid_column_setting() { flag="RptBadsaleItem",field="stock_qty",title="库存",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                    new t_sys_grid_column_setting() { flag="RptBadsaleItem",field="sale_qty",title="期间销量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""},
                    new t_sys_grid_column_setting() { flag="RptBadsaleItem",field="last_saledate",title="最近销售日期",width=100,align="center",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=15,editable="",operId=""},
                    new t_sys_grid_column_setting() { flag="RptBadsaleItem",field="last_pmdate",title="最近采购日期",width=100,align="center",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=16,editable="",operId=""},
                    new t_sys_grid_column_setting() { flag="RptBadsaleItem",field="last_dmdate",title="最近配送日期",width=100,align="center",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=17,editable="",operId=""},
                    new t_sys_grid_column_setting() { flag="RptBadsaleItem",field="item_clsno",title="类别编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=18,editable="",operId=""},
                    new t_sys_grid_column_setting() { flag="RptBadsaleItem",field="item_clsname",title="类别名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=19,editable="",operId=""},
                    new t_sys_grid_column_setting() { flag="RptBadsaleItem",field="brand_name",title="品牌",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=20,editable="",operId=""},
                    new t_sys_grid_column_setting() { flag="RptBadsaleItem",field="sup_flag",title="经营方式",width=103,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=21,editable="",operId=""},
                    new t_sys_grid_column_setting() { flag="RptBadsaleItem",field="build_date",title="引进日期",width=100,align="center",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=22,editable="",operId=""}
                 };          

             // Only build_date uses the "date" formatter, while the three last-date columns are
             // centred with no formatter. orderIndex jumps from 7 to 13, skips 14, then runs 15 to
             // 22. A fresh list is returned per call, so callers may change it without affecting
             // later calls.
             return columnBuff;
        }
    }
}
