using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Xml.Serialization;

namespace POSUpdate.WebServicePosInfo {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ishop4.evmetor.example/")]
    public partial class t_im_sheet_master {
        
        private string sheet_noField;
        
        private string trans_noField;
        
        private string db_noField;
        
        private string branch_noField;
        
        private string d_branch_noField;
        
        private string voucher_noField;
        
        private string supcust_noField;
        
        private string coin_noField;
        
        private string pay_wayField;
        
        private System.Nullable<System.DateTime> pay_dateField;
        
        private string dept_idField;
        
        private string dept_flagField;
        
        private string approve_flagField;
        
        private string other_appr_flagField;
        
        private System.Nullable<System.DateTime> other_appr_dateField;
        
        private System.Nullable<System.DateTime> oper_dateField;
        
        private System.Nullable<System.DateTime> work_dateField;
        
        private string order_manField;
        
        private string oper_idField;
        
        private string confirm_manField;
        
        private string other_appr_manField;
        
        private string sale_wayField;
        
        private string reverse_flagField;
        
        private string reverse_sheetField;
        
        private string direct_flagField;
        
        private string trans_flagField;
        
        private string acct_flagField;
        
        private string other1Field;
        
        private string other2Field;
        
        private string other3Field;
        
        private System.Nullable<decimal> sheet_amtField;
        
        private string branch_flagField;
        
        private string com_flagField;
        
        private string order_statusField;
        
        private string area_appr_flagField;
        
        private System.Nullable<System.DateTime> area_appr_dateField;
        
        private string area_appr_manField;
        
        private string memoField;
        
        private string audit_statusField;
        
        private string reason_noField;
        
        private t_im_sheet_detail[] detailListField;
        
        public string sheet_no {
            get {
                return this.sheet_noField;
            }
            set {
                this.sheet_noField = value;
            }
        }
        
        public string trans_no {
            get {
                return this.trans_noField;
            }
            set {
                this.trans_noField = value;
            }
        }
        
        public string db_no {
            get {
                return this.db_noField;
            }
            set {
                this.db_noField = value;
            }
        }
        
        public string branch_no {
            get {
                return this.branch_noField;
            }
            set {
                this.branch_noField = value;
            }
        }
        
        public string d_branch_no {
            get {
                return this.d_branch_noField;
            }
            set {
                this.d_branch_noField = value;
            }
        }
        
        public string voucher_no {
            get {
                return this.voucher_noField;
            }
            set {
                this.voucher_noField = value;
            }
        }
        
        public string supcust_no {
            get {
                return this.supcust_noField;
            }
            set {
                this.supcust_noField = value;
            }
        }
        
        public string coin_no {
            get {
                return this.coin_noField;
            }
            set {
                this.coin_noField = value;
            }
        }
        
