using AutoPosAPI.Model;
using System;
using System.Collections.Generic;

namespace AutoPosAPI
{
    /// <summary>
    /// 会员接口
    /// </summary>
    public interface IVip
    {
        /// <summary>
        /// 获取会员信息
        /// </summary>
        /// <param name="posInfo">pos信息</param>
        /// <param name="searchText">会员卡号或手机号</param>
        /// <returns>会员信息</returns>
        FuncResult<VipInfo, bool> GetVipInfo(PosInfo posInfo, string searchText);
        
        /// <summary>
        /// 获取储值卡信息
        /// </summary>
        /// <param name="posInfo">pos信息</param>
        /// <param name="cardId">储值卡号</param>
        /// <returns>储值卡信息</returns>
        FuncResult<SAVInfo, bool> GetSAVInfo(PosInfo posInfo, string cardId);
        
        /// <summary>
        /// 验证储值卡密码
        /// </summary>
        /// <param name="posInfo">pos信息</param>
        /// <param name="savInfo">储值卡信息</param>
        /// <param name="pwd">储值卡密码</param>
        /// <returns>是否成功</returns>
        FuncResult<string, bool> CheckSAVPwd(PosInfo posInfo, SAVInfo savInfo, string pwd);

        /// <summary>
        /// 储值卡可支付金额
        /// </summary>
        /// <param name="posInfo">pos信息</param>
        /// <param name="savInfo">储值卡信息</param>
        /// <param name="flowNoInfo">流水信息</param>
        /// <param name="payData">支付信息</param>
        /// <returns>储值卡信息</returns>
        FuncResult<SAVInfo, bool> SAVPay(PosInfo posInfo, SAVInfo savInfo, FlowNoInfo flowNoInfo, PayData payData);

        /// <summary>
        /// Same lookup as GetVipInfo, but it returns a list, so a search that matches more than one
        /// member can be handled. An empty list and a false flag should be treated as different
        /// outcomes.
        /// </summary>
        FuncResult<List<VipInfo>, bool> GetVipInfoList(PosInfo posInfo, string searchText, decimal amount);

        /// <summary>
        /// List form of GetSAVInfo, taking an amount like GetVipInfoList. Callers must handle
        /// several cards, an empty list, or a false flag.
        /// </summary>
        FuncResult<List<SAVInfo>, bool> GetSAVInfoList(PosInfo posInfo, string cardId, decimal amount);


        /// <summary>
        /// 获取会员信息
        /// </summary>
        /// <param name="cardId">会员卡号或手机号</param>
        /// <param name="type">查询类型 0会员卡 1手机号</param>
        /// <param name="CallBack">回调返回结果，VipInfo_Ex:会员信息，List<VipInfo_Ex>:储值卡信息，bool:是否读取异常，string：读取异常信息</param>
        void GetVipInfo_Ex(string cardId, int type, Action<FuncResult<VipInfo_Ex, bool>> CallBack);

        /// <summary>
        /// 获取储值卡信息
        /// </summary>
        /// <param name="cardId">会员卡号或手机号</param>
        /// <param name="type">查询类型 0会员卡 1手机号</param>
        /// <param name="CallBack">回调返回结果，bool:是否读取异常，string：读取异常信息</param>
        void GetVipInfoList_Ex(string cardId, int type, Action<FuncResult<List<VipInfo_Ex>, bool>> CallBack);
    }
}
