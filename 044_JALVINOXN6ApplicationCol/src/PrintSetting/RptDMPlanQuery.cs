/*
 * Builds a fixed, hand-written description of the printable grid columns for the plan query
 * report. Each of the sixteen PrintGridColumnDTO entries gives a data field, its heading, width,
 * cell and header alignment, formatter key, position and sum flag. The class keeps no state, so
 * Get can be called any number of times in any order and yields the same columns each time.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Fulfils IPrintSettings only through Get, and declares no fields or constructor logic.
    /// </summary>
    public class RptDMPlanQuery : IPrintSettings
    {
        /// <summary>
        /// Creates a new list on every call, so a caller that reorders, hides or resizes entries in
        /// the returned list does not change what the next call returns.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex is set by hand rather than taken from list position. vip_type and parstop
            // both carry 6, and 2, 12 and 13 never appear, so list order and orderIndex do not
            // match one-to-one. parstop is the only column centred in its cells. The two dates use
            // the date formatter key rather than datetime, and every sum flag is "0".
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO {temp_no=-1,field="sheet_no",title="方案编号",hidden=false,width=140,align="left",halign="center",formatter="",orderIndex=0,sum="0"},
                new PrintGridColumnDTO {temp_no=-1,field="branch_no",title="门店编号",hidden=false,width=90,align="left",halign="center",formatter="dmBranch",orderIndex=1,sum="0"},
                new PrintGridColumnDTO {temp_no=-1,field="start_date",title="开始日期",hidden=false,width=150,align="left",halign="center",formatter="date",orderIndex=3,sum="0"},
                new PrintGridColumnDTO {temp_no=-1,field="end_date",title="结束日期",hidden=false,width=140,align="left",halign="center",formatter="date",orderIndex=4,sum="0"},
                new PrintGridColumnDTO {temp_no=-1,field="approve_flag",title="状态",hidden=false,width=75,align="left",halign="center",formatter="",orderIndex=5,sum="0"},
                new PrintGridColumnDTO {temp_no=-1,field="vip_type",title="会员等级",hidden=false,width=90,align="left",halign="center",formatter="dmVipType",orderIndex=6,sum="0"},
                new PrintGridColumnDTO {temp_no=-1,field="parstop",title="是否已终止",hidden=false,width=90,align="center",halign="center",formatter="",orderIndex=6,sum="0"},
                new PrintGridColumnDTO {temp_no=-1,field="item_no",title="货号",hidden=false,width=120,align="left",halign="center",formatter="",orderIndex=7,sum="0"},
                new PrintGridColumnDTO {temp_no=-1,field="item_name",title="品名",hidden=false,width=130,align="left",halign="center",formatter="",orderIndex=8,sum="0"},
                new PrintGridColumnDTO {temp_no=-1,field="item_subno",title="自编码",hidden=false,width=100,align="left",halign="center",formatter="",orderIndex=9,sum="0"},
                new PrintGridColumnDTO {temp_no=-1,field="unit_no",title="单位",hidden=false,width=100,align="left",halign="center",formatter="",orderIndex=10,sum="0"},
                new PrintGridColumnDTO {temp_no=-1,field="item_size",title="规格",hidden=false,width=75,align="left",halign="center",formatter="",orderIndex=11,sum="0"},
                new PrintGridColumnDTO {temp_no=-1,field="limit_qty",title="每单限量",hidden=false,width=90,align="left",halign="center",formatter="qty",orderIndex=14,sum="0"},
                new PrintGridColumnDTO {temp_no=-1,field="rate_flag",title="启用扣率",hidden=false,width=90,align="left",halign="center",formatter="",orderIndex=15,sum="0"},
                new PrintGridColumnDTO {temp_no=-1,field="sup_rate",title="联营/代销扣率",hidden=false,width=90,align="left",halign="center",formatter="qty",orderIndex=16,sum="0"},
                new PrintGridColumnDTO {temp_no=-1,field="pre_saleqty",title="预期销量",hidden=false,width=120,align="left",halign="center",formatter="qty",orderIndex=17,sum="0"},
            };


            return list;
        }
    }
}
