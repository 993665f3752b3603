/*
 * Plain data-transfer types with no methods. They carry requests and results for item lookups,
 * per-row quantity saves, tag queries and package-number assignment on sheets. The only behaviour
 * is in ItemInfoDTO.item_no, which trims the stored value whenever it is read.
 * CreateOnePackageNoDto nests a list of JHDetailItemDto. Several of these types share a decimal
 * flow_id and the voucher_no, item_no and package_no fields, so a caller can copy values between
 * them by name.
 */
using System;
using System.Collections.Generic;

namespace JalviNo.eShop.Tools.Picking.Services.Dto
{
    /// <summary>
    /// Unlike GetTagInfoRequest.nos, which is a List&lt;string&gt;, item_nos is held as a single
    /// string rather than a collection.
    /// </summary>
    public class ItemInfoRequestDto
    {
        public string branch_no { get; set; }
        public string oper_id { get; set; }
        public string item_nos { get; set; }
    }
    /// <summary>
    /// Most numeric members are nullable, so a value that was never supplied stays null instead of
    /// turning into zero.
    /// </summary>
    public class ItemInfoDTO
    {

        public int? row_id { get; set; }

        /// <summary>
        /// Backing field for item_no that keeps the assigned value untouched, including null and
        /// any surrounding whitespace.
        /// </summary>
        private string item_value;

        /// <summary>
        /// The getter maps null to an empty string and trims both ends, so "  6901234 " reads back
        /// as "6901234" and a null reads back as "". The setter stores the value as given, so the
        /// untrimmed text is never exposed. Serialization and comparisons that go through the
        /// getter therefore always see the trimmed form.
        /// </summary>
        public string item_no { get { return (item_value ?? "").Trim(); } set { item_value = value; } }

        public string multiunit_no { get; set; }

        public string multiunit_name { get; set; }

        public decimal? multiunit_price { get; set; }

        public string item_name { get; set; }

        public string item_subname { get; set; }

        public string item_size { get; set; }

        public string unit_no { get; set; }

        public int? print_num { get; set; }

        public string stock_type { get; set; }

        /// <summary>
        /// DefaultValue is metadata only and does not assign anything, so stock_qty is still null
        /// after construction. The 0 matters only to tools that read the attribute, such as a
        /// serializer deciding whether to omit or fill the member.
        /// </summary>
        [System.ComponentModel.DefaultValue(typeof(decimal?), "0")]

        public decimal? stock_qty { get; set; }

        public decimal? sale_price { get; set; }

        public decimal? vip_price { get; set; }

        public decimal? spec_price { get; set; }

        public string product_area { get; set; }

        public string direct { get; set; }

        public string measure_flag { get; set; }

        public string other1 { get; set; }

        public string price_int { get; set; }

        public string price_float { get; set; }

        public string vip_int { get; set; }

        public string vip_float { get; set; }

        public string spec_int { get; set; }

        public string spec_float { get; set; }

        public string old_int { get; set; }

        public string old_float { get; set; }

        public string supcust_no { get; set; }

        public string supcust_name { get; set; }

        public string item_clsno { get; set; }

        public string item_clsname { get; set; }

        public string item_brand { get; set; }

        public string item_brandname { get; set; }

        [System.ComponentModel.DefaultValue(typeof(decimal?), "0")]
        public decimal? real_qty { get; set; }

        [System.ComponentModel.DefaultValue(typeof(decimal?), "0")]
        public decimal? large_qty { get; set; }

        /// <summary>
        /// The declared default here is 1 rather than 0, but as with the other attributes the
        /// property still starts as null until something assigns it.
        /// </summary>
        [System.ComponentModel.DefaultValue(typeof(decimal?), "1")]
        public decimal? purchase_spec { get; set; }

        [System.ComponentModel.DefaultValue(typeof(string), "")]
        public string item_subno { get; set; }

        /// <summary>
        /// build_date is a string, not a date type, so "1900-01-01" is only attribute text and any
        /// date parsing happens wherever the value is used.
        /// </summary>
        [System.ComponentModel.DefaultValue(typeof(string), "1900-01-01")]
        public string build_date { get; set; }

        [System.ComponentModel.DefaultValue(typeof(string), "")]
        public string memo { get; set; }

        [System.ComponentModel.DefaultValue(typeof(string), "")]
        public string pro_code1 { get; set; }

        [System.ComponentModel.DefaultValue(typeof(string), "")]
        public string pro_code2 { get; set; }

        [System.ComponentModel.DefaultValue(typeof(string), "")]
        public string pro_code3 { get; set; }

        [System.ComponentModel.DefaultValue(typeof(string), "")]
        public string pro_code4 { get; set; }

        [System.ComponentModel.DefaultValue(typeof(string), "")]
        public string pro_code5 { get; set; }

        [System.ComponentModel.DefaultValue(typeof(string), "")]
        public string pro_code6 { get; set; }

        [System.ComponentModel.DefaultValue(typeof(string), "")]
        public string pro_code7 { get; set; }

        [System.ComponentModel.DefaultValue(typeof(string), "")]
        public string pro_code8 { get; set; }

        [System.ComponentModel.DefaultValue(typeof(string), "")]
        public string pro_code9 { get; set; }

        /// <summary>
        /// min_qty and max_qty carry a numeric-looking default of "0" but are strings, so
        /// arithmetic on them needs an explicit parse first.
        /// </summary>
        [System.ComponentModel.DefaultValue(typeof(string), "0")]
        public string min_qty { get; set; }

        [System.ComponentModel.DefaultValue(typeof(string), "0")]
        public string max_qty { get; set; }

