using System;
using System.Collections.Generic;
using FaceRecognition.Common;
using FaceRecognition.Model;
using FaceRecognition.Model.WXFrog;

namespace FaceRecognition
{
    /// <summary>
    /// 微信 Frog 系列明眸刷脸设备（局域网，地址取配置 ipAddress）。
    /// 每条指令以 JSON {CmdType, Data} POST 到设备，设备应答 ServerRefModel（code 为 SUCCESS 表示成功）。
    /// </summary>
    public class FaceManagerFrog : FaceManagerBase
    {
        public override string FaceDeviceName
        {
            get { return ModelTypeNew.WXFrog.ToString(); }
        }

        protected override List<string> InitParamNames()
        {
            return FaceInitInfo.GetFrogParamName();
        }

        /// <summary>
        /// 把一条指令发给设备并取应答
        /// </summary>
        protected virtual string SendCmd(string json)
        {
            string address = SettingData == null ? null : SettingData.ipAddress;
            if (string.IsNullOrWhiteSpace(address))
            {
                throw new InvalidOperationException("未设置设备IP地址");
            }
            string url = address.Contains("://") ? address : "http://" + address.Trim();
            return HttpClient.SendData(ModelType.WeiXin, url.TrimEnd('/') + "/", json, null, true, 30000, 60000);
        }

        protected MainRefMsg<ServerRefModel> Call<T>(string cmdType, T data)
        {
            var result = new MainRefMsg<ServerRefModel>();
            // Call never throws. A missing address, a transport error or a bad reply all become a
            // failed result with the command name in Msg.
            try
            {
                var request = new FrogModelMain_Ex<T> { CmdType = cmdType, Data = data };
                string reply = SendCmd(HttpClient.SerializeObject(request));
                var refModel = HttpClient.DeserializeObject<ServerRefModel>(reply);
                // A reply that deserialises to null is reported as no reply.
                if (refModel == null)
                {
                    result.Msg = "设备未应答";
                    return result;
                }
                // MsgData is set even when code is not SUCCESS, so callers can inspect the
                // device's own code and message. The match is case-insensitive.
                result.MsgData = refModel;
                result.status = string.Equals(refModel.code, "SUCCESS", StringComparison.OrdinalIgnoreCase);
                result.Msg = refModel.message;
            }
            catch (Exception ex)
            {
                LogWriter.WriteErrLog(FaceDeviceName + " 指令[" + cmdType + "]异常", ex);
                result.status = false;
                result.Msg = cmdType + "异常，" + ex.Message;
            }
            return result;
        }

        protected override MainRefMsg<ServerRefModel> OpenDevice()
        {
            // Each init parameter becomes one {id, setValue} item. With no parameters an empty
            // list is sent.
            var subs = new List<FrogInitModelSub>();
            foreach (var item in InitData)
            {
                subs.Add(new FrogInitModelSub { id = item.Key, setValue = item.Value });
            }
            return Call("init", subs);
        }

        public override MainRefMsg<ServerRefModel> FacePay(FrogItemData data)
        {
            var result = Call("pay", data);
            if (result.status && result.MsgData != null)
            {
                result.UidOrFaceCode = result.MsgData.face_code;
            }
            return result;
        }

        public override MainRefMsg<ServerRefModel> FaceVip()
        {
            var result = Call("vip", new FaceVipData { spay_channel = "wxpay" });
            if (result.status && result.MsgData != null)
            {
                // Prefers the sub-account openId and falls back to openId when subOpenId is null
                // or empty.
                result.UidOrFaceCode = string.IsNullOrEmpty(result.MsgData.subOpenId) ? result.MsgData.openId : result.MsgData.subOpenId;
            }
            return result;
        }

        public override MainRefMsg<ServerRefModel> ShowVipInfo(VipCommitModel vip)
        {
            return Call("vipinfo", vip);
        }

        public override MainRefMsg<ServerRefModel> ShowPayResult(bool success, string msg)
        {
            return Call("payresult", new PayResultRequestParam { payStatus = success ? 1 : 0, subMsg = msg });
        }

        public override void Close()
        {
            // Without an address the close command would only fail inside Call and log an error,
            // so it is not sent.
            if (SettingData != null && !string.IsNullOrWhiteSpace(SettingData.ipAddress))
            {
                Call<object>("close", null);
            }
        }
    }

    /// <summary>
    /// Frog 设备（PowerBuilder 调用）：配置取 PB 的参数集（初始化参数含 ipAddress）
    /// </summary>
    public class FaceManagerForgForPB : FaceManagerFrog
    {
        protected override List<string> InitParamNames()
        {
            return FaceInitInfoForPB.GetFrogParamName();
        }

        protected override void LoadSettings()
        {
            SettingData = FaceInitInfoForPB.DicToSettingData(LoadSetting(FaceInitInfoForPB.GetSettingParamName()));
            InitData = LoadSetting(InitParamNames());
            string ip;
            // The ipAddress from the init parameters is used only when the settings do not already
            // provide one.
            if (string.IsNullOrEmpty(SettingData.ipAddress) && InitData.TryGetValue("ipAddress", out ip))
            {
                SettingData.ipAddress = ip;
            }
        }
    }
}
