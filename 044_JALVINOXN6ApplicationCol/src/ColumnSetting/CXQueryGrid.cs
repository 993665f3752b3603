/*
 * Supplies the column layout for the 车销 sheet query list: nine t_sys_grid_column_setting rows with
 * flag "CXQueryGrid", built from literals on each Get call. No state is read or shared, so the
 * result depends only on this code and not on any earlier call. No row names an editor or sets
 * editable, so this layout carries display, sort and print settings only.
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
    /// 车销单查询列表　
    /// </summary>　
    public class CXQueryGrid : IColumnSettings
    {
        /// <summary>
        /// 列表获取
        /// </summary>
        /// <returns></returns>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0 through 8 with no gaps or repeats, so list order and orderIndex
            // order agree. The first seven columns set sortable "1", while confirm_manName and
            // memo leave it empty. Formatters are named only on sheet_no (sheetNo), approved
            // (approved), sheet_amt (amount) and oper_date (date), and oper_date is centred like
            // approved.
            List<t_sys_grid_column_setting> grid = new List<t_sys_grid_column_setting>() {
            new t_sys_grid_column_setting(){flag="CXQueryGrid",field= "sheet_no",title= "单号",width= 139,align= "left",halign= "center",formatter= "sheetNo",editor= "",sortable= "1",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 0,editable= "",operId=""},
            new t_sys_grid_column_setting(){flag="CXQueryGrid",field= "reception_no",title= "接待单号",width= 100,align= "left",halign= "center",formatter= "",editor= "",sortable= "1",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 1,editable= "",operId=""},
            new t_sys_grid_column_setting(){flag="CXQueryGrid",field= "approved",title= "审核状态",width= 68,align= "center",halign= "center",formatter= "approved",editor= "",sortable= "1",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 2,editable= "",operId=""},
            new t_sys_grid_column_setting(){flag="CXQueryGrid",field= "sheet_amt",title= "单据金额",width= 118,align= "right",halign= "center",formatter= "amount",editor= "",sortable= "1",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 3,editable= "",operId=""},
            new t_sys_grid_column_setting(){flag="CXQueryGrid",field= "guide_name",title= "导游",width= 176,align= "left",halign= "center",formatter= "",editor= "",sortable= "1",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 4,editable= "",operId=""},
            new t_sys_grid_column_setting(){flag="CXQueryGrid",field= "oper_name",title= "操作员",width= 58,align= "left",halign= "center",formatter= "",editor= "",sortable= "1",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 5,editable= "",operId=""},
            new t_sys_grid_column_setting(){flag="CXQueryGrid",field= "oper_date",title= "操作日期",width= 107,align= "center",halign= "center",formatter= "date",editor= "",sortable= "1",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 6,editable= "",operId=""},
            new t_sys_grid_column_setting(){flag="CXQueryGrid",field= "confirm_manName",title= "审核人",width= 64,align= "left",halign= "center",formatter= "",editor= "",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 7,editable= "",operId=""},
            new t_sys_grid_column_setting(){flag="CXQueryGrid",field= "memo",title= "备注",width= 172,align= "left",halign= "center",formatter= "",editor= "",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 8,editable= "",operId=""},
            };
            // Returns a new list on every call, so callers may change the returned rows freely
            // without affecting later calls.
            return grid;
        }
    }
    #endregion
}
