/*
 * Builds the fixed column layout for the grid whose rows carry the RptVipNewSale flag: thirteen
 * t_sys_grid_column_setting entries, each giving a field, caption, pixel width, alignment,
 * formatter name and string flags for sorting, hiding, checkbox and printing. Get, the only
 * method, creates a new list on every call, so a caller can change or re-sort the returned entries
 * without affecting the next call. Nothing is cached or shared between calls.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 新会员消费统计表
    /// </summary>
    public class RptVipNewSale : IColumnSettings
    {
        /// <summary>
        /// Every entry's flag equals the class name, and sortable, hidden, checkbox and isPrint are
        /// the strings "0" or "1" rather than booleans, so a new row must use the same string form
        /// to match the others.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // sale_id and sale_name are the only entries with hidden "1" and isPrint "0".
            // sale_money is right-aligned with the "amount" formatter, while first_sale_money uses
            // the same formatter with left alignment.
            List<t_sys_grid_column_setting> listSetting = new List<t_sys_grid_column_setting>
            {
new t_sys_grid_column_setting(){flag="RptVipNewSale",field="type_name",title="卡类等级",width= 110,align= "left",halign= "center",formatter= "",editor= "",sortable= "1",hidden= "0",checkbox= "0",isPrint= "1",styler= "",orderIndex= 0,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptVipNewSale",field="card_id",title="会员ID",width= 100,align= "left",halign= "center",formatter= "",editor= "",sortable= "1",hidden= "0",checkbox= "0",isPrint= "1",styler= "",orderIndex= 1,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptVipNewSale",field="card_no",title="会员卡号",width= 100,align= "left",halign= "center",formatter= "",editor= "",sortable= "1",hidden= "0",checkbox= "0",isPrint= "1",styler= "",orderIndex= 2,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptVipNewSale",field="vip_name",title="姓名",width= 110,align= "left",halign= "center",formatter= "",editor= "",sortable= "1",hidden= "0",checkbox= "0",isPrint= "1",styler= "",orderIndex= 3,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptVipNewSale",field="sale_money",title="消费金额",width= 110,align= "right",halign= "center",formatter= "amount",editor= "",sortable= "1",hidden= "0",checkbox= "0",isPrint= "1",styler= "",orderIndex= 4,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptVipNewSale",field="consum_count",title="消费次数",width= 90,align= "center",halign= "center",formatter= "qty",editor= "",sortable= "1",hidden= "0",checkbox= "0",isPrint= "1",styler= "",orderIndex= 5,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptVipNewSale",field="oper_date",title="入会日期",width= 90,align= "center",halign= "center",formatter= "date",editor= "",sortable= "1",hidden= "0",checkbox= "0",isPrint= "1",styler= "",orderIndex= 6,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptVipNewSale",field="mobile",title="手机",width= 110,align= "left",halign= "center",formatter= "",editor= "",sortable= "1",hidden= "0",checkbox= "0",isPrint= "1",styler= "",orderIndex= 7,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptVipNewSale",field="oper_name",title="发卡人",width= 110,align= "left",halign= "center",formatter= "",editor= "",sortable= "1",hidden= "0",checkbox= "0",isPrint= "1",styler= "",orderIndex= 8,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptVipNewSale",field="sale_id",title="营业员编号",width= 110,align= "left",halign= "center",formatter= "",editor= "",sortable= "1",hidden= "1",checkbox= "0",isPrint= "0",styler= "",orderIndex= 9,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptVipNewSale",field="sale_name",title="营业员名称",width= 110,align= "left",halign= "center",formatter= "",editor= "",sortable= "1",hidden= "1",checkbox= "0",isPrint= "0",styler= "",orderIndex= 10,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptVipNewSale",field="first_sale_date",title="首次消费日",width= 110,align= "left",halign= "center",formatter= "date",editor= "",sortable= "1",hidden= "0",checkbox= "0",isPrint= "1",styler= "",orderIndex= 16,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptVipNewSale",field="first_sale_money",title="首次消费金额",width= 110,align= "left",halign= "center",formatter= "amount",editor= "",sortable= "1",hidden= "0",checkbox= "0",isPrint= "1",styler= "",orderIndex= 17,editable="",operId=""},

            };
            // orderIndex jumps from 10 straight to 16 and 17 for first_sale_date and
            // first_sale_money. Sorting by orderIndex still puts them last, and a column given an
            // index from 11 to 15 would land before them.
            return listSetting;
        }
    }

}
