#pragma warning disable 1591

namespace POSUpdate.WebServicePosInfo {
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.Web.Services.Protocols;

    /// <remarks/>
    public partial class PosService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public event GetDBSystemValueCompletedEventHandler GetDBSystemValueCompleted;

        /// <remarks/>
        public event AddSendJiCiSheetCompletedEventHandler AddSendJiCiSheetCompleted;

        /// <remarks/>
        public event SendGiftGoodsVipCompletedEventHandler SendGiftGoodsVipCompleted;

        /// <remarks/>
        public event GetSpecSavListCompletedEventHandler GetSpecSavListCompleted;

        /// <remarks/>
        public event GetReversibleSavListCompletedEventHandler GetReversibleSavListCompleted;

        /// <remarks/>
        public event GetSpecSavCompletedEventHandler GetSpecSavCompleted;

        /// <remarks/>
        public event GetSpecSavByFlowNoCompletedEventHandler GetSpecSavByFlowNoCompleted;

        /// <remarks/>
        public event GetSpecSavPayFlowCompletedEventHandler GetSpecSavPayFlowCompleted;

        /// <remarks/>
        public event GetItemClassNamesCompletedEventHandler GetItemClassNamesCompleted;

        /// <remarks/>
        public event GetItemBrandNamesCompletedEventHandler GetItemBrandNamesCompleted;

        /// <remarks/>
        public event GetItemNamesCompletedEventHandler GetItemNamesCompleted;

        /// <remarks/>
        public event GetStoredNamesCompletedEventHandler GetStoredNamesCompleted;

        /// <remarks/>
        public event GetGZSaleFlowCompletedEventHandler GetGZSaleFlowCompleted;

        /// <remarks/>
        public event SavCardInverseAmtCompletedEventHandler SavCardInverseAmtCompleted;

        /// <remarks/>
        public event GetOldSaleFlowNewCompletedEventHandler GetOldSaleFlowNewCompleted;

        /// <remarks/>
        public event GetVipPlusPlanAndInfoCompletedEventHandler GetVipPlusPlanAndInfoCompleted;

        /// <remarks/>
        public event PlusCertValidateCompletedEventHandler PlusCertValidateCompleted;

        /// <remarks/>
        public event BuyVipPlusCompletedEventHandler BuyVipPlusCompleted;

        /// <remarks/>
        public event CheckPlusTipsByFlowCompletedEventHandler CheckPlusTipsByFlowCompleted;

        /// <remarks/>
        public event GetVipPlusInfoCompletedEventHandler GetVipPlusInfoCompleted;

        /// <remarks/>
        public event GetVipPlusFlowCompletedEventHandler GetVipPlusFlowCompleted;

        /// <remarks/>
        public event GetVipCertificateCompletedEventHandler GetVipCertificateCompleted;

        /// <remarks/>
        public event RefundVipPlusCompletedEventHandler RefundVipPlusCompleted;

        /// <remarks/>
        public event GetPlusCurrentMonthAmountCompletedEventHandler GetPlusCurrentMonthAmountCompleted;

        /// <remarks/>
        public event GetPlusConsumeCompletedEventHandler GetPlusConsumeCompleted;

        /// <remarks/>
        public event GetVipRemainNumCompletedEventHandler GetVipRemainNumCompleted;

        /// <remarks/>
        public event GetScaleAutoSaveCompletedEventHandler GetScaleAutoSaveCompleted;
    }
}

#pragma warning restore 1591
