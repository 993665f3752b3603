/*
 * Provides the grid columns for the "VipCardBatchRecharge" screen: member identity, the recharge
 * and paid amounts, the bonus amount, rebate periods and bonus points, and the issuing branch. Get
 * builds ten rows in code on each call, with the class name as flag and no input. Each initializer
 * lists its properties in a different order from the other files, but every property is set once,
 * so the rows carry the same set of values.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 会员卡批量充值查询
    /// </summary>
    public class VipCardBatchRecharge : IColumnSettings
    {
        /// <summary>
        /// 获取列配置结果
        /// </summary>
        /// <returns>当前界面key对应的全部列配置</returns>
        public List<t_sys_grid_column_setting> Get()
        {
            // recharge_amt and pay_amt name the editors "edRechargeAmt" and "edPayAmt", while
            // send_amt, send_cnt and send_acc all use the editor name "span"; the other five rows
            // name none. Those five amount-related columns are the right-aligned ones, and all but
            // send_cnt use the "amount" formatter. orderIndex skips 2 (0, 1, 3 … 10), so vip_name
            // at list position 2 carries 3. Every row is sortable. Widths are 100 except vip_name
            // at 80, for a total of 980.
            var list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting{ flag = "VipCardBatchRecharge", field = "card_id", formatter = "", editor = "", title = "会员ID", align = "left", halign = "center", width = 100, sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =0, editable = "", operId = ""},
                new t_sys_grid_column_setting{ flag = "VipCardBatchRecharge", field = "card_no", formatter = "", editor = "", title = "会员卡号", align = "left", halign = "center", width = 100, sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =1, editable = "", operId = ""},
                new t_sys_grid_column_setting{ flag = "VipCardBatchRecharge", field = "vip_name", formatter = "", editor = "", title = "姓名", align = "left", halign = "center", width = 80, sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =3, editable = "", operId = ""},
                new t_sys_grid_column_setting{ flag = "VipCardBatchRecharge", field = "recharge_amt", formatter = "amount", editor = "edRechargeAmt", title = "本次充值金额", align = "right", halign = "center", width = 100, sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =4, editable = "", operId = ""},
                new t_sys_grid_column_setting{ flag = "VipCardBatchRecharge", field = "pay_amt", formatter = "amount", editor = "edPayAmt", title = "实付金额", align = "right", halign = "center", width = 100, sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =5, editable = "", operId = ""},
                new t_sys_grid_column_setting{ flag = "VipCardBatchRecharge", field = "send_amt", formatter = "amount", editor = "span", title = "赠送金额", align = "right", halign = "center", width = 100, sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =6, editable = "", operId = ""},
                new t_sys_grid_column_setting{ flag = "VipCardBatchRecharge", field = "send_cnt", formatter = "", editor = "span", title = "返利期数", align = "right", halign = "center", width = 100, sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =7, editable = "", operId = ""},
                new t_sys_grid_column_setting{ flag = "VipCardBatchRecharge", field = "send_acc", formatter = "amount", editor = "span", title = "赠送积分", align = "right", halign = "center", width = 100, sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =8, editable = "", operId = ""},
                new t_sys_grid_column_setting{ flag = "VipCardBatchRecharge", field = "branch_no", formatter = "", editor = "", title = "发卡分店编号", align = "left", halign = "center", width = 100, sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =9, editable = "", operId = ""},
                new t_sys_grid_column_setting{ flag = "VipCardBatchRecharge", field = "branch_name", formatter = "", editor = "", title = "发卡分店名称", align = "left", halign = "center", width = 100, sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =10, editable = "", operId = ""},
            };
            // Returned unsorted, in declared order.
            return list;
        }
    }
}
