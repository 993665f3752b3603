using AutoPosAPI.Model;
using System.Collections.Generic;

namespace AutoPosAPI
{
    /// <summary>
    /// 支付接口
    /// </summary>
    public interface IPay
    {
        /// <summary>
        /// 获取支付信息
        /// </summary>
        /// <param name="posInfo">pos信息</param>
        /// <param name="flowNoInfo">流水号信息</param>
        /// <param name="saleData">销售信息</param>
        /// <param name="vipInfo">会员信息</param>
        /// <returns>支付信息</returns>
        FuncResult<PayData, bool> GetPayData(PosInfo posInfo, FlowNoInfo flowNoInfo, SaleData saleData, VipInfo vipInfo);
        
        /// <summary>
        /// 获取销售信息和支付信息
        /// </summary>
        /// <param name="posInfo">pos信息</param>
        /// <param name="flowNoInfo">流水号信息</param>
        /// <param name="saleData">销售信息</param>
        /// <param name="payData">支付信息</param>
        /// <param name="vipInfo">会员信息</param>
        /// <param name="savInfo">储值卡信息</param>
        /// <param name="listPayInfo">支付明细</param>
        /// <returns>销售信息和支付信息</returns>
        FuncResult<SaleAndPayData, bool> GetFlowNoData(PosInfo posInfo, FlowNoInfo flowNoInfo, SaleData saleData, PayData payData, VipInfo vipInfo, SAVInfo savInfo, List<PayInfo> listPayInfo);

        /// <summary>
        /// 取消订单
        /// </summary>
        FuncResult<SaleData, bool> CancelPay(PosInfo PosInfo, FlowNoInfo flowNoInfo, VipInfo vipInfo, SaleData saleData, PayData payData);

        /// <summary>
        /// 提交订单
        /// </summary>
        FuncResult<List<string>, bool> SubmitOrder(PosInfo posInfo, FlowNoInfo flowNoInfo, VipInfo vipInfo, PayData payData, List<PayInfo> listpayInfo, SAVInfo savInfo, bool flag);

        /// <summary>
        /// Takes a single SaleAndPayData, the type GetFlowNoData returns, rather than the separate
        /// receipt, payment and card arguments that SubmitOrder needs. The bool result carries
        /// success, and the string list carries whatever lines the implementation reports.
        /// </summary>
        FuncResult<List<string>, bool> SubmitOrderHX(SaleAndPayData saleAndpayData);

        /// <summary>
        /// 单据打印
        /// </summary>
        FuncResult<List<string>, bool> FlowNoPrint(SaleAndPayData saleAndpayData);

        /// <summary>
        /// 存储过程是否启用
        /// </summary>
        int IsProcEnabled(string ProcName);

        /// <summary>
        /// 普通付款是否启用
        /// </summary>
        bool IsCommonProEnabled(PosInfo posInfo);

        /// <summary>
        /// 保存储值卡类型
        /// </summary>
        void SaveEcardType(string ecardType);

        /// <summary>
        /// 获取储值卡类型
        /// </summary>
        string GetEcardType();

        /// <summary>
        /// 数据库与列表的销售记录转数据
        /// </summary>
        void ListSaleFlow_bak();

        /// <summary>
        /// 将数据转为数据库与列表的销售记录
        /// </summary>
        void ListSaleFlow_recover();

        /// <summary>
        /// Reports its outcome only through the ref msg string, because the method returns nothing.
        /// Callers must set msg before the call and read it afterwards to learn the result.
        /// fullMoney is a decimal amount, so it is compared without rounding loss.
        /// </summary>
        void CheckSHPInfo(string branchNo, string flowNo, string itemTypes, string itemSingleTypes, decimal fullMoney, ref string msg);

        /// <summary>
        /// Returns bool rather than FuncResult, so a failure gives no message. Every argument is a
        /// string, flag included, so the caller has to pass the exact text the implementation
        /// expects.
        /// </summary>
        bool UpdateGarnoNixCallBackData(string flowNo, string kzNo, string memo, string flag);
    }
}
