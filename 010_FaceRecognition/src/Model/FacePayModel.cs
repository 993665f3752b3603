/*
 * Holds payment request shapes and a process-wide status for WeChat face-payment setup.
 * FacePayParam and FaceInitParam are marked Serializable and carry string fields, plus
 * goods-detail lists for both WeChat and Alipay, while WxFacePayInit keeps its status and error
 * message in static fields shared by every caller.
 */
using System;
using System.Collections.Generic;

namespace FaceRecognition.Model
{
    [Serializable]
    public class FacePayParam
    {

        public string sub_mch_id { get; set; }

        public string store_id { get; set; }

        public string store_name { get; set; }

        public string flow_no { get; set; }

        /// <summary>
        /// The amount is kept as a string, so any numeric check or conversion happens wherever it
        /// is read.
        /// </summary>
        public string total_fee { get; set; }

        public string quantity { get; set; }

        public string key { get; set; }

        public string softdog_id { get; set; }

        public string evmetor_oper_id { get; set; }

        public string evmetor_oper_name { get; set; }

        public string evmetor_posid { get; set; }

        public List<EvmetorWxpayCore.ali_goods_detail> goods_detail_wx { get; set; }

        public List<EvmetorAlipay2Core.goods_detail> goods_detail_ali { get; set; }

        public string ProductName { get; set; }

        public string appId { get; set; }

        public string publicKey { get; set; }

        public string privateKey { get; set; }

        public int is_isv_auth { get; set; }

        public string DeviceType { get; set; }
    }

    [Serializable]
    public class FaceInitParam
    {
        public string sub_mch_id { get; set; }

        public string store_id { get; set; }

        public string store_name { get; set; }

    }

    /// <summary>
    /// 微信生物支付的安装 初始化 状态
    /// </summary>
    public class WxFacePayInit
    {

        /// <summary>
        /// Static, so one value is shared across the whole process; it starts at NONE, and the
        /// property reads and writes the field directly.
        /// </summary>
        private static WxFacePayInitStatus wxFaceStatus = WxFacePayInitStatus.NONE;

        public static WxFacePayInitStatus WxFaceStatus
        {
            get { return WxFacePayInit.wxFaceStatus; }
            set { WxFacePayInit.wxFaceStatus = value; }
        }

        private static string errMsg = string.Empty;

        public static string ErrMsg
        {
            get { return WxFacePayInit.errMsg; }
            set { WxFacePayInit.errMsg = value; }
        }

    }
}
