using System;
using System.Collections.Generic;
using FaceRecognition.Common;
using FaceRecognition.Model;
using FaceRecognition.Model.WXFrog;

namespace FaceRecognition
{
    /// <summary>
    /// 刷脸设备驱动的基类。宿主先设置 LoadSettingHandler（按参数名取配置值），
    /// 再由 FaceManagerFactory 按配置的设备类型（DeviceType）取得驱动实例。
    /// </summary>
    public abstract class FaceManagerBase
    {
        /// <summary>
        /// 宿主提供的配置读取方法：传入参数名列表，返回 参数名→值
        /// </summary>
        public static Func<List<string>, Dictionary<string, string>> LoadSettingHandler { get; set; }

        /// <summary>
        /// 设备名称，与配置的 DeviceType 相同（ModelTypeNew 的名称）
        /// </summary>
        public abstract string FaceDeviceName { get; }

        /// <summary>
        /// 设备连接配置（DeviceType、ipAddress、ComPort ...）
        /// </summary>
        protected SettingDataNew SettingData { get; set; }

        /// <summary>
        /// 初始化参数（参数名→值）
        /// </summary>
        protected Dictionary<string, string> InitData { get; set; }

        /// <summary>
        /// 读取配置，参数名取自 LoadSettingHandler；未设置时为空
        /// </summary>
        protected static Dictionary<string, string> LoadSetting(List<string> names)
        {
            var handler = LoadSettingHandler;
            var dic = handler == null ? null : handler.Invoke(names);
            return dic ?? new Dictionary<string, string>();
        }

        /// <summary>
        /// 读取设备配置与初始化参数（POS 调用）
        /// </summary>
        protected virtual void LoadSettings()
        {
            SettingData = FaceInitInfo.DicToSettingData(LoadSetting(FaceInitInfo.GetSettingParamName()));
            InitData = LoadSetting(InitParamNames());
        }

        /// <summary>
        /// 初始化时传给设备的参数名
        /// </summary>
        protected abstract List<string> InitParamNames();

        /// <summary>
        /// 连接并初始化设备
        /// </summary>
        protected abstract MainRefMsg<ServerRefModel> OpenDevice();

        /// <summary>
        /// 初始化：读取配置后连接设备
        /// </summary>
        public MainRefMsg<ServerRefModel> Init()
        {
            try
            {
                LoadSettings();
                return OpenDevice();
            }
            catch (Exception ex)
            {
                LogWriter.WriteErrLog(FaceDeviceName + " 初始化异常", ex);
                return Fail("初始化异常，" + ex.Message);
            }
        }

        /// <summary>
        /// 刷脸付款：设备展示商品与金额并刷脸，UidOrFaceCode 返回付款凭证（微信 face_code / 支付宝 barCode）
        /// </summary>
        public abstract MainRefMsg<ServerRefModel> FacePay(FrogItemData data);

        /// <summary>
        /// 刷脸识别会员，UidOrFaceCode 返回会员的 openId / uid
        /// </summary>
        public abstract MainRefMsg<ServerRefModel> FaceVip();

        /// <summary>
        /// 在设备上展示会员信息
        /// </summary>
        public abstract MainRefMsg<ServerRefModel> ShowVipInfo(VipCommitModel vip);

        /// <summary>
        /// 在设备上展示支付结果
        /// </summary>
        public abstract MainRefMsg<ServerRefModel> ShowPayResult(bool success, string msg);

        /// <summary>
        /// 断开设备
        /// </summary>
        public abstract void Close();

        #region PowerBuilder 调用

        public MainRefMsgForPB InitForPB()
        {
            return ToPB(Init());
        }

        public MainRefMsgForPB FacePayForPB(FrogModelMainForPB data)
        {
            return ToPB(FacePay(data == null ? null : data.Data));
        }

        public virtual MainRefMsgForPB FaceVipForPB()
        {
            return ToPB(FaceVip());
        }

        public MainRefMsgForPB ShowVipInfoForPB(VipCommitModel vip)
        {
            return ToPB(ShowVipInfo(vip));
        }

        public MainRefMsgForPB ShowPayResultForPB(bool success, string msg)
        {
            return ToPB(ShowPayResult(success, msg));
        }

        protected static MainRefMsgForPB ToPB(MainRefMsg<ServerRefModel> msg)
        {
            var result = new MainRefMsgForPB();
            result.status = msg.status;
            result.Msg = msg.Msg;
            result.MsgData = msg.MsgData;
            result.UidOrFaceCode = msg.UidOrFaceCode;
            if (msg.MsgData != null)
            {
                result.AppVersion = msg.MsgData.app_version;
            }
            return result;
        }

        #endregion

        protected static MainRefMsg<ServerRefModel> Fail(string msg)
        {
            return new MainRefMsg<ServerRefModel> { status = false, Msg = msg };
        }
    }
}
