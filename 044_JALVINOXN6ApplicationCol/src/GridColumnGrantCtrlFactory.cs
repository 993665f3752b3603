/*
 * Maps a grid flag string, and for a few flags a second sheet-type string, to a newly built
 * IGridColumnCtrl taken from namespaces such as Pur, DCM, Stm, Wsm, Fim, Rpt, Rtm, Prc, Vip,
 * WeiXin, Own, Bas and GrantColumnCtrl. All the work happens in one static method with one large
 * string switch. Each case label, or group of stacked labels, builds a single concrete control and
 * breaks out, and the method returns whatever was stored. The class has no fields, so calls need
 * no set order, and each call that matches yields a fresh object. An unrecognised flag, or an
 * unrecognised sheet type in the branches that read it, leaves the result null.
 */
using System;

namespace JALVINO.XN6.Application.Col
{
    /// <summary>
    /// 列表权限工厂
    /// </summary>
    public class GridColumnGrantCtrlFactory
    {        
        /// <summary>
        /// Returns a new control for the given flag, or null when nothing matches. The switch
        /// compares strings with ordinal, case-sensitive equality, so "poGrid" does not select the
        /// "POGrid" branch. A null gridFlag matches no label, and because there is no default
        /// section it also yields null. sheetType is read only under SelectItemGrid,
        /// BaseSelectSheetNo and the PXGrid/PTGrid pair. For every other flag it has no effect and
        /// may be null.
        /// </summary>
        public static IGridColumnCtrl CreateGridColumnCtrl(string gridFlag, string sheetType)
        {
            // Starts as null and is assigned at most once, inside whichever branch matches. With
            // no default case, this initial null is what reaches the return statement when no
            // label or inner condition matches.
            IGridColumnCtrl ctrl = null;
            // The grant service is built on every call, before the flag is examined. Only two
            // places pass it into a constructor: the CS entry under BaseSelectSheetNo and the
            // DZGrid/DZGridQuery pair. It is created directly from the Domain.Admin.Implement
            // class. A control that receives it therefore gets the instance made for this call.
            JALVINO.XN6.Domain.Admin.Contract.IOperGrantService operGrantService = new Domain.Admin.Implement.OperGrantService();
            // Every case section ends in break, so control never falls from one section into the
            // next. Stacked labels share the single branch beneath them. C# rejects duplicate case
            // labels at compile time, so each flag string can appear only once in this switch. A
            // new grid therefore needs a label not already used anywhere below.
            switch (gridFlag)
            {
                // This first run of labels builds classes from the Pur namespace. Each
                // single-label branch here calls a parameterless constructor, so neither gridFlag
                // nor sheetType reaches the created object.
                case "POGrid":
                    ctrl = new JALVINO.XN6.Application.Col.Pur.POGridColumnCtrl();
                    break;
                case "ShowInoutDetailGrid":
                    ctrl = new JALVINO.XN6.Application.Col.Pur.ShowInoutDetailGridCtrl();
                    break;
                case "POQueryGrid":
                    ctrl = new JALVINO.XN6.Application.Col.Pur.POQueryGridColumnCtrl();
                    break;
                case "PIGrid":
                    ctrl = new JALVINO.XN6.Application.Col.Pur.PIGridColumnCtrl();
                    break;
                case "PIQueryGrid":
                    ctrl = new JALVINO.XN6.Application.Col.Pur.PIQueryGridColumnCtrl();
                    break;
                case "YXGrid":
                    ctrl = new JALVINO.XN6.Application.Col.Pur.YXGridColumnCtrl();
                    break;
                case "RptPurchaseDetailQuery":
                    ctrl = new JALVINO.XN6.Application.Col.Pur.RptPurchaseDetailQueryGridColumnCtrl();
                    break;
                case "RptPurAnalysis":
                    ctrl = new JALVINO.XN6.Application.Col.Pur.RptPurAnalysisGridColumnCtrl();
                    break;
                // These five report flags share one control type. Unlike the single-label cases
                // above, the flag itself goes to the constructor, so the built object knows which
                // variant was requested. For example, "RptArrivalRateBrand" and
                // "RptArrivalRateSheet" both create RptArrivalRateGridColumnCtrl but hand it
                // different strings.
                case "RptArrivalRateSheet":
                case "RptArrivalRateSupply":
                case "RptArrivalRateClass":
                case "RptArrivalRateBrand":
                case "RptArrivalRateItem":
                    // Passing gridFlag is the only way the shared class learns which of the five
                    // stacked labels matched. Without it, all five flags would produce identically
                    // constructed objects.
                    ctrl = new JALVINO.XN6.Application.Col.Pur.RptArrivalRateGridColumnCtrl(gridFlag);
                    break;
                case "ROGrid":
                    ctrl = new JALVINO.XN6.Application.Col.Pur.ROGridColumnCtrl();
                    break;
                case "ReturnGuideGrid":
                    ctrl = new JALVINO.XN6.Application.Col.Pur.ReturnGuideGridColumnCtrl();
                    break;
                case "ROQueryGrid":
                    ctrl = new JALVINO.XN6.Application.Col.Pur.ROQueryGridColumnCtrl();
                    break;
                case "PurOrderStatus":
                    ctrl = new JALVINO.XN6.Application.Col.Pur.PurOrderStatusGridColumnCtrl();
                    break;

                case "ZOOrderStatus":
                    ctrl = new JALVINO.XN6.Application.Col.Pur.ZOOrderStatusGridColumnCtrl();
                    break;

                // The four RptPurchaseROItemQuery variants share
                // RptPurchaseROQueryItemGridColumnCtrl. The class name orders its words
                // differently from the flags, so a text search for one will not find the other. As
                // with the arrival-rate group, the flag string is passed through.
                case "RptPurchaseROItemQueryItem":
                case "RptPurchaseROItemQueryClass":
                case "RptPurchaseROItemQueryBrand":
                case "RptPurchaseROItemQuerySupply":
                    ctrl = new JALVINO.XN6.Application.Col.Pur.RptPurchaseROQueryItemGridColumnCtrl(gridFlag);
                    break;
                // Labels from here build DCM classes. The grouping by namespace is loose: PFGrid
                // and DMGrid later sit among Stm entries but build Pur and Prc classes. Searching
                // for the exact flag string is more reliable than relying on position in the
                // switch.
                case "DYGrid":
                    ctrl = new JALVINO.XN6.Application.Col.DCM.DYGridColumnCtrl();
                    break;
                case "DYKTGrid":
                    ctrl = new JALVINO.XN6.Application.Col.DCM.DYKTGridColumnCtrl();
                    break;
                case "DYQueryGrid":
                    ctrl = new JALVINO.XN6.Application.Col.DCM.DYQueryGridColumnCtrl();
                    break;
                // The two picking-list flags resolve to the same FruitPickingListGridColumnCtrl
                // and pass no argument. "FruitPickingListGrid" and "SowingPickingListGrid"
                // therefore produce identically built objects.
                case "FruitPickingListGrid":
                case "SowingPickingListGrid":
                    ctrl = new JALVINO.XN6.Application.Col.DCM.FruitPickingListGridColumnCtrl();
                    break;
                case "APQueryGrid":
                    ctrl = new JALVINO.XN6.Application.Col.DCM.APQueryGridColumnCtrl();
                    break;
                case "APGrid":
                    ctrl = new JALVINO.XN6.Application.Col.DCM.APGridColumnCtrl();
                    break;
                case "DOQueryGrid":
                    ctrl = new JALVINO.XN6.Application.Col.DCM.DOQueryGridColumnCtrl();
                    break;
                case "DOGrid":
                    ctrl = new JALVINO.XN6.Application.Col.DCM.DOGridColumnCtrl();
                    break;

                // The DCM query and edit pairs for TY, TO, DI, TI, TA, TN and TC map each flag to
                // its own class. MDGrid, placed among them, has an edit entry only, with no
                // matching query label in this switch.
                case "TYQueryGrid":
                    ctrl = new JALVINO.XN6.Application.Col.DCM.TYQueryGridColumnCtrl();
                    break;

                case "TYGrid":
                    ctrl = new JALVINO.XN6.Application.Col.DCM.TYGridColumnCtrl();
                    break;

                case "TOQueryGrid":
                    ctrl = new JALVINO.XN6.Application.Col.DCM.TOQueryGridColumnCtrl();
                    break;
                case "TOGrid":
                    ctrl = new JALVINO.XN6.Application.Col.DCM.TOGridColumnCtrl();
                    break;   
                   
                case "DIQueryGrid":
                    ctrl = new JALVINO.XN6.Application.Col.DCM.DIQueryGridColumnCtrl();
                    break;
                case "DIGrid":
                    ctrl = new JALVINO.XN6.Application.Col.DCM.DIGridColumnCtrl();
                    break;
                case "MDGrid":
                    ctrl = new JALVINO.XN6.Application.Col.DCM.MDGridColumnCtrl();
                    break;

                case "TIQueryGrid":
                    ctrl = new JALVINO.XN6.Application.Col.DCM.TIQueryGridColumnCtrl();
                    break;

                case "TIGrid":
                    ctrl = new JALVINO.XN6.Application.Col.DCM.TIGridColumnCtrl();
                    break;

                case "TAQueryGrid":
                    ctrl = new JALVINO.XN6.Application.Col.DCM.TAQueryGridColumnCtrl();
                    break;

                case "TAGrid":
                    ctrl = new JALVINO.XN6.Application.Col.DCM.TAGridColumnCtrl();
                    break;

                case "TNQueryGrid":
                    ctrl = new JALVINO.XN6.Application.Col.DCM.TNQueryGridColumnCtrl();
                    break;
                case "TNGrid":
                    ctrl = new JALVINO.XN6.Application.Col.DCM.TNGridColumnCtrl();
                    break;
                case "TCQueryGrid":
                    ctrl = new JALVINO.XN6.Application.Col.DCM.TCQueryGridColumnCtrl();
                    break;
                case "TCGrid":
                    ctrl = new JALVINO.XN6.Application.Col.DCM.TCGridColumnCtrl();
                    break;
                // The Stm block starts here. OOQueryGrid and KOQueryGrid get distinct query
                // controls. OOGrid follows directly, while KOGrid appears much further down after
                // the wholesale entries, so paired labels are not always adjacent.
                case "OOQueryGrid":
                    ctrl = new JALVINO.XN6.Application.Col.Stm.OOQueryGridColumnCtrl();
                    break;

                case "KOQueryGrid":
                    ctrl = new JALVINO.XN6.Application.Col.Stm.KOQueryGridColumnCtrl();
                    break;
                case "OOGrid":
                    ctrl = new JALVINO.XN6.Application.Col.Stm.OOGridColumnCtrl();
                    break;

                case "IOQueryGrid":
                    ctrl = new JALVINO.XN6.Application.Col.Stm.IOQueryGridColumnCtrl();
                    break;

                case "IOGrid":
                    ctrl = new JALVINO.XN6.Application.Col.Stm.IOGridColumnCtrl();
                    break;

                case "CSQueryGrid":
                    ctrl = new JALVINO.XN6.Application.Col.Stm.CSQueryGridColumnCtrl();
                    break;

                case "CSGrid":
                    ctrl = new JALVINO.XN6.Application.Col.Stm.CSGridColumnCtrl();
                    break;

                case "CRQueryGrid":
                    ctrl = new JALVINO.XN6.Application.Col.Stm.CRQueryGridColumnCtrl();
                    break;

                case "CRGrid":
                    ctrl = new JALVINO.XN6.Application.Col.Stm.CRGridColumnCtrl();
                    break;
                case "PDQueryGrid":
                    ctrl = new JALVINO.XN6.Application.Col.Stm.PDQueryGridColumnCtrl();
                    break;
                case "PDGrid":
                    ctrl = new JALVINO.XN6.Application.Col.Stm.PDGridColumnCtrl();
                    break;
                // The namespace of the created object is fixed per label, not by where the label
                // sits. PFGrid builds a Pur class and DMGrid a Prc class, even though both are
                // surrounded by Stm entries.
                case "PFGrid":
                    ctrl = new JALVINO.XN6.Application.Col.Pur.PFGridColumnCtrl();
                    break;
                case "DMGrid":
                    ctrl = new JALVINO.XN6.Application.Col.Prc.DMGridColumnCtrl();
                    break;

                // The class name does not repeat the flag word for word: PurItemSummaryGrid
                // creates PurSummaryRptItemGridColumnCtrl. Finding the class behind a flag needs
                // this mapping rather than a name search.
                case "PurItemSummaryGrid":
                    ctrl = new JALVINO.XN6.Application.Col.Pur.PurSummaryRptItemGridColumnCtrl();
                    break;
                // SelectItemGrid is the first of three labels whose result depends on sheetType.
                // The if/else chain tests exact, case-sensitive equality in order and stops at the
                // first hit. Several sheet types share a class: "PI" and "RO" both give
                // PISelectItemGridColumnCtrl, and "OO", "IO", "CR" and "YP" all give
                // OOSelectItemGridColumnCtrl. The classes chosen span the Pur, DCM, Stm, Wsm and
                // Bas namespaces.
                case "SelectItemGrid":
                    // The chain has no final else. A sheetType outside the listed codes, an empty
                    // string or null leaves ctrl null, and the method then returns null for
                    // SelectItemGrid. String == is null-safe, so a null sheetType does not throw;
                    // it simply matches nothing.
                    if (sheetType == "PO")
                        ctrl = new JALVINO.XN6.Application.Col.Pur.POSelectItemGridColumnCtrl();
                    else if (sheetType == "PI" || sheetType == "RO")
                        ctrl = new JALVINO.XN6.Application.Col.Pur.PISelectItemGridColumnCtrl();
                    else if (sheetType == "DY" || sheetType == "AP")
                        ctrl = new JALVINO.XN6.Application.Col.DCM.DYSelectItemGridColumnCtrl();
                    else if (sheetType == "DO" || sheetType == "DI")
                        ctrl = new JALVINO.XN6.Application.Col.DCM.DOSelectItemGridColumnCtrl();
                    else if (sheetType == "OO" || sheetType == "IO" || sheetType == "CR" || sheetType == "YP")
                        ctrl = new JALVINO.XN6.Application.Col.Stm.OOSelectItemGridColumnCtrl();
                    else if (sheetType == "SS" || sheetType == "SO" || sheetType == "RI")
                        ctrl = new JALVINO.XN6.Application.Col.Wsm.SSSelectItemGridColumnCtrl();
                    else if (sheetType == "PX")
                        ctrl = new JALVINO.XN6.Application.Col.Bas.PXSelectItemGridColumnCtrl();
                    else if (sheetType == "PF" || sheetType == "KB")
                        ctrl = new JALVINO.XN6.Application.Col.Bas.PFSelectItemGridColumnCtrl();
                    // Exits the outer switch once the chain has run, whether or not any of its
                    // branches assigned ctrl.
                    break;
                // The Wsm entries for SS, SO and RI grids start here. RIGrid itself comes a few
                // labels later, after three Fim query grids, so the Wsm entries are split around
                // them.
                case "SSQueryGrid":
                    ctrl = new JALVINO.XN6.Application.Col.Wsm.SSQueryGridColumnCtrl();
                    break;
                case "SSGrid":
                    ctrl = new JALVINO.XN6.Application.Col.Wsm.SSGridColumnCtrl();
                    break;
                case "SOQueryGrid":
                    ctrl = new JALVINO.XN6.Application.Col.Wsm.SOQueryGridColumnCtrl();
                    break;
                case "SOGrid":
                    ctrl = new JALVINO.XN6.Application.Col.Wsm.SOGridColumnCtrl();
                    break;
                case "RIQueryGrid":
                    ctrl = new JALVINO.XN6.Application.Col.Wsm.RIQueryGridColumnCtrl();
                    break;
                // These three query grids build Fim classes. The matching edit flags DPGrid and
                // CPGrid appear near the end of the switch, where they share a single class with
                // ZPGrid.
                case "RCQueryGrid":
                    ctrl = new JALVINO.XN6.Application.Col.Fim.RCQueryGridColumnCtrl();
                    break;
                case "DPQueryGrid":
                    ctrl = new JALVINO.XN6.Application.Col.Fim.DPQueryGridColumnCtrl();
                    break;
                case "CPQueryGrid":
                    ctrl = new JALVINO.XN6.Application.Col.Fim.CPQueryGridColumnCtrl();
                    break;
                case "RIGrid":
                    ctrl = new JALVINO.XN6.Application.Col.Wsm.RIGridColumnCtrl();
                    break;

                case "YPGrid":
                    ctrl = new JALVINO.XN6.Application.Col.Stm.YPGridColumnCtrl();
                    break;

                case "KOGrid":
                    ctrl = new JALVINO.XN6.Application.Col.Stm.KOGridColumnCtrl();
                    break;

                // These four stock-rate flags build RptStockRateItemGridColumnCtrl with a
                // parameterless constructor. Nothing passed here lets the object tell the Item,
                // Class, Brand and ItemAllBranch variants apart.
                case "RptStockRateItem":
                case "RptStockRateClass":
                case "RptStockRateBrand":
                case "RptStockRateItemAllBranch":
                    ctrl = new JALVINO.XN6.Application.Col.Rpt.RptStockRateItemGridColumnCtrl();
                    break;
                // The nine sale-summary flags likewise share RptSaleSummaryGridColumnCtrl without
                // receiving the flag. From this method's side, "RptSaleSummaryBranch" and
                // "RptSaleSummaryDateProfit" give the same kind of object built the same way.
                case "RptSaleSummaryBranch":
                case "RptSaleSummaryItem":
                case "RptSaleSummaryByItem":
                case "RptSaleSummaryClass":
                case "RptSaleSummaryBrand":
                case "RptSaleSummaryBigClass":
                case "RptSaleSummaryDateProfit":
                case "RptSaleSummarySup":
                case "RptSaleSummaryBranchBigClass":
                    ctrl = new JALVINO.XN6.Application.Col.Rpt.RptSaleSummaryGridColumnCtrl();
                    break;

                // The branch-sale summaries use a separate class from the sale summaries above,
                // even though their label names overlap. None of these four flags reaches
                // RptSaleSummaryGridColumnCtrl.
                case "RptBranchSaleSummaryItem":
                case "RptBranchSaleSummaryClass":
                case "RptBranchSaleSummaryBrand":
                case "RptBranchSaleSummaryBranch":
                    ctrl = new JALVINO.XN6.Application.Col.Rpt.RptBranchSaleSummaryGridColumnCtrl();
                    break;

                // The day and month analyses map one flag per class. The Branch variant uses the
                // class without a suffix, while the Brand, Class and Item variants each have a
                // suffixed class.
                case "RptSalesDayAnalysisBranch":
                    ctrl = new JALVINO.XN6.Application.Col.Rpt.RptSalesDayAnalysisGridColumnCtrl();
                    break;
                case "RptSalesDayAnalysisBrand":
                    ctrl = new JALVINO.XN6.Application.Col.Rpt.RptSalesDayAnalysisBrandGridColumnCtrl();
                    break;
                case "RptSalesDayAnalysisClass":
                    ctrl = new JALVINO.XN6.Application.Col.Rpt.RptSalesDayAnalysisClassGridColumnCtrl();
                    break;
                case "RptSalesDayAnalysisItem":
                    ctrl = new JALVINO.XN6.Application.Col.Rpt.RptSalesDayAnalysisItemGridColumnCtrl();
                    break;
                case "RptSalesMonthAnalysisBranch":
                    ctrl = new JALVINO.XN6.Application.Col.Rpt.RptSalesMonthAnalysisGridColumnCtrl();
                    break;
                case "RptSalesMonthAnalysisBrand":
                    ctrl = new JALVINO.XN6.Application.Col.Rpt.RptSalesMonthAnalysisBrandGridColumnCtrl();
                    break;
                case "RptSalesMonthAnalysisClass":
                    ctrl = new JALVINO.XN6.Application.Col.Rpt.RptSalesMonthAnalysisClassGridColumnCtrl();
                    break;
                case "RptSalesMonthAnalysisItem":
                    ctrl = new JALVINO.XN6.Application.Col.Rpt.RptSalesMonthAnalysisItemGridColumnCtrl();
                    break;
                // The daysum, fresh-item JXC and weeksum entries each map one flag to one Rpt
                // class, and no argument is forwarded to any of them.
                case "RptDaysumAnalysis":
                    ctrl = new JALVINO.XN6.Application.Col.Rpt.RptDaysumAnalysisGridColumnCtrl();
                    break;
                case "RptDaysumAnalysisSum":
                    ctrl = new JALVINO.XN6.Application.Col.Rpt.RptDaysumAnalysisSumGridColumnCtrl();
                    break;
                case "RptDaysumAnalysisBigClassSum":
                    ctrl = new JALVINO.XN6.Application.Col.Rpt.RptDaysumAnalysisBigClassSumGridColumnCtrl();
                    break;
                case "RptDaysumAnalysisMidClassSum":
                    ctrl = new JALVINO.XN6.Application.Col.Rpt.RptDaysumAnalysisMidClassSumGridColumnCtrl();
                    break;
                case "RptDaysumAnalysisSmallClassSum":
                    ctrl = new JALVINO.XN6.Application.Col.Rpt.RptDaysumAnalysisSmallClassSumGridColumnCtrl();
                    break;
                case "RptFreshItemJXCAnalysis":
                    ctrl = new JALVINO.XN6.Application.Col.Rpt.RptFreshItemJXCAnalysisGridColumnCtrl();
                    break;
                case "RptFreshItemJXCAnalysisSum":
                    ctrl = new JALVINO.XN6.Application.Col.Rpt.RptFreshItemJXCAnalysisSumGridColumnCtrl();
                    break;
                case "RptFreshItemJXCAnalysisClassM":
                    ctrl = new JALVINO.XN6.Application.Col.Rpt.RptFreshItemJXCAnalysisClassMGridColumnCtrl();
                    break;
                case "RptWeeksumAnalysis":
                    ctrl = new JALVINO.XN6.Application.Col.Rpt.RptWeeksumAnalysisGridColumnCtrl();
                    break;
                case "RptHistoricalStock":
                    ctrl = new JALVINO.XN6.Application.Col.Rpt.RptHistoricalStockGridColumnCtrl();
                    break;
                // These five transfer-profit flags share one parameterless class. The five
                // same-period comparative flags just below follow the same pattern with their own
                // class.
                case "RptTransferProfitBrand":
                case "RptTransferProfitBranch":
                case "RptTransferProfitItem":
                case "RptTransferProfitBranchItem":
                case "RptTransferProfitClass":
                    ctrl = new JALVINO.XN6.Application.Col.Rpt.RptTransferProfitGridColumnCtrl();
                    break;
                case "RptSamePeriodComparativeBrand":
                case "RptSamePeriodComparativeBranch":
                case "RptSamePeriodComparativeItem":
                case "RptSamePeriodComparativeClass":
                case "RptSamePeriodComparativeSupply":
                    ctrl = new JALVINO.XN6.Application.Col.Rpt.RptSamePeriodComparativeGridColumnCtrl();
                    break;

                case "RptBranchSaleReport":
                    ctrl = new JALVINO.XN6.Application.Col.Rpt.RptBranchSaleReportGridColumnCtrl();
                    break;

                case "RptBranchSalePeopleAnalysis":
                    ctrl = new JALVINO.XN6.Application.Col.Rpt.RptBranchSalePeopleAnalysisGridColumnCtrl();
                    break;

                // The Rtm sale-analysis entries start here. RptSaleAnalysisItem and
                // RptSaleAnalysisGroupByItem share one class, while the ByItem, ItemNoGroup and
                // ByItemNoGroup variants each have their own. A flag that differs by a single word
                // can therefore select an unrelated class.
                case "RptSaleAnalysisItem":
                case "RptSaleAnalysisGroupByItem":
                    ctrl = new JALVINO.XN6.Application.Col.Rtm.RptSaleAnalysisItemColumnCtrl();
                    break;

                case "RptSaleAnalysisByItem":
                    ctrl = new JALVINO.XN6.Application.Col.Rtm.RptSaleAnalysisByItemGridColumnCtrl();
                    break;
                case "RptSaleAnalysisItemNoGroup":
                    ctrl = new JALVINO.XN6.Application.Col.Rtm.RptSaleAnalysisItemNoGroupGridColumnCtrl();
                    break;
                case "RptSaleAnalysisByItemNoGroup":
                    ctrl = new JALVINO.XN6.Application.Col.Rtm.RptSaleAnalysisByItemNoGroupGridColumnCtrl();
                    break;

                case "RptSaleAnalysisClass":
                    ctrl = new JALVINO.XN6.Application.Col.Rtm.RptSaleAnalysisClassColumnCtrl();
                    break;

                case "RptClassSaleAnalysis":
                    ctrl = new JALVINO.XN6.Application.Col.Rtm.RptClassSaleAnalysisColumnCtrl();
                    break;

                case "RptMidClassSaleAnalysis":
                    ctrl = new JALVINO.XN6.Application.Col.Rtm.RptMidClassSaleAnalysisColumnCtrl();
                    break;

                case "RptSaleAnalysisBigClassTotal":
                    ctrl = new JALVINO.XN6.Application.Col.Rtm.RptSaleAnalysisBigClassTotalColumnCtrl();
                    break;

                case "RptSaleAnalysisMidClassTotal":
                    ctrl = new JALVINO.XN6.Application.Col.Rtm.RptSaleAnalysisMidClassTotalColumnCtrl();
                    break;

                case "RptSaleAnalysisClassNoGroup":
                    ctrl = new JALVINO.XN6.Application.Col.Rtm.RptSaleAnalysisClassNoGroupGridColumnCtrl();
                    break;

                // CHGrid builds a DCM class even though it sits among the Rtm sale-analysis
                // entries.
                case "CHGrid":
                    ctrl = new JALVINO.XN6.Application.Col.DCM.CHGridColumnCtrl();
                    break;
                //按门店分析
                case "RptSaleAnalysisBranch":
                    ctrl = new JALVINO.XN6.Application.Col.Rtm.RptSaleAnalysisBranchColumnCtrl();
                    break;

                //按门店分析
                case "RptSaleAnalysisBranchNoGroup":
                    ctrl = new JALVINO.XN6.Application.Col.Rtm.RptSaleAnalysisBranchNoGroupColumnCtrl();
                    break;

                case "RptSaleAnalysisBrand":
                    ctrl = new JALVINO.XN6.Application.Col.Rtm.RptSaleAnalysisBrandColumnCtrl();
                    break;

                case "RptSaleAnalysisBrandNoGroup":
                    ctrl = new JALVINO.XN6.Application.Col.Rtm.RptSaleAnalysisBrandNoGroupColumnCtrl();
                    break;
                case "RptSaleAnalysisItemNoBranch":
                    ctrl = new JALVINO.XN6.Application.Col.Rtm.RptSaleAnalysisItemNoBranchColumnCtrl();
                    break;
                case "RptSaleAnalysisItemBranch":
                    ctrl = new JALVINO.XN6.Application.Col.Rtm.RptSaleAnalysisItemBranchColumnCtrl();
                    break;
                //按门店分析
                case "RptSaleAnalysisBranchNoItem":
                    ctrl = new JALVINO.XN6.Application.Col.Rtm.RptSaleAnalysisBranchNoItemColumnCtrl();
                    break;
                //按经营日分析
                case "RptSaleAnalysisSaleDateBranch":
                    ctrl = new JALVINO.XN6.Application.Col.Rtm.RptSaleAnalysisSaleDateBranchColumnCtrl();
                    break;
                case "RptSaleItemBranchStock":
                    ctrl = new JALVINO.XN6.Application.Col.Rtm.RptSaleItemBranchStockColumnCtrl();
                    break;
                // All six class-level flags, grouped and ungrouped, reach
                // RptSaleAnalysisClassLColumnCtrl. The blank line before the assignment does not
                // end the label list. No flag is passed, so the six produce identically built
                // objects.
                case "RptSaleAnalysisBigClass":
                case "RptSaleAnalysisMidClass":
                case "RptSaleAnalysisSmallClass":
                case "RptSaleAnalysisBigClassGroup":
                case "RptSaleAnalysisMidClassGroup":
                case "RptSaleAnalysisSmallClassGroup":

                    ctrl = new JALVINO.XN6.Application.Col.Rtm.RptSaleAnalysisClassLColumnCtrl();
                    break;

                case "RptBadsaleItem":
                    ctrl = new JALVINO.XN6.Application.Col.Rpt.RptBadsaleItemGridColumnCtrl();
                    break;

                case "RptBadsaleItemNoBranch":
                    ctrl = new JALVINO.XN6.Application.Col.Rpt.RptBadsaleItemNoBranchGridColumnCtrl();
                    break;
                case "RptNewItemSaleSummary":
                    ctrl = new JALVINO.XN6.Application.Col.Rpt.RptNewItemSaleSummaryGridColumnCtrl();
                    break;
                case "RptNewItemAnalysis":
                    ctrl = new JALVINO.XN6.Application.Col.Rpt.RptNewItemAnalysisGridColumnCtrl();
                    break;
                // These six supplier-ranking flags, including the ByPOS and DaySum variants, share
                // one parameterless Rpt class.
                case "RptSupplierSaleRankingSum":
                case "RptSupplierSaleRankingSumByPOS":
                case "RptSupplierSaleRankingTop":
                case "RptSupplierSaleRankingDaySum":
                case "RptSupplierSaleRankingGoods":
                case "RptSupplierSaleRankingBranch":
                    ctrl = new JALVINO.XN6.Application.Col.Rpt.RptSupplierSaleRankingGridColumnCtrl();
                    break;
                case "RptSupplierFundsQueryAccountsPayableSummary":
                    ctrl = new JALVINO.XN6.Application.Col.Fim.RptSupplierFundsQueryAccountsPayableSummaryGridColumnCtrl();
                    break;
                // These five wholesale item and class query flags share one class named after the
                // ItemSummary variant. Each passes gridFlag, so the constructor is told which of
                // the five was requested, the Detail variant included.
                case "RptWholesaleItemClsQueryItemSummary":
                case "RptWholesaleItemClsQueryClsSummary":
                case "RptWholesaleItemClsQueryBrandSummary":
                case "RptWholesaleItemClsQuerySheetSummary":
                case "RptWholesaleItemClsQueryDetail":
                    ctrl = new JALVINO.XN6.Application.Col.Wsm.RptWholesaleItemClsQueryItemSummaryGridColumnCtrl(gridFlag);
                    break;

                // Each wholesale-profit summary flag has its own Wsm class, and none receives an
                // argument. This differs from the wholesale query group just above, which shares
                // one class.
                case "RptWholesaleProfitItemSummary":
                    ctrl = new JALVINO.XN6.Application.Col.Wsm.RptWholesaleProfitItemSummaryGridColumnCtrl();
                    break;
                case "RptWholesaleProfitClsSummary":
                    ctrl = new JALVINO.XN6.Application.Col.Wsm.RptWholesaleProfitClsSummaryGridColumnCtrl();
                    break;
                case "RptWholesaleProfitBigClsSummary":
                    ctrl = new JALVINO.XN6.Application.Col.Wsm.RptWholesaleProfitBigClsSummaryGridColumnCtrl();
                    break;
                case "RptWholesaleProfitBrandSummary":
                    ctrl = new JALVINO.XN6.Application.Col.Wsm.RptWholesaleProfitBrandSummaryGridColumnCtrl();
                    break;
                case "RptWholesaleProfitBranchSummary":
                    ctrl = new JALVINO.XN6.Application.Col.Wsm.RptWholesaleProfitBranchSummaryGridColumnCtrl();
                    break;
                case "RptWholesaleProfitSheetSummary":
                    ctrl = new JALVINO.XN6.Application.Col.Wsm.RptWholesaleProfitSheetSummaryGridColumnCtrl();
                    break;
                case "RptWholesaleProfitTaxSummary":
                    ctrl = new JALVINO.XN6.Application.Col.Wsm.RptWholesaleProfitTaxSummaryGridColumnCtrl();
                    break;
                case "RptTryStockQueryStockSummary":
                    ctrl = new JALVINO.XN6.Application.Col.DCM.RptTryStockQueryStockSummaryGridColumnCtrl();
                    break;
                // RptStockAdjustQuerySum and RptStockAdjustQuerySumGroup, a few labels below,
                // build the same class with no argument, so this method returns equivalently built
                // objects for both. RptStockAdjustQueryClsSum, between them, has its own class.
                case "RptStockAdjustQuerySum":
                    ctrl = new JALVINO.XN6.Application.Col.Stm.RptStockAdjustQuerySumGridColumnCtrl();
                    break;

                case "RptStockAdjustQueryClsSum":
                    ctrl = new JALVINO.XN6.Application.Col.Stm.RptStockAdjustQueryClsSumGridColumnCtrl();
                    break;
                case "RptStockAdjustQuerySumGroup":
                    ctrl = new JALVINO.XN6.Application.Col.Stm.RptStockAdjustQuerySumGridColumnCtrl();
                    break;

                case "RptStockAdjustQueryTop":
                    ctrl = new JALVINO.XN6.Application.Col.Stm.RptStockAdjustQueryTopGridColumnCtrl();
                    break;

                case "RptCostPriceChangeQuery":
                    ctrl = new JALVINO.XN6.Application.Col.Stm.RptCostPriceChangeQueryGridColumnCtrl();
                    break;
                case "RptTryStockQueryItemStockSummary":
                    ctrl = new JALVINO.XN6.Application.Col.DCM.RptTryStockQueryItemStockSummaryGridColumnCtrl();
                    break;
                // Three flags, including the history and record variants, go to
                // RptSaleFlowColumnCtrl. The two NoGroup flags go to RptSaleFlowNoGroupColumnCtrl.
                // The Weixin variants that follow build classes from the WeiXin namespace instead.
                case "RptSaleFlow":
                case "RptSaleFlowHis":
                case "RptRecordSaleFlow":
                    ctrl = new JALVINO.XN6.Application.Col.Rtm.RptSaleFlowColumnCtrl();
                    break;
                case "RptSaleFlowNoGroup":
                case "RptRecordSaleFlowNoGroup":
                    ctrl = new JALVINO.XN6.Application.Col.Rtm.RptSaleFlowNoGroupColumnCtrl();
                    break;
                case "RptSaleFlowWeixin":
                    ctrl = new JALVINO.XN6.Application.Col.WeiXin.RptSaleFlowWeixinColumnCtrl();
                    break;
                case "RptSaleFlowWeixinNoGroup":
                    ctrl = new JALVINO.XN6.Application.Col.WeiXin.RptSaleFlowWeixinNoGroupColumnCtrl();
                    break;
                // RptPDSheetAnalysisItem and RptPDSheetAnalysisWS share the item class. The other
                // PD sheet analysis variants below each get their own.
                case "RptPDSheetAnalysisItem":
                case "RptPDSheetAnalysisWS":
                    ctrl = new JALVINO.XN6.Application.Col.Stm.RptPDSheetAnalysisItemGridColumnCtrl();
                    break;
                case "RptPDSheetAnalysisBranch":
                    ctrl = new JALVINO.XN6.Application.Col.Stm.RptPDSheetAnalysisBranchGridColumnCtrl();
                    break;
                case "RptPDSheetAnalysisDiff":
                    ctrl = new JALVINO.XN6.Application.Col.Stm.RptPDSheetAnalysisDiffGridColumnCtrl();
                    break;

                case "RptPDSheetAnalysisCls":
                    ctrl = new JALVINO.XN6.Application.Col.Stm.RptPDSheetAnalysisClsGridColumnCtrl();
                    break;
                case "RptPDSheetAnalysisAllCls":
                    ctrl = new JALVINO.XN6.Application.Col.Stm.RptPDSheetAnalysisAllClsGridColumnCtrl();
                    break;

                case "RptPDSheetAnalysisBrand":
                    ctrl = new JALVINO.XN6.Application.Col.Stm.RptPDSheetAnalysisBrandGridColumnCtrl();
                    break;
                case "RptPDSheetAnalysisSupplier":
                    ctrl = new JALVINO.XN6.Application.Col.Stm.RptPDSheetAnalysisSupplierGridColumnCtrl();
                    break;

                // The flag ends in Det while the class ends in Ret. A search for one name will not
                // turn up the other.
                case "RptPDSheetAnalysisDet":
                    ctrl = new JALVINO.XN6.Application.Col.Stm.RptPDSheetAnalysisRetGridColumnCtrl();
                    break;
                //销售查询-人员
                case "RptSSItemQuery":
                    ctrl = new JALVINO.XN6.Application.Col.Wsm.RptSSItemQueryGridColumnCtrl();
                    break;
                //销售查询-类别
                case "RptSaleClsSummary":
                    ctrl = new JALVINO.XN6.Application.Col.Rpt.RptSaleClsSummaryGridColumnCtrl();
                    break;
                //品类毛利率查询含门店
                case "RptTrySaleQueryItemSummaryIncludeBranch":
                    ctrl = new JALVINO.XN6.Application.Col.DCM.RptTrySaleQueryItemSummaryIncludeBranchGridColumnCtrl();
                    break;

                //品类毛利率查询不含门店
                case "RptTrySaleQueryItemSummaryNotIncludeBranch":
                    ctrl = new JALVINO.XN6.Application.Col.DCM.RptTrySaleQueryItemSummaryNotIncludeBranchGridColumnCtrl();
                    break;
                case "RptStockWarning":
                    ctrl = new JALVINO.XN6.Application.Col.Wsm.RptStockWarningGridColumnCtrl();
                    break;

                //营销方案效果统计-人员
                case "RptPromotionSumQuery":
                    ctrl = new JALVINO.XN6.Application.Col.Prc.RptPromotionSumQueryGridColumnCtrl();
                    break;
                //营销方案效果统计-人员
                case "RptPromotionSumQuerySummary":
                    ctrl = new JALVINO.XN6.Application.Col.Prc.RptPromotionSumQuerySummaryGridColumnCtrl();
                    break;

                //营销方案查询-门店
                case "RptPromotionPlanBranchQuery":
                    ctrl = new JALVINO.XN6.Application.Col.Prc.RptPromotionPlanBranchQueryGridColumnCtrl();
                    break;
                //DM单执行情况查询/DM单品项分析查询
                case "RptDMPlanQuery":
                // Both stacked labels create RptDMPlanQueryGridColumnCtrl with no argument, so the
                // item query gets the plan query's class built identically.
                case "RptDMItemQuery":
                    ctrl = new JALVINO.XN6.Application.Col.Prc.RptDMPlanQueryGridColumnCtrl();
                    break;
                //门店品类毛利
                case "RptABCSaleSummaryAmt":
                case "RptABCSaleSummaryProfit":
                    // Both ABC flags pass gridFlag, so the shared class is told whether the Amt or
                    // the Profit variant was requested.
                    ctrl = new JALVINO.XN6.Application.Col.Rpt.RptABCSaleSummaryGridColumnCtrl(gridFlag);
                    break;
                //异常毛利查询
                case "RptUnusualProfit":
                    ctrl = new JALVINO.XN6.Application.Col.Rpt.RptUnusualProfitGridColumnCtrl();
                    break;

                // RptSalesAnalysis, in Rpt, is separate from the RptSaleAnalysis family in Rtm
                // above; the two names differ only by an "s", so take care when adding labels.
                case "RptSalesAnalysis":
                    ctrl = new JALVINO.XN6.Application.Col.Rpt.RptSalesAnalysisGridColumnCtrl();
                    break;
                //时段分析
                case "RptTimeSale":
                    // The time-sale report uses a single Rtm class with a parameterless
                    // constructor.
                    ctrl = new JALVINO.XN6.Application.Col.Rtm.RptTimeSaleColumnCtrl();
                    break;

                //顾客消费分析
                case "RptCustomerConsumeBranch":
                // These six customer-consume flags share RptCustomerConsumeBranchColumnCtrl and
                // pass gridFlag through. The Branch, POS, SaleMan and total variants are told
                // apart only by that string.
                case "RptCustomerConsumePOS":
                case "RptCustomerConsumeSaleMan":
                case "RptCustomerConsumeSaleManTotal":
                case "RptCustomerConsumeTotal":
                case "RptCustomerConsumeBranchTotal":
                    ctrl = new JALVINO.XN6.Application.Col.Rtm.RptCustomerConsumeBranchColumnCtrl(gridFlag);
                    break;
                // BaseSelectSheetNo is the second label that reads sheetType, this time through a
                // nested switch. Its inner labels mix report names and short sheet codes in a
                // single key space.
                case "BaseSelectSheetNo":
                    // Inner labels match sheetType exactly. Any other value, including null,
                    // matches none of them and leaves ctrl null for this flag.
                    switch (sheetType)
                    {
                        //过期订货退货选择单据信息
                        case "RptExpiredOrderQuery":
                            ctrl = new JALVINO.XN6.Application.Col.Wsm.RptExpiredOrderQuerySelectSheetNoGridColumnCtrl();
                            break;
                        //过期订货退货选择单据信息
                        case "RptStopOrderQuery":
                            // RptStopOrderQuery builds the same Wsm class as RptExpiredOrderQuery,
                            // so both sheet types return equivalently built objects.
                            ctrl = new JALVINO.XN6.Application.Col.Wsm.RptExpiredOrderQuerySelectSheetNoGridColumnCtrl();
                            break;
                        case "CS":
                            // The grant service created at the top of the method is passed in
                            // here. Besides this CS entry, only the DZ grids receive it, and the
                            // control gets the same instance built for this call.
                            ctrl = new JALVINO.XN6.Application.Col.Stm.CSSelectCSItemsGridColumnCtrl(operGrantService);
                            break;
                        case "PO":
                            // For sheet type PO, this flag yields POBaseSelectSheetNoCtrl, whereas
                            // SelectItemGrid yields POSelectItemGridColumnCtrl for the same code.
                            // The grid flag decides which family applies.
                            ctrl = new JALVINO.XN6.Application.Col.Pur.POBaseSelectSheetNoCtrl();
                            break;
                    }
                    // Still required, because the inner break statements leave only the inner
                    // switch. C# does not let a case section run off its end, so without this line
                    // the code would not compile.
                    break;
                //日度销售和毛利分析
                case "RptDaySumAndGrossProfitAnalysisSum":
                    ctrl = new JALVINO.XN6.Application.Col.Rpt.RptDaySumAndGrossProfitAnalysisSumGridColumnCtrl();
                    break;
                //日度销售和毛利分析
                case "RptDaySumAndGrossProfitAnalysisProfit":
                    ctrl = new JALVINO.XN6.Application.Col.Rpt.RptDaySumAndGrossProfitAnalysisProfitGridColumnCtrl();
                    break;
                case "RptDirectDeliveryQueryClass":
                    ctrl = new JALVINO.XN6.Application.Col.DCM.RptDirectDeliveryQueryClassColumnCtrl();
                    break;
                // This direct-delivery entry builds a class from Rpt, while its neighbours build
                // DCM classes.
                case "RptDirectDeliveryQueryBigCls":
                    ctrl = new JALVINO.XN6.Application.Col.Rpt.RptDirectDeliveryQueryBigClsGridColunmCtrl();
                    break;
                case "RptDirectDeliveryQueryItem":
                    ctrl = new JALVINO.XN6.Application.Col.DCM.RptDirectDeliveryQueryItemColumnCtrl();
                    break;
                case "RptDirectDeliveryQuerySheet":
                    ctrl = new JALVINO.XN6.Application.Col.DCM.RptDirectDeliveryQuerySheetColumnCtrl();
                    break;
                case "RptDirectDeliveryQueryItemBranch":
                // RptDirectDeliverySummary shares the ItemBranch class with
                // RptDirectDeliveryQueryItemBranch and passes no flag, so the two are built
                // identically.
                case "RptDirectDeliverySummary":
                    ctrl = new JALVINO.XN6.Application.Col.DCM.RptDirectDeliveryQueryItemBranchColumnCtrl();
                    break;
                case "RptDirectDeliveryQueryBrand":
                    ctrl = new JALVINO.XN6.Application.Col.DCM.RptDirectDeliveryQueryBrandColumnCtrl();
                    break;
                case "RptDirectDeliveryQueryBranch":
                    ctrl = new JALVINO.XN6.Application.Col.DCM.RptDirectDeliveryQueryBranchColumnCtrl();
                    break;
                case "RptDirectDeliveryDetailQuery":
                    ctrl = new JALVINO.XN6.Application.Col.DCM.RptDirectDeliveryDetailQueryColumnCtrl();
                    break;
                case "RptDeliveryProfitBrand":
                    ctrl = new JALVINO.XN6.Application.Col.DCM.RptDeliveryProfitBrandColumnCtrl();
                    break;

                case "RptDeliveryProfitClass":
                    ctrl = new JALVINO.XN6.Application.Col.DCM.RptDeliveryProfitClassColumnCtrl();
                    break;

                case "RptDeliveryProfitBigClass":
                    ctrl = new JALVINO.XN6.Application.Col.DCM.RptDeliveryProfitBigClassColumnCtrl();
                    break;
                case "RptDeliveryProfitItem":
                    ctrl = new JALVINO.XN6.Application.Col.DCM.RptDeliveryProfitItemColumnCtrl();
                    break;
                case "RptDeliveryProfitBranch":
                    ctrl = new JALVINO.XN6.Application.Col.DCM.RptDeliveryProfitBranchColumnCtrl();
                    break;
                // The replenish-trace flags each map to their own DCM class: trace, short, sum and
                // sum sheet here, and sum detail near the end of the switch.
                case "RptReplenishTrace":
                    ctrl = new JALVINO.XN6.Application.Col.DCM.RptReplenishTraceColumnCtrl();
                    break;
                  
                case "RptReplenishTraceShort":
                    ctrl = new JALVINO.XN6.Application.Col.DCM.RptReplenishTraceShortColumnCtrl();
                    break;
                // The two delivery-profit sheet flags share one class and pass gridFlag. The other
                // delivery-profit flags above use separate parameterless classes.
                case "RptDeliveryProfitSheet":
                case "RptDeliveryProfitBySheet":
                    ctrl = new JALVINO.XN6.Application.Col.DCM.RptDeliveryProfitSheetColumnCtrl(gridFlag);
                    break;
                case "RptDcmProfitSheet":
                    ctrl = new JALVINO.XN6.Application.Col.DCM.RptDcmProfitSheetColumnCtrl();
                    break;
                case "RptDcmProfitSheetByItem":
                    ctrl = new JALVINO.XN6.Application.Col.DCM.RptDcmProfitSheetByItemColumnCtrl();
                    break;
                case "RptReplenishTraceSum":
                    ctrl = new JALVINO.XN6.Application.Col.DCM.RptReplenishTraceSumColumnCtrl();
                    break;
                case "RptReplenishTraceSumSheet":
                    ctrl = new JALVINO.XN6.Application.Col.DCM.RptReplenishTraceSumSheetColumnCtrl();
                    break;
                case "RptDOSheetTraceState":
                    ctrl = new JALVINO.XN6.Application.Col.DCM.RptDOSheetTraceStateColumnCtrl();
                    break;
                case "RptSalemanProfit":
                    ctrl = new JALVINO.XN6.Application.Col.Rtm.RptSalemanProfitColumnCtrl();
                    break;
                // PXGrid and PTGrid are the third place where sheetType matters. The value
                // "BasItemList" selects ItemListGridColumnCtrl, and any other value selects
                // PXGridColumnCtrl. Because the if has an else, these two flags never return null.
                case "PXGrid":
                case "PTGrid":
                    // IsNullOrEmpty comes first so that Equals is never called on a null
                    // reference, which would throw. A null or empty sheetType therefore takes the
                    // else. One-argument string Equals is ordinal and case-sensitive, so
                    // "basitemlist" also takes the else.
                    if (!string.IsNullOrEmpty(sheetType) && sheetType.Equals("BasItemList"))
                        ctrl = new JALVINO.XN6.Application.Col.Bas.ItemListGridColumnCtrl();
                    else
                        ctrl = new JALVINO.XN6.Application.Col.Bas.PXGridColumnCtrl();
                    break;
                //促销员
                case "RptSaleManPercentageSum":
                case "RptSaleManPercentageItemDetail":
                case "RptSaleManPercentageBrandSum":
                case "RptSaleManPercentageClassSum":
                case "RptSaleManPercentageVip":
                    // The five sale-man percentage flags above share this class. It receives
                    // gridFlag to tell Sum, ItemDetail, BrandSum, ClassSum and Vip apart.
                    ctrl = new JALVINO.XN6.Application.Col.Rtm.RptSaleManPercentageGridColumnCtrl(gridFlag);
                    break;
                //商品流水账查询
                case "RptStockInOut":
                    // Each stock in/out flag, including NotSmall, ByDate and Summary, maps to its
                    // own Stm class, with no argument passed.
                    ctrl = new JALVINO.XN6.Application.Col.Stm.RptStockInOutGridColumnCtrl();
                    break;
                case "RptStockInOutNotSmall":
                    ctrl = new JALVINO.XN6.Application.Col.Stm.RptStockInOutNotSmallGridColumnCtrl();
                    break;

                //商品流水账查询
                case "RptStockInOutByDate":
                    ctrl = new JALVINO.XN6.Application.Col.Stm.RptStockInOutByDateGridColumnCtrl();
                    break;

                //商品流水账查询
                case "RptStockInOutSummary":
                    ctrl = new JALVINO.XN6.Application.Col.Stm.RptStockInOutSummaryGridColumnCtrl();
                    break;

                // These eleven stock-query flags share RptStockQueryGridColumnCtrl and pass
                // gridFlag. The Analyze versions near the end of the switch go to a different
                // class, RptStockQueryAnalyzeGridColumnCtrl.
                case "RptStockQueryWS":
                case "RptStockQueryItem":
                case "RptStockQueryWSNoneSubSum":
                case "RptStockQueryClass":
                case "RptStockQueryBigClass":
                case "RptStockQueryBrand":
                case "RptStockQueryBranch":
                case "RptStockQuerySupply":
                case "RptStockQueryPlace":
                case "RptStockQuerySupplyBranch":
                case "RptStockQueryWSAllClass":
                    ctrl = new JALVINO.XN6.Application.Col.Stm.RptStockQueryGridColumnCtrl(gridFlag);
                    break;
                // These four routing-stock flags share one class and receive gridFlag.
                // RptRoutingStockQueryOnline, just below, has its own parameterless class.
                case "RptRoutingStockQueryGroup":
                case "RptRoutingStockQueryPO":
                case "RptRoutingStockQueryDO":
                case "RptRoutingStockQuerySS":
                    ctrl = new JALVINO.XN6.Application.Col.Stm.RptRoutingStockQueryGridColumnCtrl(gridFlag);
                    break;
                case "RptRoutingStockQueryOnline":
                    ctrl = new JALVINO.XN6.Application.Col.Stm.RptRoutingStockQueryOnlineGridColumnCtrl();
                    break;
                
                case "RptBatchStockQuery":
                    ctrl = new JALVINO.XN6.Application.Col.Stm.RptBatchStockQueryGridColumnCtrl();
                    break;
                // The three good-sales flags for Qty, Profit and Amt share one parameterless
                // class, so they produce identically built objects.
                case "RptGoodSalesQty":
                case "RptGoodSalesProfit":
                case "RptGoodSalesAmt":
                    ctrl = new JALVINO.XN6.Application.Col.Rpt.RptGoodSalesGridColumnCtrl();
                    break;
                    #region 商品销售毛利分析

                // Within this region most flags map one-to-one. Two pairs are the exception:
                // Class/Brand and ClassNoGroup/BrandNoGroup each share a class. The region markers
                // only group lines in the editor and do not affect matching.
                case "RptProfitAnalysisItem":
                    ctrl = new JALVINO.XN6.Application.Col.Rtm.RptProfitAnalysisItemGridColumnCtrl();
                    break;

                case "RptProfitAnalysisPosSum":
                    ctrl = new JALVINO.XN6.Application.Col.Rtm.RptProfitAnalysisPosSumGridColumnCtrl();
                    break;
                case "RptProfitAnalysisBranchSum":
                    ctrl = new JALVINO.XN6.Application.Col.Rtm.RptProfitAnalysisBranchSumGridColumnCtrl();
                    break;
                case "RptProfitAnalysisTax":
                    ctrl = new JALVINO.XN6.Application.Col.Rtm.RptProfitAnalysisTaxGridColumnCtrl();
                    break;
                case "RptProfitAnalysisPosSumNoGroup":
                    ctrl = new JALVINO.XN6.Application.Col.Rtm.RptProfitAnalysisPosSumNoGroupGridColumnCtrl();
                    break;

                case "RptProfitAnalysisItemNoGroup":
                    ctrl = new JALVINO.XN6.Application.Col.Rtm.RptProfitAnalysisItemNoGroupGridColumnCtrl();
                    break;

                case "RptProfitAnalysisClass":
                case "RptProfitAnalysisBrand":
                    ctrl = new JALVINO.XN6.Application.Col.Rtm.RptProfitAnalysisGridColumnCtrl();
                    break;

                case "RptProfitAnalysisBranch":
                    ctrl = new JALVINO.XN6.Application.Col.Rtm.RptProfitAnalysisBranchGridColumnCtrl();
                    break;
                case "RptProfitAnalysisNewBranch":
                    ctrl = new JALVINO.XN6.Application.Col.Rtm.RptProfitAnalysisNewBranchGridColumnCtrl();
                    break;

                case "RptProfitAnalysisTotalClass":
                    ctrl = new JALVINO.XN6.Application.Col.Rtm.RptProfitAnalysisTotalClassGridColumnCtrl();
                    break;

                case "RptProfitAnalysisTotalClassSum":
                    ctrl = new JALVINO.XN6.Application.Col.Rtm.RptProfitAnalysisTotalClassSumGridColumnCtrl();
                    break;
                case "RptProfitAnalysisTotalMidClassSum":
                    ctrl = new JALVINO.XN6.Application.Col.Rtm.RptProfitAnalysisTotalMidClassSumGridColumnCtrl();
                    break;
                case "RptProfitAnalysisClassNoGroup":
                case "RptProfitAnalysisBrandNoGroup":
                    ctrl = new JALVINO.XN6.Application.Col.Rtm.RptProfitAnalysisNoGroupGridColumnCtrl();
                    break;

                case "RptProfitAnalysisTotalClassNoGroup":
                    ctrl = new JALVINO.XN6.Application.Col.Rtm.RptProfitAnalysisTotalClassNoGroupGridColumnCtrl();
                    break;

                case "RptProfitAnalysisTotalClassSumNoGroup":
                    ctrl = new JALVINO.XN6.Application.Col.Rtm.RptProfitAnalysisTotalClassSumNoGroupGridColumnCtrl();
                    break;
                case "RptProfitAnalysisTotalMidClassSumNoGroup":
                    ctrl = new JALVINO.XN6.Application.Col.Rtm.RptProfitAnalysisTotalMidClassSumNoGroupGridColumnCtrl();
                    break;
                case "RptProfitAnalysisBranchNoGroup":
                    ctrl = new JALVINO.XN6.Application.Col.Rtm.RptProfitAnalysisBranchNoGroupGridColumnCtrl();
                    break;
                case "RptProfitAnalysisConvertGoods":
                    ctrl = new JALVINO.XN6.Application.Col.Rtm.RptProfitAnalysisConvertGoodsGridColumnCtrl();
                    break;
                #endregion 商品销售毛利分析

                #region 月进销分析
                // RptMonthJXCAnalysisGroup builds the same class as the four flags in the next
                // shared branch. Five flags in all therefore produce
                // RptMonthJXCAnalysisGridColumnCtrl, and none of them passes the flag.
                case "RptMonthJXCAnalysisGroup":
                    ctrl = new JALVINO.XN6.Application.Col.Rpt.RptMonthJXCAnalysisGridColumnCtrl();
                    break;
                case "RptMonthJXCItemNoStopAnalysis":
                    ctrl = new JALVINO.XN6.Application.Col.Rpt.RptMonthJXCItemNoStopAnalysisGridColumnCtrl();
                    break;
                case "RptMonthJXCAnalysis":
                case "RptMonthJXCBigClassAnalysis":
                case "RptMonthJXCMidClassAnalysis":
                case "RptMonthJXCItemSumAnalysis":
                    ctrl = new JALVINO.XN6.Application.Col.Rpt.RptMonthJXCAnalysisGridColumnCtrl();
                    break;               
                case "RptMonthJXCBrandAnalysis":
                    ctrl = new JALVINO.XN6.Application.Col.Rpt.RptMonthJXCBrandAnalysisGridColumnCtrl();
                    break;
                case "RptMonthJXCClassAnalysis":
                    ctrl = new JALVINO.XN6.Application.Col.Rpt.RptMonthJXCClassAnalysisGridColumnCtrl();
                    break;
                #endregion 月进销分析

                //营业员日报表查询
                case "RptSaleDailyCasher":
                // These four sale-daily flags share one class with gridFlag. RptSaleDailySYZ,
                // below, has a separate parameterless class.
                case "RptSaleDailyBranch":
                case "RptSaleDailyDate":
                case "RptSaleDailyDateCasher":
                    ctrl = new JALVINO.XN6.Application.Col.Rtm.RptSaleDailyColumnCtrl(gridFlag);
                    break;
                case "RptSaleDailySYZ":
                    ctrl = new JALVINO.XN6.Application.Col.Rtm.RptSaleDailySYZColumnCtrl();
                    break;
                // These three sale-price flags share RptSalePriceAnalysisGridColumnCtrl. Its name
                // includes Analysis, which none of the flags contain.
                case "RptSalePriceItem":
                case "RptSalePriceClass":
                case "RptSalePriceBrand":
                    ctrl = new JALVINO.XN6.Application.Col.Rpt.RptSalePriceAnalysisGridColumnCtrl();
                    break;
                case "RptIOSheetAnalysisItem":
                    ctrl = new JALVINO.XN6.Application.Col.Stm.RptIOSheetAnalysisItemColumnCtrl();
                    break;

                case "RptTakeOutQuery":
                    ctrl = new JALVINO.XN6.Application.Col.Rtm.RptTakeOutQueryColumnCtrl();
                    break;
                // RptTakeOutQuery has its own class, while the Branch and Details order flags
                // share a second one.
                case "RptTakeOutOrderBranch":
                case "RptTakeOutOrderDetails":
                    ctrl = new JALVINO.XN6.Application.Col.Rtm.RptTakeOutOrderColumnCtrl();
                    break;
                case "RptDayProfitAnalysisItem":
                    ctrl = new JALVINO.XN6.Application.Col.Rpt.RptDayProfitAnalysisItemGridColumnCtrl();
                    break;
                case "RptDayProfitAnalysisBrand":
                    ctrl = new JALVINO.XN6.Application.Col.Rpt.RptDayProfitAnalysisBrandGridColumnCtrl();
                    break;

                case "RptDayProfitAnalysisClass":
                    ctrl = new JALVINO.XN6.Application.Col.Rpt.RptDayProfitAnalysisClassGridColumnCtrl();
                    break;
                // The Side and SideCleaning day-profit flags share one parameterless class.
                case "RptDayProfitAnalysisSide":
                case "RptDayProfitAnalysisSideCleaning":
                    ctrl = new JALVINO.XN6.Application.Col.Rpt.RptDayProfitAnalysisSideGridColumnCtrl();
                    break;
                //门销存统计
                case "RptWsmSaleSummary":
                    ctrl = new JALVINO.XN6.Application.Col.Rpt.RptWsmSaleSummaryColumnCtrl();
                    break;
                case "RptWsmSaleSummaryNoGroup":
                    ctrl = new JALVINO.XN6.Application.Col.Rpt.RptWsmSaleSummaryNoGroupColumnCtrl();
                    break;
                case "RptBranchProfit":
                    ctrl = new JALVINO.XN6.Application.Col.DCM.RptBranchProfitColumnCtrl();
                    break;
                case "RptLuggageQuerySum":
                    ctrl = new JALVINO.XN6.Application.Col.Rtm.RptLuggageQuerySumGridColumnCtrl();
                    break;

                case "RptLuggageQueryQtySum":
                    ctrl = new JALVINO.XN6.Application.Col.Rtm.RptLuggageQueryQtySumGridColumnCtrl();
                    break;
                // The DC, JO and TG grids build Stm classes. DC has both a query and an edit
                // entry, while JO and TG have edit entries only.
                case "DCQueryGrid":
                    ctrl = new JALVINO.XN6.Application.Col.Stm.DCQueryGridColumnCtrl();
                    break;

                case "DCGrid":
                    ctrl = new JALVINO.XN6.Application.Col.Stm.DCGridColumnCtrl();
                    break;

                case "JOGrid":
                    ctrl = new JALVINO.XN6.Application.Col.Stm.JOGridColumnCtrl();
                    break;
                case "TGGrid":
                    ctrl = new JALVINO.XN6.Application.Col.Stm.TGGridColumnCtrl();
                    break;
                // These eight purchase-item query flags, including RptPurchaseDayQueryItem, share
                // one class and pass gridFlag. RptPurchaseItemQueryBigClass fits the same naming
                // pattern but has its own parameterless class below.
                case "RptPurchaseItemQueryItem":
                case "RptPurchaseItemQueryClass":
                case "RptPurchaseItemQueryBrand":
                case "RptPurchaseItemQuerySupply":
                case "RptPurchaseItemQuerySupplyBigClass":
                case "RptPurchaseItemQuerySheet":
                case "RptPurchaseItemQueryBranch":
                case "RptPurchaseDayQueryItem":
                    ctrl = new JALVINO.XN6.Application.Col.Pur.RptPurchaseItemQueryGridColumnCtr(gridFlag);
                    break;
                case "RptPurchaseItemQueryBigClass":
                    ctrl = new JALVINO.XN6.Application.Col.Pur.RptPurchaseItemQueryBigClassGridColumnCtr();
                    break;
                //顾客消费
                case "RptCustSaleQueryCusSummary":
                case "RptCustSaleQueryCusItem":
                case "RptCustSaleQueryCusOper":
                case "RptCustSaleQueryAreaSummary":
                case "RptCustSaleQueryCusCls":
                case "RptCustSaleQueryCusBrand":
                case "RptCustSaleQueryDetail":
                    // Unlike every other branch, this class is written without a namespace prefix,
                    // so the compiler resolves it through the enclosing
                    // JALVINO.XN6.Application.Col namespaces or the System import. All seven
                    // customer-sale flags above reach it with gridFlag.
                    ctrl = new RptCustSaleQueryGridColumnCtrl(gridFlag);
                    break;
                //批发销售排行
                case "RptWholesaleRankingByAmt":
                case "RptWholesaleRankingByNum":
                    // The Amt and Num ranking flags share one Wsm class and are told apart by
                    // gridFlag.
                    ctrl = new JALVINO.XN6.Application.Col.Wsm.RptWholesaleRankingGridColumnCtrl(gridFlag);
                    break;
                // These three breakage flags share a class and pass gridFlag. The branch-reason
                // group variant below has its own parameterless class.
                case "RptBreakageQuerySum":
                case "RptBreakageQuerySumGroup":
                case "RptBreakageQueryTop":
                    ctrl = new JALVINO.XN6.Application.Col.Stm.RptBreakageQueryGridColumnCtrl(gridFlag);
                    break;
                case "RptBreakageQueryBranchReasonGroup":
                    ctrl = new JALVINO.XN6.Application.Col.Stm.RptBreakageQueryBranchReasonGroupGridColumnCtrl();
                    break;
                case "YDGrid":
                    ctrl = new JALVINO.XN6.Application.Col.DCM.YDGridColumnCtrl();
                    break;
                //盘点报损
                case "RptStockAdjustQueryBranchResonGroup":
                    ctrl = new JALVINO.XN6.Application.Col.Stm.RptStockAdjustQueryBranchResonGroupGridColumnCtrl();
                    break;
                //顾客挂帐查询-明细帐
                case "RptGZDetailQueryDetail":
                    ctrl = new JALVINO.XN6.Application.Col.Rtm.RptGZDetailQueryDetailGridColumnCtrl();
                    break;
                //顾客挂帐查询-汇总帐
                case "RptGZDetailQuerySum":
                    ctrl = new JALVINO.XN6.Application.Col.Rtm.RptGZDetailQuerySumGridColumnCtrl();
                    break;

                // The three division-of-goods flags each map to their own DCM class. The DTO
                // suffix is part of the flag string and must match exactly.
                case "DivisionOfGoodsMaster":
                    ctrl = new JALVINO.XN6.Application.Col.DCM.DivisionOfGoodsMasterGridColumnCtrl();
                    break;
                case "DivisionOfGoodsDetail":
                    ctrl = new JALVINO.XN6.Application.Col.DCM.DivisionOfGoodsDetailGridColumnCtrl();
                    break;
                case "DivisionOfGoodsDetailOrderDTO":
                    ctrl = new JALVINO.XN6.Application.Col.DCM.DivisionOfGoodsDetailOrderDTOGridColumnCtrl();
                    break;
                // The item detail variant has its own Vip class. The three VipSum, VipDetail and
                // VipSumBranch flags below share another.
                case "RptVipSaleQueryItemDetail":
                    ctrl = new JALVINO.XN6.Application.Col.Vip.RptVipSaleQueryItemDetailGridColumnCtrl();
                    break;

                case "RptVipSaleQueryVipSum":
                case "RptVipSaleQueryVipDetail":
                case "RptVipSaleQueryVipSumBranch":
                    ctrl = new JALVINO.XN6.Application.Col.Vip.RptVipSaleQueryVipSumGridColumnCtrl();
                    break;
                // DZGrid and DZGridQuery both build the Fim DZ control and pass in the grant
                // service created at the top of the method. Together with the CS select-sheet
                // entry, these are the only constructors that receive that service.
                case "DZGrid":
                case "DZGridQuery":
                    ctrl = new JALVINO.XN6.Application.Col.Fim.DZGridColumnCtrl(operGrantService);
                    break;
                //分店销售统计
                case "RptBranchTargetBranchYear":
                case "RptBranchTargetBranchMonth":
                    ctrl = new JALVINO.XN6.Application.Col.Rpt.RptBranchTargetBranchGridColumnCtrl();
                    break;
                // Each Weixin sale-analysis flag maps to its own WeiXin class. The NoGroup
                // variants use class names ending in GridColumnCtrl, while the rest end in
                // ColumnCtrl.
                case "RptSaleAnalysisItemWeixin":
                    ctrl = new JALVINO.XN6.Application.Col.WeiXin.RptSaleAnalysisItemWeixinColumnCtrl();
                    break;
                case "RptSaleAnalysisItemWeixinNoGroup":
                    ctrl = new JALVINO.XN6.Application.Col.WeiXin.RptSaleAnalysisItemWeixinNoGroupGridColumnCtrl();
                    break;
                case "RptSaleAnalysisClassWeixin":
                    ctrl = new JALVINO.XN6.Application.Col.WeiXin.RptSaleAnalysisClassWeixinColumnCtrl();
                    break;
                case "RptSaleAnalysisClassWeixinNoGroup":
                    ctrl = new JALVINO.XN6.Application.Col.WeiXin.RptSaleAnalysisClassWeixinNoGroupGridColumnCtrl();
                    break;
                case "RptSaleAnalysisBrandWeixin":
                    ctrl = new JALVINO.XN6.Application.Col.WeiXin.RptSaleAnalysisBrandWeixinColumnCtrl();
                    break;
                case "RptSaleAnalysisItemNoBranchWeixin":
                    ctrl = new JALVINO.XN6.Application.Col.WeiXin.RptSaleAnalysisItemNoBranchWeixinColumnCtrl();
                    break;
                case "RptSaleAnalysisBigClassTotalWeixin":
                    ctrl = new JALVINO.XN6.Application.Col.WeiXin.RptSaleAnalysisBigClassTotalWeixinColumnCtrl();
                    break;
                // The month and year sell-man target flags sit in separate case sections but build
                // the same class with no argument, so they yield equivalently built objects. The
                // other target reports below stack their Year and Month labels instead.
                case "RptTargetSellManMonth":
                    ctrl = new JALVINO.XN6.Application.Col.Rpt.RptTargetSellManGridColumnCtrl();
                    break;
                case "RptTargetSellManYear":
                    ctrl = new JALVINO.XN6.Application.Col.Rpt.RptTargetSellManGridColumnCtrl();
                    break;
                case "RptVipInfoQuery":
                    ctrl = new JALVINO.XN6.Application.Col.Vip.RptVipInfoQueryGridColumnCtrl();
                    break;
                case "RptVipNewSale":
                    ctrl = new JALVINO.XN6.Application.Col.Vip.RptVipNewSaleGridColumnCtrl();
                    break;
                case "RptScoreFlow":
                    ctrl = new JALVINO.XN6.Application.Col.Vip.RptScoreFlowGridColumnCtrl();
                    break;
                case "RptSaleStatusDaily":
                    ctrl = new JALVINO.XN6.Application.Col.Rpt.RptSaleStatusDailyGridColumnCtrl();
                    break;
                case "RptSaleMaxClsRate":
                    ctrl = new JALVINO.XN6.Application.Col.Rpt.RptSaleMaxClsRateGridColumnCtrl();
                    break;
                case "RptSaleItemClsRate":
                    ctrl = new JALVINO.XN6.Application.Col.Rpt.RptSaleItemClsRateGridColumnCtrl();
                    break;
                case "RptLuggageQueryDetail":
                    ctrl = new JALVINO.XN6.Application.Col.Rtm.RptLuggageQueryDetailGridColumnCtrl();
                    break;

                case "RptLuggageQueryQty":
                    ctrl = new JALVINO.XN6.Application.Col.Rtm.RptLuggageQueryQtyGridColumnCtrl();
                    break;
                case "RptTargetOperYear":
                case "RptTargetOperMonth":
                    ctrl = new JALVINO.XN6.Application.Col.Rpt.RptTargetOperGridColumnCtrl();
                    break;
                // The CLS target pair builds a class named after the Year variant, and the Month
                // flag uses it too, with no flag passed.
                case "RptCLSTargetCLSYear":
                case "RptCLSTargetCLSMonth":
                    ctrl = new JALVINO.XN6.Application.Col.Rpt.RptCLSTargetCLSYearGridColumnCtrl();
                    break;
                case "RptBrandTargetBrandYear":
                case "RptBrandTargetBrandMonth":
                    ctrl = new JALVINO.XN6.Application.Col.Rpt.RptBrandTargetBrandGridColumnCtrl();
                    break;
                // RptSaleManBill and RptSaleManBillSum share the BillSum class, built without an
                // argument.
                case "RptSaleManBillSum":
                case "RptSaleManBill":
                    ctrl = new JALVINO.XN6.Application.Col.Rtm.RptSaleManBillSumGridColumnCtrl();
                    break;

                case "DIInformationQuery":
                    ctrl = new JALVINO.XN6.Application.Col.DCM.DIInformationQueryGridColumnCtrl();
                    break;
                case "RptItemPayWayDetail":
                    ctrl = new JALVINO.XN6.Application.Col.Rpt.RptItemPayWayDetailColumnCtrl();
                    break;

                case "RptItemPayWaySum":
                    ctrl = new JALVINO.XN6.Application.Col.Rpt.RptItemPayWaySumColumnCtrl();
                    break;

                case "RptSOrderSaleFlow":
                    ctrl = new JALVINO.XN6.Application.Col.Rtm.RptSOrderSaleFlowColumnCtrl();
                    break;
                case "RptProfitAnalysisWItem":
                    ctrl = new JALVINO.XN6.Application.Col.Rtm.RptProfitAnalysisWItemGridColumnCtrl();
                    break;
                // The gift Sum and Detail flags share one Vip class.
                case "RptScoreGiftSum":
                case "RptScoreGiftDetail":
                    ctrl = new JALVINO.XN6.Application.Col.Vip.RptScoreGiftGridColumnCtrl();
                    break;
                // This scan-order query builds a WeiXin class, while PLGrid and the Vip reports
                // that follow build Vip classes.
                case "WScanOrderQuery":
                    ctrl = new JALVINO.XN6.Application.Col.WeiXin.WScanOrderQueryGridColumnCtrl();
                    break;
                case "PLGrid":
                    ctrl = new JALVINO.XN6.Application.Col.Vip.PLGridColumnCtrl();
                    break;
                case "RptVipPlusSaleItemDetail":
                    ctrl = new JALVINO.XN6.Application.Col.Vip.RptVipPlusSaleItemDetailGridColumnCtrl();
                    break;
                case "RptVipContributionRate":
                    ctrl = new JALVINO.XN6.Application.Col.Vip.RptVipContributionRateGridColumnCtrl();
                    break;
                case "RptVipConsumeAnalysis":
                    ctrl = new JALVINO.XN6.Application.Col.Vip.RptVipConsumeAnalysisGridColumnCtrl();
                    break;
                case "RptSalePur":
                    ctrl = new JALVINO.XN6.Application.Col.Vip.RptSalePurGridColumnCtrl();
                    break;

                // PCQueryGrid has a query entry but no PCGrid label in this switch, so "PCGrid"
                // returns null.
                case "PCQueryGrid":
                    ctrl = new JALVINO.XN6.Application.Col.Stm.PCQueryGridColumnCtrl();
                    break;

                case "CDGrid":
                    ctrl = new JALVINO.XN6.Application.Col.Stm.CDGridColumnCtrl();
                    break;
                case "RptCDStockQuery":
                    ctrl = new JALVINO.XN6.Application.Col.Rpt.RptCDStockQueryColumnCtrl();
                    break;
                case "RptDirectDeliveryQueryDay":
                    ctrl = new JALVINO.XN6.Application.Col.DCM.RptDirectDeliveryQueryDayCtrl();
                    break;
                case "RptHistoricalPrice":
                    ctrl = new JALVINO.XN6.Application.Col.Pur.RptHistoricalPriceGridColumnCtrl();
                    break;
                // DPGrid, CPGrid and ZPGrid share the Fim DP class. The DP and CP query grids
                // earlier in the switch use separate query classes.
                case "DPGrid":
                case "CPGrid":
                case "ZPGrid":
                    ctrl = new JALVINO.XN6.Application.Col.Fim.DPGridColumnCtrl();
                    break;
                case "ZRGrid":
                    ctrl = new JALVINO.XN6.Application.Col.DCM.ZRGridColumnCtrl();
                    break;
                case "RptShopDeliveryProfit":
                    ctrl = new JALVINO.XN6.Application.Col.DCM.RptShopDeliveryProfitColumnCtrl();
                    break;
                case "ZOGrid":
                    ctrl = new JALVINO.XN6.Application.Col.Pur.ZOGridColumnCtrl();
                    break;
                case "ZIGrid":
                    ctrl = new JALVINO.XN6.Application.Col.DCM.ZIGridColumnCtrl();
                    break;
                case "RptReplenishTraceSumDetail":
                    ctrl = new JALVINO.XN6.Application.Col.DCM.RptReplenishTraceSumDetailColumnCtrl();
                    break;
                // ShiftSaleItemDetailRpt is the first entry here to build a class from the Own
                // namespace. The two Shift profit-analysis flags at the end of the switch follow
                // it.
                case "ShiftSaleItemDetailRpt":
                    ctrl = new JALVINO.XN6.Application.Col.Own.ShiftSaleItemDetailRptColumnCtrl();
                    break;
                // This selection grid, unlike BaseSelectSheetNo, ignores sheetType and always
                // builds the same DCM class.
                case "BaseSelectBranchGrid":
                    ctrl = new JALVINO.XN6.Application.Col.DCM.BaseSelectBranchGridCtrl();
                    break;
                case "RptCostExceptionQuery":
                    ctrl = new JALVINO.XN6.Application.Col.Bas.RptCostExceptionQueryGridColumnCtrl();
                    break;
                case "RptPriceChangeQuery":
                    ctrl = new JALVINO.XN6.Application.Col.Bas.RptPriceChangeQueryGridColumnCtrl();
                    break;
                case "RptItemNoSupcust":
                    ctrl = new JALVINO.XN6.Application.Col.Wsm.RptItemNoSupcustGridColumnCtrl();
                    break;
                case "RptBranchItemQuery":
                    ctrl = new JALVINO.XN6.Application.Col.Bas.RptBranchItemQueryGridColumnCtrl();
                    break;
                case "RptItemQuery":
                    ctrl = new JALVINO.XN6.Application.Col.Bas.RptItemQueryGridColumnCtrl();
                    break;

                case "RptAItemSaleQuery":
                    ctrl = new JALVINO.XN6.Application.Col.Bas.RptAItemSaleQueryColumnCtrl();
                    break;
                case "RptAItemStockQuery":
                    ctrl = new JALVINO.XN6.Application.Col.Bas.RptAItemStockQueryColumnCtrl();
                    break;
                // From here some classes come from the GrantColumnCtrl sub-namespace, with Bas and
                // later Fresh beneath it, rather than the shorter Col.Bas path used just above.
                // Both prefixes must be written in full.
                case "ItemCls":
                    ctrl = new JALVINO.XN6.Application.Col.GrantColumnCtrl.Bas.ItemClsColumnCtrl();
                    break;
                case "ItemBrandGrid":
                    ctrl = new JALVINO.XN6.Application.Col.GrantColumnCtrl.Bas.ItemBrandGridColumnCtrl();
                    break;
                case "ItemInfoListGrid":
                    ctrl = new JALVINO.XN6.Application.Col.GrantColumnCtrl.Bas.ItemInfoListGridColumnCtrl();
                    break;
                case "VipInfoListGrid":
                    ctrl = new JALVINO.XN6.Application.Col.Vip.VipInfoListGridColumnCtrl();
                    break;
                //生鲜经营毛利
                case "RptQueryFreshProfitByBranch":
                case "RptQueryFreshProfitByCls":
                case "RptQueryFreshProfitByItemNo":
                    ctrl = new JALVINO.XN6.Application.Col.GrantColumnCtrl.Fresh.RptQueryFreshProfitColumnCtrl();
                    break;
                case "RptScoreQuery":
                    ctrl = new JALVINO.XN6.Application.Col.Vip.RptScoreQueryGridColumnCtrl();
                    break;

              

                // MSGrid also builds a class from GrantColumnCtrl.Bas, with no argument passed.
                case "MSGrid":

                    ctrl = new JALVINO.XN6.Application.Col.GrantColumnCtrl.Bas.MSGridColumnCtrl();
                    break;
                case "RptDirectDeliveryQueryClsAnalyze":
                    ctrl = new JALVINO.XN6.Application.Col.DCM.RptDirectDeliveryQueryClsAnalyzeColumnCtrl();
                    break;
                case "RptDirectDeliveryQuerySheetAnalyze":
                    ctrl = new JALVINO.XN6.Application.Col.DCM.RptDirectDeliveryQuerySheetAnalyzeColumnCtrl();
                    break;
                case "RptDirectDeliveryQueryItemBranchAnalyze":
                    ctrl = new JALVINO.XN6.Application.Col.DCM.RptDirectDeliveryQueryItemBranchAnalyzeColumnCtrl();
                    break;
                case "RptDirectDeliveryQueryBrandAnalyze":
                    ctrl = new JALVINO.XN6.Application.Col.DCM.RptDirectDeliveryQueryBrandAnalyzeColumnCtrl();
                    break;
                case "RptDirectDeliveryQueryBranchAnalyze":
                    ctrl = new JALVINO.XN6.Application.Col.DCM.RptDirectDeliveryQueryBranchAnalyzeColumnCtrl();
                    break;
                // These nine Analyze stock-query flags share RptStockQueryAnalyzeGridColumnCtrl
                // and pass gridFlag. Their spelling does not mirror the earlier stock-query flags:
                // WsNoSubSum and Cls appear where those flags have WSNoneSubSum and Class. Each
                // must be matched exactly as written.
                case "RptStockQueryWSAnalyze":
                case "RptStockQueryItemAnalyze":
                case "RptStockQueryWsNoSubSumAnalyze":
                case "RptStockQueryClsAnalyze":
                case "RptStockQueryBigClsAnalyze":
                case "RptStockQueryBrandAnalyze":
                case "RptStockQueryBranchAnalyze":
                case "RptStockQuerySupplyAnalyze":
                case "RptStockQueryPlaceAnalyze":
                    ctrl = new JALVINO.XN6.Application.Col.Stm.RptStockQueryAnalyzeGridColumnCtrl(gridFlag);
                    break;
                // The four wholesale-profit Analyze flags each have their own class. The lowercase
                // cust, sheet, branch and item inside the flags are part of the exact match.
                case "RptWholesaleProfitSummarycustAnalyze":
                    ctrl = new JALVINO.XN6.Application.Col.Wsm.RptWholesaleProfitSummarycustAnalyzeGridColumnCtrl();
                    break;
                case "RptWholesaleProfitSummarysheetAnalyze":
                    ctrl = new JALVINO.XN6.Application.Col.Wsm.RptWholesaleProfitSummarysheetAnalyzeGridColumnCtrl();
                    break;
                case "RptWholesaleProfitSummarybranchAnalyze":
                    ctrl = new JALVINO.XN6.Application.Col.Wsm.RptWholesaleProfitSummarybranchAnalyzeGridColumnCtrl();
                    break;
                case "RptWholesaleProfitSummaryitemAnalyze":
                    ctrl = new JALVINO.XN6.Application.Col.Wsm.RptWholesaleProfitSummaryitemAnalyzeGridColumnCtrl();
                    break;
                // The three comprehensive-comparison flags share one parameterless Rpt class.
                case "RptComprehensiveComparisonSupply":
                case "RptComprehensiveComparisonItem":
                case "RptComprehensiveComparisonClass":
                    ctrl = new JALVINO.XN6.Application.Col.Rpt.RptComprehensiveComparisonGridColumnCtrl();
                    break;
                // The two Shift profit-analysis flags build classes from the Own namespace, like
                // ShiftSaleItemDetailRpt earlier.
                case "ShiftRptProfitAnalysisItem":
                    ctrl = new JALVINO.XN6.Application.Col.Own.ShiftRptProfitAnalysisItemColumnCtrl();
                    break;
                case "ShiftRptProfitAnalysisClass":
                    ctrl = new JALVINO.XN6.Application.Col.Own.ShiftRptProfitAnalysisClassColumnCtrl();
                    break;
            }


            // Reached after any branch, or when no label matched. Returns the single object built
            // for this call, or null. Nothing here checks the result, so a caller that uses it for
            // an unknown flag or sheet type receives null.
            return ctrl;
        }
    }
}
