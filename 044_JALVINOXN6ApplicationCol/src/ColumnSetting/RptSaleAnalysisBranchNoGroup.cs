/*
 * Produces the same eleven columns as RptSaleAnalysisBranch, with identical fields, titles,
 * widths, alignment, formatters and orderIndex values. It differs only in the flag,
 * RptSaleAnalysisBranchNoGroup, and in making every column sortable. Its summary comment matches
 * the one on RptSaleAnalysisBranch, so the flag and the sortable values are what tell the two
 * layouts apart.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 销售统计-本部分店
    /// </summary>
    public class RptSaleAnalysisBranchNoGroup : IColumnSettings
    {
        /// <summary>
        /// No state is kept between calls. Each call builds and returns a separate list of separate
        /// row objects, so a modified result does not affect the next one.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // sortable is "1" on all eleven rows here, against "0" on all of them in
            // RptSaleAnalysisBranch. hidden stays "0", checkbox "0" and isPrint "1" throughout.
            // orderIndex skips 3, going 0, 1, 2, 4, 5 up to 11, and the rows are already listed in
            // that order. branch_name alone is 120 wide.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
               new t_sys_grid_column_setting { flag="RptSaleAnalysisBranchNoGroup",field="branch_clsno",title="区域编码",width=80, align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
               new t_sys_grid_column_setting { flag="RptSaleAnalysisBranchNoGroup",field="branch_clsname",title="区域名称",width=80,  align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
               new t_sys_grid_column_setting { flag="RptSaleAnalysisBranchNoGroup",field="branch_no",title="分店编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},                                
               new t_sys_grid_column_setting { flag="RptSaleAnalysisBranchNoGroup",field="branch_name",title="分店名称",width=120, align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},               
               new t_sys_grid_column_setting { flag="RptSaleAnalysisBranchNoGroup",field="item_no",title="货号",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
               new t_sys_grid_column_setting { flag="RptSaleAnalysisBranchNoGroup",field="item_name",title="品名",width=80, align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},                           
               new t_sys_grid_column_setting { flag="RptSaleAnalysisBranchNoGroup",field="sale_qty",title="销售数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
               new t_sys_grid_column_setting { flag="RptSaleAnalysisBranchNoGroup",field="ret_qty",title="退货数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},                                              
               new t_sys_grid_column_setting { flag="RptSaleAnalysisBranchNoGroup",field="giv_qty",title="赠送数量",width=100, align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},                                
               new t_sys_grid_column_setting { flag="RptSaleAnalysisBranchNoGroup",field="pre_amt",title="让利金额",width=100, align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""},               
               new t_sys_grid_column_setting { flag="RptSaleAnalysisBranchNoGroup",field="sum_qty",title="数量小计",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""}      
             };

            // The returned list always holds eleven rows.
            return list;
        }
    }
}
