namespace POSUpdate.WebServicePosInfo {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://shop.vendor.example/")]
    public class SODetailDTO : BaseBusinessDetailDTO {
        private System.Nullable<decimal> vip_priceField;
        
        private System.Nullable<decimal> valid_priceField;
        
        private System.Nullable<decimal> sale_priceField;
        
        private System.Nullable<decimal> send_qtyField;
        
        private System.Nullable<decimal> send_amtField;
        
        private System.Nullable<short> not_sale_daysField;
        
        private System.Nullable<decimal> num1Field;
        
        private System.Nullable<decimal> retail_priceField;
        
        private System.Nullable<decimal> total_qtyField;
        
        private System.Nullable<decimal> orgi_priceField;
        
        private System.Nullable<decimal> orgi_amtField;
        
        private System.Nullable<decimal> orgi_large_qtyField;
        
        private System.Nullable<decimal> orgi_real_qtyField;
        
        private System.Nullable<decimal> orgi_send_qtyField;
        
        private string item_clsnoField;
        
        private string item_clsnameField;
        
        private string item_brandField;
        
        private string item_brandnameField;
        
        private string main_supcustField;
        
        private string product_areaField;
        
        private System.Nullable<System.DateTime> produce_dateField;
        
        private System.Nullable<System.DateTime> valid_dateField;
        
        private System.Nullable<decimal> stock_qtyField;
        
        private System.Nullable<decimal> base_priceField;
        
        private System.Nullable<decimal> presell_qtyField;
        
        private System.Nullable<decimal> valid_daysField;
        
        private string place_noField;
        
        private string place_nameField;
        
        private System.Nullable<decimal> package_ratioField;
        
        private System.Nullable<decimal> untaxed_incomeField;
        
        private System.Nullable<decimal> com_priceField;
        
        private System.Nullable<decimal> not_tax_amtField;
        
        private System.Nullable<decimal> preStock_QtyField;
        
        private string box_conn_qtyField;
        
        private System.Nullable<decimal> avg_amtField;
        
        private System.Nullable<decimal> profit_perField;
        
        private System.Nullable<decimal> discounted_amtField;
        
        private string multiunit_noField;
        
        private string multiunit_nameField;
        
        private decimal multiunit_qtyField;
        
        private System.Nullable<decimal> unit_specField;
        
        private System.Nullable<decimal> multiunit_priceField;
        
        private string phoneField;
        
