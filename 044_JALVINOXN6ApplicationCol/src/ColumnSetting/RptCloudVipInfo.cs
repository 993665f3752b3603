/*
 * Defines the twelve columns of the grid flagged "RptCloudVipInfo": card number, name, grade code
 * and grade name, home store code and name, mobile number, then four balance figures and remaining
 * points. The class has no access modifier and is therefore internal, so only code in the same
 * assembly can create it. Get keeps no state and allocates a new list of new entries on every
 * call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 会员信息表
    /// </summary>
    class RptCloudVipInfo : IColumnSettings
    {
        /// <summary>
        /// Every column is stored with sortable="1", hidden="0", checkbox="0" and isPrint="1". None
        /// sets an editor or an editable value, so all columns are shown, marked sortable and
        /// marked for printing.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The text columns are left aligned at widths of 100 or 110. The four balance columns
            // (total, small-change wallet, rebate and recharge) are right aligned, 160 wide and
            // use the "amount" formatter. surplusScore is right aligned at 100 and uses "qty"
            // instead. The trailing comma after the last entry is legal in a C# collection
            // initializer.
            List<t_sys_grid_column_setting> columnSettings = new List<t_sys_grid_column_setting> {
                new t_sys_grid_column_setting { flag = "RptCloudVipInfo", field = "card_id", title = "会员卡号", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptCloudVipInfo", field = "vip_name", title = "姓名", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptCloudVipInfo", field = "card_type", title = "会员等级", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptCloudVipInfo", field = "card_typename", title = "等级名称", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptCloudVipInfo", field = "branch_no", title = "所属门店", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptCloudVipInfo", field = "branch_name", title = "门店名称", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptCloudVipInfo", field = "mobile", title = "手机号", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptCloudVipInfo", field = "balance", title = "账户余额(总)", width = 160, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptCloudVipInfo", field = "pettyBalance", title = "零钱包账户余额", width = 160, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptCloudVipInfo", field = "rebateBalance", title = "返利账户余额", width = 160, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptCloudVipInfo", field = "rechargeBalance", title = "充值账户余额", width = 160, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptCloudVipInfo", field = "surplusScore", title = "剩余积分", width = 100, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10, editable = "", operId = "" },
                                    };

            // Returns the list just built. Nothing here reads member data, so the same twelve
            // column definitions come back on every call.
            return columnSettings;
        }
    }
}
