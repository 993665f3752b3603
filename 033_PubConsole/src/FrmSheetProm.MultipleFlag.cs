/*
 * Picks a flag string for the current rule from one of the user controls, by testing
 * _currentRuleNo against slash-separated code lists and _ruleNo against fixed values.
 */
using ICSharpCode.SharpZipLib.Zip;
using System;
using System.Data.SQLite;
using System.Windows.Forms;

namespace PubConsole
{
    public partial class FrmSheetProm : FrmBase
    {
        /// <summary>
        /// Later tests overwrite earlier ones, so a _ruleNo of FL, ML, FQ, FV or MV decides the
        /// result. An empty string is returned when nothing matches.
        /// </summary>
        public string GetMultipleFlag()
        {
            string isMultiple10 = "";
            // IndexOf is a substring test, so any fragment of the list matches, not only whole
            // codes.
            if ("FGA/FGB/FGC/FGI/MGB/MGC/MGM/FRA/FRC/FRB/FRI/MRM/FMA/FMC/FMB/FMI/MMM".IndexOf(_currentRuleNo) >= 0)
            {
                if ("FGA/FGB/FGC/FGI".IndexOf(_currentRuleNo) >= 0)
                {
                    isMultiple10 = _ucMM.IsMultiple4;
                }
                else if ("FRA/FRC/FRB/FRI/MRM".IndexOf(_currentRuleNo) >= 0)
                {
                    isMultiple10 = _ucMM.IsMultiple2;
                }
                else if ("FMA/FMC/FMB/FMI/MMM".IndexOf(_currentRuleNo) >= 0)
                {
                    isMultiple10 = _ucMM.IsMultiple10;
                }
                else
                {
                    // Reached by MGB, MGC and MGM, which are in the outer list but in no inner
                    // list.
                    isMultiple10 = _ucMM.IsMultiple4;
                }
            }
            if ("FIA/FIB/FIC/FII/MIM".IndexOf(_currentRuleNo) >= 0)
            {
                isMultiple10 = _ucMM.IsMultiple3;
            }
            else if ("MPC/MPB/MPM".IndexOf(_currentRuleNo) >= 0)
            {
                // These codes get a fixed "1" instead of a value read from a control.
                isMultiple10 = "1";
            }
            else if ("DDA/DDI/DDB/DDC".IndexOf(_currentRuleNo) >= 0)
            {
                isMultiple10 = _ucZK.IsMultipleVip;
            }
            else if ("FHA/FHB/FHC/FHI".IndexOf(_currentRuleNo) >= 0)
            {
                isMultiple10 = _ucMM.IsMultiple101;
            }
            else if (_ruleNo == "PQ")
            {
                isMultiple10 = _ucTJ.IsOverDis;
            }
            if (_ruleNo == "FL" || _ruleNo == "ML")
            {
                isMultiple10 = _ucMM.IsMultiple5;
            }
            if (_ruleNo == "FQ")
            {
                isMultiple10 = _ucMM.IsMultiple6;
            }
            if (_ruleNo == "FV" || _ruleNo == "MV")
            {
                isMultiple10 = _ucMM.IsMultiple11;
            }
            return isMultiple10;
        }
    }
}
