/*
 * Supplies the print column layout for mixed promotion plans. Get builds thirty-one column
 * descriptors covering plan identity and status, the promoted item with its category and brand,
 * threshold and gift figures, date and time windows, and the branch, member and excluded-item
 * scopes. Each descriptor sets only temp_no, field, title, width, orderIndex and sometimes
 * formatter. Alignment, visibility and sum are left at whatever defaults the DTO type gives them.
 * Each call returns a new list.
 */
using System.Collections.Generic;
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Has no state; the layout is fixed in the initializer below.
    /// </summary>
    public class RptPromotionPlanMixedOther : IPrintSettings
    {
        /// <summary>
        /// orderIndex counts 0 to 30 in list order. Inserting a column in the middle means
        /// renumbering every entry after it to keep position and orderIndex in step.
        /// </summary>
        public List<JALVINO.XN6.Application.Core.PrintGridColumnDTO> Get()
        {
            // Money columns here use the formatter key "amount" rather than the "amt" used by
            // other layouts in this document. ex_qty also carries "amount", while qty and limit
            // carry "qty". Each of the range-style columns (send_gift, must_buy, send_cert,
            // item_barcode, branch, vip_type, except_item) names its own formatter key. rule_no
            // and range_flag use ruleNo and range. begin_date and end_date use date, but
            // begin_time and end_time have no formatter. Entries without a formatter leave that
            // property unset instead of setting an empty string.
            List<JALVINO.XN6.Application.Core.PrintGridColumnDTO> listColumn = new List<JALVINO.XN6.Application.Core.PrintGridColumnDTO>()
            {
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){ temp_no=-1, field="plan_no", title="方案编号", width=140, orderIndex=0, formatter="sheetNo"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){ temp_no=-1, field="plan_name", title="方案名称", width=150, orderIndex=1},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){ temp_no=-1, field="approve_flag", title="方案状态", width=55, orderIndex=2},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){ temp_no=-1, field="rule_no", title="促销类型", width=170, orderIndex=3, formatter="ruleNo"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){ temp_no=-1, field="range_flag", title="促销范围", width=80, orderIndex=4, formatter="range"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){ temp_no=-1, field="parstop", title="是否已终止", width=150, orderIndex=5},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){ temp_no=-1, field="item_no", title="货号", width=120, orderIndex=6},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){ temp_no=-1, field="item_subno", title="自编码", width=100, orderIndex=7},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){ temp_no=-1, field="item_name", title="品名", width=130, orderIndex=8},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){ temp_no=-1, field="cls_no", title="类别", width=90, orderIndex=9},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){ temp_no=-1, field="item_clsname", title="类别名称", width=100, orderIndex=10 },
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){ temp_no=-1, field="brand_no", title="品牌", width=90, orderIndex=11},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){ temp_no=-1, field="item_brandname", title="品牌名称", width=100, orderIndex=12 },
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){ temp_no=-1, field="amt", title="买满金额", width=90, orderIndex=13, formatter="amount"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){ temp_no=-1, field="qty", title="买满数量", width=90, orderIndex=14, formatter="qty"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){ temp_no=-1, field="ex_amt", title="增加金额", width=90, orderIndex=15, formatter="amount"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){ temp_no=-1, field="ex_amt_dec", title="减少金额", width=90, orderIndex=16, formatter="amount"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){ temp_no=-1, field="ex_qty", title="赠送数量", width=90, orderIndex=17, formatter="amount"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){ temp_no=-1, field="limit", title="限制赠送数量", width=90, orderIndex=18, formatter="qty"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){ temp_no=-1, field="limit_amt", title="限制赠送金额", width=90, orderIndex=19, formatter="amount"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){ temp_no=-1, field="send_gift", title="赠送商品范围", width=90, orderIndex=20, formatter="sendGift"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){ temp_no=-1, field="must_buy", title="必购商品范围", width=90, orderIndex=21, formatter="mustBuy"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){ temp_no=-1, field="send_cert", title="赠送礼券范围", width=90, orderIndex=22, formatter="sendCert"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){ temp_no=-1, field="item_barcode", title="批次范围", width=100, orderIndex=23, formatter="itemBarcode"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){ temp_no=-1, field="begin_date", title="开始日期", width=75, orderIndex=24, formatter="date"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){ temp_no=-1, field="end_date", title="结束日期", width=75, orderIndex=25, formatter="date"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){ temp_no=-1, field="begin_time", title="开始时段", width=65, orderIndex=26},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){ temp_no=-1, field="end_time", title="结束时段", width=65, orderIndex=27},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){ temp_no=-1, field="branch", title="促销分店范围", width=100, orderIndex=28, formatter="branch"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){ temp_no=-1, field="vip_type", title="促销会员范围", width=100, orderIndex=29, formatter="vipType"},
                new JALVINO.XN6.Application.Core.PrintGridColumnDTO(){ temp_no=-1, field="except_item", title="不参与商品范围", width=100, orderIndex=30, formatter="exceptItem"},
            };

            // The list always holds thirty-one entries, one per distinct field.
            return listColumn;
        }
    }
}
