/*
 * Appends columns to the new-VIP sales grid: the due-date and baby-birthday columns only when the
 * system table has TradeVersions set to "2", and the issuing-branch column in every case. The flag
 * is hard-coded as "RptVipNewSale" rather than passed in, and the base implementation is not
 * called. All three columns are created with hidden "1" and isPrint "0".
 */
using System.Collections.Generic;
using System.Linq;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Infrastructure.Repositories;

namespace JALVINO.XN6.Application.Col.Vip
{
    public class RptVipNewSaleGridColumnCtrl : BaseGridColumnCtrl
    {
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            EvmetorRepository comm = new EvmetorRepository();
            // 增加判断是否有餐饮档次功能
            bool haveService = comm.t_sys_system.Any(p => p.sys_var_id == "TradeVersions" && p.sys_var_value == "2");
            var col1 = new t_sys_grid_column_setting
            {
                flag = "RptVipNewSale",
                field = "pre_birthdate",
                title = "预产期",
                width = 90,
                align = "center",
                halign = "center",
                formatter = "date",
                editor = "",
                sortable = "1",
                hidden = "1",
                checkbox = "0",
                isPrint = "0",
                styler = "",
                orderIndex = 13,
                operId = ""
            };
            var col2 = new t_sys_grid_column_setting
            {
                flag = "RptVipNewSale",
                field = "baby_birthday",
                title = "宝宝生日",
                width = 90,
                align = "center",
                halign = "center",
                formatter = "date",
                editor = "",
                sortable = "1",
                hidden = "1",
                checkbox = "0",
                isPrint = "0",
                styler = "",
                orderIndex = 14,
                operId = ""
            };

            var col3 = new t_sys_grid_column_setting
            {
                flag = "RptVipNewSale",
                field = "branch_no",
                title = "发卡门店",
                width = 110,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "1",
                checkbox = "0",
                isPrint = "0",
                styler = "",
                orderIndex = 15,
                operId = ""
            };
            // For example, TradeVersions "2" yields pre_birthdate, baby_birthday and branch_no in
            // that order. Any other value, or no matching row, yields only branch_no.
            if (haveService)
            {
                cols.Add(col1);
                cols.Add(col2);
            }
            cols.Add(col3);


        }
    }
}