        [System.ComponentModel.DefaultValue(typeof(decimal?), "0")]
        public decimal? valid_days { get; set; }

        [System.ComponentModel.DefaultValue(typeof(string), "")]
        public string item_supcust { get; set; }

        [System.ComponentModel.DefaultValue(typeof(decimal?), "0")]
        public decimal? plus_price { get; set; }

        [System.ComponentModel.DefaultValue(typeof(string), "0")]
        public string vip_acc_flag { get; set; }

        public string place_no { get; set; }

        public string place_name { get; set; }

        /// <summary>
        /// disuse_flag is a non-nullable int, so it starts at 0 and cannot express an absent value,
        /// unlike most numeric members of this type.
        /// </summary>
        public int disuse_flag { get; set; }

        [System.ComponentModel.DefaultValue(typeof(decimal?), "0")]
        public decimal? vip_acc_num { get; set; }

        public string unit_box { get; set; }

    }

    /// <summary>
    /// flow_id is a non-nullable decimal, so a missing value arrives as 0. real_qty and large_qty
    /// are nullable, so a null can be told apart from an explicit zero.
    /// </summary>
    public class RealTimeSaveItemDto
    {
        public decimal flow_id { get; set; }
        public decimal? real_qty { get; set; }
        public decimal? large_qty { get; set; }
        public string item_state { get; set; }
    }

    /// <summary>
    /// rate is a non-nullable decimal, so it is 0 when not supplied. Both flags default to false,
    /// and nos stays null unless it is assigned.
    /// </summary>
    public class GetTagInfoRequest
    {
        /// <summary>
        /// 单号
        /// </summary>
        public string sheetNo { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        public int itemType { get; set; }

        /// <summary>
        /// 盘码列表
        /// </summary>
        public List<string> nos { get; set; }
        /// <summary>
        /// 盘点数量是否大于0
        /// </summary>
        public bool realQtyGtZero { get; set; }
        /// <summary>
        /// 盘点数量是否大于原数量
        /// </summary>
        public bool realQtyGtOrg { get; set; }
        /// <summary>
        /// 数量系数
        /// </summary>
        public decimal rate { get; set; }
    }

    /// <summary>
    /// Links one item_no on sheet_no to a package_no, with voucher_no carried alongside.
    /// </summary>
    public class UploadPackageDto
    {
        /// <summary>
        /// 单据号
        /// </summary>
        public string sheet_no { get; set; }
        /// <summary>
        /// 单据号-原始单子
        /// </summary>
        public string voucher_no { get; set; }
        /// <summary>
        /// 商品编码
        /// </summary>
        public string item_no { get; set; }
        /// <summary>
        /// 箱码
        /// </summary>
        public string package_no { get; set; }
    }

    /// <summary>
    /// is_create selects between creating and cancelling a package number for the listed items.
    /// items is null until it is assigned.
    /// </summary>
    public class CreateOnePackageNoDto
    {
        /// <summary>
        /// 操作员
        /// </summary>
        public string oper_id { get; set; }
        /// <summary>
        /// 单号
        /// </summary>
        public string sheet_no { get; set; }
        /// <summary>
        /// 门店号
        /// </summary>
        public string branch_no { get; set; }
        /// <summary>
        /// 生成箱码/取消箱码
        /// </summary>
        public bool is_create { get; set; }
        /// <summary>
        /// 箱码
        /// </summary>
        public string package_no { get; set; }
        /// <summary>
        /// 详情数据
        /// </summary>
        public List<JHDetailItemDto> items { get; set; }
    }

    /// <summary>
    /// Carries the flow_id, voucher_no, item_no, branch_no and package_no fields under the same
    /// names used by UploadPackageDto and SheetPackagePrintDto.
    /// </summary>
    public class JHDetailItemDto
    {
        /// <summary>
        /// 流水号
        /// </summary>
        public decimal flow_id { get; set; }
        /// <summary>
        /// 原始单子号
        /// </summary>
        public string voucher_no { get; set; }
        /// <summary>
        /// 商品编码
        /// </summary>
        public string item_no { get; set; }
        /// <summary>
        /// 门店
        /// </summary>
        public string branch_no { get; set; }
        /// <summary>
        /// 箱码
        /// </summary>
        public string package_no { get; set; }
    }

    /// <summary>
    /// org_real_qty and real_qty are both nullable, so any comparison or difference between them
    /// must handle null first.
    /// </summary>
    public class SheetPackagePrintDto
    {
        /// <summary>
        /// 流水号
        /// </summary>
        public decimal flow_id { get; set; }
        /// <summary>
        /// 箱码
        /// </summary>
        public string package_no { get; set; }
        /// <summary>
        /// 原始单号
        /// </summary>
        public string voucher_no { get; set; }
        /// <summary>
        /// 门店
        /// </summary>
        public string branch_no { get; set; }
        /// <summary>
        /// 打印标志
        /// </summary>
        public string print_flag { get; set; }
        /// <summary>
        /// 商品编号
        /// </summary>
        public string item_no { get; set; }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string item_name { get; set; }
        /// <summary>
        /// 商品数量
        /// </summary>
        public decimal? org_real_qty { get; set; }
        /// <summary>
        /// 实际数量
        /// </summary>
        public decimal? real_qty { get; set; }
    }

    /// <summary>
    /// Minimal pairing of a flow_id with its package_no. The flow_id is non-nullable, so an unset
    /// value arrives as 0.
    /// </summary>
    public class GetDetailsPackageInfoDto
    {
        /// <summary>
        /// 流水号
        /// </summary>
        public decimal flow_id { get; set; }
        /// <summary>
        /// 箱码
        /// </summary>
        public string package_no { get; set; }
    }
}
