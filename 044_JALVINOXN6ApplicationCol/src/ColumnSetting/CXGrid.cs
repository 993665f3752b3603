/*
 * Supplies the fixed column layout for the 车销 grid as a list of t_sys_grid_column_setting rows,
 * one per column, with sixteen rows in all. Get takes no input and reads no state. Each call
 * builds every row from literals, so nothing is shared between calls and the order of calls does
 * not matter. Every row carries flag "CXGrid", which matches the class name. Options such as
 * sortable, hidden and isPrint are held as strings like "0" and "1" rather than as booleans.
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
    /// 车销列表设置
    /// </summary>
    public class CXGrid : IColumnSettings
    {
        /// <summary>
        /// 获取车销列表设置
        /// </summary>
        /// <returns>车销列表设置</returns>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex is not unique here. other_fee and person_amt both use 6, and row_id,
            // lostcard_price and lostcard_amt all use 7, so sorting by orderIndex alone leaves
            // those rows tied, and only their list position tells them apart. The missing-card
            // quantity column binds to field row_id with editor edMissingCardQty. The other rows
            // that name an editor are already_amt (edSheetAmt), lostcard_amt ("span") and memo
            // (edMemoText), and editable is empty on every row. sortable is "0" on the first
            // twelve rows and empty on the last four, so code reading it meets two different
            // non-"1" values.
            List<t_sys_grid_column_setting> grid = new List<t_sys_grid_column_setting>() {
            new t_sys_grid_column_setting(){flag="CXGrid",field= "record_no",title= "接待记录号",width= 140,align= "left",halign= "center",formatter= "",editor= "",sortable= "0",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 0,editable= "",operId=""},
            new t_sys_grid_column_setting(){flag="CXGrid",field= "reception_no",title= "接待单号",width= 140,align= "left",halign= "center",formatter= "",editor= "",sortable= "0",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 1,editable= "",operId=""},
            new t_sys_grid_column_setting(){flag="CXGrid",field= "sheet_amt",title= "消费金额",width= 120,align= "right",halign= "center",formatter= "amount",editor= "",sortable= "0",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 2,editable= "",operId=""},
            new t_sys_grid_column_setting(){flag="CXGrid",field= "extract_amt",title= "消费提成金额",width= 120,align= "right",halign= "center",formatter= "amount",editor= "",sortable= "0",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 3,editable= "",operId=""},
            new t_sys_grid_column_setting(){flag="CXGrid",field= "not_amt",title= "待结金额",width= 120,align= "right",halign= "center",formatter= "amount",editor= "",sortable= "0",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 4,editable= "",operId=""},
            new t_sys_grid_column_setting(){flag="CXGrid",field= "already_amt",title= "实结金额",width= 120,align= "right",halign= "center",formatter= "amount",editor= "edSheetAmt",sortable= "0",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 5,editable= "",operId=""},
            new t_sys_grid_column_setting(){flag="CXGrid",field= "other_fee",title= "临时费用",width= 120,align= "right",halign= "center",formatter= "amount",editor= "",sortable= "0",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 6,editable= "",operId=""},
            new t_sys_grid_column_setting(){flag="CXGrid",field= "person_amt",title= "人头费总额",width= 120,align= "right",halign= "center",formatter= "amount",editor= "",sortable= "0",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 6,editable= "",operId=""},
            new t_sys_grid_column_setting(){flag="CXGrid",field= "row_id",title= "缺卡数量",width= 120,align= "right",halign= "center",formatter= "qty",editor= "edMissingCardQty",sortable= "0",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 7,editable= "",operId=""},
            new t_sys_grid_column_setting(){flag="CXGrid",field= "lostcard_price",title= "单个缺卡金额",width= 120,align= "right",halign= "center",formatter= "amount",editor= "",sortable= "0",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 7,editable= "",operId=""},
            new t_sys_grid_column_setting(){flag="CXGrid",field= "lostcard_amt",title= "缺卡总金额",width= 120,align= "right",halign= "center",formatter= "amount",editor= "span",sortable= "0",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 7,editable= "",operId=""},
            new t_sys_grid_column_setting(){flag="CXGrid",field= "review_date",title= "接待日期",width= 140,align= "center",halign= "center",formatter= "",editor= "",sortable= "0",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 8,editable= "",operId=""},
            new t_sys_grid_column_setting(){flag="CXGrid",field= "agency_name",title= "本次旅行社",width= 140,align= "left",halign= "center",formatter= "",editor= "",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 9,editable= "",operId=""},
            new t_sys_grid_column_setting(){flag="CXGrid",field= "person_num",title= "人头数",width= 80,align= "left",halign= "center",formatter= "",editor= "",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 10,editable= "",operId=""},
            new t_sys_grid_column_setting(){flag="CXGrid",field= "car_number",title= "车牌号",width= 100,align= "left",halign= "center",formatter= "",editor= "",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 11,editable= "",operId=""},
            new t_sys_grid_column_setting(){flag="CXGrid",field= "memo",title= "备注",width= 172,align= "left",halign= "center",formatter= "",editor= "edMemoText",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 12,editable= "",operId=""},
            };
            // Returns the list just built. Because Get creates a new list and new row objects on
            // every call, a caller may reorder, hide or edit entries without changing what the
            // next call returns.
            return grid;
        }
    }
    #endregion
}
