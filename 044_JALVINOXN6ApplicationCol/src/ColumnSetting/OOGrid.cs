/*
 * Defines the fourteen detail-grid columns tagged OOGrid. They cover item identity, batch, name,
 * unit and size, box and unit quantities, production and validity dates, memo, origin, tax rate
 * and a third-party code. Columns meant for input carry editable "1" and a named editor. Read-only
 * columns mostly use the span editor with editable left empty.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings; the only member is Get, which returns the column list for the
    /// OOGrid flag.
    /// </summary>
    public class OOGrid : IColumnSettings
    {
        /// <summary>
        /// Eight columns are editable: item_no, item_barcode, large_qty, real_qty, produce_date,
        /// valid_date, memo and tax. item_supcust has neither an editor nor an editable flag. tax
        /// pairs editable "1" with the edNumberFormatSpan editor and the rate formatter.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex does not follow list order. It runs 0 to 7, jumps to 15 and 16 for the
            // two dates, and then gives memo 25 while the following product_area has 20. Anything
            // that sorts by orderIndex therefore shows product_area before memo, then tax at 26
            // and item_supcust at 27. large_qty and real_qty are right-aligned with the qty
            // formatter. valid_date alone uses outOfDate.
            var dataGridColumns=new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting(){flag= "OOGrid",field= "item_no",title= "货号",width= 105,align = "left",halign= "center",formatter= "",editor= "edItemNoText",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 0,editable= "1",operId= ""},
                new t_sys_grid_column_setting(){flag= "OOGrid",field= "item_subno",title= "自编码",width= 103,align = "left",halign= "center",formatter= "",editor= "span",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 1,editable= "",operId= ""},
                new t_sys_grid_column_setting(){flag= "OOGrid",field= "item_barcode",title= "批次",width= 130,align= "left",halign= "center",formatter= "",editor= "edBarcode",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 2,editable= "1",operId= ""},
                new t_sys_grid_column_setting(){flag= "OOGrid",field= "item_name",title= "品名",width= 196,align= "left",halign= "center",formatter= "",editor= "span",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 3,editable= "",operId= ""},
                new t_sys_grid_column_setting(){flag= "OOGrid",field= "unit_no",title= "单位",width= 44,align= "left",halign= "center",formatter= "",editor= "span",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 4,editable= "",operId= ""},
                new t_sys_grid_column_setting(){flag= "OOGrid",field= "item_size",title= "规格",width= 75,align= "left",halign= "center",formatter= "",editor= "span",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 5,editable= "",operId= ""},
                new t_sys_grid_column_setting(){flag= "OOGrid",field= "large_qty",title= "箱数",width= 87,align= "right",halign= "center",formatter= "qty",editor= "edLargeQtyNumber",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 6,editable= "1",operId= ""},
                new t_sys_grid_column_setting(){flag= "OOGrid",field= "real_qty",title= "数量",width= 79,align= "right",halign= "center",formatter= "qty",editor= "edRealQtyNumber",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 7,editable= "1",operId= ""},
                
                new t_sys_grid_column_setting(){flag= "OOGrid",field= "produce_date",title= "生产日期",width= 120,align= "left",halign= "center",formatter= "",editor= "edProduceDate",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 15,editable= "1",operId= ""},
                new t_sys_grid_column_setting(){flag= "OOGrid",field= "valid_date",title= "有效日期",width= 103,align= "left",halign= "center",formatter= "outOfDate",editor= "edValidDate",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 16,editable= "1",operId= ""},
                new t_sys_grid_column_setting(){flag= "OOGrid",field= "memo",title= "备注",width= 120,align= "left",halign= "center",formatter= "",editor= "edMemoText",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 25,editable= "1",operId= ""},
                new t_sys_grid_column_setting(){flag= "OOGrid",field= "product_area",title= "产地",width= 120,align= "left",halign= "center",formatter= "",editor= "span",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 20,editable= "",operId= ""},
                new t_sys_grid_column_setting(){flag= "OOGrid",field="tax",title= "税率",width = 80,align = "right",halign= "center",formatter= "rate",editor= "edNumberFormatSpan",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 26 ,editable= "1",operId= ""},
                new t_sys_grid_column_setting(){flag = "OOGrid",field= "item_supcust",title= "第三方编码",width= 120,align = "left",halign= "center",formatter= "",editor= "",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 27,editable= "",operId= ""}
            };
            // sortable and checkbox are empty strings in every entry here, and hidden is "0"
            // throughout, so all fourteen columns start visible.
            return dataGridColumns;
        }
    }
}
