/*
 * SWX settings on ZalreNoParam: PayCode is fixed to SWX, and the id and server address are
 * auto-properties.
 */
using System;

namespace AutoPosAPI.Model
{
    [Serializable]
    public class SWXPayParam : ZalreNoParam
    {
        public override PayCode PayCode
        {
            get
            {
                return PayCode.SWX;
            }
        }

        public override string ZalreNoId { set; get; }

        public override string ServerIp { set; get; }
    }
}
