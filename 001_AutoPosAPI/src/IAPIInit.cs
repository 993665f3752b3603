/*
 * Declares the operations a back-end plug-in offers the POS front end. These cover naming and
 * installing the plug-in, initialising base data, login and key checks, and loading each pay
 * method's settings. They also read branch settings, category trees and items, and handle exit.
 * Most methods answer with FuncResult, whose Status tells whether Data is usable and whose Msg
 * carries text. SetPelneRixFunc runs the other way: the host hands in a callback that the
 * implementation can call with an AutoPosPelneRixType and a payload.
 */
using System;
using System.Collections.Generic;
using AutoPosAPI.Model;

namespace AutoPosAPI
{
    public interface IAPIInit
    {
        Dictionary<string, string[]> GetAPIName();

        /// <summary>
        /// The same regeditPath is later given to SaveAPIInstallParams to write the edited list
        /// back.
        /// </summary>
        List<InstallParam> GetAPIInstallParams(string apiId, string regeditPath);

        /// <summary>
        /// Status is an InitResult here, unlike every other FuncResult in this interface, whose
        /// Status is a bool.
        /// </summary>
        FuncResult<string, InitResult> InitBaseData(AutoPosInitParam param);

        FuncResult<PosInfo, bool> Login(PosInfo posInfo);

        FuncResult<PosInfo, bool> CheckLoginInfo(PosInfo posInfo);

        FuncResult<PosInfo, bool> eShopCheckSoftKey(PosInfo posInfo);

        FuncResult<PosInfo, bool> eShopCheckStatus(PosInfo posInfo);

        /// <summary>
        /// Returns a bare bool rather than a FuncResult, so no message comes back with a failure.
        /// </summary>
        bool eShopCheckGarnoNixFunc(string DbBranch, string loginid);

        FuncResult<string, bool> CheckOperator(PosInfo posInfo);

        FuncResult<List<string>, bool> GetPosNo(PosInfo posInfo);

        FuncResult<ZFBPayParam, bool> LoadZFBPaySettrings(PosInfo posInfo);

        FuncResult<WXPayParam, bool> LoadWXPaySettrings(PosInfo posInfo);

        FuncResult<SZFPayParam, bool> LoadSZFPaySettings(PosInfo posInfo);

        FuncResult<SWXPayParam, bool> LoadSWXPaySettings(PosInfo posInfo);

        FuncResult<SUPPayParam, bool> LoadSUPPaySettings(PosInfo posInfo);

        FuncResult<SAVPayParam, bool> LoadSAVPayStrings(PosInfo posInfo);

        FuncResult<DTPPayParam, bool> LoadDTPPaySettings(PosInfo posInfo);

        FuncResult<FENSANEXPayParam, bool> LoadFENSANEXPaySettings(PosInfo posInfo);

        FuncResult<UnionPayParam, bool> LoadUnionPayStrings(PosInfo posInfo);

        /// <summary>
        /// The only settings loader that returns a list, so more than one GarnoNix entry can be set
        /// up.
        /// </summary>
        FuncResult<List<GarnoNixPayParam>, bool> LoadGarnoNixPaySettings(PosInfo posInfo);

        FuncResult<EcardInfo, bool> LoadEcardStrings();

        FuncResult<List<string>, bool> CkeckAPIInstallParams(PosInfo posInfo, List<InstallParam> paramList);

        FuncResult<string, bool> SaveAPIInstallParams(string regeditPath, List<InstallParam> paramList);

        FuncResult<string, bool> AppExitOperation(PosInfo posInfo);

        FuncResult<Dictionary<string, string>, bool> LoadBranchSettings(PosInfo posInfo, List<string> keys);

        FuncResult<List<ClsNode>, bool> LoadClsData(PosInfo posInfo);

        FuncResult<List<ItemData>, bool> LoadItemByClsNo(PosInfo posInfo, ClsData clsData);

        FuncResult<SHPPayParam, bool> LoadSHPPaySettings(PosInfo posInfo);

        /// <summary>
        /// Takes and returns plain strings, with no status, so a caller cannot tell a missing value
        /// from an empty one unless the implementation documents it.
        /// </summary>
        string GetSysValue(string sysValue);

        /// <summary>
        /// The callback returns a PelneRixRefData&lt;string&gt;, whose status flag stays false
        /// unless the callback sets it.
        /// </summary>
        void SetPelneRixFunc(Func<AutoPosPelneRixType, object, PelneRixRefData<string>> func);
    }
}
