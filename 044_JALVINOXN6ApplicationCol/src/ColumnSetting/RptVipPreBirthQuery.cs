/*
 * Declares the eight grid columns of the RptVipPreBirthQuery report as literal
 * t_sys_grid_column_setting objects returned by Get. No state is kept between calls. Each call
 * allocates and fills a fresh list, and every entry repeats the class name in flag.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
     public class RptVipPreBirthQuery : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // All eight columns share the same switches: left-aligned with a centered header,
            // sortable "1", hidden "0", checkbox "0" and isPrint "1". Formatter, editor, styler,
            // editable and operId are all empty, so entries differ only in field, title, width and
            // orderIndex.
            var queryData = new List<t_sys_grid_column_setting>()
            {
            new t_sys_grid_column_setting{flag="RptVipPreBirthQuery",field="card_id",title="会员ID",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptVipPreBirthQuery",field="vip_name",title="姓名",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptVipPreBirthQuery",field="type_name",title="会员等级",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptVipPreBirthQuery",field="branch_no",title="发卡分店编码",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptVipPreBirthQuery",field="branch_name",title="发卡分店名称",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptVipPreBirthQuery",field="mother_name",title="孕妇姓名",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptVipPreBirthQuery",field="pre_birthdate",title="预产期",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptVipPreBirthQuery",field="mobile",title="联系方式",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},

            };
            // orderIndex runs 0 through 7, matching each entry's position in the list. A column
            // inserted in the middle would need the later values shifted to keep that match.
            return queryData;
        }
    }
}
