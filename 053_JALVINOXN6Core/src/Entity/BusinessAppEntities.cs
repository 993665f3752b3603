using System;
using System.ComponentModel.DataAnnotations.Schema;
using JalviNo.eShop.BusinessApp.Core.BaseModel.Entity;

namespace JALVINO.XN6.Entity
{
    public partial class t_bd_branch_info
    {
        /// <summary>区域 (branch area code)</summary>
        public string branch_clsno { get; set; }
        /// <summary>所属总部 (head branch of a franchise chain)</summary>
        public string branch_header { get; set; }
        /// <summary>上级门店</summary>
        public string apply_branch_no { get; set; }
        public string branch_man { get; set; }
        public string branch_tel { get; set; }
    }

    /// <summary>门店区域 (t_bd_branch_area)</summary>
    [Table("t_bd_branch_area")]
    public class t_bd_branch_area
    {
        public string branch_clsno { get; set; }
        public string branch_clsname { get; set; }
        /// <summary>
        /// Holds the parent area's branch_clsno, so areas form a tree.
        /// </summary>
        public string branch_cls_parent { get; set; }
    }

    /// <summary>商品条码/批次 (t_bd_item_barcode)</summary>
    [Table("t_bd_item_barcode")]
    public class t_bd_item_barcode
    {
        public string item_no { get; set; }
        public string item_barcode { get; set; }
    }

    /// <summary>供应商/客户 (t_bd_supcust_info)</summary>
    [Table("t_bd_supcust_info")]
    public class t_bd_supcust_info
    {
        public string supcust_no { get; set; }
        public string sup_name { get; set; }
        /// <summary>
        /// Suppliers and customers share this table, and this flag separates them.
        /// </summary>
        public string supcust_flag { get; set; }
        /// <summary>授权的总部 (franchise head the supplier belongs to)</summary>
        public string branch_grant { get; set; }
    }

    /// <summary>用户信息 (t_sys_customer)</summary>
    [Table("t_sys_customer")]
    public class t_sys_customer
    {
        public string name { get; set; }
        public string address { get; set; }
    }

    /// <summary>打印模板 (t_sys_print_template)</summary>
    [Table("t_sys_print_template")]
    public class t_sys_print_template
    {
        public decimal flow_id { get; set; }
        public string page_id { get; set; }
        public string temp_name { get; set; }
        public string temp_type { get; set; }
        public string oper_id { get; set; }
        public string modify_id { get; set; }
        public string temp_content_print { get; set; }
        public string temp_content_display { get; set; }
        public string setting { get; set; }
        public string isDefault { get; set; }
        public DateTime? create_date { get; set; }
        public DateTime? modify_date { get; set; }
    }

    /// <summary>打印列设置 (t_sys_print_column_setting)</summary>
    [Table("t_sys_print_column_setting")]
    public class t_sys_print_column_setting
    {
        public decimal temp_no { get; set; }
        public string page_id { get; set; }
        public string field { get; set; }
        public string title { get; set; }
        public int? width { get; set; }
        public string hidden { get; set; }
        public int? orderIndex { get; set; }
        public string align { get; set; }
        public string halign { get; set; }
        public string formatter { get; set; }
        public string is_sum { get; set; }
    }

    /// <summary>打印纸张 (t_sys_print_paper)</summary>
    [Table("t_sys_print_paper")]
    public class t_sys_print_paper
    {
        public string id { get; set; }
        public string name { get; set; }
        public string unit { get; set; }
        public decimal width { get; set; }
        public decimal height { get; set; }
        public string isSYS { get; set; }
        public string editable { get; set; }
    }

    /// <summary>旧版单据表头设置 (t_sys_sheet_master_info)</summary>
    [Table("t_sys_sheet_master_info")]
    public class t_sys_sheet_master_info
    {
        public string oper_id { get; set; }
        public string main_name { get; set; }
        public string type_flag { get; set; }
        public string headfooter_flag { get; set; }
        public string title_code { get; set; }
        public string title_text { get; set; }
    }

