namespace POSUpdate.WebServicePosInfo {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ishop4.evmetor.com.cn/")]
    public class PickingVoucherDetail {
        private string sheet_noField;
        
        private decimal flow_idField;
        
        private string item_noField;
        
        private System.Nullable<decimal> real_qtyField;
        
        private System.Nullable<decimal> large_qtyField;
        
        private System.Nullable<decimal> org_real_qtyField;
        
        private string voucher_noField;
        
        private string d_branch_noField;
        
        private string branch_noField;
        
        private string branch_nameField;
        
        private string customer_noField;
        
        private string item_barcodeField;
        
        private System.Nullable<System.DateTime> produce_dateField;
        
        private System.Nullable<System.DateTime> valid_dateField;
        
        private string memoField;
        
        private string item_stateField;
        
        private string item_subnoField;
        
        private string item_remField;
        
        private string item_nameField;
        
        private string item_subnameField;
        
        private string item_clsnoField;
        
        private string item_brandField;
        
        private string unit_noField;
        
        private string item_sizeField;
        
        private string measure_flagField;
        
        private System.Nullable<decimal> purchase_specField;
        
        private string box_conn_qtyField;
        
        public string sheet_no {
            get {
                return this.sheet_noField;
            }
            set {
                this.sheet_noField = value;
            }
        }
        
