/*
 * Supplies the built-in grid column layout for the RptVipInfoQuery member report as a fixed list
 * of column setting records. Get is the only member. It builds one record per column, stamps every
 * record with the same flag string, and returns the list through the IColumnSettings contract.
 * Nothing is read from storage and no state is kept between calls. Every value is a literal, so
 * changing a column's caption, width or visibility means editing its entry here.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Col;
using JALVINO.XN6.Application.Col.ColumnSetting;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Shares the IColumnSettings contract with the other report layout classes in this folder;
    /// each one answers Get with its own list and its own flag value.
    /// </summary>
    public class RptVipInfoQuery : IColumnSettings
    {
        /// <summary>
        /// Builds a new list and new records on every call, so a caller can change a width or a
        /// visibility flag on the result without affecting what the next call returns. The titles
        /// are the Chinese display captions, for example card_type is shown as card class level and
        /// mobile as mobile phone.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Flags such as sortable, hidden, checkbox and isPrint are the strings "1" or "0", not
            // booleans. Three modification columns (modify_oper, modify_oper_name, modify_date)
            // have hidden "1" and isPrint "0". plus_status, referrer_id, openid and tag_name stay
            // visible but have isPrint "0". tag_name is the only entry with sortable "0".
            // orderIndex rises down the list but skips values such as 7, 12 and 13 and repeats 8,
            // 21 and 35, so it is not the list position: the 31 entries end at orderIndex 36.
            List<t_sys_grid_column_setting> columnSettings = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){flag="RptVipInfoQuery",field="card_type",title="卡类等级",width=100,align="left",halign="center",formatter="",editor="",sortable="1", hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""}, 
                new t_sys_grid_column_setting(){flag="RptVipInfoQuery",field="card_id",title="会员ID",width=100,align="left",halign="center",formatter="cardId",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipInfoQuery",field="card_no",title="会员卡号",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipInfoQuery",field="source_card_id",title="原卡ID",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""}, 
                new t_sys_grid_column_setting(){flag="RptVipInfoQuery",field="father_card",title="父卡ID",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""}, 
                new t_sys_grid_column_setting(){flag="RptVipInfoQuery",field="vip_name",title="姓名",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""}, 
                new t_sys_grid_column_setting(){flag="RptVipInfoQuery",field="vip_zjm",title="助记码",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""}, 
                new t_sys_grid_column_setting(){flag="RptVipInfoQuery",field="mobile",title="手机",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""}, 
                new t_sys_grid_column_setting(){flag="RptVipInfoQuery",field="plus_status",title="plus会员",width=70,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="0",styler="",orderIndex=8,editable="",operId=""}, 
                new t_sys_grid_column_setting(){flag="RptVipInfoQuery",field="oper_date",title="入会日期",width=90,align="center",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""}, 
                new t_sys_grid_column_setting(){flag="RptVipInfoQuery",field="vip_start_date",title="有效期开始日期",width=90,align="center",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""}, 
                new t_sys_grid_column_setting(){flag="RptVipInfoQuery",field="vip_end_date",title="有效期结束日期",width=90,align="center",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""}, 
                new t_sys_grid_column_setting(){flag="RptVipInfoQuery",field="branch_no",title="发卡分店编码",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=14,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipInfoQuery",field="branch_name",title="发卡分店名称",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=15,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipInfoQuery",field="cardstatus",title="状态",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=16,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipInfoQuery",field="consum_count",title="消费次数",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=20,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipInfoQuery",field="use_num",title="限用次数",width=90,align="right",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=21,editable="",operId=""}, 
                new t_sys_grid_column_setting(){flag="RptVipInfoQuery",field="vip_creditamt",title="挂账信用额度",width=90,align="right",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=21,editable="",operId=""}, 
                new t_sys_grid_column_setting(){flag="RptVipInfoQuery",field="birthday",title="会员生日",width=90,align="left",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=25,editable="",operId=""}, 
                new t_sys_grid_column_setting(){flag="RptVipInfoQuery",field="vip_add",title="地址",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=26,editable="",operId=""}, 
                new t_sys_grid_column_setting(){flag="RptVipInfoQuery",field="oper_id",title="发卡人编码",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=27,editable="",operId=""}, 
                new t_sys_grid_column_setting(){flag="RptVipInfoQuery",field="oper_id_name",title="发卡人名称",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=28,editable="",operId=""}, 
                new t_sys_grid_column_setting(){flag="RptVipInfoQuery",field="modify_oper",title="修改人编号",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="1",checkbox="0",isPrint="0",styler="",orderIndex=29,editable="",operId=""}, 
                new t_sys_grid_column_setting(){flag="RptVipInfoQuery",field="modify_oper_name",title="修改人名称",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="1",checkbox="0",isPrint="0",styler="",orderIndex=30,editable="",operId=""}, 
                new t_sys_grid_column_setting(){flag="RptVipInfoQuery",field="modify_date",title="修改时间",width=100,align="left",halign="center",formatter="date",editor="",sortable="1",hidden="1",checkbox="0",isPrint="0",styler="",orderIndex=31,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipInfoQuery",field="vip_sex",title="会员性别",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=32,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipInfoQuery",field="sale_man",title="营业员",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=33,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipInfoQuery",field="isWXVip",title="是否为微会员",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=34,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptVipInfoQuery",field="referrer_id",title="推荐人ID",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="0",styler="",orderIndex=35,editable="",operId=""}, 
                new t_sys_grid_column_setting(){flag="RptVipInfoQuery",field="openid",title="OpenID",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="0",styler="",orderIndex=35,editable="",operId=""},
                 new t_sys_grid_column_setting(){flag="RptVipInfoQuery",field="tag_name",title="会员标签",width=150,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="0",styler="",orderIndex=36,editable="",operId=""}
            };
            // Returns the 31 records exactly as built, each with flag "RptVipInfoQuery", halign
            // "center", checkbox "0", and operId and editable left as empty strings.
            return columnSettings;
        }
    }
}