    /// <summary>旧版列设置 (t_sys_columns): '&amp;'-separated field lists</summary>
    [Table("t_sys_columns")]
    public class t_sys_columns
    {
        public string frm_id { get; set; }
        public string oper_id { get; set; }
        public int table_id { get; set; }
        /// <summary>
        /// Holds an '&amp;'-separated list, so a single field is found by splitting, not by
        /// equality.
        /// </summary>
        public string col_id { get; set; }
        public string col_name { get; set; }
        public string prt_visible { get; set; }
        public string col_width { get; set; }
    }

    /// <summary>审批流程 (t_au_project_master)</summary>
    [Table("t_au_project_master")]
    public class t_au_project_master
    {
        public string sheet_id { get; set; }
        public string is_audited { get; set; }
        /// <summary>审批级数</summary>
        public int real_cnt { get; set; }
    }

    /// <summary>库存单据主表 (t_im_sheet_master)</summary>
    [Table("t_im_sheet_master")]
    public class t_im_sheet_master
    {
        /// <summary>
        /// SheetNoService builds this as trans_no + branch_no + yyMMdd + a four-digit serial.
        /// </summary>
        public string sheet_no { get; set; }
        /// <summary>
        /// The sheet type. GetHistoryPrice filters on it, and it starts sheet_no.
        /// </summary>
        public string trans_no { get; set; }
        public string db_no { get; set; }
        public string branch_no { get; set; }
        public string d_branch_no { get; set; }
        public string voucher_no { get; set; }
        public string coin_no { get; set; }
        /// <summary>
        /// '1' marks an approved sheet. GetHistoryPrice reads only those.
        /// </summary>
        public string approve_flag { get; set; }
        /// <summary>
        /// GetHistoryPrice orders earlier prices by this, newest first.
        /// </summary>
        public DateTime? oper_date { get; set; }
        public string order_man { get; set; }
        public string oper_id { get; set; }
        public decimal? sheet_amt { get; set; }
        public string branch_flag { get; set; }
        public string com_flag { get; set; }
        public string order_status { get; set; }
        public string memo { get; set; }
    }

    /// <summary>库存单据明细 (t_im_sheet_detail)</summary>
    [Table("t_im_sheet_detail")]
    public class t_im_sheet_detail
    {
        public string sheet_no { get; set; }
        public string item_no { get; set; }
        public decimal? real_qty { get; set; }
        public decimal? large_qty { get; set; }
        /// <summary>
        /// GetHistoryPrice reports this as the item's earlier price.
        /// </summary>
        public decimal? valid_price { get; set; }
        public decimal? sub_amt { get; set; }
        public decimal? sale_price { get; set; }
        public decimal? tax { get; set; }
        public decimal? row_id { get; set; }
        public string item_barcode { get; set; }
        public DateTime? produce_date { get; set; }
        public DateTime? valid_date { get; set; }
    }
}

namespace JALVINO.XN6.Entity.DCM
{
    /// <summary>箱号收货单主表 (t_jh_packagereceive_master)</summary>
    public class t_jh_packagereceive_master : BaseBusinessMaster
    {
        /// <summary>审批状态</summary>
        public string audit_status { get; set; }

        /// <summary>"1": the DI sheets made on approval are approved too</summary>
        public string target_flag { get; set; }
    }

    /// <summary>箱号收货单明细 (t_jh_packagereceive_detail)</summary>
    public class t_jh_packagereceive_detail : BaseBusinessDetail
    {
        /// <summary>配货单号</summary>
        public string org_jh_sheetno { get; set; }
        /// <summary>出库单号 (DO/DY)</summary>
        public string org_do_sheetno { get; set; }
        /// <summary>源单数量</summary>
        public decimal? org_jh_num { get; set; }
        /// <summary>箱号</summary>
        public string package_no { get; set; }
        public decimal? large_qty { get; set; }
        /// <summary>
        /// Declared non-nullable, unlike the other amounts here, so it cannot hold a null from the
        /// table.
        /// </summary>
        public decimal valid_price { get; set; }
        public decimal? tax { get; set; }
        public string item_barcode { get; set; }
        public DateTime? produce_date { get; set; }
        public DateTime? valid_date { get; set; }
        public decimal? unit_spec { get; set; }
        public string multiunit_no { get; set; }
        public decimal? multiunit_qty { get; set; }
        /// <summary>生成的调入单号</summary>
        public string di_sheetno { get; set; }
    }
}
