/*
 * Supplies column definitions for three report grids: a ten-column detail grid and two five-column
 * summary grids, one by supplier and one by branch. Each class builds its own list from literals
 * in Get, shares no state or rows with the others, and can be called in any order. The two
 * summaries have the same shape, with use_count, use_amt and share_amt after two identifying
 * columns. They differ only in flag, the identifying fields and the title of share_amt. Money
 * columns use the amount formatter with right alignment.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 返利方案—优惠券分摊明细表
    /// </summary>
    public class RptCouponSharingDetail : IColumnSettings
    {
        /// <summary>
        /// Returns a new ten-row list per call. flow_no uses the sheetNo formatter that other grids
        /// apply to sheet_no, so the formatter is chosen per column rather than tied to a field
        /// name.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // sortable is "0" on flow_no, branch_no, branch_name, sup_name and cert_type. It is
            // empty on sup_no, sale_man, cashier_man and both share amounts. orderIndex runs from
            // 0 to 9 in list order.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting() { flag="RptCouponSharingDetail",field="flow_no",title="单号",width=150,align="left",halign="center",formatter="sheetNo",editor="",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="RptCouponSharingDetail",field="branch_no",title="门店编号",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="RptCouponSharingDetail",field="branch_name",title="门店名称",width=130,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="RptCouponSharingDetail",field="sup_no",title="供应商编号",width=100,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="RptCouponSharingDetail",field="sup_name",title="供应商名称",width=130,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="RptCouponSharingDetail",field="sale_man",title="营业员",width=90,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="RptCouponSharingDetail",field="cashier_man",title="收银员",width=90,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="RptCouponSharingDetail",field="cert_type",title="优惠券类型",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="RptCouponSharingDetail",field="sup_share_amt",title="供应商分摊金额",width=110,align="right",halign="center",formatter="amount",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="RptCouponSharingDetail",field="branch_share_amt",title="门店分摊金额",width=110,align="right",halign="center",formatter="amount",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
            };
            return list;
        }
    }

    /// <summary>
    /// 返利方案—优惠券分摊供应商汇总表
    /// </summary>
    public class RptCouponSharingSupSummary : IColumnSettings
    {
        /// <summary>
        /// Builds the supplier summary columns fresh on each call. Its rows carry a different flag
        /// from the detail grid's, so grouping rows by flag keeps the two sets apart.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // use_amt is the only row with sortable empty; the other four have "0". orderIndex
            // runs from 0 to 4 in list order, and use_count stays left-aligned with no formatter
            // even though it holds a count.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting() { flag="RptCouponSharingSupSummary",field="sup_no",title="供应商编号",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="RptCouponSharingSupSummary",field="sup_name",title="供应商名称",width=130,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="RptCouponSharingSupSummary",field="use_count",title="券使用数量",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="RptCouponSharingSupSummary",field="use_amt",title="券销售金额合计",width=100,align="right",halign="center",formatter="amount",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="RptCouponSharingSupSummary",field="share_amt",title="供应商分摊金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
            };
            return list;
        }
    }

    /// <summary>
    /// 返利方案—优惠券分摊门店汇总表
    /// </summary>
    public class RptCouponSharingBranchSummary : IColumnSettings
    {
        /// <summary>
        /// Builds the branch summary columns, mirroring RptCouponSharingSupSummary with branch_no
        /// and branch_name in place of the supplier fields. Each list is written out separately, so
        /// a change to one summary layout does not carry over to the other.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // As in the supplier summary, use_amt and share_amt are right-aligned with the amount
            // formatter and use_count has none. Widths are 100 except branch_name at 130, and
            // share_amt is titled as the branch share rather than the supplier share.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting() { flag="RptCouponSharingBranchSummary",field="branch_no",title="门店编号",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="RptCouponSharingBranchSummary",field="branch_name",title="门店名称",width=130,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="RptCouponSharingBranchSummary",field="use_count",title="券使用数量",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="RptCouponSharingBranchSummary",field="use_amt",title="券销售金额合计",width=100,align="right",halign="center",formatter="amount",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting() { flag="RptCouponSharingBranchSummary",field="share_amt",title="门店分摊金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
            };
            return list;
        }
    }
}
