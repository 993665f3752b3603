/*
 * Supplies the column layout for the RptBatchImportPic grid as eleven t_sys_grid_column_setting
 * rows describing items. The rows cover item number, item_subno, item names, unit, size, item_rem,
 * category, brand, vip_acc_num and item_englishname. Get keeps no state and rebuilds the list per
 * call. Every column has hidden "0" and isPrint "1", and the columns differ in width, sortability
 * and formatter.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings, and Get is the class's only member, so the layout reaches
    /// callers through it alone.
    /// </summary>
    public class RptBatchImportPic : IColumnSettings
    {
        /// <summary>
        /// Needs no input and returns the same eleven entries on every call, with orderIndex
        /// running 0 to 10 without gaps or repeats.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // item_no is the one entry with formatter "itemno". vip_acc_num is right-aligned with
            // "amount", while every other column is left-aligned with no formatter. sortable is
            // "1" for item_no, item_name, item_subname, item_brand and vip_acc_num, "0" for
            // item_subno, item_size, item_rem and item_clsno, and empty for unit_no and
            // item_englishname. checkbox is empty for unit_no, item_size and item_englishname.
            List<t_sys_grid_column_setting> columnBuff = new List<t_sys_grid_column_setting>()
                 {                                          
                                        new t_sys_grid_column_setting() { flag="RptBatchImportPic",field="item_no",title="货号",width=80,align="left",halign="center",formatter="itemno",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                    new t_sys_grid_column_setting() { flag="RptBatchImportPic",field="item_subno",title="自编码",width=110,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                    new t_sys_grid_column_setting() { flag="RptBatchImportPic",field="item_name",title="品名",width=130,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                    new t_sys_grid_column_setting() { flag="RptBatchImportPic",field="unit_no",title="单位",width=80,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                    new t_sys_grid_column_setting() { flag="RptBatchImportPic",field="item_size",title="规格",width=103,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                    new t_sys_grid_column_setting() { flag="RptBatchImportPic",field="item_rem",title="助记码",width=110,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                    new t_sys_grid_column_setting() { flag="RptBatchImportPic",field="item_subname",title="商品简称",width=130,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                    new t_sys_grid_column_setting() { flag="RptBatchImportPic",field="item_clsno",title="类别",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                    new t_sys_grid_column_setting() { flag="RptBatchImportPic",field="item_brand",title="品牌",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                    new t_sys_grid_column_setting() { flag="RptBatchImportPic",field="vip_acc_num",title="积分值",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
                    new t_sys_grid_column_setting() { flag="RptBatchImportPic",field="item_englishname",title="英文名称",width=200,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=10,editable="",operId=""}
                 };          

             // A new list per call means a caller's edits to it do not reach later calls.
             return columnBuff;
        }
    }
}
