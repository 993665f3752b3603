/*
 * Chooses and builds the column specification for a grid from a grid flag and a sheet type code.
 * One static method switches on the grid flag first. For some flags it then narrows the choice by
 * sheet type; for others it ignores the sheet type. Any combination it does not match returns
 * null, so callers must handle a missing spec. Nothing is stored between calls, and each match
 * constructs a new instance.
 */
using JALVINO.XN6.Application.Col.DCM;
using JALVINO.XN6.Application.Col.Pur;
using JALVINO.XN6.Application.Col.Wsm;
using JALVINO.XN6.Application.Col.Stm;
using JALVINO.XN6.Application.Col.Common;
using JALVINO.XN6.Application.Col.Vip;
using JALVINO.XN6.Application.Col.Adm;
using JALVINO.XN6.Application.Col.Fim;
namespace JALVINO.XN6.Application.Col
{
    /// <summary>
    /// Declares no fields, and its factory method is static, so callers never need an instance.
    /// </summary>
    public class GridColumnSpecFactory
    {
        /// <summary>
        /// Both switch and equality tests compare strings ordinally and case-sensitively, so "po"
        /// does not match "PO". A null gridFlag matches no case and returns null. A null sheetType
        /// fails every comparison and also yields null where the flag depends on it.
        /// </summary>
        public static IGridColumnSpec CreateGridColumnSpec(string gridFlag, string sheetType)
        {
            // Starts as null so that unmatched flags and sheet types reach the return unchanged.
            IGridColumnSpec gridColumnSpec = null;
            switch (gridFlag)
            {
                //业务单据
                case "BaseSelectSheetNo":
                    {
                        // Several codes share one spec here; for example, "PO" and "YX" both get
                        // the PI selection columns. Each code appears in only one branch of this
                        // chain, so reordering the branches would not change any result.
                        if (sheetType == "PI" || sheetType == "PO" || sheetType == "YX")
                        {
                            gridColumnSpec = new PISelectSheetNoGridColumnSpec();
                        }
                        else if (sheetType == "ROPI")
                        {
                            gridColumnSpec = new ROPISelectSheetNoGridColumnSpec();
                        }
                        else if (sheetType == "RODI")
                        {
                            gridColumnSpec = new RODISelectSheetNoGridColumnSpec();
                        }
                        else if (sheetType == "DY")
                        {
                            gridColumnSpec = new DOSelectDYSheetNoGridColumnSpec();
                        }
                        else if (sheetType == "ZO")
                        {
                            gridColumnSpec = new ZISelectZOSheetNoGridColumnSpec();
                        }
                        else if (sheetType == "SO" || sheetType == "RI")
                        {
                            gridColumnSpec = new SOSelectSheetNoGridColumnSpec();
                        }
                        else if (sheetType == "WO")
                        {
                            gridColumnSpec = new SOSelectSheetNoGridColumnWO();
                        }
                        else if (sheetType == "DI")
                        {
                            gridColumnSpec = new DISelectSheetNoGridColumnSpec();
                        }
                        else if (sheetType == "DO" || sheetType == "MD" || sheetType == "SONew")
                        {
                            // Unlike the "DI" branch above, this passes the sheet type into the
                            // constructor, so one class serves all three codes and knows which one
                            // it was built for.
                            gridColumnSpec = new DISelectSheetNoGridColumnSpec(sheetType);
                        }
                        else if (sheetType == "CR")
                        {
                            gridColumnSpec = new CRSelectYPSheetNoGridColumnSpec();
                        }
                        else if (sheetType == "CS")
                        {
                            gridColumnSpec = new CSSelectCSItemsGridColumnSpec();
                        }
                        else if (sheetType == "TO")
                        {
                            gridColumnSpec = new TOSelectSheetNoGridColumnSpec();
                        }
                        else if (sheetType == "TI")
                        {
                            gridColumnSpec = new TISelectSheetNoGridColumnSpec();
                        }
                        else if (sheetType == "TN")
                        {
                            gridColumnSpec = new TNSelectSheetNoGridColumnSpec();
                        }
                        else if (sheetType == "YD")
                        {
                            gridColumnSpec = new YDSelectDYSheetNoGridColumnSpec();
                        }
                        // Any sheet type not listed above leaves the result null for this flag.
                        break;
                    }
                case "SOGrid"://出货单
                    {
                        // The full namespace names the Wsm class explicitly. The sheet type is not
                        // consulted for this flag.
                        gridColumnSpec = new JALVINO.XN6.Application.Col.Wsm.SOGridColumnSpec();
                        break;
                    }
                case "TAQueryGrid"://转账单查询
                    {
                        gridColumnSpec = new JALVINO.XN6.Application.Col.DCM.TAQueryGridColumnSpec();
                        break;
                    }
                case "BaseSelectPayWayGrid"://其他收款
                    {
                        // Only "JK" produces a spec; any other sheet type under this flag returns
                        // null.
                        if (sheetType == "JK")
                        {
                            gridColumnSpec = new BaseSelectPayWayGridColumnSpec();
                        }
                        break;
                    }
                case "AuditCenter"://审核中心
                    {
                        // The sheet types split into two groups, each with its own spec. "PO",
                        // "PI" and "SO" also appear under BaseSelectSheetNo, where they map to
                        // different classes, so the grid flag, not the sheet type alone, decides
                        // the result.
                        if (sheetType == "PO" || sheetType == "PI" || sheetType == "RO"
                            || sheetType == "CP" || sheetType == "DX" || sheetType == "FG" || sheetType == "LY")
                        {
                            gridColumnSpec = new AuditCenterSupplyInfoGridColumnSpec();
                        }
                        else if (sheetType == "FC" || sheetType == "RP"
                            || sheetType == "SO" || sheetType == "RI")
                        {
                            gridColumnSpec = new AuditCenterCustomerInfoGridColumnSpec();
                        }
                        break;
                    }
                case "RptSaleManPlanAnalysis":
                    {
                        gridColumnSpec = new RptSaleManPlanAnalysisColumnSpec();
                        break;
                    }
                case "LYGrid": //来样单
                    {
                        gridColumnSpec = new JALVINO.XN6.Application.Col.Fim.LYGridColumnSpec();
                        break;
                    }
                case "DXGrid":  //定型单
                    {
                        // Builds the same class as the LYGrid case, so both flags get an identical
                        // spec type.
                        gridColumnSpec = new JALVINO.XN6.Application.Col.Fim.LYGridColumnSpec();
                        break;
                    }
                case "FPGrid":  //样品
                    {
                        gridColumnSpec = new JALVINO.XN6.Application.Col.Fim.FPGridColumnSpec();
                        break;
                    }
                case "SOQueryGrid"://下单单查询
                    {
                        // The sheet type is ignored here, as it is for every flag that maps to a
                        // single class.
                        gridColumnSpec = new SOQueryGridPec();
                        break;
                    }
                case "SSQueryGrid"://生产单查询
                    {
                        gridColumnSpec = new SSQueryGridPec();
                        break;
                    }
            }
            // Null when the flag, or the sheet type it requires, matched no case.
            return gridColumnSpec;
        }

    }
}
