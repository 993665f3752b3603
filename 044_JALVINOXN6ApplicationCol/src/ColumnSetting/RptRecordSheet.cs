/*
 * Builds the column definitions for a reception record sheet grid, one t_sys_grid_column_setting
 * per column, all carrying flag RptRecordSheet. Get, the class's only member, implements
 * IColumnSettings and holds no state between calls. Unlike RptReceptAnalysisDetail,
 * RptReceptAnalysisSummary and RptReceptProvinceAnalysis, its entries leave sortable and checkbox
 * as empty strings. Most of its entries give an editor of span, and a few set editable to "1". The
 * columns cover the record and reception numbers, agency, guide, head count and per-head price,
 * commission rate and discount, narrator, driver and vehicle, branch, dates, operator, memo,
 * status and a missing-card amount.
 */
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 营业数据统计
    /// </summary>
    public class RptRecordSheet : IColumnSettings
    {
        /// <summary>
        /// Builds and returns a new list of twenty-five entries on each call, so a caller that
        /// edits widths, visibility or order on its result changes only its own copy. The method
        /// takes no input and cannot return null or an empty list.
        /// </summary>
        public List<JALVINO.XN6.Entity.t_sys_grid_column_setting> Get() {
            // record_no is the only column with the sheetNo formatter. It is also one of three
            // entries, with narrator_no and narrator_name, whose editable is "1". memo alone uses
            // the edMemoText editor, while recept_date, oper_date, status and lostcard_price have
            // no editor. is_extract is the only entry with hidden set to "1". orderIndex does not
            // follow list position: agency_name and guide_name share 3, and the five entries from
            // person_num to is_extract share 4. memo carries 14 although it sits between driver_no
            // and driver_name, and status carries 99 although it comes before lostcard_price at
            // 18.
            List<JALVINO.XN6.Entity.t_sys_grid_column_setting> list = new List<JALVINO.XN6.Entity.t_sys_grid_column_setting>() { 
                new JALVINO.XN6.Entity.t_sys_grid_column_setting{ flag="RptRecordSheet",field="record_no",title="接待记录号", width=175,align="left",
                    halign="center",formatter="sheetNo",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",
                    styler="",orderIndex=0,editable="1",operId=""},	
                new JALVINO.XN6.Entity.t_sys_grid_column_setting{ flag="RptRecordSheet",field="reception_no",title="接待单号", width=100,align="left",
                    halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",
                    styler="",orderIndex=1,editable="",operId=""},	
                new JALVINO.XN6.Entity.t_sys_grid_column_setting{ flag="RptRecordSheet",field="agency_no",title="旅行社编码", width=75,align="left",
                    halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",
                    styler="",orderIndex=2,editable="",operId=""},	
                new JALVINO.XN6.Entity.t_sys_grid_column_setting{ flag="RptRecordSheet",field="agency_name",title="旅行社名称", width=140,align="left",
                    halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",
                    styler="",orderIndex=3,editable="",operId=""},
                new JALVINO.XN6.Entity.t_sys_grid_column_setting{ flag="RptRecordSheet",field="guide_name",title="导游", width=140,align="left",
					  halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",
					  styler="",orderIndex=3,editable="",operId=""},
				new JALVINO.XN6.Entity.t_sys_grid_column_setting{ flag="RptRecordSheet",field="person_num",title="人数", width=75,align="center",
                    halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",
                    styler="",orderIndex=4,editable="",operId=""},
                new JALVINO.XN6.Entity.t_sys_grid_column_setting{ flag="RptRecordSheet",field="person_price",title="单个人头费", width=100,align="right",	
                    halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",
                    styler="",orderIndex=4,editable="",operId=""},
                new JALVINO.XN6.Entity.t_sys_grid_column_setting{ flag="RptRecordSheet",field="extract_rate",title="本团导游提成率", width=100,align="right",	
                    halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",
                    styler="",orderIndex=4,editable="",operId=""},
                new JALVINO.XN6.Entity.t_sys_grid_column_setting{ flag="RptRecordSheet",field="sale_discount",title="本单折扣", width=100,align="right",	
                    halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",
                    styler="",orderIndex=4,editable="",operId=""},
                new JALVINO.XN6.Entity.t_sys_grid_column_setting{ flag="RptRecordSheet",field="is_extract",title="是否启用本团导游提成率", width=145,align="center",
									  halign="center",formatter="",editor="span",sortable="",hidden="1",checkbox="",isPrint="1",
									  styler="",orderIndex=4,editable="",operId=""},
                new JALVINO.XN6.Entity.t_sys_grid_column_setting{ flag="RptRecordSheet",field="narrator_no",title="解说员编码", width=75,align="left",
                    halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",
                    styler="",orderIndex=5,editable="1",operId=""},	
                new JALVINO.XN6.Entity.t_sys_grid_column_setting{ flag="RptRecordSheet",field="narrator_name",title="解说员名称", width=100,align="left",	
                    halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",
                    styler="",orderIndex=6,editable="1",operId=""},
                new JALVINO.XN6.Entity.t_sys_grid_column_setting{ flag="RptRecordSheet",field="driver_no",title="司机编码", width=75,align="left",
                    halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",
                    styler="",orderIndex=7,editable="",operId=""},
                new JALVINO.XN6.Entity.t_sys_grid_column_setting{ flag="RptRecordSheet",field="memo",title="备注", width=120,align="left",
                    halign="center",formatter="",editor="edMemoText",sortable="",hidden="0",checkbox="",isPrint="1",
                    styler="",orderIndex=14,editable="",operId=""},	
                new JALVINO.XN6.Entity.t_sys_grid_column_setting{ flag="RptRecordSheet",field="driver_name",title="司机名称", width=100,align="left",	
                    halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",
                    styler="",orderIndex=8,editable="",operId=""},	
                new JALVINO.XN6.Entity.t_sys_grid_column_setting{ flag="RptRecordSheet",field="car_number",title="车牌号", width=100,align="left",	
                    halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",
                    styler="",orderIndex=9,editable="",operId=""},	
                new JALVINO.XN6.Entity.t_sys_grid_column_setting{ flag="RptRecordSheet",field="car_type",title="车类型", width=100,align="left",	
                    halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",
                    styler="",orderIndex=10,editable="",operId=""},	
                new JALVINO.XN6.Entity.t_sys_grid_column_setting{ flag="RptRecordSheet",field="branch_no",title="门店编码", width=100,align="left",
                    halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",
                    styler="",orderIndex=11,editable="",operId=""},	
                new JALVINO.XN6.Entity.t_sys_grid_column_setting{ flag="RptRecordSheet",field="branch_name",title="门店名称", width=120,align="left",
                    halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",
                    styler="",orderIndex=12,editable="",operId=""},	
                new JALVINO.XN6.Entity.t_sys_grid_column_setting{ flag="RptRecordSheet",field="recept_date",title="接待时间", width=100,align="center",
                    halign="center",formatter="date",editor="",sortable="",hidden="0",checkbox="",isPrint="1",
                    styler="",orderIndex=13,editable="",operId=""},
                new JALVINO.XN6.Entity.t_sys_grid_column_setting{ flag="RptRecordSheet",field="oper_id",title="操作员编码", width=100,align="left",
                    halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",
                    styler="",orderIndex=15,editable="",operId=""},
                new JALVINO.XN6.Entity.t_sys_grid_column_setting{ flag="RptRecordSheet",field="oper_name",title="操作员名称", width=120,align="left",
                    halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",
                    styler="",orderIndex=16,editable="",operId=""},	
                new JALVINO.XN6.Entity.t_sys_grid_column_setting{ flag="RptRecordSheet",field="oper_date",title="操作时间", width=100,align="center",
                    halign="center",formatter="date",editor="",sortable="",hidden="0",checkbox="",isPrint="1",
                    styler="",orderIndex=17,editable="",operId=""},
                new JALVINO.XN6.Entity.t_sys_grid_column_setting{ flag="RptRecordSheet",field="status",title="状态", width=80,align="center",
                    halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",
                    styler="",orderIndex=99,editable="",operId=""},
                new JALVINO.XN6.Entity.t_sys_grid_column_setting{ flag="RptRecordSheet",field="lostcard_price",title="单个缺卡金额", width=110,align="right",
                    halign="center",formatter="amount",editor="",sortable="",hidden="0",checkbox="",isPrint="1",
                    styler="",orderIndex=18,editable="",operId=""}

            };

            // Returns the list as built. Of the four right-aligned money and rate columns, only
            // lostcard_price uses the amount formatter; person_price, extract_rate and
            // sale_discount carry none. Both date columns use date rather than datetime.
            return list;
        }
    }
}
