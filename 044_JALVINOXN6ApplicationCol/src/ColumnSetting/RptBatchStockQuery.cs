/*
 * Supplies the column layout for the RptBatchStockQuery grid as fifteen t_sys_grid_column_setting
 * rows. The rows cover branch, item identity, item_barcode, stock quantity, produce and valid
 * dates, category, brand, supplier name and place_name. Get holds no state and builds the same
 * list afresh on every call. Every entry has sortable "1", hidden "0" and isPrint "1", so all
 * fifteen columns start visible, sortable and printable.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings, so this layout is interchangeable with the other report layouts
    /// through Get.
    /// </summary>
    public class RptBatchStockQuery : IColumnSettings
    {
        /// <summary>
        /// Takes no input and reads no state, so each call yields the same fifteen entries.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0 to 11 in list order, then item_brandname, sup_name and place_name
            // all carry 12, so ordering by orderIndex alone does not separate those three; in the
            // list they appear in that order. stock_qty is the only right-aligned column, the only
            // one using formatter "qty", and the only one with checkbox left empty and width 67.
            // produce_date and valid_date are centred and have no formatter. branch_name has width
            // 80 here, against 120 in the RptBadsaleItem layout.
            List<t_sys_grid_column_setting> columnBuff = new List<t_sys_grid_column_setting>()
                 {                                          
            new t_sys_grid_column_setting() { flag="RptBatchStockQuery",field="branch_no",title="分店编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                    new t_sys_grid_column_setting() { flag="RptBatchStockQuery",field="branch_name",title="分店名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                    new t_sys_grid_column_setting() { flag="RptBatchStockQuery",field="item_no",title="货号",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                    new t_sys_grid_column_setting() { flag="RptBatchStockQuery",field="item_name",title="品名",width=130,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                    new t_sys_grid_column_setting() { flag="RptBatchStockQuery",field="item_subno",title="自编码",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                    new t_sys_grid_column_setting() { flag="RptBatchStockQuery",field="item_barcode",title="批次号",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                    new t_sys_grid_column_setting() { flag="RptBatchStockQuery",field="stock_qty",title="库存数量",width=67,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                    new t_sys_grid_column_setting() { flag="RptBatchStockQuery",field="produce_date",title="生产日期",width=100,align="center",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                    new t_sys_grid_column_setting() { flag="RptBatchStockQuery",field="valid_date",title="有效期",width=100,align="center",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                    new t_sys_grid_column_setting() { flag="RptBatchStockQuery",field="item_clsno",title="类别编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
                    new t_sys_grid_column_setting() { flag="RptBatchStockQuery",field="item_clsname",title="类别名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""},
                    new t_sys_grid_column_setting() { flag="RptBatchStockQuery",field="item_brand",title="品牌编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""},
                    new t_sys_grid_column_setting() { flag="RptBatchStockQuery",field="item_brandname",title="品牌名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId=""},
                    new t_sys_grid_column_setting() { flag="RptBatchStockQuery",field="sup_name",title="供应商",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId=""},
                    new t_sys_grid_column_setting() { flag="RptBatchStockQuery",field="place_name",title="货架货位",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId=""}
                 };


            // Returned as a new list each time, so sorting or trimming it in a caller leaves later
            // calls unchanged.
            return columnBuff;
        }
    }
}
