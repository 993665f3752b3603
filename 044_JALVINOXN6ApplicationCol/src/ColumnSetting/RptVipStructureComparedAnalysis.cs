/*
 * Defines two grid column sets for a member structure comparison report: a summary that places a
 * current-date figure beside a comparison-date figure, and a per-member detail list. Each class
 * implements IColumnSettings through a single Get method. That method builds and returns a new
 * list of t_sys_grid_column_setting rows and shares no state with the other class or with earlier
 * calls. Summary rows are tagged flag "RptVipStructureComparedAnalysis" and detail rows
 * "RptVipStructureComparedAnalysisDetail", each matching its class name. This keeps the two sets
 * distinct even though they use the same entity type.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Application.Col.ColumnSettings;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Summary set of 12 columns. After the card_type label, the figures come in groups: a value
    /// for the current date (suffix 1) and the same value for the comparison date (suffix 2). For
    /// head count, sales amount and per-customer price, the group also has a *_compare column
    /// formatted as "percent".
    /// </summary>
    public class RptVipStructureComparedAnalysis: IColumnSettings
    {
        /// <summary>
        /// The rows are written in display order, but each orderIndex is a hand-set literal rather
        /// than being derived from list position. Any reordering of the rows must therefore update
        /// those literals as well.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {            
                // The count columns vip_num1 and vip_num2 each carry a formatter equal to their
                // own field name. The money columns buy_amount* and per_amount* use "amount", and
                // all ratio columns use "percent". Every column is 100 wide and only card_type is
                // left-aligned. All rows set sortable, hidden and checkbox to "0" and isPrint to
                // "1".
                List<t_sys_grid_column_setting> columns = new List<t_sys_grid_column_setting>
                    {
                            new t_sys_grid_column_setting{field="card_type" ,title= "会员类型",width=100,align="left",halign="center",flag="RptVipStructureComparedAnalysis",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                            new t_sys_grid_column_setting{field="vip_num1" ,title= "当前日期人数",width=100,align="right",halign="center",flag="RptVipStructureComparedAnalysis",formatter="vip_num1",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                            new t_sys_grid_column_setting{field="vip_num2" ,title= "对比日期人数",width=100,align="right",halign="center",flag="RptVipStructureComparedAnalysis",formatter="vip_num2",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                            new t_sys_grid_column_setting{field="vip_num_compare" ,title= "人数对比",width=100,align="right",halign="center",flag="RptVipStructureComparedAnalysis",formatter="percent",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                            new t_sys_grid_column_setting{field="vip_num_percent1" ,title= "当前占比",width=100,align="right",halign="center",flag="RptVipStructureComparedAnalysis",formatter="percent",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                            new t_sys_grid_column_setting{field="vip_num_percent2" ,title= "对比占比",width=100,align="right",halign="center",flag="RptVipStructureComparedAnalysis",formatter="percent",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                            new t_sys_grid_column_setting{field="buy_amount1" ,title= "当前总销售金额",width=100,align="right",halign="center",flag="RptVipStructureComparedAnalysis",formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                            new t_sys_grid_column_setting{field="buy_amount2" ,title= "对比总销售金额",width=100,align="right",halign="center",flag="RptVipStructureComparedAnalysis",formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                            new t_sys_grid_column_setting{field="buy_amount_compare" ,title= "金额对比",width=100,align="right",halign="center",flag="RptVipStructureComparedAnalysis",formatter="percent",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                            new t_sys_grid_column_setting{field="per_amount1" ,title= "当前客单价",width=100,align="right",halign="center",flag="RptVipStructureComparedAnalysis",formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                            new t_sys_grid_column_setting{field="per_amount2" ,title= "对比客单价",width=100,align="right",halign="center",flag="RptVipStructureComparedAnalysis",formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""},
                            new t_sys_grid_column_setting{field="per_amount_compare" ,title= "客单价对比",width=100,align="right",halign="center",flag="RptVipStructureComparedAnalysis",formatter="percent",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""}
                    };
                // The list is freshly allocated on each call, so a caller may modify it without
                // affecting the next call.
                return columns;
        }
    }
    /// <summary>
    /// Detail set of 13 columns describing one member per row. It holds identity and contact
    /// fields, the first, second, third and last consumption dates, and the issuing branch, issue
    /// date and salesperson.
    /// </summary>
    public class RptVipStructureComparedAnalysisDetail : IColumnSettings
    {
        /// <summary>
        /// orderIndex runs 0 to 12 in list order, so here list position and orderIndex agree.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
                // Every column is left-aligned under a centered header. The date fields birthday,
                // saledate_one, saledate_two, saledate_three, saledate_last and oper_date use the
                // "date" formatter, and the rest have none. The four saledate_* rows and oper_date
                // set sortable and checkbox to an empty string rather than "0". Code that tests
                // these flags against "0" reads those five rows differently from the other eight,
                // while a test against "1" treats all thirteen alike. The comma after the last row
                // is legal in a C# collection initializer and adds no element.
                List<t_sys_grid_column_setting> columns = new List<t_sys_grid_column_setting>
                    {
                        new t_sys_grid_column_setting{field="card_id" ,title= "会员ID",width=100,align="left",halign="center",flag="RptVipStructureComparedAnalysisDetail",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                        new t_sys_grid_column_setting{field="vip_name" ,title= "会员姓名",width=100,align="left",halign="center",flag="RptVipStructureComparedAnalysisDetail",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                        new t_sys_grid_column_setting{field="vip_sex" ,title= "性别",width=50,align="left",halign="center",flag="RptVipStructureComparedAnalysisDetail",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                        new t_sys_grid_column_setting{field="birthday" ,title= "会员生日",width=80,align="left",halign="center",flag="RptVipStructureComparedAnalysisDetail",formatter="date",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                        new t_sys_grid_column_setting{field="mobile" ,title= "手机",width=100,align="left",halign="center",flag="RptVipStructureComparedAnalysisDetail",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                        new t_sys_grid_column_setting{field="live_place" ,title= "居住地",width=100,align="left",halign="center",flag="RptVipStructureComparedAnalysisDetail",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                        new t_sys_grid_column_setting{field="saledate_one" ,title= "第一次消费",width=100,align="left",halign="center",flag="RptVipStructureComparedAnalysisDetail",formatter="date",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                        new t_sys_grid_column_setting{field="saledate_two" ,title= "第二次消费",width=100,align="left",halign="center",flag="RptVipStructureComparedAnalysisDetail",formatter="date",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                        new t_sys_grid_column_setting{field="saledate_three" ,title= "第三次消费",width=100,align="left",halign="center",flag="RptVipStructureComparedAnalysisDetail",formatter="date",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                        new t_sys_grid_column_setting{field="saledate_last" ,title= "最后一次消费",width=100,align="left",halign="center",flag="RptVipStructureComparedAnalysisDetail",formatter="date",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
                        new t_sys_grid_column_setting{field="branch_name" ,title= "发卡门店",width=100,align="left",halign="center",flag="RptVipStructureComparedAnalysisDetail",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""},
                        new t_sys_grid_column_setting{field="oper_date" ,title= "发卡日期",width=80,align="left",halign="center",flag="RptVipStructureComparedAnalysisDetail",formatter="date",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=11,editable="",operId=""},
                        new t_sys_grid_column_setting{field="sale_name" ,title= "营销员",width=100,align="left",halign="center",flag="RptVipStructureComparedAnalysisDetail",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId=""},
                    };
                // Returns the newly built list; nothing is kept between calls.
                return columns;      
        }
    }
}
