using System;
using System.Xml.Serialization;


namespace POSUpdate.WebServicePosInfo
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://pos.vendor.example/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PIDetailDTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JODetailDTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SODetailDTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DODetailDTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DYDetailDTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DIDetailDTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HSDetailDTO))]
    public class BaseBusinessDetailDTO : BaseSheetDetailDTO
    {

        private string item_noField;

        private string item_nameField;

        private string item_subnoField;

        private string item_remField;

        private string item_supcustField;

        private string item_sizeField;

        private string unit_noField;

        private System.Nullable<decimal> item_priceField;

        private System.Nullable<decimal> specField;

        private System.Nullable<decimal> taxField;

        private string pro_code1Field;

        private string pro_code2Field;

        private string pro_code3Field;

        private string pro_code4Field;

        private string pro_code5Field;

        private string pro_code6Field;

        private string pro_code7Field;

        private string pro_code8Field;

        private string pro_code9Field;

        private System.Nullable<decimal> large_qtyField;

        private System.Nullable<decimal> real_qtyField;

        private System.Nullable<decimal> priceField;

        private System.Nullable<decimal> cost_priceField;

        private System.Nullable<decimal> cost_amtField;

        private System.Nullable<decimal> sub_amtField;

        private System.Nullable<decimal> tax_amtField;

        private string memoField;

        private string combine_staField;

        private string stock_typeField;

        private string item_barcodeField;

        private System.Nullable<decimal> sale_amtField;

        public string item_no
        {
            get
            {
                return this.item_noField;
            }
            set
            {
                this.item_noField = value;
            }
        }

        public string item_name
        {
            get
            {
                return this.item_nameField;
            }
            set
            {
                this.item_nameField = value;
            }
        }

        public string item_subno
        {
            get
            {
                return this.item_subnoField;
            }
            set
            {
                this.item_subnoField = value;
            }
        }

        public string item_rem
        {
            get
            {
                return this.item_remField;
            }
            set
            {
                this.item_remField = value;
            }
        }

        public string item_supcust
        {
            get
            {
                return this.item_supcustField;
            }
            set
            {
                this.item_supcustField = value;
            }
        }

        public string item_size
        {
            get
            {
                return this.item_sizeField;
            }
            set
            {
                this.item_sizeField = value;
            }
        }

        public string unit_no
        {
            get
            {
                return this.unit_noField;
            }
            set
            {
                this.unit_noField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> item_price
        {
            get
            {
                return this.item_priceField;
            }
            set
            {
                this.item_priceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> spec
        {
            get
            {
                return this.specField;
            }
            set
            {
                this.specField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> tax
        {
            get
            {
                return this.taxField;
            }
            set
            {
                this.taxField = value;
            }
        }

        public string pro_code1
        {
            get
            {
                return this.pro_code1Field;
            }
            set
            {
                this.pro_code1Field = value;
            }
        }

        public string pro_code2
        {
            get
            {
                return this.pro_code2Field;
            }
            set
            {
                this.pro_code2Field = value;
            }
        }

        public string pro_code3
        {
            get
            {
                return this.pro_code3Field;
            }
            set
            {
                this.pro_code3Field = value;
            }
        }

        public string pro_code4
        {
            get
            {
                return this.pro_code4Field;
            }
            set
            {
                this.pro_code4Field = value;
            }
        }

        public string pro_code5
        {
            get
            {
                return this.pro_code5Field;
            }
            set
            {
                this.pro_code5Field = value;
            }
        }

        public string pro_code6
        {
            get
            {
                return this.pro_code6Field;
            }
            set
            {
                this.pro_code6Field = value;
            }
        }

        public string pro_code7
        {
            get
            {
                return this.pro_code7Field;
            }
            set
            {
                this.pro_code7Field = value;
            }
        }

        public string pro_code8
        {
            get
            {
                return this.pro_code8Field;
            }
            set
            {
                this.pro_code8Field = value;
            }
        }

        public string pro_code9
        {
            get
            {
                return this.pro_code9Field;
            }
            set
            {
                this.pro_code9Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> large_qty
        {
            get
            {
                return this.large_qtyField;
            }
            set
            {
                this.large_qtyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> real_qty
        {
            get
            {
                return this.real_qtyField;
            }
            set
            {
                this.real_qtyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> price
        {
            get
            {
                return this.priceField;
            }
            set
            {
                this.priceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> cost_price
        {
            get
            {
                return this.cost_priceField;
            }
            set
            {
                this.cost_priceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> cost_amt
        {
            get
            {
                return this.cost_amtField;
            }
            set
            {
                this.cost_amtField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> sub_amt
        {
            get
            {
                return this.sub_amtField;
            }
            set
            {
                this.sub_amtField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> tax_amt
        {
            get
            {
                return this.tax_amtField;
            }
            set
            {
                this.tax_amtField = value;
            }
        }

        public string memo
        {
            get
            {
                return this.memoField;
            }
            set
            {
                this.memoField = value;
            }
        }

        public string combine_sta
        {
            get
            {
                return this.combine_staField;
            }
            set
            {
                this.combine_staField = value;
            }
        }

        public string stock_type
        {
            get
            {
                return this.stock_typeField;
            }
            set
            {
                this.stock_typeField = value;
            }
        }

        public string item_barcode
        {
            get
            {
                return this.item_barcodeField;
            }
            set
            {
                this.item_barcodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> sale_amt
        {
            get
            {
                return this.sale_amtField;
            }
            set
            {
                this.sale_amtField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://pos.vendor.example/")]
    public class PIDetailDTO : BaseBusinessDetailDTO
    {

        private System.Nullable<decimal> sale_priceField;

        private System.Nullable<decimal> sale_totalField;

        private System.Nullable<decimal> send_qtyField;

        private System.Nullable<decimal> send_amtField;

        private System.Nullable<decimal> avg_rateField;

        private System.Nullable<System.DateTime> produce_dateField;

        private System.Nullable<System.DateTime> valid_dateField;

        private System.Nullable<decimal> po_large_qtyField;

        private System.Nullable<decimal> po_real_qtyField;

        private System.Nullable<decimal> po_priceField;

        private System.Nullable<decimal> po_send_qtyField;

        private System.Nullable<decimal> valid_daysField;

        private string place_noField;

        private string place_nameField;

        private string product_areaField;

        private string item_brandnameField;

        private string item_brandField;

        private string item_clsnameField;

        private System.Nullable<decimal> package_ratioField;

        private string licenceField;

        private string licenceTypeField;

        private System.Nullable<decimal> difference_priceField;

        private System.Nullable<decimal> untaxed_incomeField;

        private System.Nullable<decimal> pf_priceField;

        private System.Nullable<decimal> stock_qtyField;

        private string box_conn_qtyField;

        private System.Nullable<decimal> vip_priceField;

        private string item_clsnoField;

        private string supcust_noField;

        private string sup_nameField;

        private string measure_flagField;

        private string multiunit_noField;

        private string multiunit_nameField;

        private decimal multiunit_qtyField;

        private System.Nullable<decimal> unit_specField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> sale_price
        {
            get
            {
                return this.sale_priceField;
            }
            set
            {
                this.sale_priceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> sale_total
        {
            get
            {
                return this.sale_totalField;
            }
            set
            {
                this.sale_totalField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> send_qty
        {
            get
            {
                return this.send_qtyField;
            }
            set
            {
                this.send_qtyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> send_amt
        {
            get
            {
                return this.send_amtField;
            }
            set
            {
                this.send_amtField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> avg_rate
        {
            get
            {
                return this.avg_rateField;
            }
            set
            {
                this.avg_rateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> produce_date
        {
            get
            {
                return this.produce_dateField;
            }
            set
            {
                this.produce_dateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> valid_date
        {
            get
            {
                return this.valid_dateField;
            }
            set
            {
                this.valid_dateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> po_large_qty
        {
            get
            {
                return this.po_large_qtyField;
            }
            set
            {
                this.po_large_qtyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> po_real_qty
        {
            get
            {
                return this.po_real_qtyField;
            }
            set
            {
                this.po_real_qtyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> po_price
        {
            get
            {
                return this.po_priceField;
            }
            set
            {
                this.po_priceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> po_send_qty
        {
            get
            {
                return this.po_send_qtyField;
            }
            set
            {
                this.po_send_qtyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> valid_days
        {
            get
            {
                return this.valid_daysField;
            }
            set
            {
                this.valid_daysField = value;
            }
        }

        public string place_no
        {
            get
            {
                return this.place_noField;
            }
            set
            {
                this.place_noField = value;
            }
        }

        public string place_name
        {
            get
            {
                return this.place_nameField;
            }
            set
            {
                this.place_nameField = value;
            }
        }

        public string product_area
        {
            get
            {
                return this.product_areaField;
            }
            set
            {
                this.product_areaField = value;
            }
        }

        public string item_brandname
        {
            get
            {
                return this.item_brandnameField;
            }
            set
            {
                this.item_brandnameField = value;
            }
        }

        public string item_brand
        {
            get
            {
                return this.item_brandField;
            }
            set
            {
                this.item_brandField = value;
            }
        }

        public string item_clsname
        {
            get
            {
                return this.item_clsnameField;
            }
            set
            {
                this.item_clsnameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> package_ratio
        {
            get
            {
                return this.package_ratioField;
            }
            set
            {
                this.package_ratioField = value;
            }
        }

        public string licence
        {
            get
            {
                return this.licenceField;
            }
            set
            {
                this.licenceField = value;
            }
        }

        public string licenceType
        {
            get
            {
                return this.licenceTypeField;
            }
            set
            {
                this.licenceTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> difference_price
        {
            get
            {
                return this.difference_priceField;
            }
            set
            {
                this.difference_priceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> untaxed_income
        {
            get
            {
                return this.untaxed_incomeField;
            }
            set
            {
                this.untaxed_incomeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> pf_price
        {
            get
            {
                return this.pf_priceField;
            }
            set
            {
                this.pf_priceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> stock_qty
        {
            get
            {
                return this.stock_qtyField;
            }
            set
            {
                this.stock_qtyField = value;
            }
        }

        public string box_conn_qty
        {
            get
            {
                return this.box_conn_qtyField;
            }
            set
            {
                this.box_conn_qtyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> vip_price
        {
            get
            {
                return this.vip_priceField;
            }
            set
            {
                this.vip_priceField = value;
            }
        }

        public string item_clsno
        {
            get
            {
                return this.item_clsnoField;
            }
            set
            {
                this.item_clsnoField = value;
            }
        }

        public string supcust_no
        {
            get
            {
                return this.supcust_noField;
            }
            set
            {
                this.supcust_noField = value;
            }
        }

        public string sup_name
        {
            get
            {
                return this.sup_nameField;
            }
            set
            {
                this.sup_nameField = value;
            }
        }

        public string measure_flag
        {
            get
            {
                return this.measure_flagField;
            }
            set
            {
                this.measure_flagField = value;
            }
        }

        public string multiunit_no
        {
            get
            {
                return this.multiunit_noField;
            }
            set
            {
                this.multiunit_noField = value;
            }
        }

        public string multiunit_name
        {
            get
            {
                return this.multiunit_nameField;
            }
            set
            {
                this.multiunit_nameField = value;
            }
        }

        public decimal multiunit_qty
        {
            get
            {
                return this.multiunit_qtyField;
            }
            set
            {
                this.multiunit_qtyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> unit_spec
        {
            get
            {
                return this.unit_specField;
            }
            set
            {
                this.unit_specField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://pos.vendor.example/")]
    public class JODetailDTO : BaseBusinessDetailDTO
    {

        private System.Nullable<decimal> sale_priceField;

        private System.Nullable<decimal> sale_totalField;

        private System.Nullable<decimal> avg_rateField;

        private System.Nullable<System.DateTime> produce_dateField;

        private System.Nullable<System.DateTime> valid_dateField;

        private System.Nullable<decimal> my_stockField;

        private System.Nullable<decimal> other_stockField;

        private string product_areaField;

        private System.Nullable<decimal> vip_priceField;

        private System.Nullable<decimal> valid_daysField;

        private System.Nullable<decimal> stock_qtyField;

        private string box_conn_qtyField;

        private string sup_noField;

        private string sup_nameField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> sale_price
        {
            get
            {
                return this.sale_priceField;
            }
            set
            {
                this.sale_priceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> sale_total
        {
            get
            {
                return this.sale_totalField;
            }
            set
            {
                this.sale_totalField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> avg_rate
        {
            get
            {
                return this.avg_rateField;
            }
            set
            {
                this.avg_rateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> produce_date
        {
            get
            {
                return this.produce_dateField;
            }
            set
            {
                this.produce_dateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> valid_date
        {
            get
            {
                return this.valid_dateField;
            }
            set
            {
                this.valid_dateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> my_stock
        {
            get
            {
                return this.my_stockField;
            }
            set
            {
                this.my_stockField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> other_stock
        {
            get
            {
                return this.other_stockField;
            }
            set
            {
                this.other_stockField = value;
            }
        }

        public string product_area
        {
            get
            {
                return this.product_areaField;
            }
            set
            {
                this.product_areaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> vip_price
        {
            get
            {
                return this.vip_priceField;
            }
            set
            {
                this.vip_priceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> valid_days
        {
            get
            {
                return this.valid_daysField;
            }
            set
            {
                this.valid_daysField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> stock_qty
        {
            get
            {
                return this.stock_qtyField;
            }
            set
            {
                this.stock_qtyField = value;
            }
        }

        public string box_conn_qty
        {
            get
            {
                return this.box_conn_qtyField;
            }
            set
            {
                this.box_conn_qtyField = value;
            }
        }

        public string sup_no
        {
            get
            {
                return this.sup_noField;
            }
            set
            {
                this.sup_noField = value;
            }
        }

        public string sup_name
        {
            get
            {
                return this.sup_nameField;
            }
            set
            {
                this.sup_nameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://pos.vendor.example/")]
    public class DODetailDTO : BaseBusinessDetailDTO
    {

        private System.Nullable<decimal> sale_priceField;

        private System.Nullable<decimal> sale_totalField;

        private System.Nullable<decimal> avg_rateField;

        private System.Nullable<System.DateTime> produce_dateField;

        private System.Nullable<System.DateTime> valid_dateField;

        private System.Nullable<decimal> my_stockField;

        private System.Nullable<decimal> other_stockField;

        private string product_areaField;

        private System.Nullable<decimal> vip_priceField;

        private System.Nullable<decimal> valid_daysField;

        private string place_noField;

        private string place_nameField;

        private string sup_nameField;

        private string supcust_noField;

        private string item_clsnameField;

        private string item_clsnoField;

        private System.Nullable<decimal> not_tax_amtField;

        private System.Nullable<decimal> preStock_QtyField;

        private string box_conn_qtyField;

        private string item_brandnameField;

        private System.Nullable<decimal> total_priceField;

        private System.Nullable<decimal> ori_priceField;

        private string multiunit_noField;

        private string multiunit_nameField;

        private decimal multiunit_qtyField;

        private System.Nullable<decimal> unit_specField;

        private System.Nullable<decimal> send_qtyField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> sale_price
        {
            get
            {
                return this.sale_priceField;
            }
            set
            {
                this.sale_priceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> sale_total
        {
            get
            {
                return this.sale_totalField;
            }
            set
            {
                this.sale_totalField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> avg_rate
        {
            get
            {
                return this.avg_rateField;
            }
            set
            {
                this.avg_rateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> produce_date
        {
            get
            {
                return this.produce_dateField;
            }
            set
            {
                this.produce_dateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> valid_date
        {
            get
            {
                return this.valid_dateField;
            }
            set
            {
                this.valid_dateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> my_stock
        {
            get
            {
                return this.my_stockField;
            }
            set
            {
                this.my_stockField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> other_stock
        {
            get
            {
                return this.other_stockField;
            }
            set
            {
                this.other_stockField = value;
            }
        }

        public string product_area
        {
            get
            {
                return this.product_areaField;
            }
            set
            {
                this.product_areaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> vip_price
        {
            get
            {
                return this.vip_priceField;
            }
            set
            {
                this.vip_priceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> valid_days
        {
            get
            {
                return this.valid_daysField;
            }
            set
            {
                this.valid_daysField = value;
            }
        }

        public string place_no
        {
            get
            {
                return this.place_noField;
            }
            set
            {
                this.place_noField = value;
            }
        }

        public string place_name
        {
            get
            {
                return this.place_nameField;
            }
            set
            {
                this.place_nameField = value;
            }
        }

        public string sup_name
        {
            get
            {
                return this.sup_nameField;
            }
            set
            {
                this.sup_nameField = value;
            }
        }

        public string supcust_no
        {
            get
            {
                return this.supcust_noField;
            }
            set
            {
                this.supcust_noField = value;
            }
        }

        public string item_clsname
        {
            get
            {
                return this.item_clsnameField;
            }
            set
            {
                this.item_clsnameField = value;
            }
        }

        public string item_clsno
        {
            get
            {
                return this.item_clsnoField;
            }
            set
            {
                this.item_clsnoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> not_tax_amt
        {
            get
            {
                return this.not_tax_amtField;
            }
            set
            {
                this.not_tax_amtField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> preStock_Qty
        {
            get
            {
                return this.preStock_QtyField;
            }
            set
            {
                this.preStock_QtyField = value;
            }
        }

        public string box_conn_qty
        {
            get
            {
                return this.box_conn_qtyField;
            }
            set
            {
                this.box_conn_qtyField = value;
            }
        }

        public string item_brandname
        {
            get
            {
                return this.item_brandnameField;
            }
            set
            {
                this.item_brandnameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> total_price
        {
            get
            {
                return this.total_priceField;
            }
            set
            {
                this.total_priceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> ori_price
        {
            get
            {
                return this.ori_priceField;
            }
            set
            {
                this.ori_priceField = value;
            }
        }

        public string multiunit_no
        {
            get
            {
                return this.multiunit_noField;
            }
            set
            {
                this.multiunit_noField = value;
            }
        }

        public string multiunit_name
        {
            get
            {
                return this.multiunit_nameField;
            }
            set
            {
                this.multiunit_nameField = value;
            }
        }

        public decimal multiunit_qty
        {
            get
            {
                return this.multiunit_qtyField;
            }
            set
            {
                this.multiunit_qtyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> unit_spec
        {
            get
            {
                return this.unit_specField;
            }
            set
            {
                this.unit_specField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> send_qty
        {
            get
            {
                return this.send_qtyField;
            }
            set
            {
                this.send_qtyField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://pos.vendor.example/")]
    public class DIDetailDTO : BaseBusinessDetailDTO
    {

        private System.Nullable<decimal> sale_priceField;

        private System.Nullable<decimal> sale_totalField;

        private System.Nullable<decimal> avg_rateField;

        private System.Nullable<System.DateTime> produce_dateField;

        private System.Nullable<System.DateTime> valid_dateField;

        private System.Nullable<decimal> my_stockField;

        private System.Nullable<decimal> other_stockField;

        private string product_areaField;

        private System.Nullable<decimal> org_qtyField;

        private System.Nullable<decimal> org_large_qtyField;

        private System.Nullable<decimal> valid_daysField;

        private string place_noField;

        private string place_nameField;

        private string item_clsnameField;

        private string item_brandnameField;

        private System.Nullable<decimal> not_tax_amtField;

        private string box_conn_qtyField;

        private string multiunit_noField;

        private string multiunit_nameField;

        private System.Nullable<decimal> multiunit_qtyField;

        private System.Nullable<decimal> unit_specField;

        private System.Nullable<decimal> send_qtyField;

        private System.Nullable<decimal> org_send_qtyField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> sale_price
        {
            get
            {
                return this.sale_priceField;
            }
            set
            {
                this.sale_priceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> sale_total
        {
            get
            {
                return this.sale_totalField;
            }
            set
            {
                this.sale_totalField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> avg_rate
        {
            get
            {
                return this.avg_rateField;
            }
            set
            {
                this.avg_rateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> produce_date
        {
            get
            {
                return this.produce_dateField;
            }
            set
            {
                this.produce_dateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> valid_date
        {
            get
            {
                return this.valid_dateField;
            }
            set
            {
                this.valid_dateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> my_stock
        {
            get
            {
                return this.my_stockField;
            }
            set
            {
                this.my_stockField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> other_stock
        {
            get
            {
                return this.other_stockField;
            }
            set
            {
                this.other_stockField = value;
            }
        }

        public string product_area
        {
            get
            {
                return this.product_areaField;
            }
            set
            {
                this.product_areaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> org_qty
        {
            get
            {
                return this.org_qtyField;
            }
            set
            {
                this.org_qtyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> org_large_qty
        {
            get
            {
                return this.org_large_qtyField;
            }
            set
            {
                this.org_large_qtyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> valid_days
        {
            get
            {
                return this.valid_daysField;
            }
            set
            {
                this.valid_daysField = value;
            }
        }

        public string place_no
        {
            get
            {
                return this.place_noField;
            }
            set
            {
                this.place_noField = value;
            }
        }

        public string place_name
        {
            get
            {
                return this.place_nameField;
            }
            set
            {
                this.place_nameField = value;
            }
        }

        public string item_clsname
        {
            get
            {
                return this.item_clsnameField;
            }
            set
            {
                this.item_clsnameField = value;
            }
        }

        public string item_brandname
        {
            get
            {
                return this.item_brandnameField;
            }
            set
            {
                this.item_brandnameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> not_tax_amt
        {
            get
            {
                return this.not_tax_amtField;
            }
            set
            {
                this.not_tax_amtField = value;
            }
        }

        public string box_conn_qty
        {
            get
            {
                return this.box_conn_qtyField;
            }
            set
            {
                this.box_conn_qtyField = value;
            }
        }

        public string multiunit_no
        {
            get
            {
                return this.multiunit_noField;
            }
            set
            {
                this.multiunit_noField = value;
            }
        }

        public string multiunit_name
        {
            get
            {
                return this.multiunit_nameField;
            }
            set
            {
                this.multiunit_nameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> multiunit_qty
        {
            get
            {
                return this.multiunit_qtyField;
            }
            set
            {
                this.multiunit_qtyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> unit_spec
        {
            get
            {
                return this.unit_specField;
            }
            set
            {
                this.unit_specField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> send_qty
        {
            get
            {
                return this.send_qtyField;
            }
            set
            {
                this.send_qtyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> org_send_qty
        {
            get
            {
                return this.org_send_qtyField;
            }
            set
            {
                this.org_send_qtyField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://pos.vendor.example/")]
    public class HSDetailDTO : BaseBusinessDetailDTO
    {

        private System.Nullable<decimal> stock_qtyField;

        private System.Nullable<decimal> diff_qtyField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> stock_qty
        {
            get
            {
                return this.stock_qtyField;
            }
            set
            {
                this.stock_qtyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> diff_qty
        {
            get
            {
                return this.diff_qtyField;
            }
            set
            {
                this.diff_qtyField = value;
            }
        }
    }
}
