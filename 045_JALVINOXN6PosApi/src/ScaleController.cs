/*
 * Serves scale and price-tag clients over HTTP POST by handing each request's arguments to the
 * inherited bll object and sending the result back. Most actions receive a DataTable, give the
 * ones that need it a fixed table name, and encode it with DataTableConvertor.ToBinaryString, so
 * every table result reaches the client as a string. Several actions come in pairs, where one
 * overload takes a value such as a filter, sheet numbers or item numbers from the URL and the
 * other reads it from the request body through GetPostData. No state is kept between calls, so the
 * actions can be called in any order.
 */
using PubWShopFunc;
using JALVINO.XN6.Common;
using JALVINO.XN6.Domain.Model;
using JalviNo.eShop.PosModel.common;
using JalviNo.eShop.PosModel.model.scale;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Web.Http;
using System.Web.Http.Results;

namespace JALVINO.XN6.PosApi
{
    /// <summary>
    /// Every action depends only on bll, GetPostData and ParseDateTime from POSControllerBase, so
    /// changing one action never affects another.
    /// </summary>
    public class ScaleController : POSControllerBase
    {
        [TraceAttribute(TraceLevel = TraceLevel.PX)]
        [HttpPost]
        public string GetItemInfoByBas(string where, bool IsSelectSingle, string branch_no, string itemNo)
        {
            DataTable dt = bll.GetItemInfoByBas(where, IsSelectSingle, branch_no, itemNo);
            // Both GetItemInfoByBas overloads set this same table name, so clients get an
            // identical result whichever overload they call.
            dt.TableName = "GetItemInfoByBas";
            return DataTableConvertor.ToBinaryString(dt);
        }

        [TraceAttribute(TraceLevel = TraceLevel.PX)]
        [HttpPost]
        public string GetItemInfoByBas(bool IsSelectSingle, string branch_no, string itemNo)
        {
            // This overload differs from the one above only in where the filter text comes from:
            // here it is read from the request body, not from the query string.
            string where = GetPostData<string>();

            DataTable dt = bll.GetItemInfoByBas(where, IsSelectSingle, branch_no, itemNo);
            dt.TableName = "GetItemInfoByBas";
            return DataTableConvertor.ToBinaryString(dt);
        }

        [HttpPost,TraceAttribute(TraceLevel =TraceLevel.PX)]
        public decimal GetPSPrice(string branchNo, string itemNo)
        {
            Dictionary<string, decimal> dict = bll.GetFinalPriceForScaleItem(branchNo, itemNo);
            // An empty dictionary returns 0, so callers cannot tell a zero price from a missing
            // one. A non-empty result must hold itemNo as a key because the indexer is read
            // directly. For example, {"1001": 12.50} with itemNo "1001" returns 12.50.
            if (dict.Count != 0)
            {
                return dict[itemNo];
            }
            else
            {
                return 0;
            }
        }

        [TraceAttribute(TraceLevel = TraceLevel.PX)]
        [HttpPost]
        public string GetPSPrice(string branchNo)
        {
            // This is the batch form of the single-item price lookup. It reads the item numbers
            // from the body and returns one table named PSPrice instead of a single decimal.
            List<string> itemNoList = GetPostData<List<string>>();

            DataTable dt = bll.GetFinalPriceForScaleItem(branchNo,itemNoList);
            dt.TableName = "PSPrice";
            return DataTableConvertor.ToBinaryString(dt);
        }




        [HttpPost]
        [TraceAttribute(TraceLevel = TraceLevel.Other)]
        public string GetItemInfoByAllWeight(string branchNo)
        {
            DataTable dt = bll.GetItemInfoByAllWeight(branchNo);
            dt.TableName = "ItemInfoByAllWeight";
            return DataTableConvertor.ToBinaryString(dt);
        }

        [HttpPost, TraceAttribute(TraceLevel = TraceLevel.PX)]
        public string GetPXItemInfo(string t1Str, string t2Str, string branchNo)
        {
            // Both bounds go through the base ParseDateTime before the query runs. GetPXSheet and
            // GetSheetForScale parse their bounds in the same way.
            DateTime t1 = ParseDateTime(t1Str);
            DateTime t2 = ParseDateTime(t2Str);
            DataTable dt = bll.GetPXItemInfo(t1,t2 , branchNo);
            dt.TableName = "PXItemInfo";
            return DataTableConvertor.ToBinaryString(dt);
        }

        [HttpPost,TraceAttribute(TraceLevel =TraceLevel.PX)]
        public string GetPXSheet(string t1Str, string t2Str, string branchNo, string sheet_no, bool isSelectTop)
        {
            DateTime t1 = ParseDateTime(t1Str);
            DateTime t2 = ParseDateTime(t2Str);
            DataTable dt = bll.GetPXSheet(t1, t2, branchNo, sheet_no, isSelectTop);
            dt.TableName = "PXSheet";
            return DataTableConvertor.ToBinaryString(dt);
        }

