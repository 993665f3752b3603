/*
 * Reads per-pay-way account totals for a branch, till and cashier, and submits one AccountData,
 * reporting back a list plus a bool status.
 */
using System.Collections.Generic;
using AutoPosAPI.Model;

namespace AutoPosAPI
{
    public interface IAccount
    {
        FuncResult<List<AccountData>, bool> GetAccountData(string brachno, string posid, string cashierid);

        FuncResult<List<string>, bool> SubmitOrder(PosInfo posInfo, AccountData data);
    }
}
