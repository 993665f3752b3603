using System;
using System.Timers;
using JalviNo.eShop.CloudVIpService.Service;
using EVMETOR.Common.Common;

namespace JalviNo.eShop.CloudVIpService
{
    /// <summary>
    /// 云会员组件入口: holds the merchant configuration, keeps it fresh with a timer, and answers
    /// the member queries of its hosts.
    /// </summary>
    public class Main
    {
        private Timer _cmTimer;

        /// <summary>
        /// 门店编号
        /// </summary>
        public string BranchNo { get; private set; }

        /// <summary>
        /// 当前配置
        /// </summary>
        public CloudVipConfigDTO Config { get; private set; }

        /// <summary>
        /// 配置刷新间隔(分钟)
        /// </summary>
        public int CmInterval { get; set; } = 5;

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="branchNo">门店编号 ("0": head office)</param>
        /// <param name="configFile">配置文件 ("": eShopConfig.ini beside the program)</param>
        public void Init(string branchNo, string configFile)
        {
            BranchNo = branchNo;
            CloudVipConfig.ConfigFile = configFile;
            Config = CloudVipConfig.GetCloudVipConfig();
        }

        /// <summary>
        /// 启动配置刷新定时器
        /// </summary>
        public void StartCmTimer()
        {
            if (_cmTimer != null) return;
            _cmTimer = new Timer(CmInterval * 60000.0) { AutoReset = true };
            _cmTimer.Elapsed += (s, e) => Config = CloudVipConfig.GetCloudVipConfig();
            _cmTimer.Start();
        }

        /// <summary>
        /// 会员积分储值 (throws when the cloud does not answer with the member)
        /// </summary>
        public ScoreSavInfoDTO GetScoreSavInfoByCardNoNew(string cardNo)
        {
            string errMsg = "";
            CloudBaseResponse<ScoreSavInfoDTO> resp = new VipInfoService(Config ?? CloudVipConfig.GetCloudVipConfig()).GetScoreSavInfo(cardNo, ref errMsg);
            if (resp == null || resp.returnCode != 1000 || resp.dataInfo == null)
            {
                throw new InvalidOperationException("云会员查询失败:" + errMsg);
            }
            return resp.dataInfo;
        }

        /// <summary>
        /// 费用订单查询; null with errMsg set when the call fails
        /// </summary>
        public CloudBaseResponse<FinanceOrderDTO> QueryFinanceOrder(string orderNo, ref string errMsg)
        {
            return new VipInfoService(Config ?? CloudVipConfig.GetCloudVipConfig()).QueryFinanceOrder(orderNo, ref errMsg);
        }
    }
}
