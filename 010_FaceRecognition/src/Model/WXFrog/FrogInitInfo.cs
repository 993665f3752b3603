/*
 * Plain data holder for payment, store, terminal and database settings, all exposed as settable
 * string properties with no validation or defaults, so any value not assigned stays null.
 */
namespace FaceRecognition.Model.WXFrog
{
    public class FrogInitInfo
    {
        #region 配置文件内容
        /// <summary>
        /// 微信支付appid
        /// </summary>
        public string wzf_appid { get; set; }

        /// <summary>
        /// 微信支付商户号
        /// </summary>
        public string wzf_mch_id { get; set; }

        /// <summary>
        ///服务商模式的子商户号
        /// </summary>
        public string wzf_sub_mch_id { get; set; }

        /// <summary>
        /// 微信支付pkey
        /// </summary>
        public string wzf_paternerkey { get; set; }

        /// <summary>
        /// 取当前网络地址,用于下单调用接口
        /// </summary>
        public string wzf_wxpay_serverip { get; set; }

        /// <summary>
        /// 门店编号
        /// </summary>
        public string branchNo { get; set; }

        /// <summary>
        /// 门店名称
        /// </summary>
        public string branchName { get; set; }

        /// <summary>
        /// 机台号
        /// </summary>
        public string posId { get; set; }

        /// <summary>
        /// Database connection parts are kept as separate strings, and the port is text rather than
        /// a number, so nothing here checks its range.
        /// </summary>
        public string dbHost { get; set; }
        public string dbPort { get; set; }
        public string dbName { get; set; }
        public string dbUser { get; set; }
        public string dbPwd { get; set; }

        /// <summary>
        /// Machine name and application version are likewise unchecked strings.
        /// </summary>
        public string computer_name { get; set; }

        public string app_version { get; set; }
        #endregion
    }
}
