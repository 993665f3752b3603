/*
 * Builds the twenty column definitions of the RptVipPurchaseConversionForBranch report, whose rows
 * are keyed by branch code and name. After those come the new-member count, then five purchase
 * tiers: first, second, third, fourth and more than four purchases. The list ends with the WeChat
 * binding count and binding ratio. Each tier contributes three columns in a fixed order: a head
 * count, its share and its conversion rate. Get keeps no state and returns a freshly built list on
 * each call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
     /// <summary>
     /// Implements IColumnSettings with no fields or constructor logic, so an instance carries
     /// nothing beyond the Get method.
     /// </summary>
     public class RptVipPurchaseConversionForBranch : IColumnSettings
    {
        /// <summary>
        /// Entries come back in list order, with orderIndex 0 to 19 matching their positions.
        /// Because each tier has three columns, a tier's count sits at index 3 + 3k and its share
        /// and conversion rate at the next two indexes, for k from 0 (first purchase) to 4 (more
        /// than four). For example, k = 2 gives saledate_three_num at 9, its share at 10 and its
        /// conversion rate at 11.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Every column has sortable "0", hidden "0", checkbox "0" and isPrint "1". Count
            // columns use their own field name as formatter (n_vip_num, saledate_one_num and so
            // on). Every _percent and _conversion column, including openid_sum_percent, uses
            // "percent", and openid_sum uses "qty". All number columns are right-aligned. Widths
            // are 100 for counts and shares, 90 for conversion rates and 80 for the binding ratio,
            // while branch_name is the widest at 120.
            var queryData = new List<t_sys_grid_column_setting>()
            {
            new t_sys_grid_column_setting{flag="RptVipPurchaseConversionForBranch",field="branch_no",title="分店编码",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptVipPurchaseConversionForBranch",field="branch_name",title="分店名称",width=120,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptVipPurchaseConversionForBranch",field="n_vip_num",title="新会员数",width=100,align="right",halign="center",formatter="n_vip_num",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptVipPurchaseConversionForBranch",field="saledate_one_num",title="首次购买人数",width=100,align="right",halign="center",formatter="saledate_one_num",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptVipPurchaseConversionForBranch",field="saledate_one_num_percent",title="首次购买人数占比",width=100,align="right",halign="center",formatter="percent",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptVipPurchaseConversionForBranch",field="saledate_one_num_conversion",title="首次购买转换率",width=90,align="right",halign="center",formatter="percent",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptVipPurchaseConversionForBranch",field="saledate_two_num",title="二次购买人数",width=100,align="right",halign="center",formatter="saledate_two_num",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptVipPurchaseConversionForBranch",field="saledate_two_num_percent",title="二次购买人数占比",width=100,align="right",halign="center",formatter="percent",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptVipPurchaseConversionForBranch",field="saledate_two_num_conversion",title="二次购买转换率",width=90,align="right",halign="center",formatter="percent",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptVipPurchaseConversionForBranch",field="saledate_three_num",title="三次购买人数",width=100,align="right",halign="center",formatter="saledate_three_num",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptVipPurchaseConversionForBranch",field="saledate_three_num_percent",title="三次购买人数占比",width=100,align="right",halign="center",formatter="percent",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptVipPurchaseConversionForBranch",field="saledate_three_num_conversion",title="三次购买转换率",width=90,align="right",halign="center",formatter="percent",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptVipPurchaseConversionForBranch",field="saledate_for_num",title="四次购买人数",width=100,align="right",halign="center",formatter="saledate_for_num",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptVipPurchaseConversionForBranch",field="saledate_for_num_percent",title="四次购买人数占比",width=100,align="right",halign="center",formatter="percent",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptVipPurchaseConversionForBranch",field="saledate_for_num_conversion",title="四次购买转换率",width=90,align="right",halign="center",formatter="percent",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=14,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptVipPurchaseConversionForBranch",field="saledate_mfor_num",title="四购以上人数",width=100,align="right",halign="center",formatter="saledate_mfor_num",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=15,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptVipPurchaseConversionForBranch",field="saledate_mfor_num_percent",title="四购以上人数占比",width=100,align="right",halign="center",formatter="percent",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=16,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptVipPurchaseConversionForBranch",field="saledate_mfor_num_conversion",title="四购以上转换率",width=90,align="right",halign="center",formatter="percent",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=17,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptVipPurchaseConversionForBranch",field="openid_sum",title="微信绑定数",width=100,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=18,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptVipPurchaseConversionForBranch",field="openid_sum_percent",title="绑定比例",width=80,align="right",halign="center",formatter="percent",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=19,editable="",operId=""},

            };
            // Nothing is cached, so each caller receives its own list of new objects, and changing
            // one does not alter the result of a later Get.
            return queryData;
        }
    }
}
