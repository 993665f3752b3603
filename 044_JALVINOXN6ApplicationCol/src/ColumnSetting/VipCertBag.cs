/*
 * Supplies the grid columns for the "VipCertBag" screen. The screen lists coupon bags with their
 * code, name, price, description and status, and the last operator and date. Get returns seven
 * rows built in code on every call, all flagged with the class name.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 优惠券自选包维护表头表查询
    /// </summary>
    public class VipCertBag : IColumnSettings
    {
        /// <summary>
        /// 获取列配置结果
        /// </summary>
        /// <returns>当前界面key对应的全部列配置</returns>
        public List<t_sys_grid_column_setting> Get()
        {
            // No row is sortable. oper_id keeps sortable as an empty string while the rest hold
            // "0", and oper_id and oper_date leave checkbox empty. Formatters are named on four
            // rows: "sheetNo" for the bag code, "price" for the right-aligned price, "bagStatus"
            // for the centred status, and "datetime" for the date. No editor is named, and widths
            // total 895.
            var list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting{ flag = "VipCertBag", field = "certbags_id", title = "券包编号", width =150 , align = "left", halign = "center", formatter = "sheetNo", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =0, editable = "", operId = ""},
                new t_sys_grid_column_setting{ flag = "VipCertBag", field = "certbags_name", title = "券包名称", width =120 , align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =1, editable = "", operId = ""},
                new t_sys_grid_column_setting{ flag = "VipCertBag", field = "certbags_price", title = "销售价格", width =120 , align = "right", halign = "center", formatter = "price", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =2, editable = "", operId = ""},
                new t_sys_grid_column_setting{ flag = "VipCertBag", field = "memo", title = "描述", width =180 , align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =3, editable = "", operId = ""},
                new t_sys_grid_column_setting{ flag = "VipCertBag", field = "status", title = "状态", width =90 , align = "center", halign = "center", formatter = "bagStatus", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =4, editable = "", operId = ""},
                new t_sys_grid_column_setting{ flag = "VipCertBag", field = "oper_id", title = "操作员", width =100 , align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex =5, editable = "", operId = ""},
                new t_sys_grid_column_setting{ flag = "VipCertBag", field = "oper_date", title = "操作日期", width =135 , align = "center", halign = "center", formatter = "datetime", editor = "", sortable = "0", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex =6, editable = "", operId = ""},
            };
            // orderIndex 0 to 6 matches list order, so the bag code column stays first.
            return list;
        }
    }
}
