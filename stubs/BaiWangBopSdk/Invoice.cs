// Stand-in for the BaiWang BOP SDK's invoice upload request (baiwang.invoice.upload) and its line type.
using System.Collections.Generic;
using com.baiwang.bop.request.Impl.invoice.common;

namespace com.baiwang.bop.request.Impl.invoice.impl
{
    public class InvoiceUploadRequest : IBopRequest
    {
        public string getMethod()
        {
            return "baiwang.invoice.upload";
        }

        public string drawer { get; set; }
        public string invoiceUploadType { get; set; }
        public string invoiceListMark { get; set; }
        public string buyerTaxNo { get; set; }
        public string buyerName { get; set; }
        public string buyerAddressPhone { get; set; }
        public string buyerBankAccount { get; set; }
        public string invoiceSpecialMark { get; set; }
        public string invoiceTypeCode { get; set; }
        public string invoiceType { get; set; }
        public string checker { get; set; }
        public string payee { get; set; }
        public string redInfoNo { get; set; }
        public string originalInvoiceCode { get; set; }
        public string originalInvoiceNo { get; set; }
        public string deductibleAmount { get; set; }
        public string remarks { get; set; }
        public string notificationNo { get; set; }
        public string signatureParameter { get; set; }
        public string taxationMode { get; set; }
        public string deviceType { get; set; }
        public string invoiceTerminalCode { get; set; }
        public string taxDiskNo { get; set; }
        public string taxDiskKey { get; set; }
        public string taxDiskPassword { get; set; }
        public string goodsCodeVersion { get; set; }
        public string consolidatedTaxRate { get; set; }
        public string invoiceTotalPrice { get; set; }
        public string invoiceTotalTax { get; set; }
        public string invoiceTotalPriceTax { get; set; }
        public string serialNo { get; set; }
        public string sellerTaxNo { get; set; }
        public List<InvoiceDetails> invoiceDetailsList { get; set; }
    }
}

namespace com.baiwang.bop.request.Impl.invoice.common
{
    public class InvoiceDetails
    {
        public string goodsLineNo { get; set; }
        public string goodsLineNature { get; set; }
        public string goodsCode { get; set; }
        public string goodsExtendCode { get; set; }
        public string goodsName { get; set; }
        public string goodsTaxItem { get; set; }
        public string goodsSpecification { get; set; }
        public string goodsUnit { get; set; }
        public string goodsQuantity { get; set; }
        public string goodsPrice { get; set; }
        public string goodsTotalPrice { get; set; }
        public string goodsTotalTax { get; set; }
        public string goodsTaxRate { get; set; }
        public string goodsDiscountLineNo { get; set; }
        public string priceTaxMark { get; set; }
        public string vatSpecialManagement { get; set; }
        public string freeTaxMark { get; set; }
        public string preferentialMark { get; set; }
    }
}
