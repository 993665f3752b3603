using AutoPosAPI.Model;
using System.Data;

namespace AutoPosAPI
{
    /// <summary>
    /// 销售接口
    /// </summary>
    public interface ISale
    {
        /// <summary>
        /// 获取流水号信息
        /// </summary>
        /// <param name="posInfo">pos信息</param>
        /// <param name="FlowNo">流水号</param>
        /// <returns>流水号信息</returns>
        FuncResult<FlowNoInfo, bool> GetFlowNo(PosInfo posInfo, string FlowNo);

        /// <summary>
        /// 条目录入
        /// </summary>
        /// <param name="posInfo">pos信息</param>
        /// <param name="flowNoInfo">流水号信息</param>
        /// <param name="saleData">销售信息</param>
        /// <param name="vipInfo">会员信息</param>
        /// <param name="code">唯一码</param>
        /// <param name="itemQty">商品数量</param>
        /// <param name="inputPrice">输入价格，销售时输入数量，退货时输入价格</param>
        /// <returns>销售信息</returns>
        FuncResult<SaleData, bool> GetItemInfo(PosInfo posInfo, FlowNoInfo flowNoInfo, SaleData saleData, VipInfo vipInfo, string code, decimal itemQty, decimal inputPrice);

        /// <summary>
        /// 删除条目
        /// </summary>
        /// <param name="posInfo">pos信息</param>
        /// <param name="flowNoInfo">流水号信息</param>
        /// <param name="saleData">销售信息</param>
        /// <param name="vipInfo">会员信息</param>
        /// <param name="dItemInfo">要删除的条目</param>
        /// <returns>销售信息</returns>
        FuncResult<SaleData, bool> DeleteItemInfo(PosInfo posInfo, FlowNoInfo flowNoInfo, SaleData saleData, VipInfo vipInfo, ItemInfo dItemInfo);

        /// <summary>
        /// 挂单
        /// </summary>
        FuncResult<string, bool> CancelOrder(PosInfo posInfo, FlowNoInfo flowNoInfo);

        /// <summary>
        /// 一码通
        /// </summary>
        FuncResult<SaleMan, bool> GetSalesInfo(string salesno);

        /// <summary>
        /// 同类条码打包流水
        /// </summary>
        FuncResult<FlowNoInfo, bool> GetBagItmeFlow(PosInfo posInfo, string itemNo);

        /// <summary>
        /// 条码打包数据更新
        /// </summary>
        FuncResult<FlowNoInfo, bool> updateBagItmeFlow(PosInfo posInfo, string itemNo);

        /// <summary>
        /// This overload shares its name with the receipt-level GetItemInfo but works on a plain
        /// DataTable instead of SaleData. It returns a FuncResult over DataTable, so callers
        /// receive a table rather than changing SaleData.
        /// </summary>
        FuncResult<DataTable, bool> GetItemInfo(DataTable dt, string branchNo, string itemNo, decimal saleQty);

        /// <summary>
        /// Takes the same receipt context as GetItemInfo and DeleteItemInfo but no item argument.
        /// It returns a FuncResult over SaleData, so callers should use the returned sale data
        /// instead of the one they passed in.
        /// </summary>
        FuncResult<SaleData, bool> GetSaleflowList(PosInfo posInfo, FlowNoInfo flowNoInfo, SaleData saleData, VipInfo vipInfo);
    }
}
