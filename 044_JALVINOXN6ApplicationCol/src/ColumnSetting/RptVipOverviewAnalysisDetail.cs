/*
 * Defines the thirteen-column detail grid for the RptVipOverviewAnalysisDetail flag. It covers
 * member identity, sex, birthday, phone and residence, four sale-date columns, the issuing branch,
 * the issue date and the sales person. Get returns a newly built list each time, so entries are
 * never shared between callers. Every column is left-aligned with a centred header and has hidden
 * "0" and isPrint "1".
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 会员概况分析明细表
    /// </summary>
    public class RptVipOverviewAnalysisDetail : IColumnSettings
    {
        /// <summary>
        /// The flag on every entry matches the class name. orderIndex runs from 0 through 12
        /// without gaps, in the same order as the list, so sorting on it leaves the sequence
        /// unchanged.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // saledate_one, saledate_two, saledate_three, saledate_last and oper_date hold empty
            // strings for sortable and checkbox, while the other eight rows use "0". A check
            // written against "0" will therefore not match those five rows, so a new row should
            // choose one form deliberately.
            List<t_sys_grid_column_setting> listSetting = new List<t_sys_grid_column_setting>
            {
new t_sys_grid_column_setting(){flag="RptVipOverviewAnalysisDetail",field="card_id",title="会员ID",width= 100,align= "left",halign= "center",formatter= "",editor= "",sortable= "0",hidden= "0",checkbox= "0",isPrint= "1",styler= "",orderIndex= 0,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptVipOverviewAnalysisDetail",field="vip_name",title="会员姓名",width= 100,align= "left",halign= "center",formatter= "",editor= "",sortable= "0",hidden= "0",checkbox= "0",isPrint= "1",styler= "",orderIndex= 1,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptVipOverviewAnalysisDetail",field="vip_sex",title="性别",width= 50,align= "left",halign= "center",formatter= "",editor= "",sortable= "0",hidden= "0",checkbox= "0",isPrint= "1",styler= "",orderIndex= 2,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptVipOverviewAnalysisDetail",field="birthday",title="会员生日",width= 80,align= "left",halign= "center",formatter= "date",editor= "",sortable= "0",hidden= "0",checkbox= "0",isPrint= "1",styler= "",orderIndex= 3,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptVipOverviewAnalysisDetail",field="mobile",title="手机",width= 100,align= "left",halign= "center",formatter= "",editor= "",sortable= "0",hidden= "0",checkbox= "0",isPrint= "1",styler= "",orderIndex= 4,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptVipOverviewAnalysisDetail",field="live_place",title="居住地",width= 100,align= "left",halign= "center",formatter= "",editor= "",sortable= "0",hidden= "0",checkbox= "0",isPrint= "1",styler= "",orderIndex= 5,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptVipOverviewAnalysisDetail",field="saledate_one",title="第一次消费",width= 100,align= "left",halign= "center",formatter= "date",editor= "",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 6,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptVipOverviewAnalysisDetail",field="saledate_two",title="第二次消费",width= 100,align= "left",halign= "center",formatter= "date",editor= "",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 7,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptVipOverviewAnalysisDetail",field="saledate_three",title="第三次消费",width= 100,align= "left",halign= "center",formatter= "date",editor= "",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 8,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptVipOverviewAnalysisDetail",field="saledate_last",title="最后一次消费",width= 100,align= "left",halign= "center",formatter= "date",editor= "",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 9,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptVipOverviewAnalysisDetail",field="branch_name",title="发卡门店",width= 100,align= "left",halign= "center",formatter= "",editor= "",sortable= "0",hidden= "0",checkbox= "0",isPrint= "1",styler= "",orderIndex= 10,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptVipOverviewAnalysisDetail",field="oper_date",title="发卡日期",width= 80,align= "left",halign= "center",formatter= "date",editor= "",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 11,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptVipOverviewAnalysisDetail",field="sale_name",title="营销员",width= 100,align= "left",halign= "center",formatter= "",editor= "",sortable= "0",hidden= "0",checkbox= "0",isPrint= "1",styler= "",orderIndex= 12,editable="",operId=""},

            };
            // The "date" formatter appears on birthday, the four sale-date columns and oper_date.
            // vip_sex, at width 50, is the narrowest column in this layout.
            return listSetting;
        }
    }

}
