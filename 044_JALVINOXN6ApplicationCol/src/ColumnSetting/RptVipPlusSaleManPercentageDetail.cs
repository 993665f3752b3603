/*
 * Produces the sixteen-column detail layout for the RptVipPlusSaleManPercentageDetail flag. It
 * runs from branch, sales-person, card and member columns to the order number and plan code and
 * name, then three money columns, a second order-number column and an operation time. Get
 * constructs a new list on each call with no shared state. Every entry has sortable "1", hidden
 * "0" and isPrint "1".
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 会员活动方案营业员提成统计明细表
    /// </summary>
    public class RptVipPlusSaleManPercentageDetail : IColumnSettings
    {
        /// <summary>
        /// These entries set editable before styler, unlike RptVipNewSale. In an object initializer
        /// that order has no effect on the resulting values, so rows can be copied between the
        /// layouts without reordering their properties.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // sale_money, real_amt and dpfm_amt are right-aligned with the "amount" formatter.
            // return_flowno and oper_date are also right-aligned: return_flowno has no formatter,
            // and oper_date uses "datetime" rather than the "date" used in the other layouts.
            List<t_sys_grid_column_setting> listSetting = new List<t_sys_grid_column_setting>
            {

new t_sys_grid_column_setting(){flag="RptVipPlusSaleManPercentageDetail",field="branch_no",title="分店编码",width= 70,align= "left",halign= "center",formatter= "",editor= "",sortable= "1",hidden= "0",checkbox= "0",isPrint= "1",editable="",styler= "",orderIndex= 0,operId=""},
new t_sys_grid_column_setting(){flag="RptVipPlusSaleManPercentageDetail",field="branch_name",title="分店名称",width= 100,align= "left",halign= "center",formatter= "",editor= "",sortable= "1",hidden= "0",checkbox= "0",isPrint= "1",editable="",styler= "",orderIndex= 1,operId=""},
new t_sys_grid_column_setting(){flag="RptVipPlusSaleManPercentageDetail",field="sale_man",title="营业员编号",width= 80,align= "left",halign= "center",formatter= "",editor= "",sortable= "1",hidden= "0",checkbox= "0",isPrint= "1",editable="",styler= "",orderIndex= 2,operId=""},
new t_sys_grid_column_setting(){flag="RptVipPlusSaleManPercentageDetail",field="sale_name",title="营业员名称",width= 80,align= "left",halign= "center",formatter= "",editor= "",sortable= "1",hidden= "0",checkbox= "0",isPrint= "1",editable="",styler= "",orderIndex= 3,operId=""},
new t_sys_grid_column_setting(){flag="RptVipPlusSaleManPercentageDetail",field="card_type",title="卡类型",width= 80,align= "left",halign= "center",formatter= "",editor= "",sortable= "1",hidden= "0",checkbox= "0",isPrint= "1",editable="",styler= "",orderIndex= 4,operId=""},
new t_sys_grid_column_setting(){flag="RptVipPlusSaleManPercentageDetail",field="card_id",title="会员ID",width= 100,align= "left",halign= "center",formatter= "",editor= "",sortable= "1",hidden= "0",checkbox= "0",isPrint= "1",editable="",styler= "",orderIndex= 5,operId=""},
new t_sys_grid_column_setting(){flag="RptVipPlusSaleManPercentageDetail",field="card_no",title="会员卡号",width= 100,align= "left",halign= "center",formatter= "",editor= "",sortable= "1",hidden= "0",checkbox= "0",isPrint= "1",editable="",styler= "",orderIndex= 6,operId=""},
new t_sys_grid_column_setting(){flag="RptVipPlusSaleManPercentageDetail",field="vip_name",title="会员名称",width= 60,align= "left",halign= "center",formatter= "",editor= "",sortable= "1",hidden= "0",checkbox= "0",isPrint= "1",editable="",styler= "",orderIndex= 7,operId=""},
new t_sys_grid_column_setting(){flag="RptVipPlusSaleManPercentageDetail",field="flow_no",title="单号",width= 160,align= "left",halign= "center",formatter= "",editor= "",sortable= "1",hidden= "0",checkbox= "0",isPrint= "1",editable="",styler= "",orderIndex= 8,operId=""},
new t_sys_grid_column_setting(){flag="RptVipPlusSaleManPercentageDetail",field="plus_no",title="方案编号",width= 70,align= "left",halign= "center",formatter= "",editor= "",sortable= "1",hidden= "0",checkbox= "0",isPrint= "1",editable="",styler= "",orderIndex= 9,operId=""},
new t_sys_grid_column_setting(){flag="RptVipPlusSaleManPercentageDetail",field="plus_name",title="方案名称",width= 150,align= "left",halign= "center",formatter= "",editor= "",sortable= "1",hidden= "0",checkbox= "0",isPrint= "1",editable="",styler= "",orderIndex= 10,operId=""},
new t_sys_grid_column_setting(){flag="RptVipPlusSaleManPercentageDetail",field="sale_money",title="销售金额",width= 70,align= "right",halign= "center",formatter= "amount",editor= "",sortable= "1",hidden= "0",checkbox= "0",isPrint= "1",editable="",styler= "",orderIndex= 11,operId=""},
new t_sys_grid_column_setting(){flag="RptVipPlusSaleManPercentageDetail",field="real_amt",title="实付金额",width= 70,align= "right",halign= "center",formatter= "amount",editor= "",sortable= "1",hidden= "0",checkbox= "0",isPrint= "1",editable="",styler= "",orderIndex= 12,operId=""},
new t_sys_grid_column_setting(){flag="RptVipPlusSaleManPercentageDetail",field="dpfm_amt",title="提成金额",width= 70,align= "right",halign= "center",formatter= "amount",editor= "",sortable= "1",hidden= "0",checkbox= "0",isPrint= "1",editable="",styler= "",orderIndex= 13,operId=""},
new t_sys_grid_column_setting(){flag="RptVipPlusSaleManPercentageDetail",field="return_flowno",title="退款单号",width= 160,align= "right",halign= "center",formatter= "",editor= "",sortable= "1",hidden= "0",checkbox= "0",isPrint= "1",editable="",styler= "",orderIndex= 14,operId=""},
new t_sys_grid_column_setting(){flag="RptVipPlusSaleManPercentageDetail",field="oper_date",title="操作时间",width= 150,align= "right",halign= "center",formatter= "datetime",editor= "",sortable= "1",hidden= "0",checkbox= "0",isPrint= "1",editable="",styler= "",orderIndex= 15,operId=""},

            };
            // Widths range from 60 for vip_name to 160 for the two order-number columns, flow_no
            // and return_flowno. orderIndex runs from 0 to 15 in list order, so sorting by it
            // keeps the declared sequence.
            return listSetting;
        }
    }

}
