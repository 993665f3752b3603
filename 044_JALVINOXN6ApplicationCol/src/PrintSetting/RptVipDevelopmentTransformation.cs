/*
 * Supplies the print columns for the member development and conversion report, compared between a
 * current period and a comparison period per branch. After branch number and name, four measures
 * each take three columns: current value, comparison value, and rise-or-fall rate. The measures
 * are member conversion rate, members with no purchase in a year, valid members and registered
 * members.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
   public class RptVipDevelopmentTransformation:IPrintSettings
    {
        /// <summary>
        /// Creates a new list on each call, so the returned columns can be altered freely by the
        /// caller.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The orderIndex values run from 0 to 13 in list order, with the triples at 2–4, 5–7,
            // 8–10 and 11–13. Every rise-or-fall column uses the percent formatter. The
            // conversion-rate current and comparison columns also use percent, while the three
            // count measures use qty for their current and comparison values. Widths are 80 to
            // 130.
            List<PrintGridColumnDTO> datas = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO { temp_no=-1, field="branch_no",title="分店编码",hidden = false, width =80, orderIndex = 0, align = "left", halign = "center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="branch_name",title="分店名称",hidden = false, width =100, orderIndex = 1, align = "left", halign = "center",formatter="",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="zh_current_num",title="会员转换率_当前",hidden = false, width =100, orderIndex = 2,align="right", halign = "center",formatter="percent",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="zh_contrast_num",title="会员转换率_对比",hidden = false, width =100, orderIndex = 3,align="right", halign = "center",formatter="percent",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="zh_ratio",title="会员转换率_升降率",hidden = false, width =100, orderIndex = 4,align="right", halign = "center",formatter="percent",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="yywxf_current_num",title="一年未消费会员_当前",hidden = false, width =120, orderIndex = 5,align="right", halign = "center",formatter="qty",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="yywxf_contrast_num",title="一年未消费会员_对比",hidden = false, width =120, orderIndex = 6,align="right", halign = "center",formatter="qty",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="yywxf_ratio",title="一年未消费会员_升降率",hidden = false, width =130, orderIndex = 7,align="right", halign = "center",formatter="percent",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="yx_current_num",title="有效会员_当前",hidden = false, width =100, orderIndex = 8,align="right", halign = "center",formatter="qty",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="yx_contrast_num",title="有效会员_对比",hidden = false, width =100, orderIndex = 9,align="right", halign = "center",formatter="qty",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="yx_ratio",title="有效会员_升降率",hidden = false, width =100, orderIndex = 10,align="right", halign = "center",formatter="percent",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="zc_current_num",title="注册会员_当前",hidden = false, width =100, orderIndex = 11,align="right", halign = "center",formatter="qty",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="zc_contrast_num",title="注册会员_对比",hidden = false, width =100, orderIndex = 12,align="right", halign = "center",formatter="qty",sum="0"},
                new PrintGridColumnDTO { temp_no=-1, field="zc_ratio",title="注册会员_升降率",hidden = false, width =100, orderIndex = 13,align="right", halign = "center",formatter="percent",sum="0"}
             };
            return datas;
        }
    }
}
