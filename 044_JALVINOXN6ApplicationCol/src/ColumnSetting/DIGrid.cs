/*
 * Supplies the column layout for the 入库 item grid as twenty-one t_sys_grid_column_setting rows
 * with flag "DIGrid", rebuilt from literals on every Get call with no shared state. It is the only
 * layout in this set that uses hidden "1". send_qty and item_supcust have hidden "1" with isPrint
 * "0", while place_no and place_name have hidden "1" but keep isPrint "1", so the two flags are
 * set independently. Seven rows set editable "1": item_no, item_barcode, large_qty, real_qty,
 * send_qty, produce_date and valid_date.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Application.Core.Common;
using JALVINO.XN6.Application.Core.LocalData;
using JALVINO.XN6.BLL;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Infrastructure.XLog;
using JALVINO.XN6.PublicComponent;
using JALVINO.XN6.PublicComponent.DataModel;
using EVMETOR.ISHOP4.BLL;
using JalviNo.eShop.BusinessApp.Core.Common;
using JalviNo.eShop.BusinessApp.Core.Myself;
using JalviNo.eShop.FrameWorkLib;
using System.Collections.Generic;


namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    #region 取数　
    /// <summary>
    /// 入库列表　
    /// </summary>　
    public class DIGrid : IColumnSettings
    {
        /// <summary>
        /// 列表获取
        /// </summary>
        /// <returns></returns>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex both repeats and skips. item_size and spec share 5, and real_qty and
            // package_ratio share 7. The values then jump from 8 to 15, and memo (25) is listed
            // before product_area (20), so list order and orderIndex order differ for those rows.
            // The send_qty initializer names editable before styler and orderIndex.
            // Object-initializer assignments are made by property name, so that order has no
            // effect on the result. Notable formatters are outOfDate on valid_date, rate on tax
            // and amount on package_ratio.
            List<t_sys_grid_column_setting> grid = new List<t_sys_grid_column_setting>() {
            new t_sys_grid_column_setting(){flag="DIGrid",field= "item_no",title= "货号",width= 105,align= "left",halign= "center",formatter= "",editor= "edItemNoText",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 0,editable= "1",operId=""},
            new t_sys_grid_column_setting(){flag="DIGrid",field= "item_subno",title= "自编码",width= 103,align= "left",halign= "center",formatter= "",editor= "span",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 1,editable= "",operId=""},
            new t_sys_grid_column_setting(){flag="DIGrid",field= "item_barcode",title= "批次",width= 130,align= "left",halign= "center",formatter= "",editor= "edBarcode",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 2,editable= "1",operId=""},
            new t_sys_grid_column_setting(){flag="DIGrid",field= "item_name",title= "品名",width= 196,align= "left",halign= "center",formatter= "",editor= "span",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 3,editable= "",operId=""},
            new t_sys_grid_column_setting(){flag="DIGrid",field= "unit_no",title= "单位",width= 44,align= "left",halign= "center",formatter= "",editor= "span",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 4,editable= "",operId=""},
            new t_sys_grid_column_setting(){flag="DIGrid",field= "item_size",title= "规格",width= 75,align= "left",halign= "center",formatter= "",editor= "span",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 5,editable= "",operId=""},
            new t_sys_grid_column_setting(){flag="DIGrid",field= "spec",title= "进货规格",width= 75,align= "left",halign= "center",formatter= "",editor= "span",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 5,editable= "",operId=""},
            new t_sys_grid_column_setting(){flag="DIGrid",field= "large_qty",title= "箱数",width= 87,align= "right",halign= "center",formatter= "qty",editor= "edLargeQtyNumber",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 6,editable= "1",operId=""},
            new t_sys_grid_column_setting(){flag="DIGrid",field= "real_qty",title= "数量",width= 79,align= "right",halign= "center",formatter= "qty",editor= "edRealQtyNumber",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 7,editable= "1",operId=""},
            new t_sys_grid_column_setting(){flag="DIGrid",field= "package_ratio",title= "包装率",width= 75,align= "right",halign= "center",formatter= "amount",editor= "",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 7,editable= "",operId=""},
            new t_sys_grid_column_setting(){flag="DIGrid",field= "send_qty",title= "赠送数量",width= 79,align= "right",halign= "center",formatter= "qty",editor= "edSendQtyNumber",sortable= "",hidden= "1",checkbox= "",isPrint= "0",editable= "1",styler= "",orderIndex= 8,operId=""},
            new t_sys_grid_column_setting(){flag="DIGrid",field= "produce_date",title= "生产日期",width= 120,align= "left",halign= "center",formatter= "",editor= "edProduceDate",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 15,editable= "1",operId=""},
            new t_sys_grid_column_setting(){flag="DIGrid",field= "valid_date",title= "有效日期",width= 103,align= "left",halign= "center",formatter= "outOfDate",editor= "edValidDate",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 16,editable= "1",operId=""},
            new t_sys_grid_column_setting(){flag="DIGrid",field= "tax",title= "税率",width= 52,align= "right",halign= "center",formatter= "rate",editor= "edNumberFormatSpan",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 17,editable= "",operId=""},
            new t_sys_grid_column_setting(){flag="DIGrid",field= "memo",title= "备注",width= 120,align= "left",halign= "center",formatter= "",editor= "edMemoText",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 25,editable= "",operId=""},
            new t_sys_grid_column_setting(){flag="DIGrid",field= "product_area",title= "产地",width= 120,align= "left",halign= "center",formatter= "",editor= "span",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 20,editable= "",operId=""},
            new t_sys_grid_column_setting(){flag="DIGrid",field= "place_no",title= "库位编号",width= 100,align= "left",halign= "center",formatter= "",editor= "span",sortable= "",hidden= "1",checkbox= "",isPrint= "1",styler= "",orderIndex= 21,editable= "",operId=""},
            new t_sys_grid_column_setting(){flag="DIGrid",field= "place_name",title= "库位名称",width= 100,align= "left",halign= "center",formatter= "",editor= "span",sortable= "",hidden= "1",checkbox= "",isPrint= "1",styler= "",orderIndex= 22,editable= "",operId=""},
            new t_sys_grid_column_setting(){flag="DIGrid",field= "item_clsname",title= "类别名称",width= 100,align= "left",halign= "center",formatter= "",editor= "span",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 27,editable= "",operId=""},
            new t_sys_grid_column_setting(){flag="DIGrid",field= "item_brandname",title= "品牌名称",width= 100,align= "left",halign= "center",formatter= "",editor= "span",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 28,editable= "",operId=""},
            new t_sys_grid_column_setting(){flag="DIGrid",field= "item_supcust",title= "第三方编码",width= 120,align= "left",halign= "center",formatter= "",editor= "",sortable= "",hidden= "1",checkbox= "",isPrint= "0",styler= "",orderIndex= 30,editable= "",operId=""},
            };
            // Returns the new list. Each call makes new row objects, so a caller may edit or drop
            // rows, including the hidden ones, without affecting the next call.
            return grid;
        }
    }
    #endregion
}
