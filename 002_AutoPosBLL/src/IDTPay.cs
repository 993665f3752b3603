using System;
using System.Drawing;
using AutoPosAPI.Model;

namespace AutoPosBLL
{
    /// <summary>
    /// Contract for a payment terminal reached by IP; the account and key are passed on every call,
    /// not kept in the implementation.
    /// </summary>
    public interface IDTPay
    {
        /// <summary>
        /// 交易生成
        /// </summary>
        /// <param name="ip">支付机ip</param> 
        /// <param name="userName">账户</param>
        /// <param name="key">交易密钥</param>
        /// <param name="amount">交易金额</param>
        /// <param name="desc">交易描述</param>
        /// <param name="showPicDel">显示二维码处理方法</param>
        /// <param name="title">遮罩显示文本内容</param>
        /// <param name="maskLocation">遮罩位置</param>
        /// <param name="maskSize">遮罩尺寸</param>
        /// <returns>老鹰支付对象</returns>
        DTPayResult CreatePay(string ip,string userName,string key,string amount,string desc,Action<PayCode, string> showPicDel,string title, Point maskLocation, Size maskSize);

        /// <summary>
        /// 交易查询
        /// </summary>
        /// <param name="ip">支付机ip</param> 
        /// <param name="userName">账户</param>
        /// <param name="key">交易密钥</param>
        /// <param name="orderNo">订单号</param>
        /// <param name="title">遮罩显示文本内容</param>
        /// <param name="maskLocation">遮罩位置</param>
        /// <param name="maskSize">遮罩尺寸</param>
        /// <returns>老鹰支付对象</returns>
        DTPayResult QueryPay(string ip, string userName, string key, string orderNo, string title, Point maskLocation, Size maskSize);
    }
}
