/*
 * Returns the grid columns for the "VipBatchDowngrade" screen: issuing store, card level, member
 * identity, balance and remaining points. Get builds eight rows in code on every call, each
 * flagged with the class name, with no input or shared state.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 会员卡批量降级查询
    /// </summary>
    public class VipBatchDowngrade : IColumnSettings
    {
        /// <summary>
        /// 获取列配置结果
        /// </summary>
        /// <returns>当前界面key对应的全部列配置</returns>
        public List<t_sys_grid_column_setting> Get()
        {
            // All eight rows are sortable ("1"). orderIndex goes 0, 1, 3, 4 … 8 with 2 absent, so
            // it works as a relative sort key, not a position: type_name sits at list position 2
            // but carries orderIndex 3. consum_amt and now_acc_num are the only right-aligned
            // columns and the only ones with a formatter, both "amount". Widths are 100 except
            // type_name at 80, for a total of 780.
            var list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting{ flag = "VipBatchDowngrade", field = "branch_no", title = "发卡门店编号", width =100 , align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =0, editable = "", operId = ""},
                new t_sys_grid_column_setting{ flag = "VipBatchDowngrade", field = "branch_name", title = "发卡门店名称", width =100 , align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =1, editable = "", operId = ""},
                new t_sys_grid_column_setting{ flag = "VipBatchDowngrade", field = "type_name", title = "卡类等级", width =80 , align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =3, editable = "", operId = ""},
                new t_sys_grid_column_setting{ flag = "VipBatchDowngrade", field = "card_id", title = "会员ID", width =100 , align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =4, editable = "", operId = ""},
                new t_sys_grid_column_setting{ flag = "VipBatchDowngrade", field = "card_no", title = "会员卡号", width =100 , align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =5, editable = "", operId = ""},
                new t_sys_grid_column_setting{ flag = "VipBatchDowngrade", field = "vip_name", title = "姓名", width =100 , align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =6, editable = "", operId = ""},
                new t_sys_grid_column_setting{ flag = "VipBatchDowngrade", field = "consum_amt", title = "余额", width =100 , align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =7, editable = "", operId = ""},
                new t_sys_grid_column_setting{ flag = "VipBatchDowngrade", field = "now_acc_num", title = "剩余积分", width =100 , align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =8, editable = "", operId = ""},
            };
            // The list is returned as declared, so from the third row on each position is one less
            // than its orderIndex.
            return list;
        }
    }
}
