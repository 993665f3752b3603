/*
 * Describes the print grid for the salesperson commission summary query. It has six columns: store
 * code and name, salesperson code and name, then sale amount and commission amount.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 营业员查询（汇总）
    /// </summary>
	public class RptVipPlusSaleManPercentageSum : IPrintSettings
    {
        /// <summary>
        /// 加载列
        /// </summary>
        /// <returns></returns>
        public List<PrintGridColumnDTO> Get()
        {
            // The fields reuse the detail layout's names (branch_no, branch_name, sale_man,
            // sale_name, sale_money, dpfm_amt). orderIndex runs 0 to 5 in list order, and both
            // money columns are right-aligned with the amount formatter.
            List<PrintGridColumnDTO> colums = new List<PrintGridColumnDTO>()
            {
       		new PrintGridColumnDTO(){temp_no=-1,field="branch_no",title="分店编码",hidden=false,width=80,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
       		new PrintGridColumnDTO(){temp_no=-1,field="branch_name",title="分店名称",hidden=false,width=100,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
       		new PrintGridColumnDTO(){temp_no=-1,field="sale_man",title="营业员编号",hidden=false,width=80,orderIndex=2,align="left",halign="center",formatter="",sum="0"},
       		new PrintGridColumnDTO(){temp_no=-1,field="sale_name",title="营业员名称",hidden=false,width=80,orderIndex=3,align="left",halign="center",formatter="",sum="0"},
       		new PrintGridColumnDTO(){temp_no=-1,field="sale_money",title="销售金额",hidden=false,width=100,orderIndex=4,align="right",halign="center",formatter="amount",sum="0"},
       		new PrintGridColumnDTO(){temp_no=-1,field="dpfm_amt",title="提成金额",hidden=false,width=90,orderIndex=5,align="right",halign="center",formatter="amount",sum="0"},
            };
            // Returned as a new list on each call, so callers may change it freely.
            return colums;
        }
    }
}
