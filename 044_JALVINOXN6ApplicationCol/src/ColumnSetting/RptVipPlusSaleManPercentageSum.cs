/*
 * Returns the six-column summary layout for the RptVipPlusSaleManPercentageSum flag. It repeats
 * the first four columns of the RptVipPlusSaleManPercentageDetail layout plus its sale_money and
 * dpfm_amt columns. Get builds a fresh list on each call.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 会员活动方案营业员提成统计汇总表
    /// </summary>
    public class RptVipPlusSaleManPercentageSum : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // The shared fields keep the detail layout's captions, formatters and alignment, but
            // some widths differ: branch_no is 80 instead of 70, sale_money 100 instead of 70, and
            // dpfm_amt 90 instead of 70. The two lists are separate literals, so a change to one
            // layout does not carry over to the other.
            List<t_sys_grid_column_setting> listSetting = new List<t_sys_grid_column_setting>
            {

new t_sys_grid_column_setting(){flag="RptVipPlusSaleManPercentageSum",field="branch_no",title="分店编码",width= 80,align= "left",halign= "center",formatter= "",editor= "",sortable= "1",hidden= "0",checkbox= "0",isPrint= "1",editable="",styler= "",orderIndex= 0,operId=""},
new t_sys_grid_column_setting(){flag="RptVipPlusSaleManPercentageSum",field="branch_name",title="分店名称",width= 100,align= "left",halign= "center",formatter= "",editor= "",sortable= "1",hidden= "0",checkbox= "0",isPrint= "1",editable="",styler= "",orderIndex= 1,operId=""},
new t_sys_grid_column_setting(){flag="RptVipPlusSaleManPercentageSum",field="sale_man",title="营业员编号",width= 80,align= "left",halign= "center",formatter= "",editor= "",sortable= "1",hidden= "0",checkbox= "0",isPrint= "1",editable="",styler= "",orderIndex= 2,operId=""},
new t_sys_grid_column_setting(){flag="RptVipPlusSaleManPercentageSum",field="sale_name",title="营业员名称",width= 80,align= "left",halign= "center",formatter= "",editor= "",sortable= "1",hidden= "0",checkbox= "0",isPrint= "1",editable="",styler= "",orderIndex= 3,operId=""},
new t_sys_grid_column_setting(){flag="RptVipPlusSaleManPercentageSum",field="sale_money",title="销售金额",width= 100,align= "right",halign= "center",formatter= "amount",editor= "",sortable= "1",hidden= "0",checkbox= "0",isPrint= "1",editable="",styler= "",orderIndex= 4,operId=""},
new t_sys_grid_column_setting(){flag="RptVipPlusSaleManPercentageSum",field="dpfm_amt",title="提成金额",width= 90,align= "right",halign= "center",formatter= "amount",editor= "",sortable= "1",hidden= "0",checkbox= "0",isPrint= "1",editable="",styler= "",orderIndex= 5,operId=""},

            };
            return listSetting;
        }
    }

}
