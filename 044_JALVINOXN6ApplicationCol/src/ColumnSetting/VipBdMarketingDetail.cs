/*
 * Returns the four grid columns for the "VipBdMarketingDetail" screen: coupon code, coupon type,
 * face value and quantity. Each row is flagged with the class name and built afresh on every Get
 * call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 优惠券营销方案详情查询
    /// </summary>
    public class VipBdMarketingDetail : IColumnSettings
    {
        /// <summary>
        /// 获取列配置结果
        /// </summary>
        /// <returns>当前界面key对应的全部列配置</returns>
        public List<t_sys_grid_column_setting> Get()
        {
            // send_num is the only row with an editor name, "edSendnumNum". cert_code reuses the
            // "sheetNo" formatter, and cert_amt uses "amount" under a title saying it holds either
            // a yuan value or a discount. No row is sortable, and widths total 590.
            var list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting{ flag = "VipBdMarketingDetail", field = "cert_code", title = "券编号", width =220 , align = "left", halign = "center", formatter = "sheetNo", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =0, editable = "", operId = ""},
                new t_sys_grid_column_setting{ flag = "VipBdMarketingDetail", field = "cert_type", title = "券类型", width =100 , align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =1, editable = "", operId = ""},
                new t_sys_grid_column_setting{ flag = "VipBdMarketingDetail", field = "cert_amt", title = "面值(元/折)", width =120 , align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =2, editable = "", operId = ""},
                new t_sys_grid_column_setting{ flag = "VipBdMarketingDetail", field = "send_num", title = "数量", width =150 , align = "right", halign = "center", formatter = "", editor = "edSendnumNum", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =3, editable = "", operId = ""},
            };
            // orderIndex 0 to 3 matches list order.
            return list;
        }
    }
}
