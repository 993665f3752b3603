/*
 * Builds the twenty-two column definitions of the RptVipPurchaseConversionForSaleman report. It
 * has the same purchase-conversion columns as the per-branch list, but each row is identified by
 * branch and also by a salesperson's code and name. After those four identifying columns come the
 * new-member count, five purchase tiers of three columns each (head count, share, conversion
 * rate), and the WeChat binding count and ratio. Get keeps no state and allocates a new list on
 * each call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
     /// <summary>
     /// The class holds no fields; all column data lives in the object initializers inside Get.
     /// </summary>
     public class RptVipPurchaseConversionForSaleman : IColumnSettings
    {
        /// <summary>
        /// Because sale_id and sale_name occupy orderIndex 2 and 3, every later column sits two
        /// positions further along than in RptVipPurchaseConversionForBranch. n_vip_num is at 4,
        /// and a tier's head count is at 5 + 3k, with its share and conversion rate next. So k = 3
        /// (fourth purchase) gives saledate_for_num at 14, its share at 15 and its conversion rate
        /// at 16. openid_sum and openid_sum_percent end the list at 20 and 21.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The two salesperson columns follow the branch columns' settings: left-aligned, width
            // 100, empty formatter. Every entry has sortable "0", hidden "0", checkbox "0" and
            // isPrint "1". Count columns again reuse their field name as formatter, shares and
            // conversion rates use "percent", and openid_sum uses "qty". Widths are 100 for counts
            // and shares, 90 for conversion rates and 80 for the binding ratio.
            var queryData = new List<t_sys_grid_column_setting>()
            {
            new t_sys_grid_column_setting{flag="RptVipPurchaseConversionForSaleman",field="branch_no",title="分店编码",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptVipPurchaseConversionForSaleman",field="branch_name",title="分店名称",width=120,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptVipPurchaseConversionForSaleman",field="sale_id",title="营销员编码",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptVipPurchaseConversionForSaleman",field="sale_name",title="营销员名称",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptVipPurchaseConversionForSaleman",field="n_vip_num",title="新会员数",width=100,align="right",halign="center",formatter="n_vip_num",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptVipPurchaseConversionForSaleman",field="saledate_one_num",title="首次购买人数",width=100,align="right",halign="center",formatter="saledate_one_num",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptVipPurchaseConversionForSaleman",field="saledate_one_num_percent",title="首次购买人数占比",width=100,align="right",halign="center",formatter="percent",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptVipPurchaseConversionForSaleman",field="saledate_one_num_conversion",title="首次购买转换率",width=90,align="right",halign="center",formatter="percent",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptVipPurchaseConversionForSaleman",field="saledate_two_num",title="二次购买人数",width=100,align="right",halign="center",formatter="saledate_two_num",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptVipPurchaseConversionForSaleman",field="saledate_two_num_percent",title="二次购买人数占比",width=100,align="right",halign="center",formatter="percent",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptVipPurchaseConversionForSaleman",field="saledate_two_num_conversion",title="二次购买转换率",width=90,align="right",halign="center",formatter="percent",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptVipPurchaseConversionForSaleman",field="saledate_three_num",title="三次购买人数",width=100,align="right",halign="center",formatter="saledate_three_num",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptVipPurchaseConversionForSaleman",field="saledate_three_num_percent",title="三次购买人数占比",width=100,align="right",halign="center",formatter="percent",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptVipPurchaseConversionForSaleman",field="saledate_three_num_conversion",title="三次购买转换率",width=90,align="right",halign="center",formatter="percent",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptVipPurchaseConversionForSaleman",field="saledate_for_num",title="四次购买人数",width=100,align="right",halign="center",formatter="saledate_for_num",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=14,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptVipPurchaseConversionForSaleman",field="saledate_for_num_percent",title="四次购买人数占比",width=100,align="right",halign="center",formatter="percent",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=15,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptVipPurchaseConversionForSaleman",field="saledate_for_num_conversion",title="四次购买转换率",width=90,align="right",halign="center",formatter="percent",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=16,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptVipPurchaseConversionForSaleman",field="saledate_mfor_num",title="四购以上人数",width=100,align="right",halign="center",formatter="saledate_mfor_num",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=17,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptVipPurchaseConversionForSaleman",field="saledate_mfor_num_percent",title="四购以上人数占比",width=100,align="right",halign="center",formatter="percent",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=18,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptVipPurchaseConversionForSaleman",field="saledate_mfor_num_conversion",title="四购以上转换率",width=90,align="right",halign="center",formatter="percent",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=19,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptVipPurchaseConversionForSaleman",field="openid_sum",title="微信绑定数",width=100,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=20,editable="",operId=""},
            new t_sys_grid_column_setting{flag="RptVipPurchaseConversionForSaleman",field="openid_sum_percent",title="绑定比例",width=80,align="right",halign="center",formatter="percent",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=21,editable="",operId=""},

            };
            // A change to a column that both the per-branch and per-salesperson reports show must
            // be made in both lists, since each file builds its own entries with its own flag and
            // orderIndex values.
            return queryData;
        }
    }
}