        [HttpPost, TraceAttribute(TraceLevel = TraceLevel.PX)]
        public string GetPXSheetItem(string sheet_nos,string branch_no)
        {
            DataTable dt = bll.GetPXSheetItem(sheet_nos,branch_no);
            dt.TableName = "PXSheetItem";
            return DataTableConvertor.ToBinaryString(dt);
        }
        
        [HttpPost,TraceAttribute(TraceLevel = TraceLevel.PX)]
        public string GetPXSheetItem(string branch_no)
        {
            // The sheet numbers arrive as one string in the body and are passed unchanged to the
            // same bll call as the overload above.
            string sheetNosString = GetPostData<string>();
            DataTable dt = bll.GetPXSheetItem(sheetNosString, branch_no);
            dt.TableName = "PXSheetItem";
            return DataTableConvertor.ToBinaryString(dt);
        }

        [HttpPost, TraceAttribute(TraceLevel = TraceLevel.PX)]
        public string GetSheetForScale(string t1Str, string t2Str, string branchNo, string sheet_no, bool isSelectTop)
        {
            DateTime t1 = ParseDateTime(t1Str);
            DateTime t2 = ParseDateTime(t2Str);
            DataTable dt = bll.GetSheetForScale(t1, t2, branchNo, sheet_no, isSelectTop);
            // This result carries the name PXSheetItem, the same name used by the sheet-item
            // endpoints, not a name of its own.
            dt.TableName = "PXSheetItem";
            return DataTableConvertor.ToBinaryString(dt);
        }
        
        [HttpPost,TraceAttribute(TraceLevel = TraceLevel.PX)]
        public string GetItemFromSelectedScaleSheet(string branch_no)
        {
            // The selected sheet numbers arrive as a list in the body, while the branch comes from
            // the query string.
            List<string> selectedSheetNosList = GetPostData<List<string>>();      
            DataTable dt = bll.GetItemFromSelectedScaleSheet(selectedSheetNosList,branch_no);
            dt.TableName = "PXSheetItem";
            return DataTableConvertor.ToBinaryString(dt);
            

        }


        [HttpPost]
        [TraceAttribute(TraceLevel = TraceLevel.Other)]
        public string GetCashierInfo(string oper_id, string branch_no)
        {
            // No table name is set here or in the other lookup actions below, so the table keeps
            // whatever name bll gave it.
            DataTable dt = bll.GetCashierInfo(oper_id, branch_no);
            return DataTableConvertor.ToBinaryString(dt);
        }
        
        [HttpPost,TraceAttribute(TraceLevel = TraceLevel.Other)]
        public string GetSystemData()
        {
            DataTable dt = bll.GetSystemData();

            return DataTableConvertor.ToBinaryString(dt);
        }

        [HttpPost]
        [TraceAttribute(TraceLevel = TraceLevel.Other)]
        public string GetItemCls()
        {
            DataTable dt = bll.GetItemCls();
            return DataTableConvertor.ToBinaryString(dt);
        }

        [HttpPost, TraceAttribute(TraceLevel = TraceLevel.Other)]
        public string GetItemBrand()
        {
            DataTable dt = bll.GetItemBrand();
            return DataTableConvertor.ToBinaryString(dt);
        }

        [HttpPost,TraceAttribute(TraceLevel = TraceLevel.Other)]
        public string GetItemSup()
        {
            DataTable dt = bll.GetItemSup();

            return DataTableConvertor.ToBinaryString(dt);
        }

        [HttpPost, TraceAttribute(TraceLevel = TraceLevel.Other)]
        public string GetBalanceBranchListNoItem(string branchNo)
        {
            DataTable dt = bll.GetBalanceBranchListNoItem(branchNo);
            return DataTableConvertor.ToBinaryString(dt);
        }


        [HttpPost, TraceAttribute(TraceLevel = TraceLevel.Other)]
        public string GetPriceGrant(string operID)
        {
            // This is the only action that returns bll's string directly, with no DataTable
            // encoding.
            return bll.GetPriceGrant(operID);
        }

        [TraceAttribute(TraceLevel = TraceLevel.Other)]
        [HttpPost]
        public string GetSavedScaleBasicItemInfo(string branch_no, string pos_id)
        {
            // The item numbers come from the body, while branch_no and pos_id come from the query
            // string.
            List<string> itemNosList = GetPostData<List<string>>();
            DataTable dt = bll.GetSavedScaleBasicItemInfo(branch_no, pos_id, itemNosList);
            return DataTableConvertor.ToBinaryString(dt);

        }
    }



}
