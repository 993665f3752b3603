/*
 * WXP pay-way settings: PayCode is fixed to WXP, plus app id, merchant and sub-merchant ids, key
 * and server address.
 */
using System;

namespace AutoPosAPI.Model
{
    [Serializable]
    public class WXPayParam : PayParam
    {
        public override PayCode PayCode
        {
            get
            {
                return PayCode.WXP;
            }
        }

        public string AppId { set; get; }

        public string MchId { set; get; }

        public string SubMchId { set; get; }

        public string Key { set; get; }

        public string ServerIp { set; get; }
    }
}
