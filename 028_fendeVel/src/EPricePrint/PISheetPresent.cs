/*
 * Routes requests for a document's header table and its line items to the query class for the
 * selected sheet type, and hands each result straight to the view through ISelSheet (or ISelPdj).
 * The presenter keeps only the view passed to its constructor; the branch number is read from
 * RetailGlobal on each call, not stored. GetSheet fills the header table and GetItemInfos fills
 * the detail rows. Neither calls the other, so a caller that wants both must call each. PdjPresent
 * carries Obsolete with the error flag set, so any code that uses it fails to compile.
 */
using System;
using System.Data.Common;
using System.Windows.Forms;

using fendeVel.Infrastructure;
using fendeVel.EPrincPrintBiz;




namespace fendeVel.EPricePrint
{
    #region [PdjPresent.cs]

    /// <summary>
    /// 拼单据前端显示与后台存储分离的实现类
    /// </summary>
    [Obsolete("已由PISheetPresent来实现", true)]
    public class PdjPresent
    {
        /// <summary>
        /// View that receives the query results; it is set once in the constructor and not checked
        /// for null.
        /// </summary>
        private ISelPdj iView;

        /// <summary>
        /// 实现这个类时所要使用的对象（[前端显示页面]的接口）定义
        /// </summary>
        public PdjPresent(ISelPdj iView)
        {
            this.iView = iView;
        }


        /// <summary>
        ///根据单据单号取单据表单
        /// </summary>
        public void GetSheet(string sheetNo)
        {
            // Looks up the merged document by its number alone; no branch, date or approval filter
            // applies.
            iView.SetSheetTable(PdjQuery.GetItemInfos(sheetNo));
        }



        /// <summary>
        /// //根据单据单号取单据明细
        /// </summary>
        /// <param name="sheetNo"></param>
        public void GetItemInfos(string sheetNo)
        {
            iView.SetItemInfos(PdjItemInfoQuery.GetItemInfos(sheetNo));
        }
    } 
    #endregion

    #region [PISheetPresent.cs]

    /// <summary>
    /// 前端显示与后台存储分离的实现类
    /// </summary>
    public class PISheetPresent
    {
        /// <summary>
        /// Set once in the constructor; a null view is accepted here and only fails when a Get
        /// method first calls into it.
        /// </summary>
        private ISelSheet iView;

        /// <summary>
        /// 实现这个类时所要使用的对象（[前端显示页面]的接口）定义
        /// </summary>
        public PISheetPresent(ISelSheet iView)
        {
            this.iView = iView;
        }


        /// <summary>
        ///根据单据单号取单据表单
        /// </summary>
        public void GetSheet(string sheetNo,DateTime begDateTime,DateTime endDateTime, SelSheetEmnu currentSheet, bool cbNoApproved, bool cbLocalArea)
        {
            // Read once so that whichever case runs queries this same branch.
            string branchNo = RetailGlobal.BranchNo;
            // Each case calls its own query class with the same number, branch, date range and
            // approval filter; only PI and PO also take cbLocalArea, and PDJ takes only the sheet
            // number.
            switch (currentSheet)
            {
                //pc调价单
                case SelSheetEmnu.PC:
                    //pc调价单
                    iView.SetSheetTable(PCQuery.GetItemInfos(sheetNo, branchNo, begDateTime, endDateTime, cbNoApproved));
                    break;
                //pi提价单
                case SelSheetEmnu.PI:
                    iView.SetSheetTable(PIQuery.GetItemInfos(sheetNo, branchNo, begDateTime, endDateTime, cbNoApproved,cbLocalArea));
                    break;
                //mi进货移库单
                case SelSheetEmnu.MI:
                    iView.SetSheetTable(MIQuery.GetItemInfos(sheetNo, branchNo, begDateTime, endDateTime, cbNoApproved));
                    break;
                //mo配送移库单
                case SelSheetEmnu.MO:
                    iView.SetSheetTable(MOQuery.GetItemInfos(sheetNo, branchNo, begDateTime, endDateTime, cbNoApproved));
                    break;
                //di进货单
                case SelSheetEmnu.DI:
                    iView.SetSheetTable(DIQuery.GetItemInfos(sheetNo, branchNo, begDateTime, endDateTime, cbNoApproved));
                    break;
                //do退货单
                case SelSheetEmnu.DO:
                    iView.SetSheetTable(DOQuery.GetItemInfos(sheetNo, branchNo, begDateTime, endDateTime, cbNoApproved));
                    break;
                //cr退床
                case SelSheetEmnu.CR:
                    iView.SetSheetTable(CRQuery.GetItemInfos(sheetNo, branchNo, begDateTime, endDateTime, cbNoApproved));
                    break;
                //so销售单
                case SelSheetEmnu.SO:
                    iView.SetSheetTable(SOQuery.GetItemInfos(sheetNo, branchNo, begDateTime, endDateTime, cbNoApproved));
                    break;
                //ps批发单
                case SelSheetEmnu.PS:
                    iView.SetSheetTable(PSQuery.GetItemInfos(sheetNo, branchNo, begDateTime, endDateTime, cbNoApproved));
                    break;
                //po配送单
                case SelSheetEmnu.PO:
                    iView.SetSheetTable(POQuery.GetItemInfos(sheetNo, branchNo, begDateTime, endDateTime, cbNoApproved,cbLocalArea));
                    break;
                //dm配货单
                case SelSheetEmnu.DM:
                    iView.SetSheetTable(DMQuery.GetItemInfos(sheetNo, branchNo, begDateTime, endDateTime, cbNoApproved));
                    break;
                //vs验收单
                case SelSheetEmnu.VS:
                    iView.SetSheetTable(VSQuery.GetItemInfos(sheetNo, branchNo, begDateTime, endDateTime, cbNoApproved));
                    break;
                //pdj拼单据
                case SelSheetEmnu.PDJ:
                    // The merged-document query ignores the branch, the date range and both
                    // check-box flags, as the obsolete PdjPresent did.
                    iView.SetSheetTable(PdjQuery.GetItemInfos(sheetNo));
                    break;
                // A sheet type with no case leaves the view's table as it was and raises no error.
                default:
                    break;
            }
        }



