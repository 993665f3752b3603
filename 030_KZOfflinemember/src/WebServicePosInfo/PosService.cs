namespace KZ_Offline_member.WebServicePosInfo {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1590.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="PosServiceSoap", Namespace="http://pos-service.example/")]
    public partial class PosService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        private System.Threading.SendOrPostCallback GetItemBarcodeStockQtyForWeightOperationCompleted;
        
        private System.Threading.SendOrPostCallback ItemConvertOperationCompleted;

        private System.Threading.SendOrPostCallback GetGoodsByVipForWeightOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVipGiftCertInfoForWeightOperationCompleted;
        
        private System.Threading.SendOrPostCallback SavePosLuggageForWeightOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChangeSalePriceOperationCompleted;

        private System.Threading.SendOrPostCallback GetVipSaleOfThreeOperationCompleted;

        private System.Threading.SendOrPostCallback GetCHOrderNewByWhereOperationCompleted;

        private System.Threading.SendOrPostCallback UploadVipBirthdayPlanFlowOperationCompleted;

        private System.Threading.SendOrPostCallback IsTheMembersEnjoyedABirthdayDiscountOperationCompleted;

        private System.Threading.SendOrPostCallback GetToRetCHOrderByWhereOperationCompleted;

        private System.Threading.SendOrPostCallback DealCHOrderOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateCHOrderNewStateOperationCompleted;

        private System.Threading.SendOrPostCallback GetCHOrderNewDetailOperationCompleted;

        private System.Threading.SendOrPostCallback CheckNewChOrderNewOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateOrderStateOperationCompleted;

        private System.Threading.SendOrPostCallback QueryOrderStateOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateRetApplyStateOperationCompleted;

        private System.Threading.SendOrPostCallback GetPXItemInfoOperationCompleted;

        private System.Threading.SendOrPostCallback InsertCSFlowOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateCSFlowOperationCompleted;

        private System.Threading.SendOrPostCallback GetCSOrderNewDetailOperationCompleted;

        private System.Threading.SendOrPostCallback GetSaleFlowInfoOperationCompleted;

        private System.Threading.SendOrPostCallback GetPayFlowDetailsOperationCompleted;

        private System.Threading.SendOrPostCallback WsGetSelectOperationCompleted;

        private System.Threading.SendOrPostCallback CusSend_UpdateOperationCompleted;

        private System.Threading.SendOrPostCallback IsExistZalreNoFlowNoOperationCompleted;

        private System.Threading.SendOrPostCallback SavePosJcItemStockOperationCompleted;

        private System.Threading.SendOrPostCallback GetSuppliesOperationCompleted;

        private System.Threading.SendOrPostCallback SaveDoSheetOperationCompleted;

        private System.Threading.SendOrPostCallback GetPackageRatioListOperationCompleted;

        private System.Threading.SendOrPostCallback SavePiSheetOperationCompleted;

        private System.Threading.SendOrPostCallback GetPurchasePriceOperationCompleted;

        private System.Threading.SendOrPostCallback GetDeliveryPriceOperationCompleted;

        private System.Threading.SendOrPostCallback KZFunCheckOperationCompleted;

        private System.Threading.SendOrPostCallback GetKZVipInfoOperationCompleted;

        private System.Threading.SendOrPostCallback GetCXItemOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateCXItemOperationCompleted;

        private System.Threading.SendOrPostCallback GetPosWOrderOperationCompleted;

        private System.Threading.SendOrPostCallback GetWOrderByWhereOperationCompleted;

        private System.Threading.SendOrPostCallback DealWOrderOperationCompleted;

        private System.Threading.SendOrPostCallback CheckNewWOrderOperationCompleted;

        private System.Threading.SendOrPostCallback CheckPriceOperationCompleted;

        private System.Threading.SendOrPostCallback CheckPromotionProjectOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateWorderStateOperationCompleted;

        private System.Threading.SendOrPostCallback checkWOrderNewStateOperationCompleted;

        private System.Threading.SendOrPostCallback checkCHOrderNewStateOperationCompleted;

        private System.Threading.SendOrPostCallback checkOrderRetStatusOperationCompleted;

        private System.Threading.SendOrPostCallback getFlowNoOperationCompleted;

        private System.Threading.SendOrPostCallback GetWOrderNewByWhereOperationCompleted;

        private System.Threading.SendOrPostCallback CheckNewWOrderNewOperationCompleted;

        private System.Threading.SendOrPostCallback GetWOrderNewDetailOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateWOrderNewStateOperationCompleted;

        private System.Threading.SendOrPostCallback InsertGZFlowOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateGZFlowOperationCompleted;

        private System.Threading.SendOrPostCallback InsertGZCustomerOperationCompleted;

        private System.Threading.SendOrPostCallback GetGZCustomerOperationCompleted;

        private System.Threading.SendOrPostCallback GetGZCustomerNoOperationCompleted;

        private System.Threading.SendOrPostCallback GetGZCustomerFlowOperationCompleted;

        private System.Threading.SendOrPostCallback GetGZHCustomerOperationCompleted;

        private System.Threading.SendOrPostCallback GetGZVipAllAmtOperationCompleted;

        private System.Threading.SendOrPostCallback IsCloseStoreOperationCompleted;

        private System.Threading.SendOrPostCallback GetVipGiftGoodsInfoOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateVipGiftGoodsStatusOperationCompleted;

        private System.Threading.SendOrPostCallback GetVipCumalativeFullGiftGoodsDicOperationCompleted;

        private System.Threading.SendOrPostCallback GetVipCumalativeFullGiftGoodsInfoOperationCompleted;

        private System.Threading.SendOrPostCallback SaveVipCumalativeFullGiftGoodsOperationCompleted;

        private System.Threading.SendOrPostCallback GetVipMultiAccAmtInfoOperationCompleted;

        private System.Threading.SendOrPostCallback GetVipMultiAccOperationCompleted;

        private System.Threading.SendOrPostCallback ChangeCardOperationCompleted;

        private System.Threading.SendOrPostCallback GetCertBaseInfoOperationCompleted;

        private System.Threading.SendOrPostCallback GetCertUseBranchOperationCompleted;

        private System.Threading.SendOrPostCallback GetCertLimitGoodsOperationCompleted;

        private System.Threading.SendOrPostCallback GetMemberUsedCertNumsOperationCompleted;

        private System.Threading.SendOrPostCallback GetMemberGotCertNumsForAllOperationCompleted;

        private System.Threading.SendOrPostCallback GetMemberUsedNumFromGiftOperationCompleted;

        private System.Threading.SendOrPostCallback GetPosCertficateDataTableOperationCompleted;

        private System.Threading.SendOrPostCallback IsExistGiftCertNoOperationCompleted;

        private System.Threading.SendOrPostCallback SaveGiftCertNoOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteGiftCertNoOperationCompleted;

        private System.Threading.SendOrPostCallback GetGiftCertInfoOperationCompleted;

        private System.Threading.SendOrPostCallback GetGiftCertInfoListOperationCompleted;

        private System.Threading.SendOrPostCallback GetVipGiftCertInfoOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateGiftCertSendFlowOperationCompleted;

        private System.Threading.SendOrPostCallback GetGiftCertInfoBySaleFlowNoOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateGiftCertStatusOperationCompleted;

        private System.Threading.SendOrPostCallback IsLimitSendBranchOperationCompleted;

        private System.Threading.SendOrPostCallback GetSendedGiftNumOperationCompleted;

        private System.Threading.SendOrPostCallback GetMemberUsedCertNumsOtherOperationCompleted;

        private System.Threading.SendOrPostCallback GetMemberGotCertNumsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GiftCertLOperationCompleted;
        
        private System.Threading.SendOrPostCallback LGQPayOperationCompleted;

        private System.Threading.SendOrPostCallback GetGiftNewOtherOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGiftInfoOtherOperationCompleted;

        private System.Threading.SendOrPostCallback GetItemBarCodeInfoOperationCompleted;

        private System.Threading.SendOrPostCallback InserGoodsFlowForWeightOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetItemBarCodeInfoForWeightOperationCompleted;

        private System.Threading.SendOrPostCallback GetAutoConvertMainItemsOperationCompleted;

        private System.Threading.SendOrPostCallback GetItemStockQtyForWeightOperationCompleted;

        private System.Threading.SendOrPostCallback GetVipPVpointOperationCompleted;

        private System.Threading.SendOrPostCallback VipBranchOperationCompleted;

        private System.Threading.SendOrPostCallback SendVipInfoOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateSendVipInfoOperationCompleted;

        private System.Threading.SendOrPostCallback InsertMombabySpecInfoOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateMombabySpecInfoOperationCompleted;

        private System.Threading.SendOrPostCallback GetMombabySpecInfoOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateComFlagOperationCompleted;

        private System.Threading.SendOrPostCallback getZJMCodeOperationCompleted;

        private System.Threading.SendOrPostCallback GetOneVipComflagOperationCompleted;

        private System.Threading.SendOrPostCallback CheckVipCardIdOperationCompleted;

        private System.Threading.SendOrPostCallback CheckSaleManIsValidOperationCompleted;

        private System.Threading.SendOrPostCallback GetSysCardPwdOperationCompleted;

        private System.Threading.SendOrPostCallback GetReturnSaleFlowOperationCompleted;

        private System.Threading.SendOrPostCallback IsJCSheetNOOperationCompleted;

        private System.Threading.SendOrPostCallback GetReturnPayOperationCompleted;

        private System.Threading.SendOrPostCallback GetSaleFlowGatherWebOperationCompleted;

        private System.Threading.SendOrPostCallback GetSaleFlowByAmountOperationCompleted;

        private System.Threading.SendOrPostCallback GetListRetSaleFlowOperationCompleted;

        private System.Threading.SendOrPostCallback GetSaleReturnListOperationCompleted;

        private System.Threading.SendOrPostCallback GetListJCSaleFlowOperationCompleted;

        private System.Threading.SendOrPostCallback GetListJCSaleFlowNoNLimitBranchNoOperationCompleted;

        private System.Threading.SendOrPostCallback GetJCDataOperationCompleted;

        private System.Threading.SendOrPostCallback GetYJCGoodsOperationCompleted;

        private System.Threading.SendOrPostCallback GetPrintJCOperationCompleted;

        private System.Threading.SendOrPostCallback CheckNewMailMsgOperationCompleted;

        private System.Threading.SendOrPostCallback NewCheckNewMailMsgOperationCompleted;

        private System.Threading.SendOrPostCallback GetMailMsgInfoOperationCompleted;

        private System.Threading.SendOrPostCallback GetServerProjectsListOperationCompleted;

        private System.Threading.SendOrPostCallback GetJiCiSheetListOperationCompleted;

        private System.Threading.SendOrPostCallback GetJiciSheetList2JiCiConsumeOperationCompleted;

        private System.Threading.SendOrPostCallback UpJiCiSheetOperationCompleted;

        private System.Threading.SendOrPostCallback ApproveJiCiSheetOperationCompleted;

        private System.Threading.SendOrPostCallback DelJiCiSheetOperationCompleted;

        private System.Threading.SendOrPostCallback AddJiCiSheetOperationCompleted;

        private System.Threading.SendOrPostCallback AddJiCiPlanOperationCompleted;

        private System.Threading.SendOrPostCallback isJiCiPlanExistOperationCompleted;

        private System.Threading.SendOrPostCallback GetJiCiPlanListOperationCompleted;

        private System.Threading.SendOrPostCallback GetJiCiTypeOperationCompleted;

        private System.Threading.SendOrPostCallback JiCiConsumeOperationCompleted;

        private System.Threading.SendOrPostCallback JiCiRetOrderOperationCompleted;

        private System.Threading.SendOrPostCallback UpJiCiApprovedSheetOperationCompleted;

        private System.Threading.SendOrPostCallback GetSheetListOperationCompleted;

        private System.Threading.SendOrPostCallback GetAPSheetOperationCompleted;

        private System.Threading.SendOrPostCallback GetDYSheetOperationCompleted;

        private System.Threading.SendOrPostCallback UpDYSheetOperationCompleted;

        private System.Threading.SendOrPostCallback UpAPSheetOperationCompleted;

        private System.Threading.SendOrPostCallback ApproveSheetOperationCompleted;

        private System.Threading.SendOrPostCallback DelSheetOperationCompleted;

        private System.Threading.SendOrPostCallback AddDYSheetOperationCompleted;

        private System.Threading.SendOrPostCallback AddAPSheetOperationCompleted;

        private System.Threading.SendOrPostCallback InFillTendInfoOperationCompleted;

        private System.Threading.SendOrPostCallback UpFillTendInfoOperationCompleted;

        private System.Threading.SendOrPostCallback AppTendSheetOperationCompleted;

        private System.Threading.SendOrPostCallback GetTendVipInfoListOperationCompleted;

        private System.Threading.SendOrPostCallback GetTendVipInfoListOfSearchOperationCompleted;

        private System.Threading.SendOrPostCallback GetVipBillFlowOperationCompleted;

        private System.Threading.SendOrPostCallback GetPayFlowOperationCompleted;

        private System.Threading.SendOrPostCallback GetSealFlowOperationCompleted;

        private System.Threading.SendOrPostCallback GetListSaleFlowOperationCompleted;

        private System.Threading.SendOrPostCallback GetListPayFlowOperationCompleted;

        private System.Threading.SendOrPostCallback GetGiftInfoOperationCompleted;

        private System.Threading.SendOrPostCallback GetAllGiftInfoOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateVipChangeAmtOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateGiftInfoOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateGiftCertOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateGiftInfoRoballOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateGiftOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateSoldqtyOperationCompleted;

        private System.Threading.SendOrPostCallback GetResidualAmtByVipOperationCompleted;

        private System.Threading.SendOrPostCallback GetItemStockQtyOperationCompleted;

        private System.Threading.SendOrPostCallback GetItemBarcodeStockQtyOperationCompleted;

        private System.Threading.SendOrPostCallback GetItemDaysumOperationCompleted;

        private System.Threading.SendOrPostCallback CheckVipExistByCardNoOperationCompleted;

        private System.Threading.SendOrPostCallback CheckVipExistByOtherOperationCompleted;

        private System.Threading.SendOrPostCallback GetVipIDByOtherOperationCompleted;

        private System.Threading.SendOrPostCallback GetVipListByCardNoOperationCompleted;

        private System.Threading.SendOrPostCallback GetVipListByOtherOperationCompleted;

        private System.Threading.SendOrPostCallback GetVipTypeInfoOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateVipInfoOperationCompleted;

        private System.Threading.SendOrPostCallback GetBillSaleAmtOperationCompleted;

        private System.Threading.SendOrPostCallback GetHistoryFlowNoOperationCompleted;

        private System.Threading.SendOrPostCallback SavCardPlusAmtOperationCompleted;

        private System.Threading.SendOrPostCallback SavCardAddAmtOperationCompleted;

        private System.Threading.SendOrPostCallback CheckSavPayOperationCompleted;

        private System.Threading.SendOrPostCallback SavCardRerutnAddAmtOperationCompleted;

        private System.Threading.SendOrPostCallback GetVipCurConsumeAccOperationCompleted;

        private System.Threading.SendOrPostCallback GetLastVipPriceOperationCompleted;

        private System.Threading.SendOrPostCallback IsTendSheetNOOperationCompleted;

        private System.Threading.SendOrPostCallback IsTendVipSheetNOOperationCompleted;

        private System.Threading.SendOrPostCallback ReturnTendOperationCompleted;

        private System.Threading.SendOrPostCallback GetSaleTendItemOperationCompleted;

        private System.Threading.SendOrPostCallback GetFlowNoOperationCompleted;

        private System.Threading.SendOrPostCallback SaveFJYBillOperationCompleted;

        private System.Threading.SendOrPostCallback SavePosLuggageOperationCompleted;

        private System.Threading.SendOrPostCallback SavePosCusOrderOperationCompleted;

        private System.Threading.SendOrPostCallback SavePosCusAmtOperationCompleted;

        private System.Threading.SendOrPostCallback GetPosCusOrderOperationCompleted;

        private System.Threading.SendOrPostCallback ReturnPosCusOrderOperationCompleted;

        private System.Threading.SendOrPostCallback ReturnPosCusOrderWithPayWayOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateCusOrderOperationCompleted;

        private System.Threading.SendOrPostCallback IsExistItemSnOperationCompleted;

        private System.Threading.SendOrPostCallback IsExistItemSnForReturnOperationCompleted;

        private System.Threading.SendOrPostCallback GetTendVipInfoOperationCompleted;

        private System.Threading.SendOrPostCallback GetTendVipInfoOfSearchOperationCompleted;

        private System.Threading.SendOrPostCallback GetAllTendVipInfoOperationCompleted;

        private System.Threading.SendOrPostCallback GetAllTendItemInfoOperationCompleted;

        private System.Threading.SendOrPostCallback GetListVipHealthInfoOperationCompleted;

        private System.Threading.SendOrPostCallback GetListVipCardOperationCompleted;

        private System.Threading.SendOrPostCallback GetSingleVipCardOperationCompleted;

        private System.Threading.SendOrPostCallback GetVipTypeClsDiscountOperationCompleted;

        private System.Threading.SendOrPostCallback GetSingleAllVipCardOperationCompleted;

        private System.Threading.SendOrPostCallback SVPPayOperationCompleted;

        private System.Threading.SendOrPostCallback InTendVipPayFlowOperationCompleted;

        private System.Threading.SendOrPostCallback GetListVipCardNotStatusOperationCompleted;

        private System.Threading.SendOrPostCallback GetSingleAllVipCardOtherOperationCompleted;

        private System.Threading.SendOrPostCallback GetSingleVipCardOtherOperationCompleted;

        private System.Threading.SendOrPostCallback GetPayCashOperationCompleted;

        private System.Threading.SendOrPostCallback LockRegisterOperationCompleted;

        private System.Threading.SendOrPostCallback LockRegister1OperationCompleted;

        private System.Threading.SendOrPostCallback TestConnectionOperationCompleted;

        private System.Threading.SendOrPostCallback GetServerTimeOperationCompleted;

        private System.Threading.SendOrPostCallback GetDicSerTimeOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateBranchPriceOperationCompleted;

        private System.Threading.SendOrPostCallback UploadPosSettingOperationCompleted;

        private System.Threading.SendOrPostCallback UploadPosSettingsOperationCompleted;

        private System.Threading.SendOrPostCallback UploadPosFuncKeysOperationCompleted;

        private System.Threading.SendOrPostCallback GetPosSettingsOperationCompleted;

        private System.Threading.SendOrPostCallback GetPosInfoListOperationCompleted;

        private System.Threading.SendOrPostCallback GetPosSettingOperationCompleted;

        private System.Threading.SendOrPostCallback UploadPosFuncKeyOperationCompleted;

        private System.Threading.SendOrPostCallback GetPosFuncKeyOperationCompleted;

        private System.Threading.SendOrPostCallback GetPosFuncKeysOperationCompleted;

        private System.Threading.SendOrPostCallback UploadPosPluKeysOperationCompleted;

        private System.Threading.SendOrPostCallback UploadPosPluKeyOperationCompleted;

        private System.Threading.SendOrPostCallback GetPosPluKeysOperationCompleted;

        private System.Threading.SendOrPostCallback GetPosPluKeyOperationCompleted;

        private System.Threading.SendOrPostCallback GetMaxSaleflowOperationCompleted;

        private System.Threading.SendOrPostCallback GetPosListOperationCompleted;

        private System.Threading.SendOrPostCallback GetBranchListOperationCompleted;

        private System.Threading.SendOrPostCallback GetMacAddrOperationCompleted;

        private System.Threading.SendOrPostCallback GetOtherPosMacOperationCompleted;

        private System.Threading.SendOrPostCallback UpdatePosMacOperationCompleted;

        private System.Threading.SendOrPostCallback CheckPosInfoOperationCompleted;

        private System.Threading.SendOrPostCallback GetPosVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckPosInfoByEvmetorWebOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePosMacByEvmetorWebOperationCompleted;
        
        private System.Threading.SendOrPostCallback PosLoginOperationCompleted;

        private System.Threading.SendOrPostCallback GetIshopVersionOperationCompleted;

        private System.Threading.SendOrPostCallback CheckBranchOperationCompleted;

        private System.Threading.SendOrPostCallback SetCashierPwdOperationCompleted;

        private System.Threading.SendOrPostCallback GetItemSupSaleWayOperationCompleted;

        private System.Threading.SendOrPostCallback GetStockQueryOperationCompleted;

        private System.Threading.SendOrPostCallback GetStockQueryByKeyOperationCompleted;

        private System.Threading.SendOrPostCallback GetVipCardInfoOperationCompleted;

        private System.Threading.SendOrPostCallback GetVipCardDataOperationCompleted;

        private System.Threading.SendOrPostCallback GetVipInfoOperationCompleted;

        private System.Threading.SendOrPostCallback CheckVipTypeIsValidOperationCompleted;

        private System.Threading.SendOrPostCallback CheckVipTypeIsValidByCardIdOperationCompleted;

        private System.Threading.SendOrPostCallback GetVipCardInfoByOthersOperationCompleted;

        private System.Threading.SendOrPostCallback SavCardUpdatePassOperationCompleted;

        private System.Threading.SendOrPostCallback GetGoodsByVipOperationCompleted;

        private System.Threading.SendOrPostCallback AddScoreOperationCompleted;

        private System.Threading.SendOrPostCallback GetValueTendByVipNoOperationCompleted;

        private System.Threading.SendOrPostCallback CheckDelTendVipOperationCompleted;

        private System.Threading.SendOrPostCallback UpTendVipInfoOperationCompleted;

        private System.Threading.SendOrPostCallback GetVipPayPointOperationCompleted;

        private System.Threading.SendOrPostCallback InserGoodsFlowOperationCompleted;

        private System.Threading.SendOrPostCallback SavCardAddAmtByRMBOperationCompleted;

        private System.Threading.SendOrPostCallback SavCardAddAmtByRMBForWeightOperationCompleted;

        private System.Threading.SendOrPostCallback SavCardAddAmtByRMB1OperationCompleted;

        private System.Threading.SendOrPostCallback SavCardAddAmtSPayOperationCompleted;

        private System.Threading.SendOrPostCallback SavCardAddAmtSPayNewOperationCompleted;

        private System.Threading.SendOrPostCallback PaySendGWQAmtOperationCompleted;

        private System.Threading.SendOrPostCallback SavCardAddAmtByRMB2OperationCompleted;

        private System.Threading.SendOrPostCallback GetRechargeSentAmtOperationCompleted;

        private System.Threading.SendOrPostCallback GetRechargeSentAccOperationCompleted;

        private System.Threading.SendOrPostCallback GetRechargeSentCntOperationCompleted;

        private System.Threading.SendOrPostCallback GetSavingGrantOperationCompleted;

        private System.Threading.SendOrPostCallback GetSavAmtOperationCompleted;

        private System.Threading.SendOrPostCallback GetRechargeSetOperationCompleted;

        private System.Threading.SendOrPostCallback CardSmallAmtByRMBOperationCompleted;

        private System.Threading.SendOrPostCallback GetVipBillFlowsOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
                
        /// <remarks/>
        public event GetItemBarcodeStockQtyForWeightCompletedEventHandler GetItemBarcodeStockQtyForWeightCompleted;
        
        /// <remarks/>
        public event ItemConvertCompletedEventHandler ItemConvertCompleted;

        /// <remarks/>
        public event GetGoodsByVipForWeightCompletedEventHandler GetGoodsByVipForWeightCompleted;
        
        /// <remarks/>
        public event GetVipGiftCertInfoForWeightCompletedEventHandler GetVipGiftCertInfoForWeightCompleted;
        
        /// <remarks/>
        public event SavePosLuggageForWeightCompletedEventHandler SavePosLuggageForWeightCompleted;
        
        /// <remarks/>
        public event ChangeSalePriceCompletedEventHandler ChangeSalePriceCompleted;

        /// <remarks/>
        public event GetVipSaleOfThreeCompletedEventHandler GetVipSaleOfThreeCompleted;

        /// <remarks/>
        public event GetCHOrderNewByWhereCompletedEventHandler GetCHOrderNewByWhereCompleted;

        /// <remarks/>
        public event UploadVipBirthdayPlanFlowCompletedEventHandler UploadVipBirthdayPlanFlowCompleted;

        /// <remarks/>
        public event IsTheMembersEnjoyedABirthdayDiscountCompletedEventHandler IsTheMembersEnjoyedABirthdayDiscountCompleted;

        /// <remarks/>
        public event GetToRetCHOrderByWhereCompletedEventHandler GetToRetCHOrderByWhereCompleted;

        /// <remarks/>
        public event DealCHOrderCompletedEventHandler DealCHOrderCompleted;

        /// <remarks/>
        public event UpdateCHOrderNewStateCompletedEventHandler UpdateCHOrderNewStateCompleted;

        /// <remarks/>
        public event GetCHOrderNewDetailCompletedEventHandler GetCHOrderNewDetailCompleted;

        /// <remarks/>
        public event CheckNewChOrderNewCompletedEventHandler CheckNewChOrderNewCompleted;

        /// <remarks/>
        public event UpdateOrderStateCompletedEventHandler UpdateOrderStateCompleted;

        /// <remarks/>
        public event QueryOrderStateCompletedEventHandler QueryOrderStateCompleted;

        /// <remarks/>
        public event UpdateRetApplyStateCompletedEventHandler UpdateRetApplyStateCompleted;

        /// <remarks/>
        public event GetPXItemInfoCompletedEventHandler GetPXItemInfoCompleted;

        /// <remarks/>
        public event InsertCSFlowCompletedEventHandler InsertCSFlowCompleted;

        /// <remarks/>
        public event UpdateCSFlowCompletedEventHandler UpdateCSFlowCompleted;

        /// <remarks/>
        public event GetCSOrderNewDetailCompletedEventHandler GetCSOrderNewDetailCompleted;

        /// <remarks/>
        public event GetSaleFlowInfoCompletedEventHandler GetSaleFlowInfoCompleted;

        /// <remarks/>
        public event GetPayFlowDetailsCompletedEventHandler GetPayFlowDetailsCompleted;

        /// <remarks/>
        public event WsGetSelectCompletedEventHandler WsGetSelectCompleted;

        /// <remarks/>
        public event CusSend_UpdateCompletedEventHandler CusSend_UpdateCompleted;

        /// <remarks/>
        public event IsExistZalreNoFlowNoCompletedEventHandler IsExistZalreNoFlowNoCompleted;

        /// <remarks/>
        public event SavePosJcItemStockCompletedEventHandler SavePosJcItemStockCompleted;

        /// <remarks/>
        public event GetSuppliesCompletedEventHandler GetSuppliesCompleted;

        /// <remarks/>
        public event SaveDoSheetCompletedEventHandler SaveDoSheetCompleted;

        /// <remarks/>
        public event GetPackageRatioListCompletedEventHandler GetPackageRatioListCompleted;

        /// <remarks/>
        public event SavePiSheetCompletedEventHandler SavePiSheetCompleted;

        /// <remarks/>
        public event GetPurchasePriceCompletedEventHandler GetPurchasePriceCompleted;

        /// <remarks/>
        public event GetDeliveryPriceCompletedEventHandler GetDeliveryPriceCompleted;

        /// <remarks/>
        public event KZFunCheckCompletedEventHandler KZFunCheckCompleted;

        /// <remarks/>
        public event GetKZVipInfoCompletedEventHandler GetKZVipInfoCompleted;

        /// <remarks/>
        public event GetCXItemCompletedEventHandler GetCXItemCompleted;

        /// <remarks/>
        public event UpdateCXItemCompletedEventHandler UpdateCXItemCompleted;

        /// <remarks/>
        public event GetPosWOrderCompletedEventHandler GetPosWOrderCompleted;

        /// <remarks/>
        public event GetWOrderByWhereCompletedEventHandler GetWOrderByWhereCompleted;

        /// <remarks/>
        public event DealWOrderCompletedEventHandler DealWOrderCompleted;

        /// <remarks/>
        public event CheckNewWOrderCompletedEventHandler CheckNewWOrderCompleted;

        /// <remarks/>
        public event CheckPriceCompletedEventHandler CheckPriceCompleted;

        /// <remarks/>
        public event CheckPromotionProjectCompletedEventHandler CheckPromotionProjectCompleted;

        /// <remarks/>
        public event UpdateWorderStateCompletedEventHandler UpdateWorderStateCompleted;

        /// <remarks/>
        public event checkWOrderNewStateCompletedEventHandler checkWOrderNewStateCompleted;

        /// <remarks/>
        public event checkCHOrderNewStateCompletedEventHandler checkCHOrderNewStateCompleted;

        /// <remarks/>
        public event checkOrderRetStatusCompletedEventHandler checkOrderRetStatusCompleted;

        /// <remarks/>
        public event getFlowNoCompletedEventHandler getFlowNoCompleted;

        /// <remarks/>
        public event GetWOrderNewByWhereCompletedEventHandler GetWOrderNewByWhereCompleted;

        /// <remarks/>
        public event CheckNewWOrderNewCompletedEventHandler CheckNewWOrderNewCompleted;

        /// <remarks/>
        public event GetWOrderNewDetailCompletedEventHandler GetWOrderNewDetailCompleted;

        /// <remarks/>
        public event UpdateWOrderNewStateCompletedEventHandler UpdateWOrderNewStateCompleted;

        /// <remarks/>
        public event InsertGZFlowCompletedEventHandler InsertGZFlowCompleted;

        /// <remarks/>
        public event UpdateGZFlowCompletedEventHandler UpdateGZFlowCompleted;

        /// <remarks/>
        public event InsertGZCustomerCompletedEventHandler InsertGZCustomerCompleted;

        /// <remarks/>
        public event GetGZCustomerCompletedEventHandler GetGZCustomerCompleted;

        /// <remarks/>
        public event GetGZCustomerNoCompletedEventHandler GetGZCustomerNoCompleted;

        /// <remarks/>
        public event GetGZCustomerFlowCompletedEventHandler GetGZCustomerFlowCompleted;

        /// <remarks/>
        public event GetGZHCustomerCompletedEventHandler GetGZHCustomerCompleted;

        /// <remarks/>
        public event GetGZVipAllAmtCompletedEventHandler GetGZVipAllAmtCompleted;

        /// <remarks/>
        public event IsCloseStoreCompletedEventHandler IsCloseStoreCompleted;

        /// <remarks/>
        public event GetVipGiftGoodsInfoCompletedEventHandler GetVipGiftGoodsInfoCompleted;

        /// <remarks/>
        public event UpdateVipGiftGoodsStatusCompletedEventHandler UpdateVipGiftGoodsStatusCompleted;

        /// <remarks/>
        public event GetVipCumalativeFullGiftGoodsDicCompletedEventHandler GetVipCumalativeFullGiftGoodsDicCompleted;

        /// <remarks/>
        public event GetVipCumalativeFullGiftGoodsInfoCompletedEventHandler GetVipCumalativeFullGiftGoodsInfoCompleted;

        /// <remarks/>
        public event SaveVipCumalativeFullGiftGoodsCompletedEventHandler SaveVipCumalativeFullGiftGoodsCompleted;

        /// <remarks/>
        public event GetVipMultiAccAmtInfoCompletedEventHandler GetVipMultiAccAmtInfoCompleted;

        /// <remarks/>
        public event GetVipMultiAccCompletedEventHandler GetVipMultiAccCompleted;

        /// <remarks/>
        public event ChangeCardCompletedEventHandler ChangeCardCompleted;

        /// <remarks/>
        public event GetCertBaseInfoCompletedEventHandler GetCertBaseInfoCompleted;

        /// <remarks/>
        public event GetCertUseBranchCompletedEventHandler GetCertUseBranchCompleted;

        /// <remarks/>
        public event GetCertLimitGoodsCompletedEventHandler GetCertLimitGoodsCompleted;

        /// <remarks/>
        public event GetMemberUsedCertNumsCompletedEventHandler GetMemberUsedCertNumsCompleted;

        /// <remarks/>
        public event GetMemberGotCertNumsForAllCompletedEventHandler GetMemberGotCertNumsForAllCompleted;

        /// <remarks/>
        public event GetMemberUsedNumFromGiftCompletedEventHandler GetMemberUsedNumFromGiftCompleted;

        /// <remarks/>
        public event GetPosCertficateDataTableCompletedEventHandler GetPosCertficateDataTableCompleted;

        /// <remarks/>
        public event IsExistGiftCertNoCompletedEventHandler IsExistGiftCertNoCompleted;

        /// <remarks/>
        public event SaveGiftCertNoCompletedEventHandler SaveGiftCertNoCompleted;

        /// <remarks/>
        public event DeleteGiftCertNoCompletedEventHandler DeleteGiftCertNoCompleted;

        /// <remarks/>
        public event GetGiftCertInfoCompletedEventHandler GetGiftCertInfoCompleted;

        /// <remarks/>
        public event GetGiftCertInfoListCompletedEventHandler GetGiftCertInfoListCompleted;

        /// <remarks/>
        public event GetVipGiftCertInfoCompletedEventHandler GetVipGiftCertInfoCompleted;

        /// <remarks/>
        public event UpdateGiftCertSendFlowCompletedEventHandler UpdateGiftCertSendFlowCompleted;

        /// <remarks/>
        public event GetGiftCertInfoBySaleFlowNoCompletedEventHandler GetGiftCertInfoBySaleFlowNoCompleted;

        /// <remarks/>
        public event UpdateGiftCertStatusCompletedEventHandler UpdateGiftCertStatusCompleted;

        /// <remarks/>
        public event IsLimitSendBranchCompletedEventHandler IsLimitSendBranchCompleted;

        /// <remarks/>
        public event GetSendedGiftNumCompletedEventHandler GetSendedGiftNumCompleted;

        /// <remarks/>
        public event GetMemberUsedCertNumsOtherCompletedEventHandler GetMemberUsedCertNumsOtherCompleted;

        /// <remarks/>
        public event GetMemberGotCertNumsCompletedEventHandler GetMemberGotCertNumsCompleted;
                
        /// <remarks/>
        public event GiftCertLCompletedEventHandler GiftCertLCompleted;
        
        /// <remarks/>
        public event LGQPayCompletedEventHandler LGQPayCompleted;

        /// <remarks/>
        public event GetGiftNewOtherCompletedEventHandler GetGiftNewOtherCompleted;
        
        /// <remarks/>
        public event GetGiftInfoOtherCompletedEventHandler GetGiftInfoOtherCompleted;

        /// <remarks/>
        public event GetItemBarCodeInfoCompletedEventHandler GetItemBarCodeInfoCompleted;

        /// <remarks/>
        public event InserGoodsFlowForWeightCompletedEventHandler InserGoodsFlowForWeightCompleted;

        /// <remarks/>
        public event GetItemBarCodeInfoForWeightCompletedEventHandler GetItemBarCodeInfoForWeightCompleted;

        /// <remarks/>
        public event GetAutoConvertMainItemsCompletedEventHandler GetAutoConvertMainItemsCompleted;

        /// <remarks/>
        public event GetItemStockQtyForWeightCompletedEventHandler GetItemStockQtyForWeightCompleted;

        /// <remarks/>
        public event GetVipPVpointCompletedEventHandler GetVipPVpointCompleted;

        /// <remarks/>
        public event VipBranchCompletedEventHandler VipBranchCompleted;

        /// <remarks/>
        public event SendVipInfoCompletedEventHandler SendVipInfoCompleted;

        /// <remarks/>
        public event UpdateSendVipInfoCompletedEventHandler UpdateSendVipInfoCompleted;

        /// <remarks/>
        public event InsertMombabySpecInfoCompletedEventHandler InsertMombabySpecInfoCompleted;

        /// <remarks/>
        public event UpdateMombabySpecInfoCompletedEventHandler UpdateMombabySpecInfoCompleted;

        /// <remarks/>
        public event GetMombabySpecInfoCompletedEventHandler GetMombabySpecInfoCompleted;

        /// <remarks/>
        public event UpdateComFlagCompletedEventHandler UpdateComFlagCompleted;

        /// <remarks/>
        public event getZJMCodeCompletedEventHandler getZJMCodeCompleted;

        /// <remarks/>
        public event GetOneVipComflagCompletedEventHandler GetOneVipComflagCompleted;

        /// <remarks/>
        public event CheckVipCardIdCompletedEventHandler CheckVipCardIdCompleted;

        /// <remarks/>
        public event CheckSaleManIsValidCompletedEventHandler CheckSaleManIsValidCompleted;

        /// <remarks/>
        public event GetSysCardPwdCompletedEventHandler GetSysCardPwdCompleted;

        /// <remarks/>
        public event GetReturnSaleFlowCompletedEventHandler GetReturnSaleFlowCompleted;

        /// <remarks/>
        public event IsJCSheetNOCompletedEventHandler IsJCSheetNOCompleted;

        /// <remarks/>
        public event GetReturnPayCompletedEventHandler GetReturnPayCompleted;

        /// <remarks/>
        public event GetSaleFlowGatherWebCompletedEventHandler GetSaleFlowGatherWebCompleted;

        /// <remarks/>
        public event GetSaleFlowByAmountCompletedEventHandler GetSaleFlowByAmountCompleted;

        /// <remarks/>
        public event GetListRetSaleFlowCompletedEventHandler GetListRetSaleFlowCompleted;

        /// <remarks/>
        public event GetSaleReturnListCompletedEventHandler GetSaleReturnListCompleted;

        /// <remarks/>
        public event GetListJCSaleFlowCompletedEventHandler GetListJCSaleFlowCompleted;

        /// <remarks/>
        public event GetListJCSaleFlowNoNLimitBranchNoCompletedEventHandler GetListJCSaleFlowNoNLimitBranchNoCompleted;

        /// <remarks/>
        public event GetJCDataCompletedEventHandler GetJCDataCompleted;

        /// <remarks/>
        public event GetYJCGoodsCompletedEventHandler GetYJCGoodsCompleted;

        /// <remarks/>

        public event GetPrintJCCompletedEventHandler GetPrintJCCompleted;

        /// <remarks/>
        public event CheckNewMailMsgCompletedEventHandler CheckNewMailMsgCompleted;

        /// <remarks/>
        public event NewCheckNewMailMsgCompletedEventHandler NewCheckNewMailMsgCompleted;

        /// <remarks/>
        public event GetMailMsgInfoCompletedEventHandler GetMailMsgInfoCompleted;

        /// <remarks/>
        public event GetServerProjectsListCompletedEventHandler GetServerProjectsListCompleted;

        /// <remarks/>
        public event GetJiCiSheetListCompletedEventHandler GetJiCiSheetListCompleted;

        /// <remarks/>
        public event GetJiciSheetList2JiCiConsumeCompletedEventHandler GetJiciSheetList2JiCiConsumeCompleted;

        /// <remarks/>
        public event UpJiCiSheetCompletedEventHandler UpJiCiSheetCompleted;

        /// <remarks/>
        public event ApproveJiCiSheetCompletedEventHandler ApproveJiCiSheetCompleted;

        /// <remarks/>
        public event DelJiCiSheetCompletedEventHandler DelJiCiSheetCompleted;

        /// <remarks/>
        public event AddJiCiSheetCompletedEventHandler AddJiCiSheetCompleted;

        /// <remarks/>
        public event AddJiCiPlanCompletedEventHandler AddJiCiPlanCompleted;

        /// <remarks/>
        public event isJiCiPlanExistCompletedEventHandler isJiCiPlanExistCompleted;

        /// <remarks/>
        public event GetJiCiPlanListCompletedEventHandler GetJiCiPlanListCompleted;

        /// <remarks/>
        public event GetJiCiTypeCompletedEventHandler GetJiCiTypeCompleted;

        /// <remarks/>
        public event JiCiConsumeCompletedEventHandler JiCiConsumeCompleted;

        /// <remarks/>
        public event JiCiRetOrderCompletedEventHandler JiCiRetOrderCompleted;

        /// <remarks/>
        public event UpJiCiApprovedSheetCompletedEventHandler UpJiCiApprovedSheetCompleted;

        /// <remarks/>
        public event GetSheetListCompletedEventHandler GetSheetListCompleted;

        /// <remarks/>
        public event GetAPSheetCompletedEventHandler GetAPSheetCompleted;

        /// <remarks/>
        public event GetDYSheetCompletedEventHandler GetDYSheetCompleted;

        /// <remarks/>
        public event UpDYSheetCompletedEventHandler UpDYSheetCompleted;

        /// <remarks/>
        public event UpAPSheetCompletedEventHandler UpAPSheetCompleted;

        /// <remarks/>
        public event ApproveSheetCompletedEventHandler ApproveSheetCompleted;

        /// <remarks/>
        public event DelSheetCompletedEventHandler DelSheetCompleted;

        /// <remarks/>
        public event AddDYSheetCompletedEventHandler AddDYSheetCompleted;

        /// <remarks/>
        public event AddAPSheetCompletedEventHandler AddAPSheetCompleted;

        /// <remarks/>
        public event InFillTendInfoCompletedEventHandler InFillTendInfoCompleted;

        /// <remarks/>
        public event UpFillTendInfoCompletedEventHandler UpFillTendInfoCompleted;

        /// <remarks/>
        public event AppTendSheetCompletedEventHandler AppTendSheetCompleted;

        /// <remarks/>
        public event GetTendVipInfoListCompletedEventHandler GetTendVipInfoListCompleted;

        /// <remarks/>
        public event GetTendVipInfoListOfSearchCompletedEventHandler GetTendVipInfoListOfSearchCompleted;

        /// <remarks/>
        public event GetVipBillFlowCompletedEventHandler GetVipBillFlowCompleted;

        /// <remarks/>
        public event GetPayFlowCompletedEventHandler GetPayFlowCompleted;

        /// <remarks/>
        public event GetSealFlowCompletedEventHandler GetSealFlowCompleted;

        /// <remarks/>
        public event GetListSaleFlowCompletedEventHandler GetListSaleFlowCompleted;

        /// <remarks/>
        public event GetListPayFlowCompletedEventHandler GetListPayFlowCompleted;

        /// <remarks/>
        public event GetGiftInfoCompletedEventHandler GetGiftInfoCompleted;

        /// <remarks/>
        public event GetAllGiftInfoCompletedEventHandler GetAllGiftInfoCompleted;

        /// <remarks/>
        public event UpdateVipChangeAmtCompletedEventHandler UpdateVipChangeAmtCompleted;

        /// <remarks/>
        public event UpdateGiftInfoCompletedEventHandler UpdateGiftInfoCompleted;

        /// <remarks/>
        public event UpdateGiftCertCompletedEventHandler UpdateGiftCertCompleted;

        /// <remarks/>
        public event UpdateGiftInfoRoballCompletedEventHandler UpdateGiftInfoRoballCompleted;

        /// <remarks/>
        public event UpdateGiftCompletedEventHandler UpdateGiftCompleted;

        /// <remarks/>
        public event UpdateSoldqtyCompletedEventHandler UpdateSoldqtyCompleted;

        /// <remarks/>
        public event GetResidualAmtByVipCompletedEventHandler GetResidualAmtByVipCompleted;

        /// <remarks/>
        public event GetItemStockQtyCompletedEventHandler GetItemStockQtyCompleted;

        /// <remarks/>
        public event GetItemBarcodeStockQtyCompletedEventHandler GetItemBarcodeStockQtyCompleted;

        /// <remarks/>
        public event GetItemDaysumCompletedEventHandler GetItemDaysumCompleted;

        /// <remarks/>
        public event CheckVipExistByCardNoCompletedEventHandler CheckVipExistByCardNoCompleted;

        /// <remarks/>
        public event CheckVipExistByOtherCompletedEventHandler CheckVipExistByOtherCompleted;

        /// <remarks/>
        public event GetVipIDByOtherCompletedEventHandler GetVipIDByOtherCompleted;

        /// <remarks/>
        public event GetVipListByCardNoCompletedEventHandler GetVipListByCardNoCompleted;

        /// <remarks/>
        public event GetVipListByOtherCompletedEventHandler GetVipListByOtherCompleted;

        /// <remarks/>
        public event GetVipTypeInfoCompletedEventHandler GetVipTypeInfoCompleted;

        /// <remarks/>
        public event UpdateVipInfoCompletedEventHandler UpdateVipInfoCompleted;

        /// <remarks/>
        public event GetBillSaleAmtCompletedEventHandler GetBillSaleAmtCompleted;

        /// <remarks/>
        public event GetHistoryFlowNoCompletedEventHandler GetHistoryFlowNoCompleted;

        /// <remarks/>
        public event SavCardPlusAmtCompletedEventHandler SavCardPlusAmtCompleted;

        /// <remarks/>
        public event SavCardAddAmtCompletedEventHandler SavCardAddAmtCompleted;

        /// <remarks/>
        public event CheckSavPayCompletedEventHandler CheckSavPayCompleted;

        /// <remarks/>
        public event SavCardRerutnAddAmtCompletedEventHandler SavCardRerutnAddAmtCompleted;

        /// <remarks/>
        public event GetVipCurConsumeAccCompletedEventHandler GetVipCurConsumeAccCompleted;

        /// <remarks/>
        public event GetLastVipPriceCompletedEventHandler GetLastVipPriceCompleted;

        /// <remarks/>
        public event IsTendSheetNOCompletedEventHandler IsTendSheetNOCompleted;

        /// <remarks/>
        public event IsTendVipSheetNOCompletedEventHandler IsTendVipSheetNOCompleted;

        /// <remarks/>
        public event ReturnTendCompletedEventHandler ReturnTendCompleted;

        /// <remarks/>
        public event GetSaleTendItemCompletedEventHandler GetSaleTendItemCompleted;

        /// <remarks/>
        public event GetFlowNoCompletedEventHandler GetFlowNoCompleted;

        /// <remarks/>
        public event SaveFJYBillCompletedEventHandler SaveFJYBillCompleted;

        /// <remarks/>
        public event SavePosLuggageCompletedEventHandler SavePosLuggageCompleted;

        /// <remarks/>
        public event SavePosCusOrderCompletedEventHandler SavePosCusOrderCompleted;

        /// <remarks/>
        public event SavePosCusAmtCompletedEventHandler SavePosCusAmtCompleted;

        /// <remarks/>
        public event GetPosCusOrderCompletedEventHandler GetPosCusOrderCompleted;

        /// <remarks/>
        public event ReturnPosCusOrderCompletedEventHandler ReturnPosCusOrderCompleted;

        /// <remarks/>
        public event ReturnPosCusOrderWithPayWayCompletedEventHandler ReturnPosCusOrderWithPayWayCompleted;

        /// <remarks/>
        public event UpdateCusOrderCompletedEventHandler UpdateCusOrderCompleted;

        /// <remarks/>
        public event IsExistItemSnCompletedEventHandler IsExistItemSnCompleted;

        /// <remarks/>
        public event IsExistItemSnForReturnCompletedEventHandler IsExistItemSnForReturnCompleted;

        /// <remarks/>
        public event GetTendVipInfoCompletedEventHandler GetTendVipInfoCompleted;

        /// <remarks/>
        public event GetTendVipInfoOfSearchCompletedEventHandler GetTendVipInfoOfSearchCompleted;

        /// <remarks/>
        public event GetAllTendVipInfoCompletedEventHandler GetAllTendVipInfoCompleted;

        /// <remarks/>
        public event GetAllTendItemInfoCompletedEventHandler GetAllTendItemInfoCompleted;

        /// <remarks/>
        public event GetListVipHealthInfoCompletedEventHandler GetListVipHealthInfoCompleted;

        /// <remarks/>
        public event GetListVipCardCompletedEventHandler GetListVipCardCompleted;

        /// <remarks/>
        public event GetSingleVipCardCompletedEventHandler GetSingleVipCardCompleted;

        /// <remarks/>
        public event GetVipTypeClsDiscountCompletedEventHandler GetVipTypeClsDiscountCompleted;

        /// <remarks/>
        public event GetSingleAllVipCardCompletedEventHandler GetSingleAllVipCardCompleted;

        /// <remarks/>
        public event SVPPayCompletedEventHandler SVPPayCompleted;

        /// <remarks/>
        public event InTendVipPayFlowCompletedEventHandler InTendVipPayFlowCompleted;

        /// <remarks/>
        public event GetListVipCardNotStatusCompletedEventHandler GetListVipCardNotStatusCompleted;

        /// <remarks/>
        public event GetSingleAllVipCardOtherCompletedEventHandler GetSingleAllVipCardOtherCompleted;

        /// <remarks/>
        public event GetSingleVipCardOtherCompletedEventHandler GetSingleVipCardOtherCompleted;

        /// <remarks/>
        public event GetPayCashCompletedEventHandler GetPayCashCompleted;

        /// <remarks/>
        public event LockRegisterCompletedEventHandler LockRegisterCompleted;

        /// <remarks/>
        public event LockRegister1CompletedEventHandler LockRegister1Completed;

        /// <remarks/>
        public event TestConnectionCompletedEventHandler TestConnectionCompleted;

        /// <remarks/>
        public event GetServerTimeCompletedEventHandler GetServerTimeCompleted;

        /// <remarks/>
        public event GetDicSerTimeCompletedEventHandler GetDicSerTimeCompleted;

        /// <remarks/>
        public event UpdateBranchPriceCompletedEventHandler UpdateBranchPriceCompleted;

        /// <remarks/>
        public event UploadPosSettingCompletedEventHandler UploadPosSettingCompleted;

        /// <remarks/>
        public event UploadPosSettingsCompletedEventHandler UploadPosSettingsCompleted;

        /// <remarks/>
        public event UploadPosFuncKeysCompletedEventHandler UploadPosFuncKeysCompleted;

        /// <remarks/>
        public event GetPosSettingsCompletedEventHandler GetPosSettingsCompleted;

        /// <remarks/>
        public event GetPosInfoListCompletedEventHandler GetPosInfoListCompleted;

        /// <remarks/>
        public event GetPosSettingCompletedEventHandler GetPosSettingCompleted;

        /// <remarks/>
        public event UploadPosFuncKeyCompletedEventHandler UploadPosFuncKeyCompleted;

        /// <remarks/>
        public event GetPosFuncKeyCompletedEventHandler GetPosFuncKeyCompleted;

        /// <remarks/>
        public event GetPosFuncKeysCompletedEventHandler GetPosFuncKeysCompleted;

        /// <remarks/>
        public event UploadPosPluKeysCompletedEventHandler UploadPosPluKeysCompleted;

        /// <remarks/>
        public event UploadPosPluKeyCompletedEventHandler UploadPosPluKeyCompleted;

        /// <remarks/>
        public event GetPosPluKeysCompletedEventHandler GetPosPluKeysCompleted;

        /// <remarks/>
        public event GetPosPluKeyCompletedEventHandler GetPosPluKeyCompleted;

        /// <remarks/>
        public event GetMaxSaleflowCompletedEventHandler GetMaxSaleflowCompleted;

        /// <remarks/>
        public event GetPosListCompletedEventHandler GetPosListCompleted;

        /// <remarks/>
        public event GetBranchListCompletedEventHandler GetBranchListCompleted;

        /// <remarks/>
        public event GetMacAddrCompletedEventHandler GetMacAddrCompleted;

        /// <remarks/>
        public event GetOtherPosMacCompletedEventHandler GetOtherPosMacCompleted;

        /// <remarks/>
        public event UpdatePosMacCompletedEventHandler UpdatePosMacCompleted;

        /// <remarks/>
        public event CheckPosInfoCompletedEventHandler CheckPosInfoCompleted;

        /// <remarks/>
        public event GetPosVersionCompletedEventHandler GetPosVersionCompleted;
        
        /// <remarks/>
        public event CheckPosInfoByEvmetorWebCompletedEventHandler CheckPosInfoByEvmetorWebCompleted;
        
        /// <remarks/>
        public event UpdatePosMacByEvmetorWebCompletedEventHandler UpdatePosMacByEvmetorWebCompleted;
        
        /// <remarks/>
        public event PosLoginCompletedEventHandler PosLoginCompleted;

        /// <remarks/>
        public event GetIshopVersionCompletedEventHandler GetIshopVersionCompleted;

        /// <remarks/>
        public event CheckBranchCompletedEventHandler CheckBranchCompleted;

        /// <remarks/>
        public event SetCashierPwdCompletedEventHandler SetCashierPwdCompleted;

        /// <remarks/>
        public event GetItemSupSaleWayCompletedEventHandler GetItemSupSaleWayCompleted;

        /// <remarks/>
        public event GetStockQueryCompletedEventHandler GetStockQueryCompleted;

        /// <remarks/>
        public event GetStockQueryByKeyCompletedEventHandler GetStockQueryByKeyCompleted;

        /// <remarks/>
        public event GetVipCardInfoCompletedEventHandler GetVipCardInfoCompleted;

        /// <remarks/>
        public event GetVipCardDataCompletedEventHandler GetVipCardDataCompleted;

        /// <remarks/>
        public event GetVipInfoCompletedEventHandler GetVipInfoCompleted;

        /// <remarks/>
        public event CheckVipTypeIsValidCompletedEventHandler CheckVipTypeIsValidCompleted;

        /// <remarks/>
        public event CheckVipTypeIsValidByCardIdCompletedEventHandler CheckVipTypeIsValidByCardIdCompleted;

        /// <remarks/>
        public event GetVipCardInfoByOthersCompletedEventHandler GetVipCardInfoByOthersCompleted;

        /// <remarks/>
        public event SavCardUpdatePassCompletedEventHandler SavCardUpdatePassCompleted;

        /// <remarks/>
        public event GetGoodsByVipCompletedEventHandler GetGoodsByVipCompleted;

        /// <remarks/>
        public event AddScoreCompletedEventHandler AddScoreCompleted;

        /// <remarks/>
        public event GetValueTendByVipNoCompletedEventHandler GetValueTendByVipNoCompleted;

        /// <remarks/>
        public event CheckDelTendVipCompletedEventHandler CheckDelTendVipCompleted;

        /// <remarks/>
        public event UpTendVipInfoCompletedEventHandler UpTendVipInfoCompleted;

        /// <remarks/>
        public event GetVipPayPointCompletedEventHandler GetVipPayPointCompleted;

        /// <remarks/>
        public event InserGoodsFlowCompletedEventHandler InserGoodsFlowCompleted;

        /// <remarks/>
        public event SavCardAddAmtByRMBCompletedEventHandler SavCardAddAmtByRMBCompleted;

        /// <remarks/>
        public event SavCardAddAmtByRMBForWeightCompletedEventHandler SavCardAddAmtByRMBForWeightCompleted;

        /// <remarks/>
        public event SavCardAddAmtByRMB1CompletedEventHandler SavCardAddAmtByRMB1Completed;

        /// <remarks/>
        public event SavCardAddAmtSPayCompletedEventHandler SavCardAddAmtSPayCompleted;

        /// <remarks/>
        public event SavCardAddAmtSPayNewCompletedEventHandler SavCardAddAmtSPayNewCompleted;

        /// <remarks/>
        public event PaySendGWQAmtCompletedEventHandler PaySendGWQAmtCompleted;

        /// <remarks/>
        public event SavCardAddAmtByRMB2CompletedEventHandler SavCardAddAmtByRMB2Completed;

        /// <remarks/>
        public event GetRechargeSentAmtCompletedEventHandler GetRechargeSentAmtCompleted;

        /// <remarks/>
        public event GetRechargeSentAccCompletedEventHandler GetRechargeSentAccCompleted;

        /// <remarks/>
        public event GetRechargeSentCntCompletedEventHandler GetRechargeSentCntCompleted;

        /// <remarks/>
        public event GetSavingGrantCompletedEventHandler GetSavingGrantCompleted;

        /// <remarks/>
        public event GetSavAmtCompletedEventHandler GetSavAmtCompleted;

        /// <remarks/>
        public event GetRechargeSetCompletedEventHandler GetRechargeSetCompleted;

        /// <remarks/>
        public event CardSmallAmtByRMBCompletedEventHandler CardSmallAmtByRMBCompleted;

        /// <remarks/>
        public event GetVipBillFlowsCompletedEventHandler GetVipBillFlowsCompleted;
    }
}