        public string pay_way {
            get {
                return this.pay_wayField;
            }
            set {
                this.pay_wayField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> pay_date {
            get {
                return this.pay_dateField;
            }
            set {
                this.pay_dateField = value;
            }
        }
        
        public string dept_id {
            get {
                return this.dept_idField;
            }
            set {
                this.dept_idField = value;
            }
        }
        
        public string dept_flag {
            get {
                return this.dept_flagField;
            }
            set {
                this.dept_flagField = value;
            }
        }
        
        public string approve_flag {
            get {
                return this.approve_flagField;
            }
            set {
                this.approve_flagField = value;
            }
        }
        
        public string other_appr_flag {
            get {
                return this.other_appr_flagField;
            }
            set {
                this.other_appr_flagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> other_appr_date {
            get {
                return this.other_appr_dateField;
            }
            set {
                this.other_appr_dateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> oper_date {
            get {
                return this.oper_dateField;
            }
            set {
                this.oper_dateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> work_date {
            get {
                return this.work_dateField;
            }
            set {
                this.work_dateField = value;
            }
        }
        
        public string order_man {
            get {
                return this.order_manField;
            }
            set {
                this.order_manField = value;
            }
        }
        
        public string oper_id {
            get {
                return this.oper_idField;
            }
            set {
                this.oper_idField = value;
            }
        }
        
        public string confirm_man {
            get {
                return this.confirm_manField;
            }
            set {
                this.confirm_manField = value;
            }
        }
        
        public string other_appr_man {
            get {
                return this.other_appr_manField;
            }
            set {
                this.other_appr_manField = value;
            }
        }
        
        public string sale_way {
            get {
                return this.sale_wayField;
            }
            set {
                this.sale_wayField = value;
            }
        }
        
        public string reverse_flag {
            get {
                return this.reverse_flagField;
            }
            set {
                this.reverse_flagField = value;
            }
        }
        
        public string reverse_sheet {
            get {
                return this.reverse_sheetField;
            }
            set {
                this.reverse_sheetField = value;
            }
        }
        
        public string direct_flag {
            get {
                return this.direct_flagField;
            }
            set {
                this.direct_flagField = value;
            }
        }
        
        public string trans_flag {
            get {
                return this.trans_flagField;
            }
            set {
                this.trans_flagField = value;
            }
        }
        
        public string acct_flag {
            get {
                return this.acct_flagField;
            }
            set {
                this.acct_flagField = value;
            }
        }
        
        public string other1 {
            get {
                return this.other1Field;
            }
            set {
                this.other1Field = value;
            }
        }
        
        public string other2 {
            get {
                return this.other2Field;
            }
            set {
                this.other2Field = value;
            }
        }
        
        public string other3 {
            get {
                return this.other3Field;
            }
            set {
                this.other3Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> sheet_amt {
            get {
                return this.sheet_amtField;
            }
            set {
                this.sheet_amtField = value;
            }
        }
        
        public string branch_flag {
            get {
                return this.branch_flagField;
            }
            set {
                this.branch_flagField = value;
            }
        }
        
        public string com_flag {
            get {
                return this.com_flagField;
            }
            set {
                this.com_flagField = value;
            }
        }
        
        public string order_status {
            get {
                return this.order_statusField;
            }
            set {
                this.order_statusField = value;
            }
        }
        
        public string area_appr_flag {
            get {
                return this.area_appr_flagField;
            }
            set {
                this.area_appr_flagField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> area_appr_date {
            get {
                return this.area_appr_dateField;
            }
            set {
                this.area_appr_dateField = value;
            }
        }
        
        public string area_appr_man {
            get {
                return this.area_appr_manField;
            }
            set {
                this.area_appr_manField = value;
            }
        }
        
        public string memo {
            get {
                return this.memoField;
            }
            set {
                this.memoField = value;
            }
        }
        
        public string audit_status {
            get {
                return this.audit_statusField;
            }
            set {
                this.audit_statusField = value;
            }
        }
        
        public string reason_no {
            get {
                return this.reason_noField;
            }
            set {
                this.reason_noField = value;
            }
        }
        
        public t_im_sheet_detail[] detailList {
            get {
                return this.detailListField;
            }
            set {
                this.detailListField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ishop4.evmetor.example/")]
    public partial class t_im_check_detail {
        
        private System.Nullable<decimal> row_idField;
        
        private string sheet_noField;
        
        private string item_noField;
        
        private System.Nullable<System.DateTime> check_dateField;
        
        private System.Nullable<decimal> in_priceField;
        
        private System.Nullable<decimal> sale_priceField;
        
        private System.Nullable<decimal> real_qtyField;
        
        private System.Nullable<decimal> recheck_qtyField;
        
        private string memoField;
        
        private string item_barcodeField;
        
        private System.Nullable<System.DateTime> produce_dateField;
        
        private System.Nullable<System.DateTime> valid_dateField;
        
        private System.Nullable<decimal> stock_qtyField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> row_id {
            get {
                return this.row_idField;
            }
            set {
                this.row_idField = value;
            }
        }
        
        public string sheet_no {
            get {
                return this.sheet_noField;
            }
            set {
                this.sheet_noField = value;
            }
        }
        
        public string item_no {
            get {
                return this.item_noField;
            }
            set {
                this.item_noField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> check_date {
            get {
                return this.check_dateField;
            }
            set {
                this.check_dateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> in_price {
            get {
                return this.in_priceField;
            }
            set {
                this.in_priceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> sale_price {
            get {
                return this.sale_priceField;
            }
            set {
                this.sale_priceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> real_qty {
            get {
                return this.real_qtyField;
            }
            set {
                this.real_qtyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> recheck_qty {
            get {
                return this.recheck_qtyField;
            }
            set {
                this.recheck_qtyField = value;
            }
        }
        
        public string memo {
            get {
                return this.memoField;
            }
            set {
                this.memoField = value;
            }
        }
        
        public string item_barcode {
            get {
                return this.item_barcodeField;
            }
            set {
                this.item_barcodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> produce_date {
            get {
                return this.produce_dateField;
            }
            set {
                this.produce_dateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> valid_date {
            get {
                return this.valid_dateField;
            }
            set {
                this.valid_dateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> stock_qty {
            get {
                return this.stock_qtyField;
            }
            set {
                this.stock_qtyField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ishop4.evmetor.example/")]
    public partial class t_im_check_master {
        
        private string trans_noField;
        
        private string sheet_noField;
        
        private string check_noField;
        
        private string branch_noField;
        
        private string oper_rangeField;
        
        private string dup_processField;
        
        private string oper_idField;
        
        private System.Nullable<System.DateTime> oper_dateField;
        
        private System.Nullable<System.DateTime> work_dateField;
        
        private string confirm_manField;
        
        private string approve_flagField;
        
        private string check_clsField;
        
        private System.Nullable<decimal> sheet_amtField;
        
        private string branch_flagField;
        
        private string com_flagField;
        
        private int print_numField;
        
        private string memoField;
        
        private string voucher_noField;
        
        private t_im_check_detail[] detailListField;
        
        public string trans_no {
            get {
                return this.trans_noField;
            }
            set {
                this.trans_noField = value;
            }
        }
        
        public string sheet_no {
            get {
                return this.sheet_noField;
            }
            set {
                this.sheet_noField = value;
            }
        }
        
        public string check_no {
            get {
                return this.check_noField;
            }
            set {
                this.check_noField = value;
            }
        }
        
        public string branch_no {
            get {
                return this.branch_noField;
            }
            set {
                this.branch_noField = value;
            }
        }
        
        public string oper_range {
            get {
                return this.oper_rangeField;
            }
            set {
                this.oper_rangeField = value;
            }
        }
        
        public string dup_process {
            get {
                return this.dup_processField;
            }
            set {
                this.dup_processField = value;
            }
        }
        
        public string oper_id {
            get {
                return this.oper_idField;
            }
            set {
                this.oper_idField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> oper_date {
            get {
                return this.oper_dateField;
            }
            set {
                this.oper_dateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> work_date {
            get {
                return this.work_dateField;
            }
            set {
                this.work_dateField = value;
            }
        }
        
        public string confirm_man {
            get {
                return this.confirm_manField;
            }
            set {
                this.confirm_manField = value;
            }
        }
        
        public string approve_flag {
            get {
                return this.approve_flagField;
            }
            set {
                this.approve_flagField = value;
            }
        }
        
        public string check_cls {
            get {
                return this.check_clsField;
            }
            set {
                this.check_clsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> sheet_amt {
            get {
                return this.sheet_amtField;
            }
            set {
                this.sheet_amtField = value;
            }
        }
        
        public string branch_flag {
            get {
                return this.branch_flagField;
            }
            set {
                this.branch_flagField = value;
            }
        }
        
        public string com_flag {
            get {
                return this.com_flagField;
            }
            set {
                this.com_flagField = value;
            }
        }
        
        public int print_num {
            get {
                return this.print_numField;
            }
            set {
                this.print_numField = value;
            }
        }
        
        public string memo {
            get {
                return this.memoField;
            }
            set {
                this.memoField = value;
            }
        }
        
        public string voucher_no {
            get {
                return this.voucher_noField;
            }
            set {
                this.voucher_noField = value;
            }
        }
        
        public t_im_check_detail[] detailList {
            get {
                return this.detailListField;
            }
            set {
                this.detailListField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ishop4.evmetor.example/")]
    public partial class DY_Print_Info {
        
        private string branchNameField;
        
        private string d_branchNameField;
        
        private string work_dateField;
        
        private string confirm_manNameField;
        
        private string oper_nameField;
        
        private DYDetailDTO[] detailField;
        
        private string memoField;
        
        public string branchName {
            get {
                return this.branchNameField;
            }
            set {
                this.branchNameField = value;
            }
        }
        
        public string d_branchName {
            get {
                return this.d_branchNameField;
            }
            set {
                this.d_branchNameField = value;
            }
        }
        
        public string work_date {
            get {
                return this.work_dateField;
            }
            set {
                this.work_dateField = value;
            }
        }
        
        public string confirm_manName {
            get {
                return this.confirm_manNameField;
            }
            set {
                this.confirm_manNameField = value;
            }
        }
        
        public string oper_name {
            get {
                return this.oper_nameField;
            }
            set {
                this.oper_nameField = value;
            }
        }
        
        public DYDetailDTO[] detail {
            get {
                return this.detailField;
            }
            set {
                this.detailField = value;
            }
        }
        
        public string memo {
            get {
                return this.memoField;
            }
            set {
                this.memoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ishop4.evmetor.example/")]
    public partial class SheetDetail {
        
        private string sheet_noField;
        
        private string item_noField;
        
        private decimal real_qtyField;
        
        private decimal origin_qtyField;
        
        private System.Nullable<decimal> valid_priceField;
        
        private System.Nullable<decimal> sale_priceField;
        
        private string item_barcodeField;
        
        private System.Nullable<System.DateTime> produce_dateField;
        
        private System.Nullable<System.DateTime> valid_dateField;
        
        public string sheet_no {
            get {
                return this.sheet_noField;
            }
            set {
                this.sheet_noField = value;
            }
        }
        
        public string item_no {
            get {
                return this.item_noField;
            }
            set {
                this.item_noField = value;
            }
        }
        
        public decimal real_qty {
            get {
                return this.real_qtyField;
            }
            set {
                this.real_qtyField = value;
            }
        }
        
        public decimal origin_qty {
            get {
                return this.origin_qtyField;
            }
            set {
                this.origin_qtyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> valid_price {
            get {
                return this.valid_priceField;
            }
            set {
                this.valid_priceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> sale_price {
            get {
                return this.sale_priceField;
            }
            set {
                this.sale_priceField = value;
            }
        }
        
        public string item_barcode {
            get {
                return this.item_barcodeField;
            }
            set {
                this.item_barcodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> produce_date {
            get {
                return this.produce_dateField;
            }
            set {
                this.produce_dateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> valid_date {
            get {
                return this.valid_dateField;
            }
            set {
                this.valid_dateField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ishop4.evmetor.example/")]
    public partial class SheetMaster {
        
        private string sheet_noField;
        
        private string voucher_noField;
        
        private string approve_flagField;
        
        private string order_manField;
        
        private string oper_idField;
        
        private string oper_nameField;
        
        private System.Nullable<System.DateTime> oper_dateField;
        
        private string confirm_manField;
        
        private System.Nullable<System.DateTime> work_dateField;
        
        private string branch_noField;
        
        private string branch_nameField;
        
        private string d_branch_noField;
        
        private string d_branch_nameField;
        
        private decimal sheet_amtField;
        
        private string memoField;
        
        private string customer_noField;
        
        private string customer_nameField;
        
        private string pay_wayField;
        
        private string pay_nameField;
        
        private decimal paid_amtField;
        
        private System.Nullable<System.DateTime> valid_dateField;
        
        private string order_statusField;
        
        private bool resultField;
        
        private string errormessageField;
        
        public string sheet_no {
            get {
                return this.sheet_noField;
            }
            set {
                this.sheet_noField = value;
            }
        }
        
        public string voucher_no {
            get {
                return this.voucher_noField;
            }
            set {
                this.voucher_noField = value;
            }
        }
        
        public string approve_flag {
            get {
                return this.approve_flagField;
            }
            set {
                this.approve_flagField = value;
            }
        }
        
        public string order_man {
            get {
                return this.order_manField;
            }
            set {
                this.order_manField = value;
            }
        }
        
        public string oper_id {
            get {
                return this.oper_idField;
            }
            set {
                this.oper_idField = value;
            }
        }
        
        public string oper_name {
            get {
                return this.oper_nameField;
            }
            set {
                this.oper_nameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> oper_date {
            get {
                return this.oper_dateField;
            }
            set {
                this.oper_dateField = value;
            }
        }
        
        public string confirm_man {
            get {
                return this.confirm_manField;
            }
            set {
                this.confirm_manField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> work_date {
            get {
                return this.work_dateField;
            }
            set {
                this.work_dateField = value;
            }
        }
        
        public string branch_no {
            get {
                return this.branch_noField;
            }
            set {
                this.branch_noField = value;
            }
        }
        
        public string branch_name {
            get {
                return this.branch_nameField;
            }
            set {
                this.branch_nameField = value;
            }
        }
        
        public string d_branch_no {
            get {
                return this.d_branch_noField;
            }
            set {
                this.d_branch_noField = value;
            }
        }
        
        public string d_branch_name {
            get {
                return this.d_branch_nameField;
            }
            set {
                this.d_branch_nameField = value;
            }
        }
        
        public decimal sheet_amt {
            get {
                return this.sheet_amtField;
            }
            set {
                this.sheet_amtField = value;
            }
        }
        
        public string memo {
            get {
                return this.memoField;
            }
            set {
                this.memoField = value;
            }
        }
        
        public string customer_no {
            get {
                return this.customer_noField;
            }
            set {
                this.customer_noField = value;
            }
        }
        
        public string customer_name {
            get {
                return this.customer_nameField;
            }
            set {
                this.customer_nameField = value;
            }
        }
        
        public string pay_way {
            get {
                return this.pay_wayField;
            }
            set {
                this.pay_wayField = value;
            }
        }
        
        public string pay_name {
            get {
                return this.pay_nameField;
            }
            set {
                this.pay_nameField = value;
            }
        }
        
        public decimal paid_amt {
            get {
                return this.paid_amtField;
            }
            set {
                this.paid_amtField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> valid_date {
            get {
                return this.valid_dateField;
            }
            set {
                this.valid_dateField = value;
            }
        }
        
        public string order_status {
            get {
                return this.order_statusField;
            }
            set {
                this.order_statusField = value;
            }
        }
        
        public bool result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
        
        public string errormessage {
            get {
                return this.errormessageField;
            }
            set {
                this.errormessageField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ishop4.evmetor.example/")]
    public partial class SheetMasterQuery {
        
        private string sheetTypeField;
        
        private string approve_flagField;
        
        private string sheetNoField;
        
        private System.Nullable<System.DateTime> startDateField;
        
        private System.Nullable<System.DateTime> endDateField;
        
        private string branchNoField;
        
        private string dBranchNoField;
        
        private string customer_noField;
        
        private string customer_nameField;
        
        public string sheetType {
            get {
                return this.sheetTypeField;
            }
            set {
                this.sheetTypeField = value;
            }
        }
        
        public string approve_flag {
            get {
                return this.approve_flagField;
            }
            set {
                this.approve_flagField = value;
            }
        }
        
        public string sheetNo {
            get {
                return this.sheetNoField;
            }
            set {
                this.sheetNoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> startDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> endDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
            }
        }
        
        public string branchNo {
            get {
                return this.branchNoField;
            }
            set {
                this.branchNoField = value;
            }
        }
        
        public string dBranchNo {
            get {
                return this.dBranchNoField;
            }
            set {
                this.dBranchNoField = value;
            }
        }
        
        public string customer_no {
            get {
                return this.customer_noField;
            }
            set {
                this.customer_noField = value;
            }
        }
        
        public string customer_name {
            get {
                return this.customer_nameField;
            }
            set {
                this.customer_nameField = value;
            }
        }
    }
}