        private string send_addressField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> vip_price {
            get {
                return this.vip_priceField;
            }
            set {
                this.vip_priceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> valid_price {
            get {
                return this.valid_priceField;
            }
            set {
                this.valid_priceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> sale_price {
            get {
                return this.sale_priceField;
            }
            set {
                this.sale_priceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> send_qty {
            get {
                return this.send_qtyField;
            }
            set {
                this.send_qtyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> send_amt {
            get {
                return this.send_amtField;
            }
            set {
                this.send_amtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> not_sale_days {
            get {
                return this.not_sale_daysField;
            }
            set {
                this.not_sale_daysField = value;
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
        public System.Nullable<decimal> retail_price {
            get {
                return this.retail_priceField;
            }
            set {
                this.retail_priceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> total_qty {
            get {
                return this.total_qtyField;
            }
            set {
                this.total_qtyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> orgi_price {
            get {
                return this.orgi_priceField;
            }
            set {
                this.orgi_priceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> orgi_amt {
            get {
                return this.orgi_amtField;
            }
            set {
                this.orgi_amtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> orgi_large_qty {
            get {
                return this.orgi_large_qtyField;
            }
            set {
                this.orgi_large_qtyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> orgi_real_qty {
            get {
                return this.orgi_real_qtyField;
            }
            set {
                this.orgi_real_qtyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> orgi_send_qty {
            get {
                return this.orgi_send_qtyField;
            }
            set {
                this.orgi_send_qtyField = value;
            }
        }
        
        /// <remarks/>
        public string item_clsno {
            get {
                return this.item_clsnoField;
            }
            set {
                this.item_clsnoField = value;
            }
        }
        
        /// <remarks/>
        public string item_clsname {
            get {
                return this.item_clsnameField;
            }
            set {
                this.item_clsnameField = value;
            }
        }
        
        /// <remarks/>
        public string item_brand {
            get {
                return this.item_brandField;
            }
            set {
                this.item_brandField = value;
            }
        }
        
        /// <remarks/>
        public string item_brandname {
            get {
                return this.item_brandnameField;
            }
            set {
                this.item_brandnameField = value;
            }
        }
        
        /// <remarks/>
        public string main_supcust {
            get {
                return this.main_supcustField;
            }
            set {
                this.main_supcustField = value;
            }
        }
        
        /// <remarks/>
        public string product_area {
            get {
                return this.product_areaField;
            }
            set {
                this.product_areaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> produce_date {
            get {
                return this.produce_dateField;
            }
            set {
                this.produce_dateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> valid_date {
            get {
                return this.valid_dateField;
            }
            set {
                this.valid_dateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> stock_qty {
            get {
                return this.stock_qtyField;
            }
            set {
                this.stock_qtyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> base_price {
            get {
                return this.base_priceField;
            }
            set {
                this.base_priceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> presell_qty {
            get {
                return this.presell_qtyField;
            }
            set {
                this.presell_qtyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> valid_days {
            get {
                return this.valid_daysField;
            }
            set {
                this.valid_daysField = value;
            }
        }
        
        /// <remarks/>
        public string place_no {
            get {
                return this.place_noField;
            }
            set {
                this.place_noField = value;
            }
        }
        
        /// <remarks/>
        public string place_name {
            get {
                return this.place_nameField;
            }
            set {
                this.place_nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> package_ratio {
            get {
                return this.package_ratioField;
            }
            set {
                this.package_ratioField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> untaxed_income {
            get {
                return this.untaxed_incomeField;
            }
            set {
                this.untaxed_incomeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> com_price {
            get {
                return this.com_priceField;
            }
            set {
                this.com_priceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> not_tax_amt {
            get {
                return this.not_tax_amtField;
            }
            set {
                this.not_tax_amtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> preStock_Qty {
            get {
                return this.preStock_QtyField;
            }
            set {
                this.preStock_QtyField = value;
            }
        }
        
        /// <remarks/>
        public string box_conn_qty {
            get {
                return this.box_conn_qtyField;
            }
            set {
                this.box_conn_qtyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> avg_amt {
            get {
                return this.avg_amtField;
            }
            set {
                this.avg_amtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> profit_per {
            get {
                return this.profit_perField;
            }
            set {
                this.profit_perField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> discounted_amt {
            get {
                return this.discounted_amtField;
            }
            set {
                this.discounted_amtField = value;
            }
        }
        
        /// <remarks/>
        public string multiunit_no {
            get {
                return this.multiunit_noField;
            }
            set {
                this.multiunit_noField = value;
            }
        }
        
        /// <remarks/>
        public string multiunit_name {
            get {
                return this.multiunit_nameField;
            }
            set {
                this.multiunit_nameField = value;
            }
        }
        
        /// <remarks/>
        public decimal multiunit_qty {
            get {
                return this.multiunit_qtyField;
            }
            set {
                this.multiunit_qtyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> unit_spec {
            get {
                return this.unit_specField;
            }
            set {
                this.unit_specField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> multiunit_price {
            get {
                return this.multiunit_priceField;
            }
            set {
                this.multiunit_priceField = value;
            }
        }
        
        /// <remarks/>
        public string phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
            }
        }
        
        /// <remarks/>
        public string send_address {
            get {
                return this.send_addressField;
            }
            set {
                this.send_addressField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://shop.vendor.example/")]
    public class DYDetailDTO : BaseBusinessDetailDTO {
        private string place_noField;
        
        private string place_nameField;
        
        private System.Nullable<decimal> sale_priceField;
        
        private System.Nullable<decimal> sale_totalField;
        
        private System.Nullable<decimal> send_qtyField;
        
        private System.Nullable<decimal> avg_rateField;
        
        private System.Nullable<System.DateTime> produce_dateField;
        
        private System.Nullable<System.DateTime> valid_dateField;
        
        private System.Nullable<decimal> po_large_qtyField;
        
        private System.Nullable<decimal> po_real_qtyField;
        
        private System.Nullable<decimal> po_priceField;
        
        private System.Nullable<decimal> po_send_qtyField;
        
        private System.Nullable<decimal> my_stockField;
        
        private System.Nullable<decimal> other_stockField;
        
        private string product_areaField;
        
        private string branch_noField;
        
        private string d_branch_noField;
        
        private System.Nullable<decimal> package_ratioField;
        
        private string item_brandnameField;
        
        private string item_clsnoField;
        
        private string item_clsnameField;
        
        private string main_supcustField;
        
        private string main_supcustnameField;
        
        private System.Nullable<decimal> dyqtyField;
        
        private System.Nullable<decimal> dyqty1Field;
        
        private string box_conn_qtyField;
        
        private System.Nullable<decimal> on_the_way_stockField;
        
        private string multiunit_noField;
        
        private string multiunit_nameField;
        
        private decimal multiunit_qtyField;
        
        private System.Nullable<decimal> unit_specField;
        
        private System.Nullable<decimal> org_real_qtyField;
        
        /// <remarks/>
        public string place_no {
            get {
                return this.place_noField;
            }
            set {
                this.place_noField = value;
            }
        }
        
        /// <remarks/>
        public string place_name {
            get {
                return this.place_nameField;
            }
            set {
                this.place_nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> sale_price {
            get {
                return this.sale_priceField;
            }
            set {
                this.sale_priceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> sale_total {
            get {
                return this.sale_totalField;
            }
            set {
                this.sale_totalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> send_qty {
            get {
                return this.send_qtyField;
            }
            set {
                this.send_qtyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> avg_rate {
            get {
                return this.avg_rateField;
            }
            set {
                this.avg_rateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> produce_date {
            get {
                return this.produce_dateField;
            }
            set {
                this.produce_dateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> valid_date {
            get {
                return this.valid_dateField;
            }
            set {
                this.valid_dateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> po_large_qty {
            get {
                return this.po_large_qtyField;
            }
            set {
                this.po_large_qtyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> po_real_qty {
            get {
                return this.po_real_qtyField;
            }
            set {
                this.po_real_qtyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> po_price {
            get {
                return this.po_priceField;
            }
            set {
                this.po_priceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> po_send_qty {
            get {
                return this.po_send_qtyField;
            }
            set {
                this.po_send_qtyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> my_stock {
            get {
                return this.my_stockField;
            }
            set {
                this.my_stockField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> other_stock {
            get {
                return this.other_stockField;
            }
            set {
                this.other_stockField = value;
            }
        }
        
        /// <remarks/>
        public string product_area {
            get {
                return this.product_areaField;
            }
            set {
                this.product_areaField = value;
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
        public string d_branch_no {
            get {
                return this.d_branch_noField;
            }
            set {
                this.d_branch_noField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> package_ratio {
            get {
                return this.package_ratioField;
            }
            set {
                this.package_ratioField = value;
            }
        }
        
        /// <remarks/>
        public string item_brandname {
            get {
                return this.item_brandnameField;
            }
            set {
                this.item_brandnameField = value;
            }
        }
        
        /// <remarks/>
        public string item_clsno {
            get {
                return this.item_clsnoField;
            }
            set {
                this.item_clsnoField = value;
            }
        }
        
        /// <remarks/>
        public string item_clsname {
            get {
                return this.item_clsnameField;
            }
            set {
                this.item_clsnameField = value;
            }
        }
        
        /// <remarks/>
        public string main_supcust {
            get {
                return this.main_supcustField;
            }
            set {
                this.main_supcustField = value;
            }
        }
        
        /// <remarks/>
        public string main_supcustname {
            get {
                return this.main_supcustnameField;
            }
            set {
                this.main_supcustnameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> dyqty {
            get {
                return this.dyqtyField;
            }
            set {
                this.dyqtyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> dyqty1 {
            get {
                return this.dyqty1Field;
            }
            set {
                this.dyqty1Field = value;
            }
        }
        
        /// <remarks/>
        public string box_conn_qty {
            get {
                return this.box_conn_qtyField;
            }
            set {
                this.box_conn_qtyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> on_the_way_stock {
            get {
                return this.on_the_way_stockField;
            }
            set {
                this.on_the_way_stockField = value;
            }
        }
        
        /// <remarks/>
        public string multiunit_no {
            get {
                return this.multiunit_noField;
            }
            set {
                this.multiunit_noField = value;
            }
        }
        
        /// <remarks/>
        public string multiunit_name {
            get {
                return this.multiunit_nameField;
            }
            set {
                this.multiunit_nameField = value;
            }
        }
        
        /// <remarks/>
        public decimal multiunit_qty {
            get {
                return this.multiunit_qtyField;
            }
            set {
                this.multiunit_qtyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> unit_spec {
            get {
                return this.unit_specField;
            }
            set {
                this.unit_specField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> org_real_qty {
            get {
                return this.org_real_qtyField;
            }
            set {
                this.org_real_qtyField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(t_is_lend_flow))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(t_rm_payflow_is))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseSheetDetail))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseSheetMaster))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(t_rm_payin_master))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(t_rm_payin_detail))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://shop.vendor.example/")]
    public class BaseEntity {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://shop.vendor.example/")]
    public class t_is_lend_flow : BaseEntity {
        private System.Nullable<decimal> com_noField;
        
        private string flow_noField;
        
        private string branch_noField;
        
        private string voucher_noField;
        
        private string statusField;
        
        private string trans_noField;
        
        private string c_nameField;
        
        private string c_addressField;
        
        private string c_telField;
        
        private string memoField;
        
        private System.Nullable<System.DateTime> oper_dateField;
        
        private System.Nullable<System.DateTime> real_dateField;
        
        private string oper_idField;
        
        private System.Nullable<decimal> sale_qtyField;
        
        private System.Nullable<decimal> rent_priceField;
        
        private System.Nullable<decimal> rent_amtField;
        
        private System.Nullable<decimal> cost_priceField;
        
        private System.Nullable<decimal> cost_amtField;
        
        private string com_flagField;
        
        private string card_idField;
        
        private System.Nullable<System.DateTime> rent_start_dateField;
        
        private System.Nullable<System.DateTime> rent_end_dateField;
        
        private string has_flawField;
        
        private string item_noField;
        
        private string has_detail_itemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> com_no {
            get {
                return this.com_noField;
            }
            set {
                this.com_noField = value;
            }
        }
        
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
        public string voucher_no {
            get {
                return this.voucher_noField;
            }
            set {
                this.voucher_noField = value;
            }
        }
        
        /// <remarks/>
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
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
        public string c_name {
            get {
                return this.c_nameField;
            }
            set {
                this.c_nameField = value;
            }
        }
        
        /// <remarks/>
        public string c_address {
            get {
                return this.c_addressField;
            }
            set {
                this.c_addressField = value;
            }
        }
        
        /// <remarks/>
        public string c_tel {
            get {
                return this.c_telField;
            }
            set {
                this.c_telField = value;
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
        public System.Nullable<System.DateTime> real_date {
            get {
                return this.real_dateField;
            }
            set {
                this.real_dateField = value;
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> sale_qty {
            get {
                return this.sale_qtyField;
            }
            set {
                this.sale_qtyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> rent_price {
            get {
                return this.rent_priceField;
            }
            set {
                this.rent_priceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> rent_amt {
            get {
                return this.rent_amtField;
            }
            set {
                this.rent_amtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> cost_price {
            get {
                return this.cost_priceField;
            }
            set {
                this.cost_priceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> cost_amt {
            get {
                return this.cost_amtField;
            }
            set {
                this.cost_amtField = value;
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
        public string card_id {
            get {
                return this.card_idField;
            }
            set {
                this.card_idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> rent_start_date {
            get {
                return this.rent_start_dateField;
            }
            set {
                this.rent_start_dateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> rent_end_date {
            get {
                return this.rent_end_dateField;
            }
            set {
                this.rent_end_dateField = value;
            }
        }
        
        /// <remarks/>
        public string has_flaw {
            get {
                return this.has_flawField;
            }
            set {
                this.has_flawField = value;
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
        public string has_detail_items {
            get {
                return this.has_detail_itemsField;
            }
            set {
                this.has_detail_itemsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://shop.vendor.example/")]
    public class t_rm_payflow_is : BaseEntity {
        private System.Nullable<decimal> com_noField;
        
        private string flow_noField;
        
        private string branch_noField;
        
        private string trans_noField;
        
        private string c_nameField;
        
        private string c_addressField;
        
        private string c_telField;
        
        private string memoField;
        
        private System.Nullable<System.DateTime> oper_dateField;
        
        private string pay_wayField;
        
        private string oper_idField;
        
        private System.Nullable<decimal> sale_qtyField;
        
        private System.Nullable<decimal> priceField;
        
        private string com_flagField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> com_no {
            get {
                return this.com_noField;
            }
            set {
                this.com_noField = value;
            }
        }
        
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
        public string trans_no {
            get {
                return this.trans_noField;
            }
            set {
                this.trans_noField = value;
            }
        }
        
        /// <remarks/>
        public string c_name {
            get {
                return this.c_nameField;
            }
            set {
                this.c_nameField = value;
            }
        }
        
        /// <remarks/>
        public string C_address {
            get {
                return this.c_addressField;
            }
            set {
                this.c_addressField = value;
            }
        }
        
        /// <remarks/>
        public string c_tel {
            get {
                return this.c_telField;
            }
            set {
                this.c_telField = value;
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
        public string pay_way {
            get {
                return this.pay_wayField;
            }
            set {
                this.pay_wayField = value;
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> sale_qty {
            get {
                return this.sale_qtyField;
            }
            set {
                this.sale_qtyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://shop.vendor.example/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(t_rm_payin_detail))]
    public class BaseSheetDetail : BaseEntity {
        private decimal flow_idField;
        
        private System.Nullable<decimal> row_idField;
        
        private string sheet_noField;
        
        /// <remarks/>
        public decimal flow_id {
            get {
                return this.flow_idField;
            }
            set {
                this.flow_idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> row_id {
            get {
                return this.row_idField;
            }
            set {
                this.row_idField = value;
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(t_rm_payin_master))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://shop.vendor.example/")]
    public class BaseSheetMaster : BaseEntity {
        private string sheet_noField;
        
        private System.Nullable<System.DateTime> oper_dateField;
        
        private string oper_idField;
        
        private string branch_flagField;
        
        private string memoField;
        
        private string trans_noField;
        
        private byte[] time_stampField;
        
        private System.Nullable<int> print_numField;
        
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
        public System.Nullable<System.DateTime> oper_date {
            get {
                return this.oper_dateField;
            }
            set {
                this.oper_dateField = value;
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
        public string branch_flag {
            get {
                return this.branch_flagField;
            }
            set {
                this.branch_flagField = value;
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
        public string trans_no {
            get {
                return this.trans_noField;
            }
            set {
                this.trans_noField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] time_stamp {
            get {
                return this.time_stampField;
            }
            set {
                this.time_stampField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> print_num {
            get {
                return this.print_numField;
            }
            set {
                this.print_numField = value;
            }
        }
    }
}
