/*
 * Supplies a seven-column layout for a per-salesperson commission total grid through Get. It lists
 * the salesperson id and name, then the commission totals split by category, brand, item and
 * combined, then an overall total column.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Infrastructure;
using JALVINO.XN6.Application.Core.Validation;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Core.Models;
using JALVINO.ISHOP.Tools;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// 销售员提成汇总表
    /// </summary>
    public class RptSaleManPercentageSaleSum : IPrintSettings
    {

        /// <summary>
        /// Builds a new list on each call, with orderIndex running 0 to 6 in list order.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Columns are wider than in the other layouts: id and name are 120, and the amounts
            // are 150. The amount columns here are left-aligned, whereas the amount columns in the
            // other layouts are right-aligned.
            return new List<PrintGridColumnDTO>()
                {
                   new PrintGridColumnDTO(){temp_no=-1,field="sale_id",title="营业员",width=120,hidden=false,orderIndex=0,formatter="",align="left",halign="center",sum="0"},
	      new PrintGridColumnDTO(){temp_no=-1,field="sale_name",title="营业员名称",width=120,hidden=false,orderIndex=1,formatter="",align="left",halign="center",sum="0"},
	      new PrintGridColumnDTO(){temp_no=-1,field="cls_dpfm_amt",title="类别总提成金额",width=150,hidden=false,orderIndex=2,formatter="amount",align="left",halign="center",sum="0"},
	      new PrintGridColumnDTO(){temp_no=-1,field="brand_dpfm_amt",title="品牌总提成金额",width=150,hidden=false,orderIndex=3,formatter="amount",align="left",halign="center",sum="0"},
	      new PrintGridColumnDTO(){temp_no=-1,field="item_dpfm_amt",title="商品总提成金额",width=150,hidden=false,orderIndex=4,formatter="amount",align="left",halign="center",sum="0"},
	      new PrintGridColumnDTO(){temp_no=-1,field="zongh_dpfm_amt",title="综合总提成金额",width=150,hidden=false,orderIndex=5,formatter="amount",align="left",halign="center",sum="0"},
              new PrintGridColumnDTO(){temp_no=-1,field="sum_dpfm_amt",title="合计",width=150,hidden=false,orderIndex=6,formatter="amount",align="left",halign="center",sum="0"},
	




                };
        }
    }
}
