using System;

namespace JalviNo.eShop.BusinessApp.Core.BaseModel
{
    /// <summary>
    /// 单据商品信息基类: the columns the item queries of the sheets select (t_bd_item_info with the branch
    /// price, stock and supplier joined) and the quantity and amount the sheet line takes.
    /// </summary>
    public class BaseItemDTO
    {
        /// <summary>货号</summary>
        public string item_no { get; set; }
        /// <summary>品名</summary>
        public string item_name { get; set; }
        /// <summary>自编码</summary>
        public string item_subno { get; set; }
        /// <summary>规格</summary>
        public string item_size { get; set; }
        /// <summary>专柜码</summary>
        public string item_supcust { get; set; }
        /// <summary>备注</summary>
        public string item_rem { get; set; }
        /// <summary>条码</summary>
        public string item_barcode { get; set; }
        /// <summary>
        /// Code and name pairs: the query fills the name alongside the code, and the name stays
        /// null when nothing is joined for that code.
        /// </summary>
        public string item_clsno { get; set; }
        public string item_clsname { get; set; }
        public string item_brand { get; set; }
        public string item_brandname { get; set; }
        public string item_sup_flag { get; set; }
        public string unit_no { get; set; }
        /// <summary>
        /// Every number here is nullable. A column the query does not select, or a left join that
        /// finds no row, leaves it null, so callers must coalesce before doing arithmetic.
        /// </summary>
        public decimal? package_ratio { get; set; }
        /// <summary>
        /// There are nine feature codes, the same pro_code1 to pro_code9 that the business detail
        /// DTO carries into the sheet line.
        /// </summary>
        public string pro_code1 { get; set; }
        public string pro_code2 { get; set; }
        public string pro_code3 { get; set; }
        public string pro_code4 { get; set; }
        public string pro_code5 { get; set; }
        public string pro_code6 { get; set; }
        public string pro_code7 { get; set; }
        public string pro_code8 { get; set; }
        public string pro_code9 { get; set; }
        /// <summary>
        /// Purchase and shipment pack sizes are kept apart from package_ratio. A sheet picks the
        /// one that fits its direction.
        /// </summary>
        public decimal? purchase_spec { get; set; }
        public decimal? shipment_spec { get; set; }
        /// <summary>组合类型</summary>
        public string combine_sta { get; set; }
        public string status { get; set; }
        public string try_flag { get; set; }
        public string product_area { get; set; }
        public decimal? box_conn_qty { get; set; }
        public DateTime? build_date { get; set; }
        public decimal? valid_days { get; set; }
        public decimal? not_sale_days { get; set; }
        /// <summary>存货类型</summary>
        public string stock_type { get; set; }
        /// <summary>计价方式 0-计数 1-计重 2-称重</summary>
        public string measure_flag { get; set; }
        /// <summary>主供应商</summary>
        public string main_supcust { get; set; }
        public string main_supcust_name { get; set; }
        public string item_stock { get; set; }
        public string branch_no { get; set; }
        public string sale_flag { get; set; }
        /// <summary>商品档案进价</summary>
        public decimal? item_price { get; set; }
        /// <summary>单价</summary>
        public decimal? price { get; set; }
        /// <summary>
        /// base_price1 to base_price8 are further price levels next to base_price. Which one a
        /// sheet uses is decided outside this type.
        /// </summary>
        public decimal? base_price { get; set; }
        public decimal? sale_price { get; set; }
        public decimal? scheme_price { get; set; }
        public decimal? base_price1 { get; set; }
        public decimal? base_price2 { get; set; }
        public decimal? base_price3 { get; set; }
        public decimal? base_price4 { get; set; }
        public decimal? base_price5 { get; set; }
        public decimal? base_price6 { get; set; }
        public decimal? base_price7 { get; set; }
        public decimal? base_price8 { get; set; }
        public decimal? purchase_tax { get; set; }
        public decimal? sale_tax { get; set; }
        /// <summary>
        /// This is the branch stock. Null means the branch has no stock row for the item, which is
        /// not the same as a stock of zero.
        /// </summary>
        public decimal? stock_qty { get; set; }
        public decimal? avg_cost { get; set; }
        public string sale_way { get; set; }
        public string sup_type { get; set; }
        public string place_no { get; set; }
        public string place_name { get; set; }
        /// <summary>数量</summary>
        public decimal? real_qty { get; set; }
        /// <summary>金额</summary>
        public decimal? sub_amt { get; set; }
    }

