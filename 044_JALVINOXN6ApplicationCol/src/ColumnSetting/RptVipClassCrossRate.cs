/*
 * Provides the default grid columns for the category cross-purchase rate report as fourteen
 * records flagged "RptVipClassCrossRate". Get allocates and returns a new list on each call, with
 * orderIndex running from 0 to 13 in list order. Category code and name come first. Next are
 * member counts, order counts, average spend per customer, total member spend and category
 * purchase quantities. The list ends with three pairs, each giving a matched category's count and
 * its matching ratio. No column is sortable, hidden or left out of print.
 */
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 品类交叉购买率分析
    /// </summary>
    public class RptVipClassCrossRate : IColumnSettings
    {
        /// <summary>
        /// Takes no arguments and holds no state between calls.
        /// </summary>
        public List<JALVINO.XN6.Entity.t_sys_grid_column_setting> Get()
        {
            // Several count columns have their own formatter names. vip_salenum uses "qtyV", and
            // the three match counts use "qtyB", "qtyC" and "qtyD" in turn, while vip_flownum and
            // cls_salenum use plain "qty". Each match pair takes two slots, so pair N sits at
            // orderIndex 2N+6 for the count and 2N+7 for the ratio; for pair 2 that gives 10 and
            // 11. vip_salenum is the only column widened to 110, against 100 for all the rest.
            List<JALVINO.XN6.Entity.t_sys_grid_column_setting> columnSetting = new List<Entity.t_sys_grid_column_setting>()
            {
                    new Entity.t_sys_grid_column_setting { flag = "RptVipClassCrossRate", field = "item_clsno", title ="类别编码", width =100 , align="left", halign="center", formatter="",editor="",sortable="0",hidden="0", checkbox="0", isPrint="1" ,styler="",orderIndex=0,editable="",operId=""},
                    new Entity.t_sys_grid_column_setting { flag = "RptVipClassCrossRate", field = "item_clsname", title ="类别名称", width =100 , align="left", halign="center", formatter="",editor="",sortable="0",hidden="0", checkbox="0", isPrint="1" ,styler="",orderIndex=1,editable="",operId=""},
                    new Entity.t_sys_grid_column_setting { flag = "RptVipClassCrossRate", field = "vip_salenum", title ="会员消费卡数（人）", width =110 , align="right", halign="center", formatter="qtyV",editor="",sortable="0",hidden="0", checkbox="0", isPrint="1" ,styler="",orderIndex=2,editable="",operId=""},
                    new Entity.t_sys_grid_column_setting { flag = "RptVipClassCrossRate", field = "vip_flownum", title ="会员消费单数", width =100 , align="right", halign="center", formatter="qty",editor="",sortable="0",hidden="0", checkbox="0", isPrint="1" ,styler="",orderIndex=3,editable="",operId=""},
                    new Entity.t_sys_grid_column_setting { flag = "RptVipClassCrossRate", field = "cust_price", title ="客单价", width =100 , align="right", halign="center", formatter="price",editor="",sortable="0",hidden="0", checkbox="0", isPrint="1" ,styler="",orderIndex=4,editable="",operId=""},
                    new Entity.t_sys_grid_column_setting { flag = "RptVipClassCrossRate", field = "cust_amount", title ="会员消费总金额", width =100 , align="right", halign="center", formatter="amount",editor="",sortable="0",hidden="0", checkbox="0", isPrint="1" ,styler="",orderIndex=5,editable="",operId=""},
                    new Entity.t_sys_grid_column_setting { flag = "RptVipClassCrossRate", field = "cls_salenum", title ="类别购买数量", width =100 , align="right", halign="center", formatter="qty",editor="",sortable="0",hidden="0", checkbox="0", isPrint="1" ,styler="",orderIndex=6,editable="",operId=""},
                    new Entity.t_sys_grid_column_setting { flag = "RptVipClassCrossRate", field = "avg_salenum", title ="平均购买数量", width =100 , align="right", halign="center", formatter="amount",editor="",sortable="0",hidden="0", checkbox="0", isPrint="1" ,styler="",orderIndex=7,editable="",operId=""},
                    new Entity.t_sys_grid_column_setting { flag = "RptVipClassCrossRate", field = "match_clsnum1", title ="品类1搭配数", width =100 , align="right", halign="center", formatter="qtyB",editor="",sortable="0",hidden="0", checkbox="0", isPrint="1" ,styler="",orderIndex=8,editable="",operId=""},
                    new Entity.t_sys_grid_column_setting { flag = "RptVipClassCrossRate", field = "clsnum1_tax", title ="品类1搭配比例", width =100 , align="right", halign="center", formatter="percent",editor="",sortable="0",hidden="0", checkbox="0", isPrint="1" ,styler="",orderIndex=9,editable="",operId=""},
                    new Entity.t_sys_grid_column_setting { flag = "RptVipClassCrossRate", field = "match_clsnum2", title ="品类2搭配数", width =100 , align="right", halign="center", formatter="qtyC",editor="",sortable="0",hidden="0", checkbox="0", isPrint="1" ,styler="",orderIndex=10,editable="",operId=""},
                    new Entity.t_sys_grid_column_setting { flag = "RptVipClassCrossRate", field = "clsnum2_tax", title ="品类2搭配比例", width =100 , align="right", halign="center", formatter="percent",editor="",sortable="0",hidden="0", checkbox="0", isPrint="1" ,styler="",orderIndex=11,editable="",operId=""},
                    new Entity.t_sys_grid_column_setting { flag = "RptVipClassCrossRate", field = "match_clsnum3", title ="品类3搭配数", width =100 , align="right", halign="center", formatter="qtyD",editor="",sortable="0",hidden="0", checkbox="0", isPrint="1" ,styler="",orderIndex=12,editable="",operId=""},
                    new Entity.t_sys_grid_column_setting { flag = "RptVipClassCrossRate", field = "clsnum3_tax", title ="品类3搭配比例", width =100 , align="right", halign="center", formatter="percent",editor="",sortable="0",hidden="0", checkbox="0", isPrint="1" ,styler="",orderIndex=13,editable="",operId=""}
            };

            // The rows go back in the order written. If a row is inserted, the orderIndex values
            // after it must be renumbered by hand.
            return columnSetting;
        }
    }
}