        /// <summary>
        /// //根据单据单号取单据明细
        /// </summary>
        /// <param name="sheetNo"></param>
        public void GetItemInfos(string sheetNo, SelSheetEmnu currentSheet, bool containColor, bool showeliminate)
        {
            // Same dispatch as GetSheet, but every case except PDJ passes containColor, the
            // current branch number and showeliminate; with no default, an unlisted type leaves
            // the detail rows unchanged.
            switch (currentSheet)
            {
                //pc调价单
                case SelSheetEmnu.PC:
                    iView.SetItemInfos(PCItemInfoQuery.GetItemInfos(sheetNo, containColor, RetailGlobal.BranchNo, showeliminate));
                    break;
                //pi提价单
                case SelSheetEmnu.PI:
                    iView.SetItemInfos(PIItemInfoQuery.GetItemInfos(sheetNo, containColor, RetailGlobal.BranchNo, showeliminate));
                    break;
                //mi进货移库单
                case SelSheetEmnu.MI:
                    iView.SetItemInfos(MIItemInfoQuery.GetItemInfos(sheetNo, containColor, RetailGlobal.BranchNo, showeliminate));
                    break;
                //mo配送移库单
                case SelSheetEmnu.MO:
                    iView.SetItemInfos(MOItemInfoQuery.GetItemInfos(sheetNo, containColor, RetailGlobal.BranchNo, showeliminate));
                    break;
                //di进货单
                case SelSheetEmnu.DI:
                    iView.SetItemInfos(DIItemInfoQuery.GetItemInfos(sheetNo, containColor, RetailGlobal.BranchNo, showeliminate));
                    break;
                //do退货单
                case SelSheetEmnu.DO:
                    iView.SetItemInfos(DOItemInfoQuery.GetItemInfos(sheetNo, containColor, RetailGlobal.BranchNo, showeliminate));
                    break;
                //cr退床
                case SelSheetEmnu.CR:
                    iView.SetItemInfos(CRItemInfoQuery.GetItemInfos(sheetNo, containColor, RetailGlobal.BranchNo, showeliminate));
                    break;
                //so销售单
                case SelSheetEmnu.SO:
                    iView.SetItemInfos(SOItemInfoQuery.GetItemInfos(sheetNo, containColor, RetailGlobal.BranchNo, showeliminate));
                    break;
                //ps批发单
                case SelSheetEmnu.PS:
                    iView.SetItemInfos(PSItemInfoQuery.GetItemInfos(sheetNo, containColor, RetailGlobal.BranchNo, showeliminate));
                    break;
                //po配送单
                case SelSheetEmnu.PO:
                    iView.SetItemInfos(POItemInfoQuery.GetItemInfos(sheetNo, containColor, RetailGlobal.BranchNo, showeliminate));
                    break;
                //dm配货单
                case SelSheetEmnu.DM:
                    iView.SetItemInfos(DMItemInfoQuery.GetItemInfos(sheetNo, containColor, RetailGlobal.BranchNo, showeliminate));
                    break;
                //验收单
                case SelSheetEmnu.VS:
                    iView.SetItemInfos(VSItemInfoQuery.GetItemInfos(sheetNo, containColor, RetailGlobal.BranchNo, showeliminate));
                    break;
                //pdj拼单据
                case SelSheetEmnu.PDJ:
                    // Only the sheet number is used; containColor and showeliminate have no effect
                    // for merged documents.
                    iView.SetItemInfos(PdjItemInfoQuery.GetItemInfos(sheetNo));
                    break;
            }
        }
    } 
    #endregion

}
