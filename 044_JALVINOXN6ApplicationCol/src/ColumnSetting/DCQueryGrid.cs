/*
 * Supplies the column layout for the 店存 sheet query list: ten t_sys_grid_column_setting rows with
 * flag "DCQueryGrid", built from literals on each Get call. Get reads no state and needs no
 * earlier call. Like the other query layouts, it names formatters for status and date columns but
 * no editors.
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
    /// 店存单查询列表　
    /// </summary>　
    public class DCQueryGrid : IColumnSettings
    {
        /// <summary>
        /// 列表获取
        /// </summary>
        /// <returns></returns>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex goes 0, 1 and then 6 through 13, so the values 2 to 5 are unused. List
            // order and orderIndex order still agree. Only sheet_no, approved and branch_name set
            // sortable "1", and the rest leave it empty. Formatters appear on sheet_no (sheetNo),
            // approved (approved), oper_date (date) and audit_status (auditStatus). Here oper_date
            // is left aligned at width 90, while the same field in the 车销 query layout is centred
            // at width 107.
            List<t_sys_grid_column_setting> grid = new List<t_sys_grid_column_setting>() {
            new t_sys_grid_column_setting(){flag="DCQueryGrid",field= "sheet_no",title= "单号",width= 139,align= "left",halign= "center",formatter= "sheetNo",editor= "",sortable= "1",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 0,editable= "",operId=""},
            new t_sys_grid_column_setting(){flag="DCQueryGrid",field= "approved",title= "审核状态",width= 68,align= "center",halign= "center",formatter= "approved",editor= "",sortable= "1",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 1,editable= "",operId=""},
            new t_sys_grid_column_setting(){flag="DCQueryGrid",field= "branch_no",title= "仓库编码",width= 100,align= "left",halign= "center",formatter= "",editor= "",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 6,editable= "",operId=""},
            new t_sys_grid_column_setting(){flag="DCQueryGrid",field= "branch_name",title= "仓库名称",width= 106,align= "left",halign= "center",formatter= "",editor= "",sortable= "1",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 7,editable= "",operId=""},
            new t_sys_grid_column_setting(){flag="DCQueryGrid",field= "oper_id",title= "操作员编码",width= 100,align= "left",halign= "center",formatter= "",editor= "",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 8,editable= "",operId=""},
            new t_sys_grid_column_setting(){flag="DCQueryGrid",field= "oper_name",title= "操作员名称",width= 100,align= "left",halign= "center",formatter= "",editor= "",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 9,editable= "",operId=""},
            new t_sys_grid_column_setting(){flag="DCQueryGrid",field= "oper_date",title= "操作日期",width= 90,align= "left",halign= "center",formatter= "date",editor= "",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 10,editable= "",operId=""},
            new t_sys_grid_column_setting(){flag="DCQueryGrid",field= "confirm_manName",title= "审核人",width= 64,align= "left",halign= "center",formatter= "",editor= "",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 11,editable= "",operId=""},
            new t_sys_grid_column_setting(){flag="DCQueryGrid",field= "audit_status",title= "审批状态",width= 75,align= "left",halign= "center",formatter= "auditStatus",editor= "",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 12,editable= "",operId=""},
            new t_sys_grid_column_setting(){flag="DCQueryGrid",field= "memo",title= "备注",width= 172,align= "left",halign= "center",formatter= "",editor= "",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 13,editable= "",operId=""},
            };
            // Returns a new list per call, so a caller owns what it receives and may edit it
            // without affecting later calls.
            return grid;
        }
    }
    #endregion
}
