using System;
using System.Collections.Generic;
using System.Threading;
using FaceRecognition.Common;
using FaceRecognition.Model;
using FaceRecognition.Model.WXFrog;

namespace FaceRecognition
{
    /// <summary>
    /// 支付宝蜻蜓刷脸设备（得实 DS-I120D / FACERE-D，串口，端口取配置 ComPort）。
    /// 指令经 AliTinyAPI 以 {target:"ix", content:{method, Data}} 发出，设备以 DragonflyRefModel 应答（status 为 success 表示成功）。
    /// </summary>
    public class FaceManagerDragonfly : FaceManagerBase
    {
        private const string Target = "ix";

        /// <summary>
        /// 等待设备应答的时间（毫秒）
        /// </summary>
        public int ReplyTimeout { get; set; } = 60000;

        public override string FaceDeviceName
        {
            get { return ModelTypeNew.AliDragonfly.ToString(); }
        }

        protected override List<string> InitParamNames()
        {
            return FaceInitInfo.GetDragonflyParamName();
        }

        protected override MainRefMsg<ServerRefModel> OpenDevice()
        {
            if (SettingData == null || string.IsNullOrWhiteSpace(SettingData.ComPort))
            {
                return Fail("未设置设备串口");
            }
            // Open returns 0 on success; any other value fails. The device is initialised with
            // InitData only after the port opened.
            if (AliTinyAPI.Open(new PortData { PortName = SettingData.ComPort.Trim() }) != 0)
            {
                return Fail("打开串口[" + SettingData.ComPort + "]失败");
            }
            return Call("device/init", InitData);
        }

        /// <summary>
        /// 发出一条指令并等待同一 method 的应答
        /// </summary>
        protected MainRefMsg<ServerRefModel> Call<T>(string method, T data, int cmd = (int)EnumAliTinyCmd.TINY_APP)
        {
            var result = new MainRefMsg<ServerRefModel>();
            // Cleared before each call, so after a send failure or a timeout LastData is null
            // rather than holding the previous reply's data.
            LastData = null;
            DragonflyRefModel reply = null;
            using (var done = new ManualResetEvent(false))
            {
                // Runs on the receive callback. Only a reply whose content.method equals this
                // request's method ends the wait; other messages are ignored. Parse errors are
                // logged and swallowed here, so they can never escape into the caller.
                Action<int, string> onReceive = (c, json) =>
                {
                    try
                    {
                        var model = HttpClient.DeserializeObject<DragonflyRefModel>(json);
                        if (model != null && model.content != null && model.content.method == method)
                        {
                            reply = model;
                            done.Set();
                        }
                    }
                    catch (Exception ex)
                    {
                        LogWriter.WriteErrLog("蜻蜓应答解析异常", ex);
                    }
                };
                // Subscribed before sending so that a reply arriving immediately after the send is
                // not lost.
                AliTinyAPI.OnReceive += onReceive;
                try
                {
                    var request = new DragonflyModelMain<T> { target = Target, content = new ContentData<T> { method = method, Data = data } };
                    int ret = AliTinyAPI.AsyncSend2Com(cmd, HttpClient.SerializeObject(request));
                    if (ret != 0)
                    {
                        result.Msg = "发送指令失败:" + ret;
                        return result;
                    }
                    if (!done.WaitOne(ReplyTimeout))
                    {
                        result.Msg = "设备应答超时";
                        return result;
                    }
                }
                finally
                {
                    // Removed on every path, including send failure and timeout, so handlers do
                    // not pile up on the static event across calls.
                    AliTinyAPI.OnReceive -= onReceive;
                }
            }
            // Reached only after the wait succeeded, so reply is set here. The status match is
            // case-insensitive, so "SUCCESS" also counts.
            result.status = string.Equals(reply.content.status, "success", StringComparison.OrdinalIgnoreCase);
            result.Msg = reply.content.msg;
            // An empty object stands in when the device sends no data, so FacePay, FaceVip and
            // FaceVipForPB can read its fields after a successful call.
            LastData = reply.content.data ?? new AliDataDetails();
            result.MsgData = new ServerRefModel { code = reply.content.status, message = LastData.statusMsg, openId = LastData.buyerId };
            return result;
        }

        public override MainRefMsg<ServerRefModel> FacePay(FrogItemData data)
        {
            var result = Call("trade/pay", data, (int)EnumAliTinyCmd.PAY);
            if (result.status)
            {
                result.UidOrFaceCode = LastData.barCode;
            }
            return result;
        }

        public override MainRefMsg<ServerRefModel> FaceVip()
        {
            var result = Call<object>("vip/identify", null, (int)EnumAliTinyCmd.FACE);
            if (result.status)
            {
                result.UidOrFaceCode = LastData.buyerId;
            }
            return result;
        }

        public override MainRefMsgForPB FaceVipForPB()
        {
            // phoneNo comes from LastData, which the inner FaceVip call has just filled.
            var result = ToPB(FaceVip());
            if (result.status)
            {
                result.phoneNo = LastData.phoneNo;
            }
            return result;
        }

        public override MainRefMsg<ServerRefModel> ShowVipInfo(VipCommitModel vip)
        {
            return Call("vip/show", vip);
        }

        public override MainRefMsg<ServerRefModel> ShowPayResult(bool success, string msg)
        {
            return Call("trade/result", new PayResultRequestParam { payStatus = success ? 1 : 0, subMsg = msg });
        }

        public override void Close()
        {
            // The cancel command's result is ignored, so the port is closed even if cancel could
            // not be sent.
            AliTinyAPI.AsyncSend2Com((int)EnumAliTinyCmd.CANCEL, "{\"target\":\"ix\",\"content\":{\"method\":\"cancel\"}}");
            AliTinyAPI.Close();
        }

        /// <summary>
        /// 最近一次应答的数据（付款码、买家 uid、手机号）
        /// </summary>
        protected AliDataDetails LastData { get; private set; }
    }

    /// <summary>
    /// 蜻蜓设备（PowerBuilder 调用）：配置取 PB 的参数集
    /// </summary>
    public class FaceManagerDragonflyForPB : FaceManagerDragonfly
    {
        protected override List<string> InitParamNames()
        {
            return FaceInitInfoForPB.GetDragonflyParamName();
        }

        protected override void LoadSettings()
        {
            // The PB variant reads both the settings and the init parameters from the PB parameter
            // sets.
            SettingData = FaceInitInfoForPB.DicToSettingData(LoadSetting(FaceInitInfoForPB.GetSettingParamName()));
            InitData = LoadSetting(InitParamNames());
        }
    }
}
