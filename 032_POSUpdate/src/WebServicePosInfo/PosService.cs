namespace POSUpdate.WebServicePosInfo {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3761.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseEntity))]
    [System.Web.Services.WebServiceBindingAttribute(Name="PosServiceSoap", Namespace="http://ishop4.example/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseEntityDTO))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseSheetDetailDTO))]
    public partial class PosService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback SaveJHSheetOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckApproveOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePickingQtyListOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePickingQtyOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateOutOfStockOperationCompleted;
        
        private System.Threading.SendOrPostCallback ApproveJHSheetOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddTareInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddVipOpenidOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddVipUseridOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVipCardIdByOpenIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOpenidOfNullOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetZfbIdOfNullOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetItemInfoSaleGZCusOperationCompleted;

        private System.Threading.SendOrPostCallback GetItemNosOperationCompleted;

        private System.Threading.SendOrPostCallback IsDeletedOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSheetMasterOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSheetDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVoucherListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVoucherDetailListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDetailPriceOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveSheetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ApproveSheetNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteSheetOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePosCHOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsExistCardRechargeRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGansuCardAvailableAmtOperationCompleted;
        
        private System.Threading.SendOrPostCallback FunCheck23OperationCompleted;
        
        private System.Threading.SendOrPostCallback FunCheck24OperationCompleted;
        
        private System.Threading.SendOrPostCallback FunCheck31OperationCompleted;
        
        private System.Threading.SendOrPostCallback FunCheck99OperationCompleted;
        
        private System.Threading.SendOrPostCallback SetRecordSheetCheckOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBsetSmallReserveOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDYSheetInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback PdBatchNoSelectOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddCRSheetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSingleVipByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback SavCardNewUpdatePassOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddXQSheetOperationCompleted;
        
        private System.Threading.SendOrPostCallback AuditXQSheetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWXShopIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAppointmentListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAppointmentOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddAppointmentOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteAppointmentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateAppointmentOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConfirmAppointmentOperationCompleted;
        
        private System.Threading.SendOrPostCallback CancelAppointmentOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActiveAppointmentOperationCompleted;

        private System.Threading.SendOrPostCallback GetTechnicianInfosOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetJcPlanListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetJiCiPlanListByBranchNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetJiShiInfosOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetJiciSheetQuickJiCiConsumeNewOperationCompleted;

        private System.Threading.SendOrPostCallback IsVipStoredExistsOperationCompleted;

        private System.Threading.SendOrPostCallback GetJiCiConsumeListOperationCompleted;

        private System.Threading.SendOrPostCallback GetJiCiPlanItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetJiCiPlanVipItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddJiCiSheet2OperationCompleted;
        
        private System.Threading.SendOrPostCallback UpJiCiSheet2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetJiCiPlanInfoByServerNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetJiciStoreItemFromSheetOperationCompleted;
        
        private System.Threading.SendOrPostCallback JiCiConsume2OperationCompleted;
        
        private System.Threading.SendOrPostCallback WriteTechInfoFlowOperationCompleted;
        
        private System.Threading.SendOrPostCallback JiCiRetOrder2OperationCompleted;
        
        private System.Threading.SendOrPostCallback ApproveJiCiSheet2OperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveJiCiSheetItemsOperationCompleted;

        private System.Threading.SendOrPostCallback SavePosLuggage2OperationCompleted;

        private System.Threading.SendOrPostCallback UpdateSaveListFlowNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetJiCiPlanList2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetJiciSheetList2JiCiConsume2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetServiceInfoOperationCompleted;

        private System.Threading.SendOrPostCallback GetJiCiPlanList3OperationCompleted;

        private System.Threading.SendOrPostCallback GetJiCiPlanList4OperationCompleted;

        private System.Threading.SendOrPostCallback GetTeachnicianAppointmentsOperationCompleted;

        private System.Threading.SendOrPostCallback DelJiCiPackageSheetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ApproveJiCiPackageSheetOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateJiCiPackageSheetOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddJiCiPackageSheetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetJiCiPackageSheetListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetJiCiPackageTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetJiCiPackageListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetJiCiPackageDetailByPackageNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetJiCiPackageRetOrderDetailBySheetNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback JiCiPackageRetOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetJiciPackagePlanListOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsExistJsfIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCardIdByJsfIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback BindFaceIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNewCardSendCouponInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOperatorApproveOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGrantInfoSoftV2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetHistorySaleAmtAndSaleCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateStorePlayVipInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFaceIdByCardIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateLotteryLossOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateDepositStatusCustHideOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDepositQueryCustHideOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveDepositCollectCustHideOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertDepositFlowCustHideOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPosCusOrderCustHideOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPosCusSaleAmtCustHideOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateCusOrderCustHideOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsReturnOrderCustHideOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReturnPosCusOrderCustHideOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReturnPosCusOrderWithPayWayCustHideOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsOtherAreaVipOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsAreaLoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPickBranchListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVoucherNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetItemStockQtyForPickingOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVoucherDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetScaleBranchListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetScaleItemPriceListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetScaleItemPriceList_DahuaOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadScaleTransLogOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateScaleTransLastDateOperationCompleted;

        private System.Threading.SendOrPostCallback GetPXSheetForScaleOperationCompleted;

        private System.Threading.SendOrPostCallback GetSheetMasterListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSheetDetailListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetScaleListOperationCompleted;
        
        private System.Threading.SendOrPostCallback OLScoreUpdateStockOperationCompleted;
        
        private System.Threading.SendOrPostCallback OLScoreItembarcodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReceptionListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReceptionListByNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAgencyListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNarratorListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDriverListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRecordSheetListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRecordGuideByNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertGuideOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertAgencyOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGuideListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGuideInfoByNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExsitGuideOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExsitAgencyOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGuideClsListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAgencyClsListOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveRecordSheetOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateRecordSheetOperationCompleted;
        
        private System.Threading.SendOrPostCallback StopRecordSheetOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertRecordGuideOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertGuideAgencyOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteRecordGuideOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProvinceListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRecordListWithGuideOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsConsumeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPayWayOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPayWayByWhereOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckReceptionNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsExistNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSOSheetInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPISheetInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsGuideNameRepeatOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsGuidePhoneRepeatOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRecordNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDISheetInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDOSheetInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetJOSheetInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVipLastFlowOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVipUsualBrandOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVipUsualGoodsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVipJiciOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDBSystemValueOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddSendJiCiSheetOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendGiftGoodsVipOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSpecSavListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReversibleSavListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSpecSavOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSpecSavByFlowNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSpecSavPayFlowOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetItemClassNamesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetItemBrandNamesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetItemNamesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetStoredNamesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGZSaleFlowOperationCompleted;
        
        private System.Threading.SendOrPostCallback SavCardInverseAmtOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOldSaleFlowNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVipPlusPlanAndInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback PlusCertValidateOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuyVipPlusOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckPlusTipsByFlowOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVipPlusInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVipPlusFlowOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVipCertificateOperationCompleted;
        
        private System.Threading.SendOrPostCallback RefundVipPlusOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPlusCurrentMonthAmountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPlusConsumeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVipRemainNumOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetScaleAutoSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetJKSheetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetJKSheetDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveJKSheetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ApproveJKSheetOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteJKSheetOperationCompleted;
        
        private System.Threading.SendOrPostCallback FunCheck18OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSuppliesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSuppliesByFilterOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomersByFilterOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCertbagsInfoListOperationCompleted;
        
        private System.Threading.SendOrPostCallback InCertbagFlowOperationCompleted;
        
        private System.Threading.SendOrPostCallback CertbagFlowValidatorOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveDoSheetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ApproveDoSheetOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteDoSheetOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteCrSheetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPackageRatioListOperationCompleted;
        
        private System.Threading.SendOrPostCallback SavePiSheetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ApprovePiSheetOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeletePiSheetOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveDySheetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ApproveDySheetOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteDySheetOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsExistsDYSheetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPurchasePriceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPurchaseCombineSta4ItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPurchaseCombineSta1ItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDeliveryPriceOperationCompleted;
        
        private System.Threading.SendOrPostCallback KZFunCheckOperationCompleted;
        
        private System.Threading.SendOrPostCallback DelPdjSaleflowOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPdjSaleflowOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePdjSaleflowFlagOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCheckNoListOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveDiSheetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ApproveDiSheetOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteDiSheetOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveCRSheetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPriceOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveJOSheetOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsExistsJOSheetOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsExistsPISheetOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsExistsSOSheetOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsExistsDOSheetOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsExistsDiSheetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ApproveJoSheetOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteJoSheetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCostPriceOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveHSSheetOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsExistsHSSheetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ApproveHSSheetOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteHSSheetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetHSSheetInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetItemsStockOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveSOSheetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ApproveSOSheetOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteSoSheetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWsPriceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListAllStatusVipCardOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSingleVipCardAllStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSingleVipCardOtherAllStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateCardStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSaleFlowByVipsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSaleFlowByKZVipsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSaleFlowByFlowOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTaxTicketSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback TaxTicketCreateOperationCompleted;
        
        private System.Threading.SendOrPostCallback TaxTicketDestroyOperationCompleted;
        
        private System.Threading.SendOrPostCallback TaxTicketUpdatePrintTimesOperationCompleted;
        
        private System.Threading.SendOrPostCallback TaxTicketCountByFlowNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback FindByFlowNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback FindUnDestroyByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback FindDestroyByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback TaxTicketFirstOrDefaultOperationCompleted;
        
        private System.Threading.SendOrPostCallback FindSaleFlowOperationCompleted;
        
        private System.Threading.SendOrPostCallback FindTicketDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback FaceCardId_exOperationCompleted;
        
        private System.Threading.SendOrPostCallback FaceCardIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPromotionPlanQueryOperationCompleted;
        
        private System.Threading.SendOrPostCallback AverageSalesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPayMethodValidityOperationCompleted;
        
        private System.Threading.SendOrPostCallback BranchPriceValidate_VerifyOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetIntFlowOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsLimitOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVipPayPlanOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetIntegralOperationCompleted;
        
        private System.Threading.SendOrPostCallback PageRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDrawInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReqScaleTransferDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback PostBackDataStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetToolVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVipGiftGoodsInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateVipGiftGoodsStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVipCumalativeFullGiftGoodsDicOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVipCumalativeFullGiftGoodsInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveVipCumalativeFullGiftGoodsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVipMultiAccAmtInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVipMultiAccOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVipGiftInfoOperationCompleted;
        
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
        
        private System.Threading.SendOrPostCallback GetVipGiftCertInfoNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVipGiftCertInfoNewEWOperationCompleted;
        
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
        
        private System.Threading.SendOrPostCallback GetCertBaseInfoLstOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetItemBarCodeInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetItemBarCodeInfoValidDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetItemBarCodeInfoPWTOperationCompleted;
        
        private System.Threading.SendOrPostCallback InserGoodsFlowForWeightOperationCompleted;
        
        private System.Threading.SendOrPostCallback InserGoodsFlowForEshop5OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetItemBarCodeInfoForWeightOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetItemBarCodeInfoForWeightOfProductDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetItemBarCodeInfoForWeightOfVildeDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAutoConvertMainItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetItemStockQtyForWeightOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetItemBarcodeStockQtyForWeightOperationCompleted;
        
        private System.Threading.SendOrPostCallback ItemConvertOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGoodsByVipForWeightOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVipGiftCertInfoForWeightOperationCompleted;
        
        private System.Threading.SendOrPostCallback SavePosLuggageForWeightOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPosLuggageJTHByFlowNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChangeSalePriceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVipSaleOfThreeOperationCompleted;

        private System.Threading.SendOrPostCallback GetCHOrderNewByWhereOperationCompleted;

        private System.Threading.SendOrPostCallback UploadVipBirthdayPlanFlowOperationCompleted;

        private System.Threading.SendOrPostCallback IsTheMembersEnjoyedABirthdayDiscountOperationCompleted;

        private System.Threading.SendOrPostCallback GetToRetCHOrderByWhereOperationCompleted;

        private System.Threading.SendOrPostCallback DealCHOrderOperationCompleted;

        private System.Threading.SendOrPostCallback DealCHOrderDeatilOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateCHOrderNewStateOperationCompleted;

        private System.Threading.SendOrPostCallback GetCHOrderNewDetailOperationCompleted;

        private System.Threading.SendOrPostCallback CheckNewChOrderNewOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateOrderStateOperationCompleted;

        private System.Threading.SendOrPostCallback QueryOrderStateOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateRetApplyStateOperationCompleted;

        private System.Threading.SendOrPostCallback GetItemInfoByBasOperationCompleted;

        private System.Threading.SendOrPostCallback GetPSPriceOperationCompleted;

        private System.Threading.SendOrPostCallback GetItemInfoByAllWeightOperationCompleted;

        private System.Threading.SendOrPostCallback GetPXItemInfoOperationCompleted;

        private System.Threading.SendOrPostCallback GetPXSheetOperationCompleted;

        private System.Threading.SendOrPostCallback GetPXSheetItemOperationCompleted;

        private System.Threading.SendOrPostCallback InsertCSFlowOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateCSFlowOperationCompleted;

        private System.Threading.SendOrPostCallback GetCSOrderNewDetailOperationCompleted;

        private System.Threading.SendOrPostCallback GetSaleFlowInfoOperationCompleted;

        private System.Threading.SendOrPostCallback GetSaleFlowNumOperationCompleted;

        private System.Threading.SendOrPostCallback GetPayFlowDetailsOperationCompleted;

        private System.Threading.SendOrPostCallback WsGetSelectOperationCompleted;

        private System.Threading.SendOrPostCallback CusSend_UpdateOperationCompleted;

        private System.Threading.SendOrPostCallback IsExistZalreNoFlowNoOperationCompleted;

        private System.Threading.SendOrPostCallback SavePosJcItemStockOperationCompleted;

        private System.Threading.SendOrPostCallback GetJiciSheetList2JiCiConsumeOperationCompleted;

        private System.Threading.SendOrPostCallback GetJiciSheetQuickJiCiConsumeOperationCompleted;

        private System.Threading.SendOrPostCallback UpJiCiSheetOperationCompleted;

        private System.Threading.SendOrPostCallback ApproveJiCiSheetOperationCompleted;

        private System.Threading.SendOrPostCallback ApproveJiCiSheetWithPayOperationCompleted;

        private System.Threading.SendOrPostCallback DelJiCiSheetOperationCompleted;

        private System.Threading.SendOrPostCallback AddJiCiSheetOperationCompleted;

        private System.Threading.SendOrPostCallback AddJiCiPlanOperationCompleted;

        private System.Threading.SendOrPostCallback isJiCiPlanExistOperationCompleted;

        private System.Threading.SendOrPostCallback GetJiCiPlanListOperationCompleted;

        private System.Threading.SendOrPostCallback GetJiCiTypeOperationCompleted;

        private System.Threading.SendOrPostCallback GetJiCiYearDaySumOperationCompleted;

        private System.Threading.SendOrPostCallback ValidateJiCiConsumeLimitUseTimesOperationCompleted;

        private System.Threading.SendOrPostCallback CheckJiciPlanOperationCompleted;

        private System.Threading.SendOrPostCallback JiCiConsumeOperationCompleted;

        private System.Threading.SendOrPostCallback JiCiRetOrderOperationCompleted;

        private System.Threading.SendOrPostCallback UpJiCiApprovedSheetOperationCompleted;

        private System.Threading.SendOrPostCallback GetSheetListOperationCompleted;

        private System.Threading.SendOrPostCallback GetDYSheetListOfCJOperationCompleted;

        private System.Threading.SendOrPostCallback GetAPSheetOperationCompleted;

        private System.Threading.SendOrPostCallback GetDYSheetOperationCompleted;

        private System.Threading.SendOrPostCallback UpDYSheetOperationCompleted;

        private System.Threading.SendOrPostCallback UpAPSheetOperationCompleted;

        private System.Threading.SendOrPostCallback ApproveSheetOperationCompleted;

        private System.Threading.SendOrPostCallback DelSheetOperationCompleted;

        private System.Threading.SendOrPostCallback AfterDeleteByDYOperationCompleted;

        private System.Threading.SendOrPostCallback AddDYSheetOperationCompleted;

        private System.Threading.SendOrPostCallback AddAPSheetOperationCompleted;

        private System.Threading.SendOrPostCallback ValidateDYSheetOperationCompleted;

        private System.Threading.SendOrPostCallback ValidateAPSheetOperationCompleted;

        private System.Threading.SendOrPostCallback InFillTendInfoOperationCompleted;

        private System.Threading.SendOrPostCallback UpFillTendInfoOperationCompleted;

        private System.Threading.SendOrPostCallback AppTendSheetOperationCompleted;

        private System.Threading.SendOrPostCallback GetTendVipInfoListOperationCompleted;

        private System.Threading.SendOrPostCallback GeteShop5TendVipInfoListOperationCompleted;

        private System.Threading.SendOrPostCallback GetTendVipInfoListOfSearchOperationCompleted;

        private System.Threading.SendOrPostCallback GeteShop5TendVipInfoListOfSearchOperationCompleted;

        private System.Threading.SendOrPostCallback GetCXItemOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateCXItemOperationCompleted;

        private System.Threading.SendOrPostCallback GetPosWOrderOperationCompleted;

        private System.Threading.SendOrPostCallback GetSOrderByWhereOperationCompleted;

        private System.Threading.SendOrPostCallback GetSOrderByWhereNewOperationCompleted;

        private System.Threading.SendOrPostCallback DealSOrderOperationCompleted;

        private System.Threading.SendOrPostCallback GetWOrderByWhereOperationCompleted;

        private System.Threading.SendOrPostCallback DealWOrderOperationCompleted;

        private System.Threading.SendOrPostCallback CheckNewWOrderOperationCompleted;

        private System.Threading.SendOrPostCallback CheckPriceOperationCompleted;

        private System.Threading.SendOrPostCallback CheckPromotionProjectOperationCompleted;

        private System.Threading.SendOrPostCallback CheckItemInfoOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateWorderStateOperationCompleted;

        private System.Threading.SendOrPostCallback checkWOrderNewStateOperationCompleted;

        private System.Threading.SendOrPostCallback GetSaleManByCardIdsOperationCompleted;

        private System.Threading.SendOrPostCallback checkCHOrderNewStateOperationCompleted;

        private System.Threading.SendOrPostCallback checkOrderRetStatusOperationCompleted;

        private System.Threading.SendOrPostCallback getFlowNoOperationCompleted;

        private System.Threading.SendOrPostCallback GetFlowBranchNoOperationCompleted;

        private System.Threading.SendOrPostCallback GetWOrderNewByWhereOperationCompleted;

        private System.Threading.SendOrPostCallback SetWOrderPrintOperationCompleted;

        private System.Threading.SendOrPostCallback SetCHOrderPrintOperationCompleted;

        private System.Threading.SendOrPostCallback GetWOrderPayListOperationCompleted;

        private System.Threading.SendOrPostCallback CheckNewWOrderNewOperationCompleted;

        private System.Threading.SendOrPostCallback ExistPayFlownoOperationCompleted;

        private System.Threading.SendOrPostCallback ExistPayFlowGoodsOperationCompleted;

        private System.Threading.SendOrPostCallback GetWOrderNewDetailOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateWOrderNewStateOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateOrderDeliverOperationCompleted;

        private System.Threading.SendOrPostCallback DadaOrderSendOperationCompleted;

        private System.Threading.SendOrPostCallback ScanShopingNeedRefundFullOperationCompleted;

        private System.Threading.SendOrPostCallback ScanShopingNeedRefundPartOperationCompleted;

        private System.Threading.SendOrPostCallback ScanShopingBeforeRefundPartOperationCompleted;

        private System.Threading.SendOrPostCallback ScanShopingRefundOrderOperationCompleted;

        private System.Threading.SendOrPostCallback InsertGZFlowOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateGZFlowOperationCompleted;

        private System.Threading.SendOrPostCallback InsertGZCustomerOperationCompleted;

        private System.Threading.SendOrPostCallback GetGZCustomerOperationCompleted;

        private System.Threading.SendOrPostCallback GetGZCustomerNoOperationCompleted;

        private System.Threading.SendOrPostCallback GetGZCustomerFlowOperationCompleted;

        private System.Threading.SendOrPostCallback GetDtGzPayOperationCompleted;

        private System.Threading.SendOrPostCallback GetGZHCustomerOperationCompleted;

        private System.Threading.SendOrPostCallback GetGZVipAllAmtOperationCompleted;

        private System.Threading.SendOrPostCallback IsCloseStoreOperationCompleted;

        private System.Threading.SendOrPostCallback GeteShop5TendVipInfoOfSearchOperationCompleted;

        private System.Threading.SendOrPostCallback GetAllTendVipInfoOperationCompleted;

        private System.Threading.SendOrPostCallback GetVASProjectOperationCompleted;

        private System.Threading.SendOrPostCallback GetRentProjectOperationCompleted;

        private System.Threading.SendOrPostCallback GetRentProjectByFlowNoOperationCompleted;

        private System.Threading.SendOrPostCallback LendReturnOperationCompleted;

        private System.Threading.SendOrPostCallback GetAllTendItemInfoOperationCompleted;

        private System.Threading.SendOrPostCallback GetListVipHealthInfoOperationCompleted;

        private System.Threading.SendOrPostCallback GetListVipCardOperationCompleted;

        private System.Threading.SendOrPostCallback GetListVipCardOnlyMobileOperationCompleted;

        private System.Threading.SendOrPostCallback GetListVipCardForBranchOperationCompleted;

        private System.Threading.SendOrPostCallback GetVipCardForVipNameOperationCompleted;

        private System.Threading.SendOrPostCallback GetListVipCardAloneOperationCompleted;

        private System.Threading.SendOrPostCallback GetSingleVipCardOperationCompleted;

        private System.Threading.SendOrPostCallback GetVipTypeClsDiscountOperationCompleted;

        private System.Threading.SendOrPostCallback GetSingleVipAndGiftAndOldSaleFlowOperationCompleted;

        private System.Threading.SendOrPostCallback GetSingleAllVipCardOperationCompleted;

        private System.Threading.SendOrPostCallback SVPPayOperationCompleted;

        private System.Threading.SendOrPostCallback InTendVipPayFlowOperationCompleted;

        private System.Threading.SendOrPostCallback GetListVipCardNotStatusOperationCompleted;

        private System.Threading.SendOrPostCallback GetSingleAllVipCardOtherOperationCompleted;

        private System.Threading.SendOrPostCallback GetSingleAllVipCardOnlyMobileOperationCompleted;

        private System.Threading.SendOrPostCallback GetSingleVipCardOtherOperationCompleted;

        private System.Threading.SendOrPostCallback GetSingleVipCardOtherAloneOperationCompleted;

        private System.Threading.SendOrPostCallback GetPayCashOperationCompleted;

        private System.Threading.SendOrPostCallback GetAccountHistoryListOperationCompleted;

        private System.Threading.SendOrPostCallback GetAccountHistoryDetailOperationCompleted;

        private System.Threading.SendOrPostCallback GetBossAsissAccountLastTimeOperationCompleted;

        private System.Threading.SendOrPostCallback InsertAccountRecordOperationCompleted;

        private System.Threading.SendOrPostCallback LockRegisterOperationCompleted;

        private System.Threading.SendOrPostCallback LockRegister1OperationCompleted;

        private System.Threading.SendOrPostCallback LockRegisterV2OperationCompleted;

        private System.Threading.SendOrPostCallback GetLicenseVOperationCompleted;

        private System.Threading.SendOrPostCallback AgentNameOperationCompleted;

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

        private System.Threading.SendOrPostCallback GetSingleAllVipCardOnlyFaceIdOperationCompleted;

        private System.Threading.SendOrPostCallback GetThFlownoAccOperationCompleted;

        private System.Threading.SendOrPostCallback GetReturnSaleFlowOperationCompleted;

        private System.Threading.SendOrPostCallback IsJCSheetNOOperationCompleted;

        private System.Threading.SendOrPostCallback IsJCSheetNORdmNoOperationCompleted;

        private System.Threading.SendOrPostCallback GetReturnPayOperationCompleted;

        private System.Threading.SendOrPostCallback CanalGiftTempNoOperationCompleted;

        private System.Threading.SendOrPostCallback GetSaleFlowGatherWebOperationCompleted;

        private System.Threading.SendOrPostCallback GetSaleFlowByAmountOperationCompleted;

        private System.Threading.SendOrPostCallback GetListRetSaleFlowOperationCompleted;

        private System.Threading.SendOrPostCallback GetSaleReturnListOperationCompleted;

        private System.Threading.SendOrPostCallback GetVipJCQtySumOperationCompleted;

        private System.Threading.SendOrPostCallback GetSaleReturnedListOperationCompleted;

        private System.Threading.SendOrPostCallback GetListJCSaleFlowOperationCompleted;

        private System.Threading.SendOrPostCallback GetListJCSaleFlowRdmNoOperationCompleted;

        private System.Threading.SendOrPostCallback GetListJCSaleFlowNoNLimitBranchNoOperationCompleted;

        private System.Threading.SendOrPostCallback GetListJCSaleFlowNoNLimitBranchNoRdmNoOperationCompleted;

        private System.Threading.SendOrPostCallback GetJCDataOperationCompleted;

        private System.Threading.SendOrPostCallback GetYJCGoodsOperationCompleted;

        private System.Threading.SendOrPostCallback GetPrintJCOperationCompleted;

        private System.Threading.SendOrPostCallback CheckNewMailMsgOperationCompleted;

        private System.Threading.SendOrPostCallback NewCheckNewMailMsgOperationCompleted;

        private System.Threading.SendOrPostCallback GetMailMsgInfoOperationCompleted;

        private System.Threading.SendOrPostCallback GetServerProjectsListOperationCompleted;

        private System.Threading.SendOrPostCallback GetJiCiPlanInfoOperationCompleted;

        private System.Threading.SendOrPostCallback GetJiCiPlanInfoDtOperationCompleted;

        private System.Threading.SendOrPostCallback GetJiCiSheetInfoOperationCompleted;

        private System.Threading.SendOrPostCallback IsJiCiSheetFirstOperationCompleted;

        private System.Threading.SendOrPostCallback GetJiCiSheetListOperationCompleted;

        private System.Threading.SendOrPostCallback GetJiCiSheetListByBranchNoOperationCompleted;

        private System.Threading.SendOrPostCallback GetUsedRechargeTypeOperationCompleted;

        private System.Threading.SendOrPostCallback GetRechargeSentAmtOperationCompleted;

        private System.Threading.SendOrPostCallback GetRechargeSentAccOperationCompleted;

        private System.Threading.SendOrPostCallback GetRechargeSentCntOperationCompleted;

        private System.Threading.SendOrPostCallback GetRechargeSentOperationCompleted;

        private System.Threading.SendOrPostCallback GetRechargeSentOldOperationCompleted;

        private System.Threading.SendOrPostCallback GetSavingGrantOperationCompleted;

        private System.Threading.SendOrPostCallback GetSavAmtOperationCompleted;

        private System.Threading.SendOrPostCallback GetRechargeSetOperationCompleted;

        private System.Threading.SendOrPostCallback GetSaveSetOperationCompleted;

        private System.Threading.SendOrPostCallback GetRechargeCertBagOperationCompleted;

        private System.Threading.SendOrPostCallback CardSmallAmtByRMBOperationCompleted;

        private System.Threading.SendOrPostCallback GetVipBillFlowsOperationCompleted;

        private System.Threading.SendOrPostCallback GetVipBillFlowOperationCompleted;

        private System.Threading.SendOrPostCallback GetEshop5VipBillFlowsOperationCompleted;

        private System.Threading.SendOrPostCallback GetEshop5VipBillFlowOperationCompleted;

        private System.Threading.SendOrPostCallback GetPayFlowOperationCompleted;

        private System.Threading.SendOrPostCallback GetSealFlowOperationCompleted;

        private System.Threading.SendOrPostCallback GetListSaleFlowOperationCompleted;

        private System.Threading.SendOrPostCallback GetListPayFlowOperationCompleted;

        private System.Threading.SendOrPostCallback GetGiftInfoOperationCompleted;

        private System.Threading.SendOrPostCallback GetGiftInfoDataSetOperationCompleted;

        private System.Threading.SendOrPostCallback GetAllGiftInfoOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateVipChangeAmtOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateGiftInfoOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateGiftCertOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateGiftInfoRoballOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateGiftOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateSoldqtyOperationCompleted;

        private System.Threading.SendOrPostCallback GetResidualAmtByVipOperationCompleted;

        private System.Threading.SendOrPostCallback GetItemStockQtyOperationCompleted;

        private System.Threading.SendOrPostCallback GetItemStockQtyForCombineStaOperationCompleted;

        private System.Threading.SendOrPostCallback GetStoreStockQtyOperationCompleted;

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

        private System.Threading.SendOrPostCallback SavCardPlusAmtNewOperationCompleted;

        private System.Threading.SendOrPostCallback SavCardPlusAmtBySpecialOperationCompleted;

        private System.Threading.SendOrPostCallback SavCardAddAmtOperationCompleted;

        private System.Threading.SendOrPostCallback SavCardAddAmtNewOperationCompleted;

        private System.Threading.SendOrPostCallback SavCardPlusAmt2OperationCompleted;

        private System.Threading.SendOrPostCallback SavCardAddAmtBySpecialOperationCompleted;

        private System.Threading.SendOrPostCallback SavCardRerutnAddAmtBySpecialOperationCompleted;

        private System.Threading.SendOrPostCallback CheckSavPayOperationCompleted;

        private System.Threading.SendOrPostCallback CheckSaveCardPayStatusOperationCompleted;

        private System.Threading.SendOrPostCallback CheckVipPayStatusOperationCompleted;

        private System.Threading.SendOrPostCallback SavCardRerutnAddAmtOperationCompleted;

        private System.Threading.SendOrPostCallback GetVipCurConsumeAccOperationCompleted;

        private System.Threading.SendOrPostCallback VipaccRebyOrderOperationCompleted;

        private System.Threading.SendOrPostCallback VipaccRebyRateOperationCompleted;

        private System.Threading.SendOrPostCallback InsertVipAccListOperationCompleted;

        private System.Threading.SendOrPostCallback GetLastVipPriceOperationCompleted;

        private System.Threading.SendOrPostCallback IsTendSheetNOOperationCompleted;

        private System.Threading.SendOrPostCallback IsTendVipSheetNOOperationCompleted;

        private System.Threading.SendOrPostCallback ReturnTendOperationCompleted;

        private System.Threading.SendOrPostCallback GetSaleTendItemOperationCompleted;

        private System.Threading.SendOrPostCallback GetFlowNoOperationCompleted;

        private System.Threading.SendOrPostCallback GetGZNotPayOperationCompleted;

        private System.Threading.SendOrPostCallback SaveFJYBillOperationCompleted;

        private System.Threading.SendOrPostCallback SaveDepositCollectOperationCompleted;

        private System.Threading.SendOrPostCallback GetDepositQueryOperationCompleted;

        private System.Threading.SendOrPostCallback IsMorePayToOrderOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateDepositStatusOperationCompleted;

        private System.Threading.SendOrPostCallback SavePosLuggageEShop5OperationCompleted;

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

        private System.Threading.SendOrPostCallback GeteShop5TendVipInfoOperationCompleted;

        private System.Threading.SendOrPostCallback TestConnectionOperationCompleted;

        private System.Threading.SendOrPostCallback GetConnectionOperationCompleted;

        private System.Threading.SendOrPostCallback GetServerTimeOperationCompleted;

        private System.Threading.SendOrPostCallback GetDicSerTimeOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateBranchPriceOperationCompleted;

        private System.Threading.SendOrPostCallback GetFlowNoByMaxOperationCompleted;

        private System.Threading.SendOrPostCallback UploadPosSettingOperationCompleted;

        private System.Threading.SendOrPostCallback UploadPosSettingsOperationCompleted;

        private System.Threading.SendOrPostCallback UploadPosFuncKeysOperationCompleted;

        private System.Threading.SendOrPostCallback UploadPosFuncDiyKeysOperationCompleted;

        private System.Threading.SendOrPostCallback GetPosSettingsOperationCompleted;

        private System.Threading.SendOrPostCallback GetPosInfoListOperationCompleted;

        private System.Threading.SendOrPostCallback GetPosSettingOperationCompleted;

        private System.Threading.SendOrPostCallback UploadPosFuncKeyOperationCompleted;

        private System.Threading.SendOrPostCallback GetPosFuncKeyOperationCompleted;

        private System.Threading.SendOrPostCallback GetPosFuncKeysOperationCompleted;

        private System.Threading.SendOrPostCallback GetFuncDiyKeysOperationCompleted;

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

        private System.Threading.SendOrPostCallback GetPosVersionByFrameworkOperationCompleted;

        private System.Threading.SendOrPostCallback GetPosUpgradeSetOperationCompleted;

        private System.Threading.SendOrPostCallback CheckPosInfoByEvmetorWebOperationCompleted;

        private System.Threading.SendOrPostCallback UpdatePosMacByEvmetorWebOperationCompleted;

        private System.Threading.SendOrPostCallback GetPosFileListsOperationCompleted;

        private System.Threading.SendOrPostCallback GetPosTempFileListsOperationCompleted;

        private System.Threading.SendOrPostCallback IsExistDifferFilesOperationCompleted;

        private System.Threading.SendOrPostCallback PosLoginOperationCompleted;

        private System.Threading.SendOrPostCallback GetIshopVersionOperationCompleted;

        private System.Threading.SendOrPostCallback CheckBranchOperationCompleted;

        private System.Threading.SendOrPostCallback SetCashierPwdOperationCompleted;

        private System.Threading.SendOrPostCallback GetItemSupSaleWayOperationCompleted;

        private System.Threading.SendOrPostCallback GetStockQueryOperationCompleted;

        private System.Threading.SendOrPostCallback GetItemStockQueryByKeyOperationCompleted;

        private System.Threading.SendOrPostCallback GetStockQueryByKeyOperationCompleted;

        private System.Threading.SendOrPostCallback GetStockQueryByKeyEBeautyOperationCompleted;

        private System.Threading.SendOrPostCallback GetVipCardInfoOperationCompleted;

        private System.Threading.SendOrPostCallback GetVipCardDataOperationCompleted;

        private System.Threading.SendOrPostCallback GetVipInfoOperationCompleted;

        private System.Threading.SendOrPostCallback CheckVipTypeIsValidOperationCompleted;

        private System.Threading.SendOrPostCallback CheckVipTypeIsValidByCardIdOperationCompleted;

        private System.Threading.SendOrPostCallback CheckVipTypeIsValidByCardsOperationCompleted;

        private System.Threading.SendOrPostCallback GetVipCardInfoByOthersOperationCompleted;

        private System.Threading.SendOrPostCallback SavCardUpdatePassOperationCompleted;

        private System.Threading.SendOrPostCallback GetGoodsByVipOperationCompleted;

        private System.Threading.SendOrPostCallback AddScoreOperationCompleted;

        private System.Threading.SendOrPostCallback GetValueTendByVipNoOperationCompleted;

        private System.Threading.SendOrPostCallback GetValueTendByVipNoIsExpiredOperationCompleted;

        private System.Threading.SendOrPostCallback CheckDelTendVipOperationCompleted;

        private System.Threading.SendOrPostCallback UpTendVipInfoOperationCompleted;

        private System.Threading.SendOrPostCallback GetVipPayPointOperationCompleted;

        private System.Threading.SendOrPostCallback GetVipPayRemainPointOperationCompleted;

        private System.Threading.SendOrPostCallback InserGoodsFlowOperationCompleted;

        private System.Threading.SendOrPostCallback InserGoodsFlowWithMoneyOperationCompleted;

        private System.Threading.SendOrPostCallback SavCardAddAmtByRMBOperationCompleted;

        private System.Threading.SendOrPostCallback SavCardAddAmtByRMBForWeightOperationCompleted;

        private System.Threading.SendOrPostCallback SavCardAddAmtByRMBForWeightBySendCntOperationCompleted;

        private System.Threading.SendOrPostCallback SavCardAddAmtByRMB1OperationCompleted;

        private System.Threading.SendOrPostCallback SavCardAddAmtSPayOperationCompleted;

        private System.Threading.SendOrPostCallback SavCardAddAmtByParamOperationCompleted;

        private System.Threading.SendOrPostCallback GetSavFlowQueryOperationCompleted;

        private System.Threading.SendOrPostCallback SaveVASProjectFlowOperationCompleted;

        private System.Threading.SendOrPostCallback SaveRentProjectFlowOperationCompleted;

        private System.Threading.SendOrPostCallback SavCardAddAmtSPayNewOperationCompleted;

        private System.Threading.SendOrPostCallback PaySendGWQAmtOperationCompleted;

        private System.Threading.SendOrPostCallback SavCardAddAmtByRMB2OperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;

        private SaveJHSheetCompletedEventHandler SaveJHSheetCompletedHandler;

        private CheckApproveCompletedEventHandler CheckApproveCompletedHandler;

        private UpdatePickingQtyListCompletedEventHandler UpdatePickingQtyListCompletedHandler;

        private UpdatePickingQtyCompletedEventHandler UpdatePickingQtyCompletedHandler;

        private UpdateOutOfStockCompletedEventHandler UpdateOutOfStockCompletedHandler;

        private ApproveJHSheetCompletedEventHandler ApproveJHSheetCompletedHandler;

        private AddTareInfoCompletedEventHandler AddTareInfoCompletedHandler;

        private AddVipOpenidCompletedEventHandler AddVipOpenidCompletedHandler;

        private AddVipUseridCompletedEventHandler AddVipUseridCompletedHandler;

        private GetVipCardIdByOpenIdCompletedEventHandler GetVipCardIdByOpenIdCompletedHandler;

        private GetOpenidOfNullCompletedEventHandler GetOpenidOfNullCompletedHandler;

        private GetZfbIdOfNullCompletedEventHandler GetZfbIdOfNullCompletedHandler;

        private GetItemInfoSaleGZCusCompletedEventHandler GetItemInfoSaleGZCusCompletedHandler;

        private GetItemNosCompletedEventHandler GetItemNosCompletedHandler;

        private IsDeletedCompletedEventHandler IsDeletedCompletedHandler;

        private GetSheetMasterCompletedEventHandler GetSheetMasterCompletedHandler;

        private GetSheetDetailCompletedEventHandler GetSheetDetailCompletedHandler;

        private GetVoucherListCompletedEventHandler GetVoucherListCompletedHandler;

        private GetVoucherDetailListCompletedEventHandler GetVoucherDetailListCompletedHandler;

        private GetDetailPriceCompletedEventHandler GetDetailPriceCompletedHandler;

        private SaveSheetCompletedEventHandler SaveSheetCompletedHandler;

        private ApproveSheetNewCompletedEventHandler ApproveSheetNewCompletedHandler;

        private DeleteSheetCompletedEventHandler DeleteSheetCompletedHandler;

        private UpdatePosCHOrderCompletedEventHandler UpdatePosCHOrderCompletedHandler;

        private IsExistCardRechargeRecordCompletedEventHandler IsExistCardRechargeRecordCompletedHandler;

        private GetGansuCardAvailableAmtCompletedEventHandler GetGansuCardAvailableAmtCompletedHandler;

        private FunCheck23CompletedEventHandler FunCheck23CompletedHandler;

        private FunCheck24CompletedEventHandler FunCheck24CompletedHandler;

        private FunCheck31CompletedEventHandler FunCheck31CompletedHandler;

        private FunCheck99CompletedEventHandler FunCheck99CompletedHandler;

        private SetRecordSheetCheckCompletedEventHandler SetRecordSheetCheckCompletedHandler;

        private GetBsetSmallReserveCompletedEventHandler GetBsetSmallReserveCompletedHandler;

        private GetDYSheetInfoCompletedEventHandler GetDYSheetInfoCompletedHandler;

        private PdBatchNoSelectCompletedEventHandler PdBatchNoSelectCompletedHandler;

        private AddCRSheetCompletedEventHandler AddCRSheetCompletedHandler;

        private GetSingleVipByIdCompletedEventHandler GetSingleVipByIdCompletedHandler;

        private SavCardNewUpdatePassCompletedEventHandler SavCardNewUpdatePassCompletedHandler;

        private AddXQSheetCompletedEventHandler AddXQSheetCompletedHandler;

        private AuditXQSheetCompletedEventHandler AuditXQSheetCompletedHandler;

        private GetWXShopIdCompletedEventHandler GetWXShopIdCompletedHandler;

        private GetAppointmentListCompletedEventHandler GetAppointmentListCompletedHandler;

        private GetAppointmentCompletedEventHandler GetAppointmentCompletedHandler;

        private AddAppointmentCompletedEventHandler AddAppointmentCompletedHandler;

        private DeleteAppointmentsCompletedEventHandler DeleteAppointmentsCompletedHandler;

        private UpdateAppointmentCompletedEventHandler UpdateAppointmentCompletedHandler;

        private ConfirmAppointmentCompletedEventHandler ConfirmAppointmentCompletedHandler;

        private CancelAppointmentCompletedEventHandler CancelAppointmentCompletedHandler;

        private ActiveAppointmentCompletedEventHandler ActiveAppointmentCompletedHandler;

        private GetTechnicianInfosCompletedEventHandler GetTechnicianInfosCompletedHandler;

        private GetJcPlanListCompletedEventHandler GetJcPlanListCompletedHandler;

        private GetJiCiPlanListByBranchNoCompletedEventHandler GetJiCiPlanListByBranchNoCompletedHandler;

        private GetJiShiInfosCompletedEventHandler GetJiShiInfosCompletedHandler;

        private GetJiciSheetQuickJiCiConsumeNewCompletedEventHandler GetJiciSheetQuickJiCiConsumeNewCompletedHandler;

        private IsVipStoredExistsCompletedEventHandler IsVipStoredExistsCompletedHandler;

        private GetJiCiConsumeListCompletedEventHandler GetJiCiConsumeListCompletedHandler;

        private GetJiCiPlanItemsCompletedEventHandler GetJiCiPlanItemsCompletedHandler;

        private GetJiCiPlanVipItemsCompletedEventHandler GetJiCiPlanVipItemsCompletedHandler;

        private AddJiCiSheet2CompletedEventHandler AddJiCiSheet2CompletedHandler;

        private UpJiCiSheet2CompletedEventHandler UpJiCiSheet2CompletedHandler;

        private GetJiCiPlanInfoByServerNoCompletedEventHandler GetJiCiPlanInfoByServerNoCompletedHandler;

        private GetJiciStoreItemFromSheetCompletedEventHandler GetJiciStoreItemFromSheetCompletedHandler;

        private JiCiConsume2CompletedEventHandler JiCiConsume2CompletedHandler;

        private WriteTechInfoFlowCompletedEventHandler WriteTechInfoFlowCompletedHandler;

        private JiCiRetOrder2CompletedEventHandler JiCiRetOrder2CompletedHandler;

        private ApproveJiCiSheet2CompletedEventHandler ApproveJiCiSheet2CompletedHandler;

        private SaveJiCiSheetItemsCompletedEventHandler SaveJiCiSheetItemsCompletedHandler;

        private SavePosLuggage2CompletedEventHandler SavePosLuggage2CompletedHandler;

        private UpdateSaveListFlowNoCompletedEventHandler UpdateSaveListFlowNoCompletedHandler;

        private GetJiCiPlanList2CompletedEventHandler GetJiCiPlanList2CompletedHandler;

        private GetJiciSheetList2JiCiConsume2CompletedEventHandler GetJiciSheetList2JiCiConsume2CompletedHandler;

        private GetServiceInfoCompletedEventHandler GetServiceInfoCompletedHandler;

        private GetJiCiPlanList3CompletedEventHandler GetJiCiPlanList3CompletedHandler;

        private GetJiCiPlanList4CompletedEventHandler GetJiCiPlanList4CompletedHandler;

        private GetTeachnicianAppointmentsCompletedEventHandler GetTeachnicianAppointmentsCompletedHandler;

        private DelJiCiPackageSheetCompletedEventHandler DelJiCiPackageSheetCompletedHandler;

        private ApproveJiCiPackageSheetCompletedEventHandler ApproveJiCiPackageSheetCompletedHandler;

        private UpdateJiCiPackageSheetCompletedEventHandler UpdateJiCiPackageSheetCompletedHandler;

        private AddJiCiPackageSheetCompletedEventHandler AddJiCiPackageSheetCompletedHandler;

        private GetJiCiPackageSheetListCompletedEventHandler GetJiCiPackageSheetListCompletedHandler;

        private GetJiCiPackageTypeCompletedEventHandler GetJiCiPackageTypeCompletedHandler;

        private GetJiCiPackageListCompletedEventHandler GetJiCiPackageListCompletedHandler;

        private GetJiCiPackageDetailByPackageNoCompletedEventHandler GetJiCiPackageDetailByPackageNoCompletedHandler;

        private GetJiCiPackageRetOrderDetailBySheetNoCompletedEventHandler GetJiCiPackageRetOrderDetailBySheetNoCompletedHandler;

        private JiCiPackageRetOrderCompletedEventHandler JiCiPackageRetOrderCompletedHandler;

        private GetJiciPackagePlanListCompletedEventHandler GetJiciPackagePlanListCompletedHandler;

        private IsExistJsfIDCompletedEventHandler IsExistJsfIDCompletedHandler;

        private GetCardIdByJsfIDCompletedEventHandler GetCardIdByJsfIDCompletedHandler;

        private BindFaceIdCompletedEventHandler BindFaceIdCompletedHandler;

        private GetNewCardSendCouponInfoCompletedEventHandler GetNewCardSendCouponInfoCompletedHandler;

        private GetOperatorApproveCompletedEventHandler GetOperatorApproveCompletedHandler;

        private GetGrantInfoSoftV2CompletedEventHandler GetGrantInfoSoftV2CompletedHandler;

        private GetHistorySaleAmtAndSaleCountCompletedEventHandler GetHistorySaleAmtAndSaleCountCompletedHandler;

        private UpdateStorePlayVipInfoCompletedEventHandler UpdateStorePlayVipInfoCompletedHandler;

        private GetFaceIdByCardIdCompletedEventHandler GetFaceIdByCardIdCompletedHandler;

        private UpdateLotteryLossCompletedEventHandler UpdateLotteryLossCompletedHandler;

        private UpdateDepositStatusCustHideCompletedEventHandler UpdateDepositStatusCustHideCompletedHandler;

        private GetDepositQueryCustHideCompletedEventHandler GetDepositQueryCustHideCompletedHandler;

        private SaveDepositCollectCustHideCompletedEventHandler SaveDepositCollectCustHideCompletedHandler;

        private InsertDepositFlowCustHideCompletedEventHandler InsertDepositFlowCustHideCompletedHandler;

        private GetPosCusOrderCustHideCompletedEventHandler GetPosCusOrderCustHideCompletedHandler;

        private GetPosCusSaleAmtCustHideCompletedEventHandler GetPosCusSaleAmtCustHideCompletedHandler;

        private UpdateCusOrderCustHideCompletedEventHandler UpdateCusOrderCustHideCompletedHandler;

        private IsReturnOrderCustHideCompletedEventHandler IsReturnOrderCustHideCompletedHandler;

        private ReturnPosCusOrderCustHideCompletedEventHandler ReturnPosCusOrderCustHideCompletedHandler;

        private ReturnPosCusOrderWithPayWayCustHideCompletedEventHandler ReturnPosCusOrderWithPayWayCustHideCompletedHandler;

        private IsOtherAreaVipCompletedEventHandler IsOtherAreaVipCompletedHandler;

        private IsAreaLoginCompletedEventHandler IsAreaLoginCompletedHandler;

        private GetPickBranchListCompletedEventHandler GetPickBranchListCompletedHandler;

        private GetVoucherNoCompletedEventHandler GetVoucherNoCompletedHandler;

        private GetItemStockQtyForPickingCompletedEventHandler GetItemStockQtyForPickingCompletedHandler;

        private GetVoucherDetailCompletedEventHandler GetVoucherDetailCompletedHandler;

        private GetScaleBranchListCompletedEventHandler GetScaleBranchListCompletedHandler;

        private GetScaleItemPriceListCompletedEventHandler GetScaleItemPriceListCompletedHandler;

        private GetScaleItemPriceList_DahuaCompletedEventHandler GetScaleItemPriceList_DahuaCompletedHandler;

        private UploadScaleTransLogCompletedEventHandler UploadScaleTransLogCompletedHandler;

        private UpdateScaleTransLastDateCompletedEventHandler UpdateScaleTransLastDateCompletedHandler;

        private GetPXSheetForScaleCompletedEventHandler GetPXSheetForScaleCompletedHandler;

        private GetSheetMasterListCompletedEventHandler GetSheetMasterListCompletedHandler;

        private GetSheetDetailListCompletedEventHandler GetSheetDetailListCompletedHandler;

        private GetScaleListCompletedEventHandler GetScaleListCompletedHandler;

        private OLScoreUpdateStockCompletedEventHandler OLScoreUpdateStockCompletedHandler;

        private OLScoreItembarcodeCompletedEventHandler OLScoreItembarcodeCompletedHandler;

        private GetReceptionListCompletedEventHandler GetReceptionListCompletedHandler;

        private GetReceptionListByNoCompletedEventHandler GetReceptionListByNoCompletedHandler;

        private GetAgencyListCompletedEventHandler GetAgencyListCompletedHandler;

        private GetNarratorListCompletedEventHandler GetNarratorListCompletedHandler;

        private GetDriverListCompletedEventHandler GetDriverListCompletedHandler;

        private GetRecordSheetListCompletedEventHandler GetRecordSheetListCompletedHandler;

        private GetRecordGuideByNoCompletedEventHandler GetRecordGuideByNoCompletedHandler;

        private InsertGuideCompletedEventHandler InsertGuideCompletedHandler;

        private InsertAgencyCompletedEventHandler InsertAgencyCompletedHandler;

        private GetGuideListCompletedEventHandler GetGuideListCompletedHandler;

        private GetGuideInfoByNoCompletedEventHandler GetGuideInfoByNoCompletedHandler;

        private ExsitGuideCompletedEventHandler ExsitGuideCompletedHandler;

        private ExsitAgencyCompletedEventHandler ExsitAgencyCompletedHandler;

        private GetGuideClsListCompletedEventHandler GetGuideClsListCompletedHandler;

        private GetAgencyClsListCompletedEventHandler GetAgencyClsListCompletedHandler;

        private SaveRecordSheetCompletedEventHandler SaveRecordSheetCompletedHandler;

        private UpdateRecordSheetCompletedEventHandler UpdateRecordSheetCompletedHandler;

        private StopRecordSheetCompletedEventHandler StopRecordSheetCompletedHandler;

        private InsertRecordGuideCompletedEventHandler InsertRecordGuideCompletedHandler;

        private InsertGuideAgencyCompletedEventHandler InsertGuideAgencyCompletedHandler;

        private DeleteRecordGuideCompletedEventHandler DeleteRecordGuideCompletedHandler;

        private GetProvinceListCompletedEventHandler GetProvinceListCompletedHandler;

        private GetRecordListWithGuideCompletedEventHandler GetRecordListWithGuideCompletedHandler;

        private IsConsumeCompletedEventHandler IsConsumeCompletedHandler;

        private GetPayWayCompletedEventHandler GetPayWayCompletedHandler;

        private GetPayWayByWhereCompletedEventHandler GetPayWayByWhereCompletedHandler;

        private CheckReceptionNoCompletedEventHandler CheckReceptionNoCompletedHandler;

        private IsExistNoCompletedEventHandler IsExistNoCompletedHandler;

        private GetSOSheetInfoCompletedEventHandler GetSOSheetInfoCompletedHandler;

        private GetPISheetInfoCompletedEventHandler GetPISheetInfoCompletedHandler;

        private IsGuideNameRepeatCompletedEventHandler IsGuideNameRepeatCompletedHandler;

        private IsGuidePhoneRepeatCompletedEventHandler IsGuidePhoneRepeatCompletedHandler;

        private GetRecordNoCompletedEventHandler GetRecordNoCompletedHandler;

        private GetDISheetInfoCompletedEventHandler GetDISheetInfoCompletedHandler;

        private GetDOSheetInfoCompletedEventHandler GetDOSheetInfoCompletedHandler;

        private GetJOSheetInfoCompletedEventHandler GetJOSheetInfoCompletedHandler;

        private GetVipLastFlowCompletedEventHandler GetVipLastFlowCompletedHandler;

        private GetVipUsualBrandCompletedEventHandler GetVipUsualBrandCompletedHandler;

        private GetVipUsualGoodsCompletedEventHandler GetVipUsualGoodsCompletedHandler;

        private GetVipJiciCompletedEventHandler GetVipJiciCompletedHandler;

        private GetDBSystemValueCompletedEventHandler GetDBSystemValueCompletedHandler;

        private AddSendJiCiSheetCompletedEventHandler AddSendJiCiSheetCompletedHandler;

        private SendGiftGoodsVipCompletedEventHandler SendGiftGoodsVipCompletedHandler;

        private GetSpecSavListCompletedEventHandler GetSpecSavListCompletedHandler;

        private GetReversibleSavListCompletedEventHandler GetReversibleSavListCompletedHandler;

        private GetSpecSavCompletedEventHandler GetSpecSavCompletedHandler;

        private GetSpecSavByFlowNoCompletedEventHandler GetSpecSavByFlowNoCompletedHandler;

        private GetSpecSavPayFlowCompletedEventHandler GetSpecSavPayFlowCompletedHandler;

        private GetItemClassNamesCompletedEventHandler GetItemClassNamesCompletedHandler;

        private GetItemBrandNamesCompletedEventHandler GetItemBrandNamesCompletedHandler;

        private GetItemNamesCompletedEventHandler GetItemNamesCompletedHandler;

        private GetStoredNamesCompletedEventHandler GetStoredNamesCompletedHandler;

        private GetGZSaleFlowCompletedEventHandler GetGZSaleFlowCompletedHandler;

        private SavCardInverseAmtCompletedEventHandler SavCardInverseAmtCompletedHandler;

        private GetOldSaleFlowNewCompletedEventHandler GetOldSaleFlowNewCompletedHandler;

        private GetVipPlusPlanAndInfoCompletedEventHandler GetVipPlusPlanAndInfoCompletedHandler;

        private PlusCertValidateCompletedEventHandler PlusCertValidateCompletedHandler;

        private BuyVipPlusCompletedEventHandler BuyVipPlusCompletedHandler;

        private CheckPlusTipsByFlowCompletedEventHandler CheckPlusTipsByFlowCompletedHandler;

        private GetVipPlusInfoCompletedEventHandler GetVipPlusInfoCompletedHandler;

        private GetVipPlusFlowCompletedEventHandler GetVipPlusFlowCompletedHandler;

        private GetVipCertificateCompletedEventHandler GetVipCertificateCompletedHandler;

        private RefundVipPlusCompletedEventHandler RefundVipPlusCompletedHandler;

        private GetPlusCurrentMonthAmountCompletedEventHandler GetPlusCurrentMonthAmountCompletedHandler;

        private GetPlusConsumeCompletedEventHandler GetPlusConsumeCompletedHandler;

        private GetVipRemainNumCompletedEventHandler GetVipRemainNumCompletedHandler;

        private GetScaleAutoSaveCompletedEventHandler GetScaleAutoSaveCompletedHandler;

        private GetJKSheetCompletedEventHandler GetJKSheetCompletedHandler;

        private GetJKSheetDetailCompletedEventHandler GetJKSheetDetailCompletedHandler;

        private SaveJKSheetCompletedEventHandler SaveJKSheetCompletedHandler;

        private ApproveJKSheetCompletedEventHandler ApproveJKSheetCompletedHandler;

        private DeleteJKSheetCompletedEventHandler DeleteJKSheetCompletedHandler;

        private FunCheck18CompletedEventHandler FunCheck18CompletedHandler;

        private GetSuppliesCompletedEventHandler GetSuppliesCompletedHandler;

        private GetSuppliesByFilterCompletedEventHandler GetSuppliesByFilterCompletedHandler;

        private GetCustomersByFilterCompletedEventHandler GetCustomersByFilterCompletedHandler;

        private GetCertbagsInfoListCompletedEventHandler GetCertbagsInfoListCompletedHandler;

        private InCertbagFlowCompletedEventHandler InCertbagFlowCompletedHandler;

        private CertbagFlowValidatorCompletedEventHandler CertbagFlowValidatorCompletedHandler;

        private SaveDoSheetCompletedEventHandler SaveDoSheetCompletedHandler;

        private ApproveDoSheetCompletedEventHandler ApproveDoSheetCompletedHandler;

        private DeleteDoSheetCompletedEventHandler DeleteDoSheetCompletedHandler;

        private DeleteCrSheetCompletedEventHandler DeleteCrSheetCompletedHandler;

        private GetPackageRatioListCompletedEventHandler GetPackageRatioListCompletedHandler;

        private SavePiSheetCompletedEventHandler SavePiSheetCompletedHandler;

        private ApprovePiSheetCompletedEventHandler ApprovePiSheetCompletedHandler;

        private DeletePiSheetCompletedEventHandler DeletePiSheetCompletedHandler;

        private SaveDySheetCompletedEventHandler SaveDySheetCompletedHandler;

        private ApproveDySheetCompletedEventHandler ApproveDySheetCompletedHandler;

        private DeleteDySheetCompletedEventHandler DeleteDySheetCompletedHandler;

        private IsExistsDYSheetCompletedEventHandler IsExistsDYSheetCompletedHandler;

        private GetPurchasePriceCompletedEventHandler GetPurchasePriceCompletedHandler;

        private GetPurchaseCombineSta4ItemCompletedEventHandler GetPurchaseCombineSta4ItemCompletedHandler;

        private GetPurchaseCombineSta1ItemCompletedEventHandler GetPurchaseCombineSta1ItemCompletedHandler;

        private GetDeliveryPriceCompletedEventHandler GetDeliveryPriceCompletedHandler;

        private KZFunCheckCompletedEventHandler KZFunCheckCompletedHandler;

        private DelPdjSaleflowCompletedEventHandler DelPdjSaleflowCompletedHandler;

        private GetPdjSaleflowCompletedEventHandler GetPdjSaleflowCompletedHandler;

        private UpdatePdjSaleflowFlagCompletedEventHandler UpdatePdjSaleflowFlagCompletedHandler;

        private GetCheckNoListCompletedEventHandler GetCheckNoListCompletedHandler;

        private SaveDiSheetCompletedEventHandler SaveDiSheetCompletedHandler;

        private ApproveDiSheetCompletedEventHandler ApproveDiSheetCompletedHandler;

        private DeleteDiSheetCompletedEventHandler DeleteDiSheetCompletedHandler;

        private SaveCRSheetCompletedEventHandler SaveCRSheetCompletedHandler;

        private GetPriceCompletedEventHandler GetPriceCompletedHandler;

        private SaveJOSheetCompletedEventHandler SaveJOSheetCompletedHandler;

        private IsExistsJOSheetCompletedEventHandler IsExistsJOSheetCompletedHandler;

        private IsExistsPISheetCompletedEventHandler IsExistsPISheetCompletedHandler;

        private IsExistsSOSheetCompletedEventHandler IsExistsSOSheetCompletedHandler;

        private IsExistsDOSheetCompletedEventHandler IsExistsDOSheetCompletedHandler;

        private IsExistsDiSheetCompletedEventHandler IsExistsDiSheetCompletedHandler;

        private ApproveJoSheetCompletedEventHandler ApproveJoSheetCompletedHandler;

        private DeleteJoSheetCompletedEventHandler DeleteJoSheetCompletedHandler;

        private GetCostPriceCompletedEventHandler GetCostPriceCompletedHandler;

        private SaveHSSheetCompletedEventHandler SaveHSSheetCompletedHandler;

        private IsExistsHSSheetCompletedEventHandler IsExistsHSSheetCompletedHandler;

        private ApproveHSSheetCompletedEventHandler ApproveHSSheetCompletedHandler;

        private DeleteHSSheetCompletedEventHandler DeleteHSSheetCompletedHandler;

        private GetHSSheetInfoCompletedEventHandler GetHSSheetInfoCompletedHandler;

        private GetItemsStockCompletedEventHandler GetItemsStockCompletedHandler;

        private SaveSOSheetCompletedEventHandler SaveSOSheetCompletedHandler;

        private ApproveSOSheetCompletedEventHandler ApproveSOSheetCompletedHandler;

        private DeleteSoSheetCompletedEventHandler DeleteSoSheetCompletedHandler;

        private GetWsPriceCompletedEventHandler GetWsPriceCompletedHandler;

        private GetListAllStatusVipCardCompletedEventHandler GetListAllStatusVipCardCompletedHandler;

        private GetSingleVipCardAllStatusCompletedEventHandler GetSingleVipCardAllStatusCompletedHandler;

        private GetSingleVipCardOtherAllStatusCompletedEventHandler GetSingleVipCardOtherAllStatusCompletedHandler;

        private UpdateCardStatusCompletedEventHandler UpdateCardStatusCompletedHandler;

        private GetSaleFlowByVipsCompletedEventHandler GetSaleFlowByVipsCompletedHandler;

        private GetSaleFlowByKZVipsCompletedEventHandler GetSaleFlowByKZVipsCompletedHandler;

        private GetSaleFlowByFlowCompletedEventHandler GetSaleFlowByFlowCompletedHandler;

        private GetTaxTicketSetCompletedEventHandler GetTaxTicketSetCompletedHandler;

        private TaxTicketCreateCompletedEventHandler TaxTicketCreateCompletedHandler;

        private TaxTicketDestroyCompletedEventHandler TaxTicketDestroyCompletedHandler;

        private TaxTicketUpdatePrintTimesCompletedEventHandler TaxTicketUpdatePrintTimesCompletedHandler;

        private TaxTicketCountByFlowNoCompletedEventHandler TaxTicketCountByFlowNoCompletedHandler;

        private FindByFlowNoCompletedEventHandler FindByFlowNoCompletedHandler;

        private FindUnDestroyByKeyCompletedEventHandler FindUnDestroyByKeyCompletedHandler;

        private FindDestroyByKeyCompletedEventHandler FindDestroyByKeyCompletedHandler;

        private TaxTicketFirstOrDefaultCompletedEventHandler TaxTicketFirstOrDefaultCompletedHandler;

        private FindSaleFlowCompletedEventHandler FindSaleFlowCompletedHandler;

        private FindTicketDetailCompletedEventHandler FindTicketDetailCompletedHandler;

        private FaceCardId_exCompletedEventHandler FaceCardId_exCompletedHandler;

        private FaceCardIdCompletedEventHandler FaceCardIdCompletedHandler;

        private GetPromotionPlanQueryCompletedEventHandler GetPromotionPlanQueryCompletedHandler;

        private AverageSalesCompletedEventHandler AverageSalesCompletedHandler;

        private GetPayMethodValidityCompletedEventHandler GetPayMethodValidityCompletedHandler;

        private BranchPriceValidate_VerifyCompletedEventHandler BranchPriceValidate_VerifyCompletedHandler;

        private GetIntFlowCompletedEventHandler GetIntFlowCompletedHandler;

        private IsLimitCompletedEventHandler IsLimitCompletedHandler;

        private GetVipPayPlanCompletedEventHandler GetVipPayPlanCompletedHandler;

        private SetIntegralCompletedEventHandler SetIntegralCompletedHandler;

        private PageRequestCompletedEventHandler PageRequestCompletedHandler;

        private GetDrawInfoCompletedEventHandler GetDrawInfoCompletedHandler;

        private ReqScaleTransferDataCompletedEventHandler ReqScaleTransferDataCompletedHandler;

        private PostBackDataStatusCompletedEventHandler PostBackDataStatusCompletedHandler;

        private GetToolVersionCompletedEventHandler GetToolVersionCompletedHandler;

        private GetVipGiftGoodsInfoCompletedEventHandler GetVipGiftGoodsInfoCompletedHandler;

        private UpdateVipGiftGoodsStatusCompletedEventHandler UpdateVipGiftGoodsStatusCompletedHandler;

        private GetVipCumalativeFullGiftGoodsDicCompletedEventHandler GetVipCumalativeFullGiftGoodsDicCompletedHandler;

        private GetVipCumalativeFullGiftGoodsInfoCompletedEventHandler GetVipCumalativeFullGiftGoodsInfoCompletedHandler;

        private SaveVipCumalativeFullGiftGoodsCompletedEventHandler SaveVipCumalativeFullGiftGoodsCompletedHandler;

        private GetVipMultiAccAmtInfoCompletedEventHandler GetVipMultiAccAmtInfoCompletedHandler;

        private GetVipMultiAccCompletedEventHandler GetVipMultiAccCompletedHandler;

        private GetVipGiftInfoCompletedEventHandler GetVipGiftInfoCompletedHandler;

        private ChangeCardCompletedEventHandler ChangeCardCompletedHandler;

        private GetCertBaseInfoCompletedEventHandler GetCertBaseInfoCompletedHandler;

        private GetCertUseBranchCompletedEventHandler GetCertUseBranchCompletedHandler;

        private GetCertLimitGoodsCompletedEventHandler GetCertLimitGoodsCompletedHandler;

        private GetMemberUsedCertNumsCompletedEventHandler GetMemberUsedCertNumsCompletedHandler;

        private GetMemberGotCertNumsForAllCompletedEventHandler GetMemberGotCertNumsForAllCompletedHandler;

        private GetMemberUsedNumFromGiftCompletedEventHandler GetMemberUsedNumFromGiftCompletedHandler;

        private GetPosCertficateDataTableCompletedEventHandler GetPosCertficateDataTableCompletedHandler;

        private IsExistGiftCertNoCompletedEventHandler IsExistGiftCertNoCompletedHandler;

        private SaveGiftCertNoCompletedEventHandler SaveGiftCertNoCompletedHandler;

        private DeleteGiftCertNoCompletedEventHandler DeleteGiftCertNoCompletedHandler;

        private GetGiftCertInfoCompletedEventHandler GetGiftCertInfoCompletedHandler;

        private GetGiftCertInfoListCompletedEventHandler GetGiftCertInfoListCompletedHandler;

        private GetVipGiftCertInfoNewCompletedEventHandler GetVipGiftCertInfoNewCompletedHandler;

        private GetVipGiftCertInfoNewEWCompletedEventHandler GetVipGiftCertInfoNewEWCompletedHandler;

        private GetVipGiftCertInfoCompletedEventHandler GetVipGiftCertInfoCompletedHandler;

        private UpdateGiftCertSendFlowCompletedEventHandler UpdateGiftCertSendFlowCompletedHandler;

        private GetGiftCertInfoBySaleFlowNoCompletedEventHandler GetGiftCertInfoBySaleFlowNoCompletedHandler;

        private UpdateGiftCertStatusCompletedEventHandler UpdateGiftCertStatusCompletedHandler;

        private IsLimitSendBranchCompletedEventHandler IsLimitSendBranchCompletedHandler;

        private GetSendedGiftNumCompletedEventHandler GetSendedGiftNumCompletedHandler;

        private GetMemberUsedCertNumsOtherCompletedEventHandler GetMemberUsedCertNumsOtherCompletedHandler;

        private GetMemberGotCertNumsCompletedEventHandler GetMemberGotCertNumsCompletedHandler;

        private GiftCertLCompletedEventHandler GiftCertLCompletedHandler;

        private LGQPayCompletedEventHandler LGQPayCompletedHandler;

        private GetGiftNewOtherCompletedEventHandler GetGiftNewOtherCompletedHandler;

        private GetGiftInfoOtherCompletedEventHandler GetGiftInfoOtherCompletedHandler;

        private GetCertBaseInfoLstCompletedEventHandler GetCertBaseInfoLstCompletedHandler;

        private GetItemBarCodeInfoCompletedEventHandler GetItemBarCodeInfoCompletedHandler;

        private GetItemBarCodeInfoValidDateCompletedEventHandler GetItemBarCodeInfoValidDateCompletedHandler;

        private GetItemBarCodeInfoPWTCompletedEventHandler GetItemBarCodeInfoPWTCompletedHandler;

        private InserGoodsFlowForWeightCompletedEventHandler InserGoodsFlowForWeightCompletedHandler;

        private InserGoodsFlowForEshop5CompletedEventHandler InserGoodsFlowForEshop5CompletedHandler;

        private GetItemBarCodeInfoForWeightCompletedEventHandler GetItemBarCodeInfoForWeightCompletedHandler;

        private GetItemBarCodeInfoForWeightOfProductDateCompletedEventHandler GetItemBarCodeInfoForWeightOfProductDateCompletedHandler;

        private GetItemBarCodeInfoForWeightOfVildeDateCompletedEventHandler GetItemBarCodeInfoForWeightOfVildeDateCompletedHandler;

        private GetAutoConvertMainItemsCompletedEventHandler GetAutoConvertMainItemsCompletedHandler;

        private GetItemStockQtyForWeightCompletedEventHandler GetItemStockQtyForWeightCompletedHandler;

        private GetItemBarcodeStockQtyForWeightCompletedEventHandler GetItemBarcodeStockQtyForWeightCompletedHandler;

        private ItemConvertCompletedEventHandler ItemConvertCompletedHandler;

        private GetGoodsByVipForWeightCompletedEventHandler GetGoodsByVipForWeightCompletedHandler;

        private GetVipGiftCertInfoForWeightCompletedEventHandler GetVipGiftCertInfoForWeightCompletedHandler;

        private SavePosLuggageForWeightCompletedEventHandler SavePosLuggageForWeightCompletedHandler;

        private GetPosLuggageJTHByFlowNoCompletedEventHandler GetPosLuggageJTHByFlowNoCompletedHandler;

        private ChangeSalePriceCompletedEventHandler ChangeSalePriceCompletedHandler;

        private GetVipSaleOfThreeCompletedEventHandler GetVipSaleOfThreeCompletedHandler;

        private GetCHOrderNewByWhereCompletedEventHandler GetCHOrderNewByWhereCompletedHandler;

        private UploadVipBirthdayPlanFlowCompletedEventHandler UploadVipBirthdayPlanFlowCompletedHandler;

        private IsTheMembersEnjoyedABirthdayDiscountCompletedEventHandler IsTheMembersEnjoyedABirthdayDiscountCompletedHandler;

        private GetToRetCHOrderByWhereCompletedEventHandler GetToRetCHOrderByWhereCompletedHandler;

        private DealCHOrderCompletedEventHandler DealCHOrderCompletedHandler;

        private DealCHOrderDeatilCompletedEventHandler DealCHOrderDeatilCompletedHandler;

        private UpdateCHOrderNewStateCompletedEventHandler UpdateCHOrderNewStateCompletedHandler;

        private GetCHOrderNewDetailCompletedEventHandler GetCHOrderNewDetailCompletedHandler;

        private CheckNewChOrderNewCompletedEventHandler CheckNewChOrderNewCompletedHandler;

        private UpdateOrderStateCompletedEventHandler UpdateOrderStateCompletedHandler;

        private QueryOrderStateCompletedEventHandler QueryOrderStateCompletedHandler;

        private UpdateRetApplyStateCompletedEventHandler UpdateRetApplyStateCompletedHandler;

        private GetItemInfoByBasCompletedEventHandler GetItemInfoByBasCompletedHandler;

        private GetPSPriceCompletedEventHandler GetPSPriceCompletedHandler;

        private GetItemInfoByAllWeightCompletedEventHandler GetItemInfoByAllWeightCompletedHandler;

        private GetPXItemInfoCompletedEventHandler GetPXItemInfoCompletedHandler;

        private GetPXSheetCompletedEventHandler GetPXSheetCompletedHandler;

        private GetPXSheetItemCompletedEventHandler GetPXSheetItemCompletedHandler;

        private InsertCSFlowCompletedEventHandler InsertCSFlowCompletedHandler;

        private UpdateCSFlowCompletedEventHandler UpdateCSFlowCompletedHandler;

        private GetCSOrderNewDetailCompletedEventHandler GetCSOrderNewDetailCompletedHandler;

        private GetSaleFlowInfoCompletedEventHandler GetSaleFlowInfoCompletedHandler;

        private GetSaleFlowNumCompletedEventHandler GetSaleFlowNumCompletedHandler;

        private GetPayFlowDetailsCompletedEventHandler GetPayFlowDetailsCompletedHandler;

        private WsGetSelectCompletedEventHandler WsGetSelectCompletedHandler;

        private CusSend_UpdateCompletedEventHandler CusSend_UpdateCompletedHandler;

        private IsExistZalreNoFlowNoCompletedEventHandler IsExistZalreNoFlowNoCompletedHandler;

        private SavePosJcItemStockCompletedEventHandler SavePosJcItemStockCompletedHandler;

        private GetJiciSheetList2JiCiConsumeCompletedEventHandler GetJiciSheetList2JiCiConsumeCompletedHandler;

        private GetJiciSheetQuickJiCiConsumeCompletedEventHandler GetJiciSheetQuickJiCiConsumeCompletedHandler;

        private UpJiCiSheetCompletedEventHandler UpJiCiSheetCompletedHandler;

        private ApproveJiCiSheetCompletedEventHandler ApproveJiCiSheetCompletedHandler;

        private ApproveJiCiSheetWithPayCompletedEventHandler ApproveJiCiSheetWithPayCompletedHandler;

        private DelJiCiSheetCompletedEventHandler DelJiCiSheetCompletedHandler;

        private AddJiCiSheetCompletedEventHandler AddJiCiSheetCompletedHandler;

        private AddJiCiPlanCompletedEventHandler AddJiCiPlanCompletedHandler;

        private isJiCiPlanExistCompletedEventHandler isJiCiPlanExistCompletedHandler;

        private GetJiCiPlanListCompletedEventHandler GetJiCiPlanListCompletedHandler;

        private GetJiCiTypeCompletedEventHandler GetJiCiTypeCompletedHandler;

        private GetJiCiYearDaySumCompletedEventHandler GetJiCiYearDaySumCompletedHandler;

        private ValidateJiCiConsumeLimitUseTimesCompletedEventHandler ValidateJiCiConsumeLimitUseTimesCompletedHandler;

        private CheckJiciPlanCompletedEventHandler CheckJiciPlanCompletedHandler;

        private JiCiConsumeCompletedEventHandler JiCiConsumeCompletedHandler;

        private JiCiRetOrderCompletedEventHandler JiCiRetOrderCompletedHandler;

        private UpJiCiApprovedSheetCompletedEventHandler UpJiCiApprovedSheetCompletedHandler;

        private GetSheetListCompletedEventHandler GetSheetListCompletedHandler;

        private GetDYSheetListOfCJCompletedEventHandler GetDYSheetListOfCJCompletedHandler;

        private GetAPSheetCompletedEventHandler GetAPSheetCompletedHandler;

        private GetDYSheetCompletedEventHandler GetDYSheetCompletedHandler;

        private UpDYSheetCompletedEventHandler UpDYSheetCompletedHandler;

        private UpAPSheetCompletedEventHandler UpAPSheetCompletedHandler;

        private ApproveSheetCompletedEventHandler ApproveSheetCompletedHandler;

        private DelSheetCompletedEventHandler DelSheetCompletedHandler;

        private AfterDeleteByDYCompletedEventHandler AfterDeleteByDYCompletedHandler;

        private AddDYSheetCompletedEventHandler AddDYSheetCompletedHandler;

        private AddAPSheetCompletedEventHandler AddAPSheetCompletedHandler;

        private ValidateDYSheetCompletedEventHandler ValidateDYSheetCompletedHandler;

        private ValidateAPSheetCompletedEventHandler ValidateAPSheetCompletedHandler;

        private InFillTendInfoCompletedEventHandler InFillTendInfoCompletedHandler;

        private UpFillTendInfoCompletedEventHandler UpFillTendInfoCompletedHandler;

        private AppTendSheetCompletedEventHandler AppTendSheetCompletedHandler;

        private GetTendVipInfoListCompletedEventHandler GetTendVipInfoListCompletedHandler;

        private GeteShop5TendVipInfoListCompletedEventHandler GeteShop5TendVipInfoListCompletedHandler;

        private GetTendVipInfoListOfSearchCompletedEventHandler GetTendVipInfoListOfSearchCompletedHandler;

        private GeteShop5TendVipInfoListOfSearchCompletedEventHandler GeteShop5TendVipInfoListOfSearchCompletedHandler;

        private GetCXItemCompletedEventHandler GetCXItemCompletedHandler;

        private UpdateCXItemCompletedEventHandler UpdateCXItemCompletedHandler;

        private GetPosWOrderCompletedEventHandler GetPosWOrderCompletedHandler;

        private GetSOrderByWhereCompletedEventHandler GetSOrderByWhereCompletedHandler;

        private GetSOrderByWhereNewCompletedEventHandler GetSOrderByWhereNewCompletedHandler;

        private DealSOrderCompletedEventHandler DealSOrderCompletedHandler;

        private GetWOrderByWhereCompletedEventHandler GetWOrderByWhereCompletedHandler;

        private DealWOrderCompletedEventHandler DealWOrderCompletedHandler;

        private CheckNewWOrderCompletedEventHandler CheckNewWOrderCompletedHandler;

        private CheckPriceCompletedEventHandler CheckPriceCompletedHandler;

        private CheckPromotionProjectCompletedEventHandler CheckPromotionProjectCompletedHandler;

        private CheckItemInfoCompletedEventHandler CheckItemInfoCompletedHandler;

        private UpdateWorderStateCompletedEventHandler UpdateWorderStateCompletedHandler;

        private checkWOrderNewStateCompletedEventHandler checkWOrderNewStateCompletedHandler;

        private GetSaleManByCardIdsCompletedEventHandler GetSaleManByCardIdsCompletedHandler;

        private checkCHOrderNewStateCompletedEventHandler checkCHOrderNewStateCompletedHandler;

        private checkOrderRetStatusCompletedEventHandler checkOrderRetStatusCompletedHandler;

        private getFlowNoCompletedEventHandler getFlowNoCompletedHandler;

        private GetFlowBranchNoCompletedEventHandler GetFlowBranchNoCompletedHandler;

        private GetWOrderNewByWhereCompletedEventHandler GetWOrderNewByWhereCompletedHandler;

        private SetWOrderPrintCompletedEventHandler SetWOrderPrintCompletedHandler;

        private SetCHOrderPrintCompletedEventHandler SetCHOrderPrintCompletedHandler;

        private GetWOrderPayListCompletedEventHandler GetWOrderPayListCompletedHandler;

        private CheckNewWOrderNewCompletedEventHandler CheckNewWOrderNewCompletedHandler;

        private ExistPayFlownoCompletedEventHandler ExistPayFlownoCompletedHandler;

        private ExistPayFlowGoodsCompletedEventHandler ExistPayFlowGoodsCompletedHandler;

        private GetWOrderNewDetailCompletedEventHandler GetWOrderNewDetailCompletedHandler;

        private UpdateWOrderNewStateCompletedEventHandler UpdateWOrderNewStateCompletedHandler;

        private UpdateOrderDeliverCompletedEventHandler UpdateOrderDeliverCompletedHandler;

        private DadaOrderSendCompletedEventHandler DadaOrderSendCompletedHandler;

        private ScanShopingNeedRefundFullCompletedEventHandler ScanShopingNeedRefundFullCompletedHandler;

        private ScanShopingNeedRefundPartCompletedEventHandler ScanShopingNeedRefundPartCompletedHandler;

        private ScanShopingBeforeRefundPartCompletedEventHandler ScanShopingBeforeRefundPartCompletedHandler;

        private ScanShopingRefundOrderCompletedEventHandler ScanShopingRefundOrderCompletedHandler;

        private InsertGZFlowCompletedEventHandler InsertGZFlowCompletedHandler;

        private UpdateGZFlowCompletedEventHandler UpdateGZFlowCompletedHandler;

        private InsertGZCustomerCompletedEventHandler InsertGZCustomerCompletedHandler;

        private GetGZCustomerCompletedEventHandler GetGZCustomerCompletedHandler;

        private GetGZCustomerNoCompletedEventHandler GetGZCustomerNoCompletedHandler;

        private GetGZCustomerFlowCompletedEventHandler GetGZCustomerFlowCompletedHandler;

        private GetDtGzPayCompletedEventHandler GetDtGzPayCompletedHandler;

        private GetGZHCustomerCompletedEventHandler GetGZHCustomerCompletedHandler;

        private GetGZVipAllAmtCompletedEventHandler GetGZVipAllAmtCompletedHandler;

        private IsCloseStoreCompletedEventHandler IsCloseStoreCompletedHandler;

        private GeteShop5TendVipInfoOfSearchCompletedEventHandler GeteShop5TendVipInfoOfSearchCompletedHandler;

        private GetAllTendVipInfoCompletedEventHandler GetAllTendVipInfoCompletedHandler;

        private GetVASProjectCompletedEventHandler GetVASProjectCompletedHandler;

        private GetRentProjectCompletedEventHandler GetRentProjectCompletedHandler;

        private GetRentProjectByFlowNoCompletedEventHandler GetRentProjectByFlowNoCompletedHandler;

        private LendReturnCompletedEventHandler LendReturnCompletedHandler;

        private GetAllTendItemInfoCompletedEventHandler GetAllTendItemInfoCompletedHandler;

        private GetListVipHealthInfoCompletedEventHandler GetListVipHealthInfoCompletedHandler;

        private GetListVipCardCompletedEventHandler GetListVipCardCompletedHandler;

        private GetListVipCardOnlyMobileCompletedEventHandler GetListVipCardOnlyMobileCompletedHandler;

        private GetListVipCardForBranchCompletedEventHandler GetListVipCardForBranchCompletedHandler;

        private GetVipCardForVipNameCompletedEventHandler GetVipCardForVipNameCompletedHandler;

        private GetListVipCardAloneCompletedEventHandler GetListVipCardAloneCompletedHandler;

        private GetSingleVipCardCompletedEventHandler GetSingleVipCardCompletedHandler;

        private GetVipTypeClsDiscountCompletedEventHandler GetVipTypeClsDiscountCompletedHandler;

        private GetSingleVipAndGiftAndOldSaleFlowCompletedEventHandler GetSingleVipAndGiftAndOldSaleFlowCompletedHandler;

        private GetSingleAllVipCardCompletedEventHandler GetSingleAllVipCardCompletedHandler;

        private SVPPayCompletedEventHandler SVPPayCompletedHandler;

        private InTendVipPayFlowCompletedEventHandler InTendVipPayFlowCompletedHandler;

        private GetListVipCardNotStatusCompletedEventHandler GetListVipCardNotStatusCompletedHandler;

        private GetSingleAllVipCardOtherCompletedEventHandler GetSingleAllVipCardOtherCompletedHandler;

        private GetSingleAllVipCardOnlyMobileCompletedEventHandler GetSingleAllVipCardOnlyMobileCompletedHandler;

        private GetSingleVipCardOtherCompletedEventHandler GetSingleVipCardOtherCompletedHandler;

        private GetSingleVipCardOtherAloneCompletedEventHandler GetSingleVipCardOtherAloneCompletedHandler;

        private GetPayCashCompletedEventHandler GetPayCashCompletedHandler;

        private GetAccountHistoryListCompletedEventHandler GetAccountHistoryListCompletedHandler;

        private GetAccountHistoryDetailCompletedEventHandler GetAccountHistoryDetailCompletedHandler;

        private GetBossAsissAccountLastTimeCompletedEventHandler GetBossAsissAccountLastTimeCompletedHandler;

        private InsertAccountRecordCompletedEventHandler InsertAccountRecordCompletedHandler;

        private LockRegisterCompletedEventHandler LockRegisterCompletedHandler;

        private LockRegister1CompletedEventHandler LockRegister1CompletedHandler;

        private LockRegisterV2CompletedEventHandler LockRegisterV2CompletedHandler;

        private GetLicenseVCompletedEventHandler GetLicenseVCompletedHandler;

        private AgentNameCompletedEventHandler AgentNameCompletedHandler;

        private GetVipPVpointCompletedEventHandler GetVipPVpointCompletedHandler;

        private VipBranchCompletedEventHandler VipBranchCompletedHandler;

        private SendVipInfoCompletedEventHandler SendVipInfoCompletedHandler;

        private UpdateSendVipInfoCompletedEventHandler UpdateSendVipInfoCompletedHandler;

        private InsertMombabySpecInfoCompletedEventHandler InsertMombabySpecInfoCompletedHandler;

        private UpdateMombabySpecInfoCompletedEventHandler UpdateMombabySpecInfoCompletedHandler;

        private GetMombabySpecInfoCompletedEventHandler GetMombabySpecInfoCompletedHandler;

        private UpdateComFlagCompletedEventHandler UpdateComFlagCompletedHandler;

        private getZJMCodeCompletedEventHandler getZJMCodeCompletedHandler;

        private GetOneVipComflagCompletedEventHandler GetOneVipComflagCompletedHandler;

        private CheckVipCardIdCompletedEventHandler CheckVipCardIdCompletedHandler;

        private CheckSaleManIsValidCompletedEventHandler CheckSaleManIsValidCompletedHandler;

        private GetSysCardPwdCompletedEventHandler GetSysCardPwdCompletedHandler;

        private GetSingleAllVipCardOnlyFaceIdCompletedEventHandler GetSingleAllVipCardOnlyFaceIdCompletedHandler;

        private GetThFlownoAccCompletedEventHandler GetThFlownoAccCompletedHandler;

        private GetReturnSaleFlowCompletedEventHandler GetReturnSaleFlowCompletedHandler;

        private IsJCSheetNOCompletedEventHandler IsJCSheetNOCompletedHandler;

        private IsJCSheetNORdmNoCompletedEventHandler IsJCSheetNORdmNoCompletedHandler;

        private GetReturnPayCompletedEventHandler GetReturnPayCompletedHandler;

        private CanalGiftTempNoCompletedEventHandler CanalGiftTempNoCompletedHandler;

        private GetSaleFlowGatherWebCompletedEventHandler GetSaleFlowGatherWebCompletedHandler;

        private GetSaleFlowByAmountCompletedEventHandler GetSaleFlowByAmountCompletedHandler;

        private GetListRetSaleFlowCompletedEventHandler GetListRetSaleFlowCompletedHandler;

        private GetSaleReturnListCompletedEventHandler GetSaleReturnListCompletedHandler;

        private GetVipJCQtySumCompletedEventHandler GetVipJCQtySumCompletedHandler;

        private GetSaleReturnedListCompletedEventHandler GetSaleReturnedListCompletedHandler;

        private GetListJCSaleFlowCompletedEventHandler GetListJCSaleFlowCompletedHandler;

        private GetListJCSaleFlowRdmNoCompletedEventHandler GetListJCSaleFlowRdmNoCompletedHandler;

        private GetListJCSaleFlowNoNLimitBranchNoCompletedEventHandler GetListJCSaleFlowNoNLimitBranchNoCompletedHandler;

        private GetListJCSaleFlowNoNLimitBranchNoRdmNoCompletedEventHandler GetListJCSaleFlowNoNLimitBranchNoRdmNoCompletedHandler;

        private GetJCDataCompletedEventHandler GetJCDataCompletedHandler;

        private GetYJCGoodsCompletedEventHandler GetYJCGoodsCompletedHandler;

        private GetPrintJCCompletedEventHandler GetPrintJCCompletedHandler;

        private CheckNewMailMsgCompletedEventHandler CheckNewMailMsgCompletedHandler;

        private NewCheckNewMailMsgCompletedEventHandler NewCheckNewMailMsgCompletedHandler;

        private GetMailMsgInfoCompletedEventHandler GetMailMsgInfoCompletedHandler;

        private GetServerProjectsListCompletedEventHandler GetServerProjectsListCompletedHandler;

        private GetJiCiPlanInfoCompletedEventHandler GetJiCiPlanInfoCompletedHandler;

        private GetJiCiPlanInfoDtCompletedEventHandler GetJiCiPlanInfoDtCompletedHandler;

        private GetJiCiSheetInfoCompletedEventHandler GetJiCiSheetInfoCompletedHandler;

        private IsJiCiSheetFirstCompletedEventHandler IsJiCiSheetFirstCompletedHandler;

        private GetJiCiSheetListCompletedEventHandler GetJiCiSheetListCompletedHandler;

        private GetJiCiSheetListByBranchNoCompletedEventHandler GetJiCiSheetListByBranchNoCompletedHandler;

        private GetUsedRechargeTypeCompletedEventHandler GetUsedRechargeTypeCompletedHandler;

        private GetRechargeSentAmtCompletedEventHandler GetRechargeSentAmtCompletedHandler;

        private GetRechargeSentAccCompletedEventHandler GetRechargeSentAccCompletedHandler;

        private GetRechargeSentCntCompletedEventHandler GetRechargeSentCntCompletedHandler;

        private GetRechargeSentCompletedEventHandler GetRechargeSentCompletedHandler;

        private GetRechargeSentOldCompletedEventHandler GetRechargeSentOldCompletedHandler;

        private GetSavingGrantCompletedEventHandler GetSavingGrantCompletedHandler;

        private GetSavAmtCompletedEventHandler GetSavAmtCompletedHandler;

        private GetRechargeSetCompletedEventHandler GetRechargeSetCompletedHandler;

        private GetSaveSetCompletedEventHandler GetSaveSetCompletedHandler;

        private GetRechargeCertBagCompletedEventHandler GetRechargeCertBagCompletedHandler;

        private CardSmallAmtByRMBCompletedEventHandler CardSmallAmtByRMBCompletedHandler;

        private GetVipBillFlowsCompletedEventHandler GetVipBillFlowsCompletedHandler;

        private GetVipBillFlowCompletedEventHandler GetVipBillFlowCompletedHandler;

        private GetEshop5VipBillFlowsCompletedEventHandler GetEshop5VipBillFlowsCompletedHandler;

        private GetEshop5VipBillFlowCompletedEventHandler GetEshop5VipBillFlowCompletedHandler;

        private GetPayFlowCompletedEventHandler GetPayFlowCompletedHandler;

        private GetSealFlowCompletedEventHandler GetSealFlowCompletedHandler;

        private GetListSaleFlowCompletedEventHandler GetListSaleFlowCompletedHandler;

        private GetListPayFlowCompletedEventHandler GetListPayFlowCompletedHandler;

        private GetGiftInfoCompletedEventHandler GetGiftInfoCompletedHandler;

        private GetGiftInfoDataSetCompletedEventHandler GetGiftInfoDataSetCompletedHandler;

        private GetAllGiftInfoCompletedEventHandler GetAllGiftInfoCompletedHandler;

        private UpdateVipChangeAmtCompletedEventHandler UpdateVipChangeAmtCompletedHandler;

        private UpdateGiftInfoCompletedEventHandler UpdateGiftInfoCompletedHandler;

        private UpdateGiftCertCompletedEventHandler UpdateGiftCertCompletedHandler;

        private UpdateGiftInfoRoballCompletedEventHandler UpdateGiftInfoRoballCompletedHandler;

        private UpdateGiftCompletedEventHandler UpdateGiftCompletedHandler;

        private UpdateSoldqtyCompletedEventHandler UpdateSoldqtyCompletedHandler;

        private GetResidualAmtByVipCompletedEventHandler GetResidualAmtByVipCompletedHandler;

        private GetItemStockQtyCompletedEventHandler GetItemStockQtyCompletedHandler;

        private GetItemStockQtyForCombineStaCompletedEventHandler GetItemStockQtyForCombineStaCompletedHandler;

        private GetStoreStockQtyCompletedEventHandler GetStoreStockQtyCompletedHandler;

        private GetItemBarcodeStockQtyCompletedEventHandler GetItemBarcodeStockQtyCompletedHandler;

        private GetItemDaysumCompletedEventHandler GetItemDaysumCompletedHandler;

        private CheckVipExistByCardNoCompletedEventHandler CheckVipExistByCardNoCompletedHandler;

        private CheckVipExistByOtherCompletedEventHandler CheckVipExistByOtherCompletedHandler;

        private GetVipIDByOtherCompletedEventHandler GetVipIDByOtherCompletedHandler;

        private GetVipListByCardNoCompletedEventHandler GetVipListByCardNoCompletedHandler;

        private GetVipListByOtherCompletedEventHandler GetVipListByOtherCompletedHandler;

        private GetVipTypeInfoCompletedEventHandler GetVipTypeInfoCompletedHandler;

        private UpdateVipInfoCompletedEventHandler UpdateVipInfoCompletedHandler;

        private GetBillSaleAmtCompletedEventHandler GetBillSaleAmtCompletedHandler;

        private GetHistoryFlowNoCompletedEventHandler GetHistoryFlowNoCompletedHandler;

        private SavCardPlusAmtCompletedEventHandler SavCardPlusAmtCompletedHandler;

        private SavCardPlusAmtNewCompletedEventHandler SavCardPlusAmtNewCompletedHandler;

        private SavCardPlusAmtBySpecialCompletedEventHandler SavCardPlusAmtBySpecialCompletedHandler;

        private SavCardAddAmtCompletedEventHandler SavCardAddAmtCompletedHandler;

        private SavCardAddAmtNewCompletedEventHandler SavCardAddAmtNewCompletedHandler;

        private SavCardPlusAmt2CompletedEventHandler SavCardPlusAmt2CompletedHandler;

        private SavCardAddAmtBySpecialCompletedEventHandler SavCardAddAmtBySpecialCompletedHandler;

        private SavCardRerutnAddAmtBySpecialCompletedEventHandler SavCardRerutnAddAmtBySpecialCompletedHandler;

        private CheckSavPayCompletedEventHandler CheckSavPayCompletedHandler;

        private CheckSaveCardPayStatusCompletedEventHandler CheckSaveCardPayStatusCompletedHandler;

        private CheckVipPayStatusCompletedEventHandler CheckVipPayStatusCompletedHandler;

        private SavCardRerutnAddAmtCompletedEventHandler SavCardRerutnAddAmtCompletedHandler;

        private GetVipCurConsumeAccCompletedEventHandler GetVipCurConsumeAccCompletedHandler;

        private VipaccRebyOrderCompletedEventHandler VipaccRebyOrderCompletedHandler;

        private VipaccRebyRateCompletedEventHandler VipaccRebyRateCompletedHandler;

        private InsertVipAccListCompletedEventHandler InsertVipAccListCompletedHandler;

        private GetLastVipPriceCompletedEventHandler GetLastVipPriceCompletedHandler;

        private IsTendSheetNOCompletedEventHandler IsTendSheetNOCompletedHandler;

        private IsTendVipSheetNOCompletedEventHandler IsTendVipSheetNOCompletedHandler;

        private ReturnTendCompletedEventHandler ReturnTendCompletedHandler;

        private GetSaleTendItemCompletedEventHandler GetSaleTendItemCompletedHandler;

        private GetFlowNoCompletedEventHandler GetFlowNoCompletedHandler;

        private GetGZNotPayCompletedEventHandler GetGZNotPayCompletedHandler;

        private SaveFJYBillCompletedEventHandler SaveFJYBillCompletedHandler;

        private SaveDepositCollectCompletedEventHandler SaveDepositCollectCompletedHandler;

        private GetDepositQueryCompletedEventHandler GetDepositQueryCompletedHandler;

        private IsMorePayToOrderCompletedEventHandler IsMorePayToOrderCompletedHandler;

        private UpdateDepositStatusCompletedEventHandler UpdateDepositStatusCompletedHandler;

        private SavePosLuggageEShop5CompletedEventHandler SavePosLuggageEShop5CompletedHandler;

        private SavePosLuggageCompletedEventHandler SavePosLuggageCompletedHandler;

        private SavePosCusOrderCompletedEventHandler SavePosCusOrderCompletedHandler;

        private SavePosCusAmtCompletedEventHandler SavePosCusAmtCompletedHandler;

        private GetPosCusOrderCompletedEventHandler GetPosCusOrderCompletedHandler;

        private ReturnPosCusOrderCompletedEventHandler ReturnPosCusOrderCompletedHandler;

        private ReturnPosCusOrderWithPayWayCompletedEventHandler ReturnPosCusOrderWithPayWayCompletedHandler;

        private UpdateCusOrderCompletedEventHandler UpdateCusOrderCompletedHandler;

        private IsExistItemSnCompletedEventHandler IsExistItemSnCompletedHandler;

        private IsExistItemSnForReturnCompletedEventHandler IsExistItemSnForReturnCompletedHandler;

        private GetTendVipInfoCompletedEventHandler GetTendVipInfoCompletedHandler;

        private GetTendVipInfoOfSearchCompletedEventHandler GetTendVipInfoOfSearchCompletedHandler;

        private GeteShop5TendVipInfoCompletedEventHandler GeteShop5TendVipInfoCompletedHandler;

        private TestConnectionCompletedEventHandler TestConnectionCompletedHandler;

        private GetConnectionCompletedEventHandler GetConnectionCompletedHandler;

        private GetServerTimeCompletedEventHandler GetServerTimeCompletedHandler;

        private GetDicSerTimeCompletedEventHandler GetDicSerTimeCompletedHandler;

        private UpdateBranchPriceCompletedEventHandler UpdateBranchPriceCompletedHandler;

        private GetFlowNoByMaxCompletedEventHandler GetFlowNoByMaxCompletedHandler;

        private UploadPosSettingCompletedEventHandler UploadPosSettingCompletedHandler;

        private UploadPosSettingsCompletedEventHandler UploadPosSettingsCompletedHandler;

        private UploadPosFuncKeysCompletedEventHandler UploadPosFuncKeysCompletedHandler;

        private UploadPosFuncDiyKeysCompletedEventHandler UploadPosFuncDiyKeysCompletedHandler;

        private GetPosSettingsCompletedEventHandler GetPosSettingsCompletedHandler;

        private GetPosInfoListCompletedEventHandler GetPosInfoListCompletedHandler;

        private GetPosSettingCompletedEventHandler GetPosSettingCompletedHandler;

        private UploadPosFuncKeyCompletedEventHandler UploadPosFuncKeyCompletedHandler;

        private GetPosFuncKeyCompletedEventHandler GetPosFuncKeyCompletedHandler;

        private GetPosFuncKeysCompletedEventHandler GetPosFuncKeysCompletedHandler;

        private GetFuncDiyKeysCompletedEventHandler GetFuncDiyKeysCompletedHandler;

        private UploadPosPluKeysCompletedEventHandler UploadPosPluKeysCompletedHandler;

        private UploadPosPluKeyCompletedEventHandler UploadPosPluKeyCompletedHandler;

        private GetPosPluKeysCompletedEventHandler GetPosPluKeysCompletedHandler;

        private GetPosPluKeyCompletedEventHandler GetPosPluKeyCompletedHandler;

        private GetMaxSaleflowCompletedEventHandler GetMaxSaleflowCompletedHandler;

        private GetPosListCompletedEventHandler GetPosListCompletedHandler;

        private GetBranchListCompletedEventHandler GetBranchListCompletedHandler;

        private GetMacAddrCompletedEventHandler GetMacAddrCompletedHandler;

        private GetOtherPosMacCompletedEventHandler GetOtherPosMacCompletedHandler;

        private UpdatePosMacCompletedEventHandler UpdatePosMacCompletedHandler;

        private CheckPosInfoCompletedEventHandler CheckPosInfoCompletedHandler;

        private GetPosVersionCompletedEventHandler GetPosVersionCompletedHandler;

        private GetPosVersionByFrameworkCompletedEventHandler GetPosVersionByFrameworkCompletedHandler;

        private GetPosUpgradeSetCompletedEventHandler GetPosUpgradeSetCompletedHandler;

        private CheckPosInfoByEvmetorWebCompletedEventHandler CheckPosInfoByEvmetorWebCompletedHandler;

        private UpdatePosMacByEvmetorWebCompletedEventHandler UpdatePosMacByEvmetorWebCompletedHandler;

        private GetPosFileListsCompletedEventHandler GetPosFileListsCompletedHandler;

        private GetPosTempFileListsCompletedEventHandler GetPosTempFileListsCompletedHandler;

        private IsExistDifferFilesCompletedEventHandler IsExistDifferFilesCompletedHandler;

        private PosLoginCompletedEventHandler PosLoginCompletedHandler;

        private GetIshopVersionCompletedEventHandler GetIshopVersionCompletedHandler;

        private CheckBranchCompletedEventHandler CheckBranchCompletedHandler;

        private SetCashierPwdCompletedEventHandler SetCashierPwdCompletedHandler;

        private GetItemSupSaleWayCompletedEventHandler GetItemSupSaleWayCompletedHandler;

        private GetStockQueryCompletedEventHandler GetStockQueryCompletedHandler;

        private GetItemStockQueryByKeyCompletedEventHandler GetItemStockQueryByKeyCompletedHandler;

        private GetStockQueryByKeyCompletedEventHandler GetStockQueryByKeyCompletedHandler;

        private GetStockQueryByKeyEBeautyCompletedEventHandler GetStockQueryByKeyEBeautyCompletedHandler;

        private GetVipCardInfoCompletedEventHandler GetVipCardInfoCompletedHandler;

        private GetVipCardDataCompletedEventHandler GetVipCardDataCompletedHandler;

        private GetVipInfoCompletedEventHandler GetVipInfoCompletedHandler;

        private CheckVipTypeIsValidCompletedEventHandler CheckVipTypeIsValidCompletedHandler;

        private CheckVipTypeIsValidByCardIdCompletedEventHandler CheckVipTypeIsValidByCardIdCompletedHandler;

        private CheckVipTypeIsValidByCardsCompletedEventHandler CheckVipTypeIsValidByCardsCompletedHandler;

        private GetVipCardInfoByOthersCompletedEventHandler GetVipCardInfoByOthersCompletedHandler;

        private SavCardUpdatePassCompletedEventHandler SavCardUpdatePassCompletedHandler;

        private GetGoodsByVipCompletedEventHandler GetGoodsByVipCompletedHandler;

        private AddScoreCompletedEventHandler AddScoreCompletedHandler;

        private GetValueTendByVipNoCompletedEventHandler GetValueTendByVipNoCompletedHandler;

        private GetValueTendByVipNoIsExpiredCompletedEventHandler GetValueTendByVipNoIsExpiredCompletedHandler;

        private CheckDelTendVipCompletedEventHandler CheckDelTendVipCompletedHandler;

        private UpTendVipInfoCompletedEventHandler UpTendVipInfoCompletedHandler;

        private GetVipPayPointCompletedEventHandler GetVipPayPointCompletedHandler;

        private GetVipPayRemainPointCompletedEventHandler GetVipPayRemainPointCompletedHandler;

        private InserGoodsFlowCompletedEventHandler InserGoodsFlowCompletedHandler;

        private InserGoodsFlowWithMoneyCompletedEventHandler InserGoodsFlowWithMoneyCompletedHandler;

        private SavCardAddAmtByRMBCompletedEventHandler SavCardAddAmtByRMBCompletedHandler;

        private SavCardAddAmtByRMBForWeightCompletedEventHandler SavCardAddAmtByRMBForWeightCompletedHandler;

        private SavCardAddAmtByRMBForWeightBySendCntCompletedEventHandler SavCardAddAmtByRMBForWeightBySendCntCompletedHandler;

        private SavCardAddAmtByRMB1CompletedEventHandler SavCardAddAmtByRMB1CompletedHandler;

        private SavCardAddAmtSPayCompletedEventHandler SavCardAddAmtSPayCompletedHandler;

        private SavCardAddAmtByParamCompletedEventHandler SavCardAddAmtByParamCompletedHandler;

        private GetSavFlowQueryCompletedEventHandler GetSavFlowQueryCompletedHandler;

        private SaveVASProjectFlowCompletedEventHandler SaveVASProjectFlowCompletedHandler;

        private SaveRentProjectFlowCompletedEventHandler SaveRentProjectFlowCompletedHandler;

        private SavCardAddAmtSPayNewCompletedEventHandler SavCardAddAmtSPayNewCompletedHandler;

        private PaySendGWQAmtCompletedEventHandler PaySendGWQAmtCompletedHandler;

        private SavCardAddAmtByRMB2CompletedEventHandler SavCardAddAmtByRMB2CompletedHandler;
    }
}