        public decimal flow_id {
            get {
                return this.flow_idField;
            }
            set {
                this.flow_idField = value;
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
        public System.Nullable<decimal> real_qty {
            get {
                return this.real_qtyField;
            }
            set {
                this.real_qtyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> large_qty {
            get {
                return this.large_qtyField;
            }
            set {
                this.large_qtyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> org_real_qty {
            get {
                return this.org_real_qtyField;
            }
            set {
                this.org_real_qtyField = value;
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
        
        public string d_branch_no {
            get {
                return this.d_branch_noField;
            }
            set {
                this.d_branch_noField = value;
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
        
        public string customer_no {
            get {
                return this.customer_noField;
            }
            set {
                this.customer_noField = value;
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
        
        public string memo {
            get {
                return this.memoField;
            }
            set {
                this.memoField = value;
            }
        }
        
        public string item_state {
            get {
                return this.item_stateField;
            }
            set {
                this.item_stateField = value;
            }
        }
        
        public string item_subno {
            get {
                return this.item_subnoField;
            }
            set {
                this.item_subnoField = value;
            }
        }
        
        public string item_rem {
            get {
                return this.item_remField;
            }
            set {
                this.item_remField = value;
            }
        }
        
        public string item_name {
            get {
                return this.item_nameField;
            }
            set {
                this.item_nameField = value;
            }
        }
        
        public string item_subname {
            get {
                return this.item_subnameField;
            }
            set {
                this.item_subnameField = value;
            }
        }
        
        public string item_clsno {
            get {
                return this.item_clsnoField;
            }
            set {
                this.item_clsnoField = value;
            }
        }
        
        public string item_brand {
            get {
                return this.item_brandField;
            }
            set {
                this.item_brandField = value;
            }
        }
        
        public string unit_no {
            get {
                return this.unit_noField;
            }
            set {
                this.unit_noField = value;
            }
        }
        
        public string item_size {
            get {
                return this.item_sizeField;
            }
            set {
                this.item_sizeField = value;
            }
        }
        
        public string measure_flag {
            get {
                return this.measure_flagField;
            }
            set {
                this.measure_flagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> purchase_spec {
            get {
                return this.purchase_specField;
            }
            set {
                this.purchase_specField = value;
            }
        }
        
        public string box_conn_qty {
            get {
                return this.box_conn_qtyField;
            }
            set {
                this.box_conn_qtyField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ishop4.evmetor.com.cn/")]
    public class SavCardAddAmtDTO {
        
        private string branchNoField;
        
        private string cashierNOField;
        
        private string shiftNumberField;
        
        private string flowNOField;
        
        private string cardIdField;
        
        private string cardNoField;
        
        private decimal addAmtField;
        
        private decimal addAccField;
        
        private string remainAmtField;
        
        private decimal payAmtField;
        
        private string payTypeField;
        
        private string payCardNumField;
        
        private int sendCntField;
        
        private decimal sendAmtField;
        
        private string memoTypeField;
        
        private string senddCodeField;
        
        private int sendGiftQtyField;
        
        private int sendGiftCntField;
        
        private string saleIdField;
        
        private bool isSpecSavField;
        
        private decimal specAccNumField;
        
        private string specCheckFlagField;
        
        private string specCheckItemsField;
        
        private bool isSpecSavSendField;
        
        private decimal specAccNumSendField;
        
        private string specCheckFlagSendField;
        
        private string specCheckItemsSendField;
        
        private string strMemoNewField;
        
        private string sendCertBagIdField;
        
        private int sendCertBagPerQtyField;
        
        private int sendCertBagCntField;
        
        private int oriPayNumField;
        
        private System.Data.DataTable tendVipInfoField;
        
        private string oriFlowNoField;
        
        private bool isManageByAreaField;
        
        private bool isStudyField;
        
        public string branchNo {
            get {
                return this.branchNoField;
            }
            set {
                this.branchNoField = value;
            }
        }
        
        public string cashierNO {
            get {
                return this.cashierNOField;
            }
            set {
                this.cashierNOField = value;
            }
        }
        
        public string shiftNumber {
            get {
                return this.shiftNumberField;
            }
            set {
                this.shiftNumberField = value;
            }
        }
        
        public string flowNO {
            get {
                return this.flowNOField;
            }
            set {
                this.flowNOField = value;
            }
        }
        
        public string cardId {
            get {
                return this.cardIdField;
            }
            set {
                this.cardIdField = value;
            }
        }
        
        public string cardNo {
            get {
                return this.cardNoField;
            }
            set {
                this.cardNoField = value;
            }
        }
        
        public decimal addAmt {
            get {
                return this.addAmtField;
            }
            set {
                this.addAmtField = value;
            }
        }
        
        public decimal addAcc {
            get {
                return this.addAccField;
            }
            set {
                this.addAccField = value;
            }
        }
        
        public string remainAmt {
            get {
                return this.remainAmtField;
            }
            set {
                this.remainAmtField = value;
            }
        }
        
        public decimal payAmt {
            get {
                return this.payAmtField;
            }
            set {
                this.payAmtField = value;
            }
        }
        
        public string payType {
            get {
                return this.payTypeField;
            }
            set {
                this.payTypeField = value;
            }
        }
        
        public string payCardNum {
            get {
                return this.payCardNumField;
            }
            set {
                this.payCardNumField = value;
            }
        }
        
        public int sendCnt {
            get {
                return this.sendCntField;
            }
            set {
                this.sendCntField = value;
            }
        }
        
        public decimal sendAmt {
            get {
                return this.sendAmtField;
            }
            set {
                this.sendAmtField = value;
            }
        }
        
        public string memoType {
            get {
                return this.memoTypeField;
            }
            set {
                this.memoTypeField = value;
            }
        }
        
        public string senddCode {
            get {
                return this.senddCodeField;
            }
            set {
                this.senddCodeField = value;
            }
        }
        
        public int sendGiftQty {
            get {
                return this.sendGiftQtyField;
            }
            set {
                this.sendGiftQtyField = value;
            }
        }
        
        public int sendGiftCnt {
            get {
                return this.sendGiftCntField;
            }
            set {
                this.sendGiftCntField = value;
            }
        }
        
        public string saleId {
            get {
                return this.saleIdField;
            }
            set {
                this.saleIdField = value;
            }
        }
        
        public bool isSpecSav {
            get {
                return this.isSpecSavField;
            }
            set {
                this.isSpecSavField = value;
            }
        }
        
        public decimal specAccNum {
            get {
                return this.specAccNumField;
            }
            set {
                this.specAccNumField = value;
            }
        }
        
        public string specCheckFlag {
            get {
                return this.specCheckFlagField;
            }
            set {
                this.specCheckFlagField = value;
            }
        }
        
        public string specCheckItems {
            get {
                return this.specCheckItemsField;
            }
            set {
                this.specCheckItemsField = value;
            }
        }
        
        public bool isSpecSavSend {
            get {
                return this.isSpecSavSendField;
            }
            set {
                this.isSpecSavSendField = value;
            }
        }
        
        public decimal specAccNumSend {
            get {
                return this.specAccNumSendField;
            }
            set {
                this.specAccNumSendField = value;
            }
        }
        
        public string specCheckFlagSend {
            get {
                return this.specCheckFlagSendField;
            }
            set {
                this.specCheckFlagSendField = value;
            }
        }
        
        public string specCheckItemsSend {
            get {
                return this.specCheckItemsSendField;
            }
            set {
                this.specCheckItemsSendField = value;
            }
        }
        
        public string strMemoNew {
            get {
                return this.strMemoNewField;
            }
            set {
                this.strMemoNewField = value;
            }
        }
        
        public string sendCertBagId {
            get {
                return this.sendCertBagIdField;
            }
            set {
                this.sendCertBagIdField = value;
            }
        }
        
        public int sendCertBagPerQty {
            get {
                return this.sendCertBagPerQtyField;
            }
            set {
                this.sendCertBagPerQtyField = value;
            }
        }
        
        public int sendCertBagCnt {
            get {
                return this.sendCertBagCntField;
            }
            set {
                this.sendCertBagCntField = value;
            }
        }
        
        public int oriPayNum {
            get {
                return this.oriPayNumField;
            }
            set {
                this.oriPayNumField = value;
            }
        }
        
        public System.Data.DataTable tendVipInfo {
            get {
                return this.tendVipInfoField;
            }
            set {
                this.tendVipInfoField = value;
            }
        }
        
        public string oriFlowNo {
            get {
                return this.oriFlowNoField;
            }
            set {
                this.oriFlowNoField = value;
            }
        }
        
        public bool isManageByArea {
            get {
                return this.isManageByAreaField;
            }
            set {
                this.isManageByAreaField = value;
            }
        }
        
        public bool isStudy {
            get {
                return this.isStudyField;
            }
            set {
                this.isStudyField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ishop4.evmetor.com.cn/")]
    public class SavCardAddAmtByRMBDTO {
        
        private string sheetNoField;
        
        private string cardIdField;
        
        private string cardNoField;
        
        private decimal addAmtField;
        
        private decimal addAccField;
        
        private string strRemainAmtField;
        
        private decimal payAmtField;
        
        private string payTypeField;
        
        private string sendCodeField;
        
        private int sendGiftQtyField;
        
        private int sendGiftCntField;
        
        private string sendCntField;
        
        private string sendAmtField;
        
        private string saleIdField;
        
        private bool isSavePlanField;
        
        private string send_certbag_idField;
        
        private int send_certbag_perqtyField;
        
        private int send_certbag_cntField;
        
        private string otherField;
        
        private bool isSpecSavField;
        
        private decimal specAccNumField;
        
        private string specCheckFlagField;
        
        private string specCheckItemsField;
        
        private bool isSpecSavSendField;
        
        private decimal specAccNumSendField;
        
        private string specCheckFlagSendField;
        
        private string specCheckItemsSendField;
        
        public string sheetNo {
            get {
                return this.sheetNoField;
            }
            set {
                this.sheetNoField = value;
            }
        }
        
        public string cardId {
            get {
                return this.cardIdField;
            }
            set {
                this.cardIdField = value;
            }
        }
        
        public string cardNo {
            get {
                return this.cardNoField;
            }
            set {
                this.cardNoField = value;
            }
        }
        
        public decimal addAmt {
            get {
                return this.addAmtField;
            }
            set {
                this.addAmtField = value;
            }
        }
        
        public decimal addAcc {
            get {
                return this.addAccField;
            }
            set {
                this.addAccField = value;
            }
        }
        
        public string strRemainAmt {
            get {
                return this.strRemainAmtField;
            }
            set {
                this.strRemainAmtField = value;
            }
        }
        
        public decimal payAmt {
            get {
                return this.payAmtField;
            }
            set {
                this.payAmtField = value;
            }
        }
        
        public string payType {
            get {
                return this.payTypeField;
            }
            set {
                this.payTypeField = value;
            }
        }
        
        public string sendCode {
            get {
                return this.sendCodeField;
            }
            set {
                this.sendCodeField = value;
            }
        }
        
        public int sendGiftQty {
            get {
                return this.sendGiftQtyField;
            }
            set {
                this.sendGiftQtyField = value;
            }
        }
        
        public int sendGiftCnt {
            get {
                return this.sendGiftCntField;
            }
            set {
                this.sendGiftCntField = value;
            }
        }
        
        public string sendCnt {
            get {
                return this.sendCntField;
            }
            set {
                this.sendCntField = value;
            }
        }
        
        public string sendAmt {
            get {
                return this.sendAmtField;
            }
            set {
                this.sendAmtField = value;
            }
        }
        
        public string saleId {
            get {
                return this.saleIdField;
            }
            set {
                this.saleIdField = value;
            }
        }
        
        public bool isSavePlan {
            get {
                return this.isSavePlanField;
            }
            set {
                this.isSavePlanField = value;
            }
        }
        
        public string send_certbag_id {
            get {
                return this.send_certbag_idField;
            }
            set {
                this.send_certbag_idField = value;
            }
        }
        
        public int send_certbag_perqty {
            get {
                return this.send_certbag_perqtyField;
            }
            set {
                this.send_certbag_perqtyField = value;
            }
        }
        
        public int send_certbag_cnt {
            get {
                return this.send_certbag_cntField;
            }
            set {
                this.send_certbag_cntField = value;
            }
        }
        
        public string other {
            get {
                return this.otherField;
            }
            set {
                this.otherField = value;
            }
        }
        
        public bool isSpecSav {
            get {
                return this.isSpecSavField;
            }
            set {
                this.isSpecSavField = value;
            }
        }
        
        public decimal specAccNum {
            get {
                return this.specAccNumField;
            }
            set {
                this.specAccNumField = value;
            }
        }
        
        public string specCheckFlag {
            get {
                return this.specCheckFlagField;
            }
            set {
                this.specCheckFlagField = value;
            }
        }
        
        public string specCheckItems {
            get {
                return this.specCheckItemsField;
            }
            set {
                this.specCheckItemsField = value;
            }
        }
        
        public bool isSpecSavSend {
            get {
                return this.isSpecSavSendField;
            }
            set {
                this.isSpecSavSendField = value;
            }
        }
        
        public decimal specAccNumSend {
            get {
                return this.specAccNumSendField;
            }
            set {
                this.specAccNumSendField = value;
            }
        }
        
        public string specCheckFlagSend {
            get {
                return this.specCheckFlagSendField;
            }
            set {
                this.specCheckFlagSendField = value;
            }
        }
        
        public string specCheckItemsSend {
            get {
                return this.specCheckItemsSendField;
            }
            set {
                this.specCheckItemsSendField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ishop4.evmetor.com.cn/")]
    public class t_rm_tend_vip_info {
        private string card_idField;
        
        private string card_noField;
        
        private string item_noField;
        
        private System.Nullable<decimal> limit_qtyField;
        
        private System.Nullable<decimal> real_qtyField;
        
        private System.Nullable<decimal> sale_priceField;
        
        private System.Nullable<decimal> limit_amtField;
        
        private string commentsField;
        
        private string com_flagField;
        
        private bool isNewField;
        
        private System.DateTime begin_dateField;
        
        private System.DateTime end_dateField;
        
        private string item_nameField;
        
        public string card_id {
            get {
                return this.card_idField;
            }
            set {
                this.card_idField = value;
            }
        }
        
        public string card_no {
            get {
                return this.card_noField;
            }
            set {
                this.card_noField = value;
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
        public System.Nullable<decimal> limit_qty {
            get {
                return this.limit_qtyField;
            }
            set {
                this.limit_qtyField = value;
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
        public System.Nullable<decimal> sale_price {
            get {
                return this.sale_priceField;
            }
            set {
                this.sale_priceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> limit_amt {
            get {
                return this.limit_amtField;
            }
            set {
                this.limit_amtField = value;
            }
        }
        
        public string comments {
            get {
                return this.commentsField;
            }
            set {
                this.commentsField = value;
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
        
        public bool IsNew {
            get {
                return this.isNewField;
            }
            set {
                this.isNewField = value;
            }
        }
        
        public System.DateTime begin_date {
            get {
                return this.begin_dateField;
            }
            set {
                this.begin_dateField = value;
            }
        }
        
        public System.DateTime end_date {
            get {
                return this.end_dateField;
            }
            set {
                this.end_dateField = value;
            }
        }
        
        public string item_name {
            get {
                return this.item_nameField;
            }
            set {
                this.item_nameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ishop4.evmetor.com.cn/")]
    public class UpdateFile {
        private string nameField;
        
        private string serverNameField;
        
        private string lastVerField;
        
        private int sizeField;
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string ServerName {
            get {
                return this.serverNameField;
            }
            set {
                this.serverNameField = value;
            }
        }
        
        public string LastVer {
            get {
                return this.lastVerField;
            }
            set {
                this.lastVerField = value;
            }
        }
        
        public int Size {
            get {
                return this.sizeField;
            }
            set {
                this.sizeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ishop4.evmetor.com.cn/")]
    public class SavCardRerutnAddAmtBySpecialDTO {
        
        private string branchNoField;
        
        private bool isManageByAreaField;
        
        private string cardIdField;
        
        private string cardNoField;
        
        private decimal addAmtField;
        
        private string flowNOField;
        
        private string cashierN0Field;
        
        private bool bIsStudyField;
        
        private string payCardNumField;
        
        private string saleIdField;
        
        private System.Data.DataSet dsField;
        
        public string branchNo {
            get {
                return this.branchNoField;
            }
            set {
                this.branchNoField = value;
            }
        }
        
        public bool isManageByArea {
            get {
                return this.isManageByAreaField;
            }
            set {
                this.isManageByAreaField = value;
            }
        }
        
        public string cardId {
            get {
                return this.cardIdField;
            }
            set {
                this.cardIdField = value;
            }
        }
        
        public string cardNo {
            get {
                return this.cardNoField;
            }
            set {
                this.cardNoField = value;
            }
        }
        
        public decimal addAmt {
            get {
                return this.addAmtField;
            }
            set {
                this.addAmtField = value;
            }
        }
        
        public string flowNO {
            get {
                return this.flowNOField;
            }
            set {
                this.flowNOField = value;
            }
        }
        
        public string cashierN0 {
            get {
                return this.cashierN0Field;
            }
            set {
                this.cashierN0Field = value;
            }
        }
        
        public bool bIsStudy {
            get {
                return this.bIsStudyField;
            }
            set {
                this.bIsStudyField = value;
            }
        }
        
        public string payCardNum {
            get {
                return this.payCardNumField;
            }
            set {
                this.payCardNumField = value;
            }
        }
        
        public string saleId {
            get {
                return this.saleIdField;
            }
            set {
                this.saleIdField = value;
            }
        }
        
        public System.Data.DataSet ds {
            get {
                return this.dsField;
            }
            set {
                this.dsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ishop4.evmetor.com.cn/")]
    public class SavCardAddAmtBySpecialDTO {
        
        private string branchNoField;
        
        private bool isManageByAreaField;
        
        private string cardIdField;
        
        private string cardNoField;
        
        private decimal addAmtField;
        
        private string flowNOField;
        
        private string cashierN0Field;
        
        private string saleIdField;
        
        private int oriPayNumField;
        
        private bool bIsStudyField;
        
        private string payCardNumField;
        
        private System.Data.DataSet dsField;
        
        public string branchNo {
            get {
                return this.branchNoField;
            }
            set {
                this.branchNoField = value;
            }
        }
        
        public bool isManageByArea {
            get {
                return this.isManageByAreaField;
            }
            set {
                this.isManageByAreaField = value;
            }
        }
        
        public string cardId {
            get {
                return this.cardIdField;
            }
            set {
                this.cardIdField = value;
            }
        }
        
        public string cardNo {
            get {
                return this.cardNoField;
            }
            set {
                this.cardNoField = value;
            }
        }
        
        public decimal addAmt {
            get {
                return this.addAmtField;
            }
            set {
                this.addAmtField = value;
            }
        }
        
        public string flowNO {
            get {
                return this.flowNOField;
            }
            set {
                this.flowNOField = value;
            }
        }
        
        public string cashierN0 {
            get {
                return this.cashierN0Field;
            }
            set {
                this.cashierN0Field = value;
            }
        }
        
        public string saleId {
            get {
                return this.saleIdField;
            }
            set {
                this.saleIdField = value;
            }
        }
        
        public int oriPayNum {
            get {
                return this.oriPayNumField;
            }
            set {
                this.oriPayNumField = value;
            }
        }
        
        public bool bIsStudy {
            get {
                return this.bIsStudyField;
            }
            set {
                this.bIsStudyField = value;
            }
        }
        
        public string payCardNum {
            get {
                return this.payCardNumField;
            }
            set {
                this.payCardNumField = value;
            }
        }
        
        public System.Data.DataSet ds {
            get {
                return this.dsField;
            }
            set {
                this.dsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ishop4.evmetor.com.cn/")]
    public class SavCardPlusAmtBySpecialDTO {
        
        private string branchNoField;
        
        private bool isManageByAreaField;
        
        private string cardIdField;
        
        private string cardNoField;
        
        private string passwordField;
        
        private decimal payAmtField;
        
        private bool bPayNeedPassField;
        
        private string flowNOField;
        
        private string cashierNoField;
        
        private bool bIsStudyField;
        
        private string payCardNumField;
        
        private string saleIdField;
        
        private System.Data.DataSet dsField;
        
        private string memoField;
        
        public string branchNo {
            get {
                return this.branchNoField;
            }
            set {
                this.branchNoField = value;
            }
        }
        
        public bool isManageByArea {
            get {
                return this.isManageByAreaField;
            }
            set {
                this.isManageByAreaField = value;
            }
        }
        
        public string cardId {
            get {
                return this.cardIdField;
            }
            set {
                this.cardIdField = value;
            }
        }
        
        public string cardNo {
            get {
                return this.cardNoField;
            }
            set {
                this.cardNoField = value;
            }
        }
        
        public string password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        public decimal payAmt {
            get {
                return this.payAmtField;
            }
            set {
                this.payAmtField = value;
            }
        }
        
        public bool bPayNeedPass {
            get {
                return this.bPayNeedPassField;
            }
            set {
                this.bPayNeedPassField = value;
            }
        }
        
        public string flowNO {
            get {
                return this.flowNOField;
            }
            set {
                this.flowNOField = value;
            }
        }
        
        public string cashierNo {
            get {
                return this.cashierNoField;
            }
            set {
                this.cashierNoField = value;
            }
        }
        
        public bool bIsStudy {
            get {
                return this.bIsStudyField;
            }
            set {
                this.bIsStudyField = value;
            }
        }
        
        public string PayCardNum {
            get {
                return this.payCardNumField;
            }
            set {
                this.payCardNumField = value;
            }
        }
        
        public string saleId {
            get {
                return this.saleIdField;
            }
            set {
                this.saleIdField = value;
            }
        }
        
        public System.Data.DataSet ds {
            get {
                return this.dsField;
            }
            set {
                this.dsField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ishop4.evmetor.com.cn/")]
    public class t_rm_vip_saveset {
        private int flow_idField;
        
        private decimal start_amtField;
        
        private decimal end_amtField;
        
        private System.DateTime begin_dateField;
        
        private System.DateTime end_dateField;
        
        private decimal send_amtField;
        
        private string card_typeField;
        
        private string memoField;
        
        private string branch_noField;
        
        private decimal send_accField;
        
        private int send_cntField;
        
        private string send_Cert_codeField;
        
        private int send_cert_perqtyField;
        
        private int send_cert_cntField;
        
        private string send_Cert_NameField;
        
        private decimal send_Cert_AmtField;
        
        private string sendg_listField;
        
        private string sendg_timetypeField;
        
        private int sendg_daynumField;
        
        private System.DateTime sendg_startdateField;
        
        private System.DateTime sendg_enddateField;
        
        private string sends_listField;
        
        private string send_certbag_idField;
        
        private int send_certbag_perqtyField;
        
        private int send_certbag_cntField;
        
        private string send_certbag_nameField;
        
        public int flow_id {
            get {
                return this.flow_idField;
            }
            set {
                this.flow_idField = value;
            }
        }
        
        public decimal start_amt {
            get {
                return this.start_amtField;
            }
            set {
                this.start_amtField = value;
            }
        }
        
        public decimal end_amt {
            get {
                return this.end_amtField;
            }
            set {
                this.end_amtField = value;
            }
        }
        
        public System.DateTime begin_date {
            get {
                return this.begin_dateField;
            }
            set {
                this.begin_dateField = value;
            }
        }
        
        public System.DateTime end_date {
            get {
                return this.end_dateField;
            }
            set {
                this.end_dateField = value;
            }
        }
        
        public decimal send_amt {
            get {
                return this.send_amtField;
            }
            set {
                this.send_amtField = value;
            }
        }
        
        public string card_type {
            get {
                return this.card_typeField;
            }
            set {
                this.card_typeField = value;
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
        
        public string branch_no {
            get {
                return this.branch_noField;
            }
            set {
                this.branch_noField = value;
            }
        }
        
        public decimal send_acc {
            get {
                return this.send_accField;
            }
            set {
                this.send_accField = value;
            }
        }
        
        public int send_cnt {
            get {
                return this.send_cntField;
            }
            set {
                this.send_cntField = value;
            }
        }
        
        public string Send_Cert_code {
            get {
                return this.send_Cert_codeField;
            }
            set {
                this.send_Cert_codeField = value;
            }
        }
        
        public int Send_cert_perqty {
            get {
                return this.send_cert_perqtyField;
            }
            set {
                this.send_cert_perqtyField = value;
            }
        }
        
        public int Send_cert_cnt {
            get {
                return this.send_cert_cntField;
            }
            set {
                this.send_cert_cntField = value;
            }
        }
        
        public string Send_Cert_Name {
            get {
                return this.send_Cert_NameField;
            }
            set {
                this.send_Cert_NameField = value;
            }
        }
        
        public decimal Send_Cert_Amt {
            get {
                return this.send_Cert_AmtField;
            }
            set {
                this.send_Cert_AmtField = value;
            }
        }
        
        public string sendg_list {
            get {
                return this.sendg_listField;
            }
            set {
                this.sendg_listField = value;
            }
        }
        
        public string sendg_timetype {
            get {
                return this.sendg_timetypeField;
            }
            set {
                this.sendg_timetypeField = value;
            }
        }
        
        public int sendg_daynum {
            get {
                return this.sendg_daynumField;
            }
            set {
                this.sendg_daynumField = value;
            }
        }
        
        public System.DateTime sendg_startdate {
            get {
                return this.sendg_startdateField;
            }
            set {
                this.sendg_startdateField = value;
            }
        }
        
        public System.DateTime sendg_enddate {
            get {
                return this.sendg_enddateField;
            }
            set {
                this.sendg_enddateField = value;
            }
        }
        
        public string sends_list {
            get {
                return this.sends_listField;
            }
            set {
                this.sends_listField = value;
            }
        }
        
        public string send_certbag_id {
            get {
                return this.send_certbag_idField;
            }
            set {
                this.send_certbag_idField = value;
            }
        }
        
        public int send_certbag_perqty {
            get {
                return this.send_certbag_perqtyField;
            }
            set {
                this.send_certbag_perqtyField = value;
            }
        }
        
        public int send_certbag_cnt {
            get {
                return this.send_certbag_cntField;
            }
            set {
                this.send_certbag_cntField = value;
            }
        }
        
        public string send_certbag_name {
            get {
                return this.send_certbag_nameField;
            }
            set {
                this.send_certbag_nameField = value;
            }
        }
    }
}
