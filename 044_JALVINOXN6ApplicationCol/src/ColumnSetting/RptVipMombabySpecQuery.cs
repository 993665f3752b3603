/*
 * Builds the eighteen grid columns for the report on mom-and-baby members who qualify to claim
 * special-offer items. Get creates the rows on each call with flag fixed to the class name. The
 * first seven columns describe the card and its holder. The next ten describe the baby, feeding
 * preferences and the due date, and the last shows the remaining points balance. No value is
 * computed here: each row only names a data field and how its column is titled, sized, aligned and
 * formatted.
 */
using System.Collections.Generic;
using JALVINO.XN6.Core;
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 妈咪宝贝领取特惠商品准入统计
    /// </summary>
    public class RptVipMombabySpecQuery : IColumnSettings
    {
        /// <summary>
        /// Returns a new list on each call, so any change a caller makes to the rows stays in that
        /// caller's copy.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Rows are listed in ascending orderIndex, which here reads 0, 1, 3, 8 and then 10
            // through 23 without a break; keep list position and orderIndex in step when inserting
            // a column. baby_birthday and pre_birthdate name the dateNotBySetting formatter rather
            // than date, so they go through a different named formatter from the date columns of
            // the other reports. now_acc is the only column that is right-aligned, and it uses
            // amount. card_type, baby_sex and baby_age are the only columns with sortable set to
            // "1".
            var ls = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){flag="RptVipMombabySpecQuery",field="card_id",title="卡ID",width=160,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptVipMombabySpecQuery",field="card_no",title="卡号",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptVipMombabySpecQuery",field="card_type",title="卡等级",width=150,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptVipMombabySpecQuery",field="branch_name",title="发卡分店",width=130,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptVipMombabySpecQuery",field="vip_name",title="会员姓名",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptVipMombabySpecQuery",field="mobile",title="手机号",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptVipMombabySpecQuery",field="sale_name",title="发卡营业员",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptVipMombabySpecQuery",field="baby_name",title="宝宝姓名",width=80,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=13,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptVipMombabySpecQuery",field="baby_ZJM",title="宝宝助记码",width=103,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=14,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptVipMombabySpecQuery",field="baby_sex",title="宝宝性别",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=15,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptVipMombabySpecQuery",field="baby_birthday",title="宝宝生日",width=80,align="left",halign="center",formatter="dateNotBySetting",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=16,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptVipMombabySpecQuery",field="baby_age",title="宝宝月龄",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=17,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptVipMombabySpecQuery",field="diaper_brand",title="纸尿裤品牌",width=103,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=18,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptVipMombabySpecQuery",field="first_milk",title="一段奶粉",width=103,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=19,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptVipMombabySpecQuery",field="second_milk",title="二段奶粉",width=103,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=20,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptVipMombabySpecQuery",field="third_milk",title="三段奶粉",width=103,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=21,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptVipMombabySpecQuery",field="pre_birthdate",title="预产期",width=80,align="left",halign="center",formatter="dateNotBySetting",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=22,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptVipMombabySpecQuery",field="now_acc",title="剩余积分",width=110,align="right",halign="center",formatter="amount",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=23,editable="",operId=""}
            };
            // The list always holds all eighteen rows; none is removed or hidden before returning.
            return ls;
        }
    }
}
