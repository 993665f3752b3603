/*
 * Supplies the column layout for the 店存 item grid: ten t_sys_grid_column_setting rows with flag
 * "DCGrid", rebuilt from literals on each Get call with no shared state. Unlike the query layouts,
 * several rows name editors and set editable to "1", which makes this an entry grid. sortable is
 * empty on every row. The quantity columns use formatter "qty" and right alignment.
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
    /// 店存列表　
    /// </summary>　
    public class DCGrid : IColumnSettings
    {
        /// <summary>
        /// 列表获取
        /// </summary>
        /// <returns></returns>
        public List<t_sys_grid_column_setting> Get()
        {
            // editable "1" is set on item_no, large_qty, real_qty and stock_qty only. memo names
            // the edMemoText editor but leaves editable empty, and the descriptive columns use
            // editor "span". orderIndex runs 0 to 6 and then jumps to 11, 25 and 20, so memo (25)
            // is listed before product_area (20). Ordering by orderIndex therefore puts
            // product_area ahead of memo, while list order puts memo first.
            List<t_sys_grid_column_setting> grid = new List<t_sys_grid_column_setting>() {
            new t_sys_grid_column_setting(){flag="DCGrid",field= "item_no",title= "货号",width= 105,align= "left",halign= "center",formatter= "",editor= "edItemNoText",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 0,editable= "1",operId=""},
            new t_sys_grid_column_setting(){flag="DCGrid",field= "item_subno",title= "自编码",width= 103,align= "left",halign= "center",formatter= "",editor= "span",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 1,editable= "",operId=""},
            new t_sys_grid_column_setting(){flag="DCGrid",field= "item_name",title= "品名",width= 196,align= "left",halign= "center",formatter= "",editor= "span",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 2,editable= "",operId=""},
            new t_sys_grid_column_setting(){flag="DCGrid",field= "unit_no",title= "单位",width= 44,align= "left",halign= "center",formatter= "",editor= "span",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 3,editable= "",operId=""},
            new t_sys_grid_column_setting(){flag="DCGrid",field= "item_size",title= "规格",width= 75,align= "left",halign= "center",formatter= "",editor= "span",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 4,editable= "",operId=""},
            new t_sys_grid_column_setting(){flag="DCGrid",field= "large_qty",title= "日清箱数",width= 87,align= "right",halign= "center",formatter= "qty",editor= "edLargeQtyNumber",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 5,editable= "1",operId=""},
            new t_sys_grid_column_setting(){flag="DCGrid",field= "real_qty",title= "日清数量",width= 79,align= "right",halign= "center",formatter= "qty",editor= "edRealQtyNumber",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 6,editable= "1",operId=""},
            new t_sys_grid_column_setting(){flag="DCGrid",field= "stock_qty",title= "系统库存",width= 79,align= "right",halign= "center",formatter= "qty",editor= "edNumberFormatSpan",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 11,editable= "1",operId=""},
            new t_sys_grid_column_setting(){flag="DCGrid",field= "memo",title= "备注",width= 120,align= "left",halign= "center",formatter= "",editor= "edMemoText",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 25,editable= "",operId=""},
            new t_sys_grid_column_setting(){flag="DCGrid",field= "product_area",title= "产地",width= 120,align= "left",halign= "center",formatter= "",editor= "span",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 20,editable= "",operId=""},
            };
            // Returns the fresh list. Each call makes new row objects, so any changes a caller
            // makes are not seen by the next call.
            return grid;
        }
    }
    #endregion
}
