/*
 * Builds the thirteen-column grid layout for the VGSheetPlanQuery flag. It covers the plan number,
 * name and validity dates, plus the plan's pay_area and pay_nums. It then adds the member's ID,
 * card number, name, consume_count, is_send, phone and card_type. Get returns a new list per call
 * and holds no state.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 储值方案查询表
    /// </summary>
    public class VGSheetPlanQuery : IColumnSettings
    {
        /// <summary>
        /// Each entry follows the same string-flag convention as the other layouts, with sortable
        /// "1" and hidden "0" on all thirteen rows.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // consume_count and is_send are the only rows with isPrint "0"; like every other row
            // they keep hidden "0", so that flag is the only one in which they differ. begin_date
            // and end_date are centred with the "date" formatter, and pay_area is centred with no
            // formatter.
            List<t_sys_grid_column_setting> listSetting = new List<t_sys_grid_column_setting>
            {
new t_sys_grid_column_setting(){flag="VGSheetPlanQuery",field="plan_no",title="方案编号",width= 130,align= "left",halign= "center",formatter= "",editor= "",sortable= "1",hidden= "0",checkbox= "0",isPrint= "1",styler= "",orderIndex= 0,editable="",operId=""},
new t_sys_grid_column_setting(){flag="VGSheetPlanQuery",field="plan_name",title="方案名称",width= 140,align= "left",halign= "center",formatter= "",editor= "",sortable= "1",hidden= "0",checkbox= "0",isPrint= "1",styler= "",orderIndex= 1,editable="",operId=""},
new t_sys_grid_column_setting(){flag="VGSheetPlanQuery",field="begin_date",title="有效开始日期",width= 90,align= "center",halign= "center",formatter= "date",editor= "",sortable= "1",hidden= "0",checkbox= "0",isPrint= "1",styler= "",orderIndex= 2,editable="",operId=""},
new t_sys_grid_column_setting(){flag="VGSheetPlanQuery",field="end_date",title="有效结束日期",width= 90,align= "center",halign= "center",formatter= "date",editor= "",sortable= "1",hidden= "0",checkbox= "0",isPrint= "1",styler= "",orderIndex= 3,editable="",operId=""},
new t_sys_grid_column_setting(){flag="VGSheetPlanQuery",field="pay_area",title="单笔储值消费区间",width= 140,align= "center",halign= "center",formatter= "",editor= "",sortable= "1",hidden= "0",checkbox= "0",isPrint= "1",styler= "",orderIndex= 4,editable="",operId=""},
new t_sys_grid_column_setting(){flag="VGSheetPlanQuery",field="pay_nums",title="方案累积消费次数",width= 120,align= "right",halign= "center",formatter= "",editor= "",sortable= "1",hidden= "0",checkbox= "0",isPrint= "1",styler= "",orderIndex= 5,editable="",operId=""},
new t_sys_grid_column_setting(){flag="VGSheetPlanQuery",field="card_id",title="会员ID",width= 90,align= "left",halign= "center",formatter= "",editor= "",sortable= "1",hidden= "0",checkbox= "0",isPrint= "1",styler= "",orderIndex= 6,editable="",operId=""},
new t_sys_grid_column_setting(){flag="VGSheetPlanQuery",field="card_no",title="会员卡号",width= 90,align= "left",halign= "center",formatter= "",editor= "",sortable= "1",hidden= "0",checkbox= "0",isPrint= "1",styler= "",orderIndex= 7,editable="",operId=""},
new t_sys_grid_column_setting(){flag="VGSheetPlanQuery",field="vip_name",title="姓名",width= 100,align= "left",halign= "center",formatter= "",editor= "",sortable= "1",hidden= "0",checkbox= "0",isPrint= "1",styler= "",orderIndex= 8,editable="",operId=""},
new t_sys_grid_column_setting(){flag="VGSheetPlanQuery",field="consume_count",title="当前累积消费次数",width= 120,align= "right",halign= "center",formatter= "",editor= "",sortable= "1",hidden= "0",checkbox= "0",isPrint= "0",styler= "",orderIndex= 9,editable="",operId=""},
new t_sys_grid_column_setting(){flag="VGSheetPlanQuery",field="is_send",title="是否已赠送",width= 90,align= "center",halign= "center",formatter= "",editor= "",sortable= "1",hidden= "0",checkbox= "0",isPrint= "0",styler= "",orderIndex= 10,editable="",operId=""},
new t_sys_grid_column_setting(){flag="VGSheetPlanQuery",field="mobile",title="手机",width= 100,align= "left",halign= "center",formatter= "",editor= "",sortable= "1",hidden= "0",checkbox= "0",isPrint= "1",styler= "",orderIndex= 11,editable="",operId=""},
new t_sys_grid_column_setting(){flag="VGSheetPlanQuery",field="card_type",title="卡等级",width= 100,align= "left",halign= "center",formatter= "",editor= "",sortable= "1",hidden= "0",checkbox= "0",isPrint= "1",styler= "",orderIndex= 12,editable="",operId=""},

            };
            // pay_nums and consume_count are right-aligned with no formatter name, unlike
            // consum_count in RptVipNewSale, which uses "qty".
            return listSetting;
        }
    }

}