    /// <summary>
    /// 商品匹配信息: the codes an entered text is matched against (ItemBase.GetFirstItem) and the price a
    /// provider completes.
    /// </summary>
    public class InnerItemInfo
    {
        /// <summary>
        /// The code fields are compared against the entered text, so a match on any one of them
        /// finds the item.
        /// </summary>
        public string item_no { get; set; }
        public string item_subno { get; set; }
        public string item_supcust { get; set; }
        public string item_rem { get; set; }
        public string item_barcode { get; set; }
        public string item_name { get; set; }
        /// <summary>
        /// Stays null until a provider completes it. The match itself does not set it.
        /// </summary>
        public decimal? price { get; set; }
    }

    /// <summary>
    /// 连锁门店
    /// </summary>
    public class BranchDTO
    {
        public string id { get; set; }
        public string name { get; set; }
        /// <summary>负责人</summary>
        public string man { get; set; }
        public string tel { get; set; }
        /// <summary>上级门店</summary>
        public string apply_branch_no { get; set; }
        public string apply_branch_name { get; set; }
    }

    /// <summary>
    /// 门店区域
    /// </summary>
    public class BranchAreaDTO
    {
        public string id { get; set; }
        public string name { get; set; }
        /// <summary>上级区域</summary>
        public string pid { get; set; }
    }

    /// <summary>
    /// 商品门店库存
    /// </summary>
    public class BranchStock
    {
        public string branch_no { get; set; }
        public string branch_name { get; set; }
        public decimal? stock_qty { get; set; }
    }

    /// <summary>
    /// 单据参考信息 (prices, sales and stock of one item for the sheet being entered)
    /// </summary>
    public class ReferenceInfoDTO
    {
        public string main_supcust { get; set; }
        public decimal? price { get; set; }
        public decimal? sale_price { get; set; }
        public decimal? scheme_price { get; set; }
        public decimal? base_price { get; set; }
        public decimal? cust_contract_price { get; set; }
        public decimal? top_price { get; set; }
        public decimal? bottom_price { get; set; }
        public decimal? last_price { get; set; }
        public decimal? supcust_contract_price { get; set; }
        public decimal? high_in_price { get; set; }
        public decimal? low_in_price { get; set; }
        public decimal? cost_price { get; set; }
        public decimal? cur_week_sale { get; set; }
        public decimal? week_sale { get; set; }
        public decimal? month_sale { get; set; }
        public decimal? monthly_sale { get; set; }
        public decimal? pf_price { get; set; }
        public decimal? yesterday_sale { get; set; }
        public decimal? four_week_dayavg_qty { get; set; }
        public decimal? one_week_dayave_qty { get; set; }
        public decimal? stock_qty { get; set; }
    }

    /// <summary>
    /// 审批信息 (one row of t_au_sheet_auditflow with the operators' names)
    /// </summary>
    public class AuditInfoDTO
    {
        public string sheet_id { get; set; }
        public string sheet_no { get; set; }
        public decimal? sheet_amt { get; set; }
        /// <summary>
        /// The only non-nullable number in this type, so a missing value reads as 0.
        /// </summary>
        public int au_id { get; set; }
        public string is_audited { get; set; }
        public string is_pass { get; set; }
        /// <summary>
        /// A string here, unlike the DateTime? on the sheet DTOs, so it holds whatever text the
        /// query produces.
        /// </summary>
        public string oper_date { get; set; }
        public string memo { get; set; }
        public string oper_id { get; set; }
        public string oper_name { get; set; }
        public string audit_name { get; set; }
    }

    /// <summary>
    /// 报表行基类
    /// </summary>
    public class BaseReportDTO
    {
    }

    /// <summary>
    /// 手机报表行基类
    /// </summary>
    public class BasePhoneReportDTO
    {
    }
}
