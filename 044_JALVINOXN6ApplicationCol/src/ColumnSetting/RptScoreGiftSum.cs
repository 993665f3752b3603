/*
 * Supplies the column layout for the RptScoreGiftSum grid. Get returns eleven
 * t_sys_grid_column_setting records, each flagged RptScoreGiftSum, built in code on every call. It
 * shares the item and points columns of the RptScoreGiftDetail layout but adds type_name. It has
 * no operator, date, branch, memo, item_clsname or item_brandname columns. vip_cash and pay_type
 * are hidden but printable; vip_name and mobile are hidden and not printed.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless. The layout is entirely inside Get.
    /// </summary>
    public class RptScoreGiftSum : IColumnSettings
    {
        /// <summary>
        /// Creates a new list and new records on every call.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // vip_num, vip_cash and pay_type share orderIndex 4, and numbering then resumes at 5
            // for card_id. The values therefore run 0 to 4, 4, 4, then 5 to 8, and list position
            // alone orders the three tied entries. The card column binds card_no here, whereas the
            // detail layout uses vip_no. item_num and vip_num use "qty"; vip_cash uses "amount".
            var datas = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){flag="RptScoreGiftSum",field ="card_no",title = "会员卡号",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptScoreGiftSum",field ="item_no",title = "礼品编号",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptScoreGiftSum",field ="item_name",title = "礼品名称",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptScoreGiftSum",field ="item_num",title = "数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptScoreGiftSum",field ="vip_num",title = "使用积分",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptScoreGiftSum",field ="vip_cash",title = "金额",width=90,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="1",checkbox="0",isPrint="1",editable="",styler="",orderIndex=4,operId=""},
                new t_sys_grid_column_setting(){flag="RptScoreGiftSum",field ="pay_type",title = "付款方式",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="1",checkbox="0",isPrint="1",editable="",styler="",orderIndex=4,operId=""},
                new t_sys_grid_column_setting(){flag="RptScoreGiftSum",field ="card_id",title = "会员ID",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptScoreGiftSum",field ="type_name",title = "卡等级",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptScoreGiftSum",field ="vip_name",title = "会员名称",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="1",checkbox="0",isPrint="0",styler="",orderIndex=7,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptScoreGiftSum",field ="mobile",title = "手机号码",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="1",checkbox="0",isPrint="0",styler="",orderIndex=8,editable="",operId=""}

            };
            // Returns all eleven entries, in the order written.
            return datas;
        }
    }
}
