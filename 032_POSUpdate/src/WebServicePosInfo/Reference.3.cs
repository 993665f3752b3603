namespace POSUpdate.WebServicePosInfo {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ishop4.example/")]
    public partial class t_rm_payin_master : BaseSheetMaster {
        
        private string _audit_statusField;
        
        private string branch_noField;
        
        private System.Nullable<System.DateTime> selldateField;
        
        private string approve_flagField;
        
        private System.Nullable<System.DateTime> payin_dateField;
        
        private System.Nullable<decimal> sheet_amtField;
        
        private string casher_idField;
        
        private string cashier_nameField;
        
        private string confirm_manField;
        
        private System.Nullable<System.DateTime> work_dateField;
        
        private string posidField;
        
        private System.Nullable<decimal> chequeField;
        
        private System.Nullable<decimal> ccardField;
        
        private System.Nullable<decimal> fcardField;
        
        private System.Nullable<decimal> gcertField;
        
        private System.Nullable<decimal> oncdField;
        
        private System.Nullable<decimal> opayField;
        
        private string other1Field;
        
        private string other2Field;
        
        private string other3Field;
        
        private System.Nullable<decimal> num1Field;
        
        private System.Nullable<decimal> num2Field;
        
        private string com_flagField;
        
        private System.Nullable<System.DateTime> create_dateField;
        
        private string create_operidField;
        
        private string create_branchField;
        
        private string audit_statusField;
        
        /// <remarks/>
        public string _audit_status {
            get {
                return this._audit_statusField;
            }
            set {
                this._audit_statusField = value;
            }
        }
        
        /// <remarks/>
        public string branch_no {
            get {
                return this.branch_noField;
            }
            set {
                this.branch_noField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> selldate {
            get {
                return this.selldateField;
            }
            set {
                this.selldateField = value;
            }
        }
        
        /// <remarks/>
        public string approve_flag {
            get {
                return this.approve_flagField;
            }
            set {
                this.approve_flagField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> payin_date {
            get {
                return this.payin_dateField;
            }
            set {
                this.payin_dateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> sheet_amt {
            get {
                return this.sheet_amtField;
            }
            set {
                this.sheet_amtField = value;
            }
        }
        
        /// <remarks/>
        public string casher_id {
            get {
                return this.casher_idField;
            }
            set {
                this.casher_idField = value;
            }
        }
        
        /// <remarks/>
        public string cashier_name {
            get {
                return this.cashier_nameField;
            }
            set {
                this.cashier_nameField = value;
            }
        }
        
        /// <remarks/>
        public string confirm_man {
            get {
                return this.confirm_manField;
            }
            set {
                this.confirm_manField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> work_date {
            get {
                return this.work_dateField;
            }
            set {
                this.work_dateField = value;
            }
        }
        
        /// <remarks/>
        public string posid {
            get {
                return this.posidField;
            }
            set {
                this.posidField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> cheque {
            get {
                return this.chequeField;
            }
            set {
                this.chequeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> ccard {
            get {
                return this.ccardField;
            }
            set {
                this.ccardField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> fcard {
            get {
                return this.fcardField;
            }
            set {
                this.fcardField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> gcert {
            get {
                return this.gcertField;
            }
            set {
                this.gcertField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> oncd {
            get {
                return this.oncdField;
            }
            set {
                this.oncdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> opay {
            get {
                return this.opayField;
            }
            set {
                this.opayField = value;
            }
        }
        
        /// <remarks/>
        public string other1 {
            get {
                return this.other1Field;
            }
            set {
                this.other1Field = value;
            }
        }
        
        /// <remarks/>
        public string other2 {
            get {
                return this.other2Field;
            }
            set {
                this.other2Field = value;
            }
        }
        
        /// <remarks/>
        public string other3 {
            get {
                return this.other3Field;
            }
            set {
                this.other3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> num1 {
            get {
                return this.num1Field;
            }
            set {
                this.num1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> num2 {
            get {
                return this.num2Field;
            }
            set {
                this.num2Field = value;
            }
        }
        
        /// <remarks/>
        public string com_flag {
            get {
                return this.com_flagField;
            }
            set {
                this.com_flagField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> create_date {
            get {
                return this.create_dateField;
            }
            set {
                this.create_dateField = value;
            }
        }
        
        /// <remarks/>
        public string create_operid {
            get {
                return this.create_operidField;
            }
            set {
                this.create_operidField = value;
            }
        }
        
        /// <remarks/>
        public string create_branch {
            get {
                return this.create_branchField;
            }
            set {
                this.create_branchField = value;
            }
        }
        
        /// <remarks/>
        public string audit_status {
            get {
                return this.audit_statusField;
            }
            set {
                this.audit_statusField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ishop4.example/")]
    public partial class JO_Print_Info {
        
        private string dO_branchNameField;
        
        private string work_dateField;
        
        private string confirm_manNameField;
        
        private string oper_nameField;
        
        private string reason_noField;
        
        private JODetailDTO[] detailField;
        
        private string memoField;
        
        /// <remarks/>
        public string DO_branchName {
            get {
                return this.dO_branchNameField;
            }
            set {
                this.dO_branchNameField = value;
            }
        }
        
        /// <remarks/>
        public string work_date {
            get {
                return this.work_dateField;
            }
            set {
                this.work_dateField = value;
            }
        }
        
        /// <remarks/>
        public string confirm_manName {
            get {
                return this.confirm_manNameField;
            }
            set {
                this.confirm_manNameField = value;
            }
        }
        
        /// <remarks/>
        public string oper_name {
            get {
                return this.oper_nameField;
            }
            set {
                this.oper_nameField = value;
            }
        }
        
        /// <remarks/>
        public string reason_no {
            get {
                return this.reason_noField;
            }
            set {
                this.reason_noField = value;
            }
        }
        
        /// <remarks/>
        public JODetailDTO[] detail {
            get {
                return this.detailField;
            }
            set {
                this.detailField = value;
            }
        }
        
        /// <remarks/>
        public string memo {
            get {
                return this.memoField;
            }
            set {
                this.memoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ishop4.example/")]
    public partial class DO_Print_Info {
        
        private string dO_branchNameField;
        
        private string dI_branchNameField;
        
        private string work_dateField;
        
        private string confirm_manNameField;
        
        private string oper_nameField;
        
        private DODetailDTO[] detailField;
        
        private string memoField;
        
        /// <remarks/>
        public string DO_branchName {
            get {
                return this.dO_branchNameField;
            }
            set {
                this.dO_branchNameField = value;
            }
        }
        
        /// <remarks/>
        public string DI_branchName {
            get {
                return this.dI_branchNameField;
            }
            set {
                this.dI_branchNameField = value;
            }
        }
        
        /// <remarks/>
        public string work_date {
            get {
                return this.work_dateField;
            }
            set {
                this.work_dateField = value;
            }
        }
        
        /// <remarks/>
        public string confirm_manName {
            get {
                return this.confirm_manNameField;
            }
            set {
                this.confirm_manNameField = value;
            }
        }
        
        /// <remarks/>
        public string oper_name {
            get {
                return this.oper_nameField;
            }
            set {
                this.oper_nameField = value;
            }
        }
        
        /// <remarks/>
        public DODetailDTO[] detail {
            get {
                return this.detailField;
            }
            set {
                this.detailField = value;
            }
        }
        
        /// <remarks/>
        public string memo {
            get {
                return this.memoField;
            }
            set {
                this.memoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ishop4.example/")]
    public partial class DI_Print_Info {
        
        private string dO_branchNameField;
        
        private string dI_branchNameField;
        
        private string work_dateField;
        
        private string confirm_manNameField;
        
        private string oper_nameField;
        
        private DIDetailDTO[] detailField;
        
        private string memoField;
        
        /// <remarks/>
        public string DO_branchName {
            get {
                return this.dO_branchNameField;
            }
            set {
                this.dO_branchNameField = value;
            }
        }
        
        /// <remarks/>
        public string DI_branchName {
            get {
                return this.dI_branchNameField;
            }
            set {
                this.dI_branchNameField = value;
            }
        }
        
        /// <remarks/>
        public string work_date {
            get {
                return this.work_dateField;
            }
            set {
                this.work_dateField = value;
            }
        }
        
        /// <remarks/>
        public string confirm_manName {
            get {
                return this.confirm_manNameField;
            }
            set {
                this.confirm_manNameField = value;
            }
        }
        
        /// <remarks/>
        public string oper_name {
            get {
                return this.oper_nameField;
            }
            set {
                this.oper_nameField = value;
            }
        }
        
        /// <remarks/>
        public DIDetailDTO[] detail {
            get {
                return this.detailField;
            }
            set {
                this.detailField = value;
            }
        }
        
        /// <remarks/>
        public string memo {
            get {
                return this.memoField;
            }
            set {
                this.memoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ishop4.example/")]
    public partial class PI_Print_Info {
        
        private string sup_nameField;
        
        private string branch_nameField;
        
        private string work_dateField;
        
        private string confirm_manNameField;
        
        private string oper_nameField;
        
        private PIDetailDTO[] detailField;
        
        private string memoField;
        
        /// <remarks/>
        public string sup_name {
            get {
                return this.sup_nameField;
            }
            set {
                this.sup_nameField = value;
            }
        }
        
        /// <remarks/>
        public string branch_name {
            get {
                return this.branch_nameField;
            }
            set {
                this.branch_nameField = value;
            }
        }
        
        /// <remarks/>
        public string work_date {
            get {
                return this.work_dateField;
            }
            set {
                this.work_dateField = value;
            }
        }
        
        /// <remarks/>
        public string confirm_manName {
            get {
                return this.confirm_manNameField;
            }
            set {
                this.confirm_manNameField = value;
            }
        }
        
        /// <remarks/>
        public string oper_name {
            get {
                return this.oper_nameField;
            }
            set {
                this.oper_nameField = value;
            }
        }
        
        /// <remarks/>
        public PIDetailDTO[] detail {
            get {
                return this.detailField;
            }
            set {
                this.detailField = value;
            }
        }
        
        /// <remarks/>
        public string memo {
            get {
                return this.memoField;
            }
            set {
                this.memoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ishop4.example/")]
    public partial class SO_Print_Info {
        
        private string voucher_noField;
        
        private string cust_nameField;
        
        private string sup_addrField;
        
        private string sup_telField;
        
        private string branch_nameField;
        
        private string addressField;
        
        private string branch_telField;
        
        private string work_dateField;
        
        private string confirm_manNameField;
        
        private string oper_nameField;

        private string printdateField;
        
        private SODetailDTO[] detailField;
        
        private string memoField;
        
        /// <remarks/>
        public string voucher_no {
            get {
                return this.voucher_noField;
            }
            set {
                this.voucher_noField = value;
            }
        }
        
        /// <remarks/>
        public string cust_name {
            get {
                return this.cust_nameField;
            }
            set {
                this.cust_nameField = value;
            }
        }
        
        /// <remarks/>
        public string sup_addr {
            get {
                return this.sup_addrField;
            }
            set {
                this.sup_addrField = value;
            }
        }
        
        /// <remarks/>
        public string sup_tel {
            get {
                return this.sup_telField;
            }
            set {
                this.sup_telField = value;
            }
        }
        
        /// <remarks/>
        public string branch_name {
            get {
                return this.branch_nameField;
            }
            set {
                this.branch_nameField = value;
            }
        }
        
        /// <remarks/>
        public string address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        /// <remarks/>
        public string branch_tel {
            get {
                return this.branch_telField;
            }
            set {
                this.branch_telField = value;
            }
        }
        
        /// <remarks/>
        public string work_date {
            get {
                return this.work_dateField;
            }
            set {
                this.work_dateField = value;
            }
        }
        
        /// <remarks/>
        public string confirm_manName {
            get {
                return this.confirm_manNameField;
            }
            set {
                this.confirm_manNameField = value;
            }
        }
        
        /// <remarks/>
        public string oper_name {
            get {
                return this.oper_nameField;
            }
            set {
                this.oper_nameField = value;
            }
        }
        
        /// <remarks/>
        public string printdate {
            get {
                return this.printdateField;
            }
            set {
                this.printdateField = value;
            }
        }
        
        /// <remarks/>
        public SODetailDTO[] detail {
            get {
                return this.detailField;
            }
            set {
                this.detailField = value;
            }
        }
        
        /// <remarks/>
        public string memo {
            get {
                return this.memoField;
            }
            set {
                this.memoField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ishop4.example/")]
    public partial class PickingVoucher {
        
        private string trans_noField;
        
        private string sheet_noField;
        
        private string branch_noField;
        
        private string branch_nameField;
        
        private string approveField;
        
        private System.Nullable<System.DateTime> oper_dateField;
        
        private System.Nullable<System.DateTime> approve_dateField;
        
        private string branch_listField;
        
        private string supcust_noField;
        
        private string sup_nameField;
        
        private string allocate_wayField;
        
        private bool selectedField;
        
        /// <remarks/>
        public string trans_no {
            get {
                return this.trans_noField;
            }
            set {
                this.trans_noField = value;
            }
        }
        
        /// <remarks/>
        public string sheet_no {
            get {
                return this.sheet_noField;
            }
            set {
                this.sheet_noField = value;
            }
        }
        
        /// <remarks/>
        public string branch_no {
            get {
                return this.branch_noField;
            }
            set {
                this.branch_noField = value;
            }
        }
        
        /// <remarks/>
        public string branch_name {
            get {
                return this.branch_nameField;
            }
            set {
                this.branch_nameField = value;
            }
        }
        
        /// <remarks/>
        public string approve {
            get {
                return this.approveField;
            }
            set {
                this.approveField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> oper_date {
            get {
                return this.oper_dateField;
            }
            set {
                this.oper_dateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> approve_date {
            get {
                return this.approve_dateField;
            }
            set {
                this.approve_dateField = value;
            }
        }
        
        /// <remarks/>
        public string branch_list {
            get {
                return this.branch_listField;
            }
            set {
                this.branch_listField = value;
            }
        }
        
        /// <remarks/>
        public string supcust_no {
            get {
                return this.supcust_noField;
            }
            set {
                this.supcust_noField = value;
            }
        }
        
        /// <remarks/>
        public string sup_name {
            get {
                return this.sup_nameField;
            }
            set {
                this.sup_nameField = value;
            }
        }
        
        /// <remarks/>
        public string allocate_way {
            get {
                return this.allocate_wayField;
            }
            set {
                this.allocate_wayField = value;
            }
        }
        
        /// <remarks/>
        public bool selected {
            get {
                return this.selectedField;
            }
            set {
                this.selectedField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ishop4.example/")]
    public partial class PickingVoucherQuery {
        
        private System.Nullable<System.DateTime> oper_date_beginField;
        
        private System.Nullable<System.DateTime> oper_date_endField;
        
        private string branch_noField;
        
        private string sheet_typeField;
        
        private string picking_typeField;
        
        private string login_branch_noField;
        
        private string login_oper_idField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> oper_date_begin {
            get {
                return this.oper_date_beginField;
            }
            set {
                this.oper_date_beginField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> oper_date_end {
            get {
                return this.oper_date_endField;
            }
            set {
                this.oper_date_endField = value;
            }
        }
        
        /// <remarks/>
        public string branch_no {
            get {
                return this.branch_noField;
            }
            set {
                this.branch_noField = value;
            }
        }
        
        /// <remarks/>
        public string sheet_type {
            get {
                return this.sheet_typeField;
            }
            set {
                this.sheet_typeField = value;
            }
        }
        
        /// <remarks/>
        public string picking_type {
            get {
                return this.picking_typeField;
            }
            set {
                this.picking_typeField = value;
            }
        }
        
        /// <remarks/>
        public string login_branch_no {
            get {
                return this.login_branch_noField;
            }
            set {
                this.login_branch_noField = value;
            }
        }
        
        /// <remarks/>
        public string login_oper_id {
            get {
                return this.login_oper_idField;
            }
            set {
                this.login_oper_idField = value;
            }
        }
    }

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ishop4.example/")]
    public partial class t_rm_salespe_info {
        
        private string flow_noField;
        
        private string branch_noField;
        
        private string pay_wayField;
        
        private string cust_nameField;
        
        private string cust_manField;
        
        private string cust_addrField;
        
        private string cust_telField;
        
        private string cust_other1Field;
        
        private string cust_other2Field;
        
        private string oper_idField;
        
        private System.DateTime oper_dateField;
        
        private decimal sale_amtField;
        
        private string pay_flagField;
        
        private string pay_noField;
        
        private decimal pay_amtField;
        
        private string pay_operField;
        
        private System.DateTime pay_dateField;
        
        private string com_flagField;
        
        private string temp_cust_noField;
        
        /// <remarks/>
        public string flow_no {
            get {
                return this.flow_noField;
            }
            set {
                this.flow_noField = value;
            }
        }
        
        /// <remarks/>
        public string branch_no {
            get {
                return this.branch_noField;
            }
            set {
                this.branch_noField = value;
            }
        }
        
        /// <remarks/>
        public string pay_way {
            get {
                return this.pay_wayField;
            }
            set {
                this.pay_wayField = value;
            }
        }
        
        /// <remarks/>
        public string cust_name {
            get {
                return this.cust_nameField;
            }
            set {
                this.cust_nameField = value;
            }
        }
        
        /// <remarks/>
        public string cust_man {
            get {
                return this.cust_manField;
            }
            set {
                this.cust_manField = value;
            }
        }
        
        /// <remarks/>
        public string cust_addr {
            get {
                return this.cust_addrField;
            }
            set {
                this.cust_addrField = value;
            }
        }
        
        /// <remarks/>
        public string cust_tel {
            get {
                return this.cust_telField;
            }
            set {
                this.cust_telField = value;
            }
        }
        
        /// <remarks/>
        public string cust_other1 {
            get {
                return this.cust_other1Field;
            }
            set {
                this.cust_other1Field = value;
            }
        }
        
        /// <remarks/>
        public string cust_other2 {
            get {
                return this.cust_other2Field;
            }
            set {
                this.cust_other2Field = value;
            }
        }
        
        /// <remarks/>
        public string oper_id {
            get {
                return this.oper_idField;
            }
            set {
                this.oper_idField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime oper_date {
            get {
                return this.oper_dateField;
            }
            set {
                this.oper_dateField = value;
            }
        }
        
        /// <remarks/>
        public decimal sale_amt {
            get {
                return this.sale_amtField;
            }
            set {
                this.sale_amtField = value;
            }
        }
        
        /// <remarks/>
        public string pay_flag {
            get {
                return this.pay_flagField;
            }
            set {
                this.pay_flagField = value;
            }
        }
        
        /// <remarks/>
        public string pay_no {
            get {
                return this.pay_noField;
            }
            set {
                this.pay_noField = value;
            }
        }
        
        /// <remarks/>
        public decimal pay_amt {
            get {
                return this.pay_amtField;
            }
            set {
                this.pay_amtField = value;
            }
        }
        
        /// <remarks/>
        public string pay_oper {
            get {
                return this.pay_operField;
            }
            set {
                this.pay_operField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime pay_date {
            get {
                return this.pay_dateField;
            }
            set {
                this.pay_dateField = value;
            }
        }
        
        /// <remarks/>
        public string com_flag {
            get {
                return this.com_flagField;
            }
            set {
                this.com_flagField = value;
            }
        }
        
        /// <remarks/>
        public string temp_cust_no {
            get {
                return this.temp_cust_noField;
            }
            set {
                this.temp_cust_noField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ishop4.example/")]
    public partial class JiCiPackageRetOrderDTO {
        
        private t_rm_vip_stored_saleflow[] sflowsField;
        
        private string sheet_noField;
        
        private System.Nullable<decimal> ret_order_amtField;
        
        private System.Nullable<decimal> real_ret_order_amtField;
        
        private string card_idField;
        
        private string branch_noField;
        
        private string oper_idField;

        private string pack_wayField;
        
        /// <remarks/>
        public t_rm_vip_stored_saleflow[] sflows {
            get {
                return this.sflowsField;
            }
            set {
                this.sflowsField = value;
            }
        }
        
        /// <remarks/>
        public string sheet_no {
            get {
                return this.sheet_noField;
            }
            set {
                this.sheet_noField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> ret_order_amt {
            get {
                return this.ret_order_amtField;
            }
            set {
                this.ret_order_amtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> real_ret_order_amt {
            get {
                return this.real_ret_order_amtField;
            }
            set {
                this.real_ret_order_amtField = value;
            }
        }
        
        /// <remarks/>
        public string card_id {
            get {
                return this.card_idField;
            }
            set {
                this.card_idField = value;
            }
        }
        
        /// <remarks/>
        public string branch_no {
            get {
                return this.branch_noField;
            }
            set {
                this.branch_noField = value;
            }
        }
        
        /// <remarks/>
        public string oper_id {
            get {
                return this.oper_idField;
            }
            set {
                this.oper_idField = value;
            }
        }
        
        /// <remarks/>
        public string pack_way {
            get {
                return this.pack_wayField;
            }
            set {
                this.pack_wayField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ishop4.example/")]
    public partial class t_rm_vip_stored_saleflow {
        
        private string flow_noField;
        
        private string sheet_noField;
        
        private string branch_noField;
        
        private string server_noField;
        
        private string approve_flagField;
        
        private string oper_idField;
        
        private System.DateTime oper_dateField;
        
        private string confirm_manField;
        
        private System.DateTime approve_dateField;
        
        private string sale_wayField;
        
        private int consume_countField;
        
        private System.Nullable<decimal> consume_amtField;
        
        private string sale_manField;
        
        private string memoField;
        
        private string stored_flagField;
        
        private string ref_flow_idField;
        
        /// <remarks/>
        public string flow_no {
            get {
                return this.flow_noField;
            }
            set {
                this.flow_noField = value;
            }
        }
        
        /// <remarks/>
        public string sheet_no {
            get {
                return this.sheet_noField;
            }
            set {
                this.sheet_noField = value;
            }
        }
        
        /// <remarks/>
        public string branch_no {
            get {
                return this.branch_noField;
            }
            set {
                this.branch_noField = value;
            }
        }
        
        /// <remarks/>
        public string server_no {
            get {
                return this.server_noField;
            }
            set {
                this.server_noField = value;
            }
        }
        
        /// <remarks/>
        public string approve_flag {
            get {
                return this.approve_flagField;
            }
            set {
                this.approve_flagField = value;
            }
        }
        
        /// <remarks/>
        public string oper_id {
            get {
                return this.oper_idField;
            }
            set {
                this.oper_idField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime oper_date {
            get {
                return this.oper_dateField;
            }
            set {
                this.oper_dateField = value;
            }
        }
        
        /// <remarks/>
        public string confirm_man {
            get {
                return this.confirm_manField;
            }
            set {
                this.confirm_manField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime approve_date {
            get {
                return this.approve_dateField;
            }
            set {
                this.approve_dateField = value;
            }
        }
        
        /// <remarks/>
        public string sale_way {
            get {
                return this.sale_wayField;
            }
            set {
                this.sale_wayField = value;
            }
        }
        
        /// <remarks/>
        public int consume_count {
            get {
                return this.consume_countField;
            }
            set {
                this.consume_countField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> consume_amt {
            get {
                return this.consume_amtField;
            }
            set {
                this.consume_amtField = value;
            }
        }
        
        /// <remarks/>
        public string sale_man {
            get {
                return this.sale_manField;
            }
            set {
                this.sale_manField = value;
            }
        }
        
        /// <remarks/>
        public string memo {
            get {
                return this.memoField;
            }
            set {
                this.memoField = value;
            }
        }
        
        /// <remarks/>
        public string stored_flag {
            get {
                return this.stored_flagField;
            }
            set {
                this.stored_flagField = value;
            }
        }
        
        /// <remarks/>
        public string ref_flow_id {
            get {
                return this.ref_flow_idField;
            }
            set {
                this.ref_flow_idField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ishop4.example/")]
    public partial class t_rm_vip_stored_item {
        
        private string flow_idField;
        
        private string sheet_noField;
        
        private string server_noField;
        
        private string item_noField;
        
        private string real_qtyField;
        
        private string valid_priceField;
        
        private string sub_amtField;
        
        private string item_barcodeField;
        
        private string produce_dateField;
        
        private string valid_dateField;
        
        private string sale_idField;

        public t_rm_vip_stored_item() {
            this.real_qtyField = "0";
            this.valid_priceField = "0";
            this.sub_amtField = "0";
        }
        
        /// <remarks/>
        public string flow_id {
            get {
                return this.flow_idField;
            }
            set {
                this.flow_idField = value;
            }
        }
        
        /// <remarks/>
        public string sheet_no {
            get {
                return this.sheet_noField;
            }
            set {
                this.sheet_noField = value;
            }
        }
        
        /// <remarks/>
        public string server_no {
            get {
                return this.server_noField;
            }
            set {
                this.server_noField = value;
            }
        }
        
        /// <remarks/>
        public string item_no {
            get {
                return this.item_noField;
            }
            set {
                this.item_noField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute("0")]
        public string real_qty {
            get {
                return this.real_qtyField;
            }
            set {
                this.real_qtyField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute("0")]
        public string valid_price {
            get {
                return this.valid_priceField;
            }
            set {
                this.valid_priceField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute("0")]
        public string sub_amt {
            get {
                return this.sub_amtField;
            }
            set {
                this.sub_amtField = value;
            }
        }
        
        /// <remarks/>
        public string item_barcode {
            get {
                return this.item_barcodeField;
            }
            set {
                this.item_barcodeField = value;
            }
        }
        
        /// <remarks/>
        public string produce_date {
            get {
                return this.produce_dateField;
            }
            set {
                this.produce_dateField = value;
            }
        }
        
        /// <remarks/>
        public string valid_date {
            get {
                return this.valid_dateField;
            }
            set {
                this.valid_dateField = value;
            }
        }
        
        /// <remarks/>
        public string sale_id {
            get {
                return this.sale_idField;
            }
            set {
                this.sale_idField = value;
            }
        }
    }
}
