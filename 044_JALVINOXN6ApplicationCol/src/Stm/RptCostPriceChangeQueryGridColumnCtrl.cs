/*
 * Sets up the cost price change query grid. It first adds optional product-attribute columns
 * driven by system settings, then the old and new cost price columns for permitted operators. The
 * base handler runs first on the same list. Each of six settings, item_pro_code1 to
 * item_pro_code6, decides whether its attribute column appears and also supplies its title. The
 * attribute columns depend only on the settings, while the two price columns depend only on the
 * operator holding YCJ or CBJ.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JalviNo.eShop.FrameWorkLib;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Core;
using JALVINO.XN6.XLua.Core;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;

namespace JALVINO.XN6.Application.Col.Stm
{
    /// <summary>
    /// 进价变价单查询
    /// </summary>
    public class RptCostPriceChangeQueryGridColumnCtrl : BaseGridColumnCtrl
    {
        /// <summary>
        /// Column order in cols follows the Add calls: base columns, then enabled attributes from 1
        /// to 6, then old_price and new_price.
        /// </summary>
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // Runs first so that anything the base step adds comes before the columns appended
            // here.
            base.DealColumnsWithOperRights(operId, cols);

            // Used only for the rights lookup at the end, after all attribute columns are handled.
            IOperGrantService grantService = new OperGrantService();

            //原成本价
            t_sys_grid_column_setting col_old_price = new t_sys_grid_column_setting()
            {
                flag = "RptCostPriceChangeQuery",
                field = "old_price",
                title = "原成本价",
                width = 86,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 3,
                operId = ""
            };
            //新成本价
            t_sys_grid_column_setting col_new_price = new t_sys_grid_column_setting()
            {
                flag = "RptCostPriceChangeQuery",
                field = "new_price",
                title = "新成本价",
                width = 79,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 5,
                operId = ""
            };


            // Each setting lookup passes "0" and false. The returned string is tested below, and a
            // value lacking either a "1" or a "/" leaves its column out.
            SysSettingService sysService = new SysSettingService();
            string pro_code1 = sysService.GetSystemValByVarId("item_pro_code1", "0", false);
            string pro_code2 = sysService.GetSystemValByVarId("item_pro_code2", "0", false);
            string pro_code3 = sysService.GetSystemValByVarId("item_pro_code3", "0", false);
            string pro_code4 = sysService.GetSystemValByVarId("item_pro_code4", "0", false);
            string pro_code5 = sysService.GetSystemValByVarId("item_pro_code5", "0", false);
            string pro_code6 = sysService.GetSystemValByVarId("item_pro_code6", "0", false);
            // The fixed title set here never reaches the grid, because the column is only added
            // after its title is overwritten from the setting.
            t_sys_grid_column_setting pro_code1_col = new t_sys_grid_column_setting()
            {
                flag = "RptCostPriceChangeQuery",
                field = "pro_code1",
                title = "属性1",
                width = 86,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 10,
                operId = ""
            };
            // Attribute widths alternate between 86 and 79, and orderIndex runs 10 to 15 for
            // attributes 1 to 6. All six are left aligned with no formatter.
            t_sys_grid_column_setting pro_code2_col = new t_sys_grid_column_setting()
            {
                flag = "RptCostPriceChangeQuery",
                field = "pro_code2",
                title = "属性2",
                width = 79,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 11,
                operId = ""
            };
            t_sys_grid_column_setting pro_code3_col = new t_sys_grid_column_setting()
            {
                flag = "RptCostPriceChangeQuery",
                field = "pro_code3",
                title = "属性3",
                width = 86,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 12,
                operId = ""
            };
            t_sys_grid_column_setting pro_code4_col = new t_sys_grid_column_setting()
            {
                flag = "RptCostPriceChangeQuery",
                field = "pro_code4",
                title = "属性4",
                width = 79,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 13,
                operId = ""
            };
            t_sys_grid_column_setting pro_code5_col = new t_sys_grid_column_setting()
            {
                flag = "RptCostPriceChangeQuery",
                field = "pro_code5",
                title = "属性5",
                width = 86,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 14,
                operId = ""
            };
            t_sys_grid_column_setting pro_code6_col = new t_sys_grid_column_setting()
            {
                flag = "RptCostPriceChangeQuery",
                field = "pro_code6",
                title = "属性6",
                width = 79,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 15,
                operId = ""
            };
            // Both checks are plain substring tests on the whole value. "1/Colour" passes and "1"
            // without a slash does not; a "1" after the slash also satisfies the first test.
            if (pro_code1.Contains("1") && pro_code1.Contains("/"))
            {
                int startIndex = pro_code1.IndexOf("/");
                // Takes everything after the first slash. For "1/Colour", startIndex is 1 and the
                // length is 8 - 1 - 1 = 6, giving "Colour"; a value ending in "/" yields an empty
                // title.
                string title = pro_code1.Substring(startIndex + 1, pro_code1.Length - startIndex - 1);
                pro_code1_col.title = title;
                cols.Add(pro_code1_col);
            }

            // Attributes 2 to 6 repeat the same test and title extraction on their own setting.
            // Each is independent, so, for example, only attribute 3 may appear.
            if (pro_code2.Contains("1") && pro_code2.Contains("/"))
            {
                int startIndex = pro_code2.IndexOf("/");
                string title = pro_code2.Substring(startIndex + 1, pro_code2.Length - startIndex - 1);
                pro_code2_col.title = title;
                cols.Add(pro_code2_col);
            }

            if (pro_code3.Contains("1") && pro_code3.Contains("/"))
            {
                int startIndex = pro_code3.IndexOf("/");
                string title = pro_code3.Substring(startIndex + 1, pro_code3.Length - startIndex - 1);
                pro_code3_col.title = title;
                cols.Add(pro_code3_col);
            }

            if (pro_code4.Contains("1") && pro_code4.Contains("/"))
            {
                int startIndex = pro_code4.IndexOf("/");
                string title = pro_code4.Substring(startIndex + 1, pro_code4.Length - startIndex - 1);
                pro_code4_col.title = title;
                cols.Add(pro_code4_col);
            }

            if (pro_code5.Contains("1") && pro_code5.Contains("/"))
            {
                int startIndex = pro_code5.IndexOf("/");
                string title = pro_code5.Substring(startIndex + 1, pro_code5.Length - startIndex - 1);
                pro_code5_col.title = title;
                cols.Add(pro_code5_col);
            }

            if (pro_code6.Contains("1") && pro_code6.Contains("/"))
            {
                int startIndex = pro_code6.IndexOf("/");
                string title = pro_code6.Substring(startIndex + 1, pro_code6.Length - startIndex - 1);
                pro_code6_col.title = title;
                cols.Add(pro_code6_col);
            }


            // Rights are read after the attribute columns, so when the price columns are added
            // they follow any attribute columns.
            List<PriceGrantType> rights = grantService.GetPriceRights(operId);
            // old_price (orderIndex 3) and new_price (orderIndex 5) come as a pair; an operator
            // with only SJ, or no rights, gets neither.
            if (rights.Contains(PriceGrantType.YCJ))
            {
                cols.Add(col_old_price);
                cols.Add(col_new_price);
            }
            else if (rights.Contains(PriceGrantType.CBJ))
            {
                
                // Same pair as the YCJ branch; the else-if stops a second copy for an operator
                // holding both YCJ and CBJ.
                cols.Add(col_old_price);
                cols.Add(col_new_price);
                
            }
        }
    }
}
