/*
 * SZF settings on ZalreNoParam: PayCode is fixed to SZF, and the id and server address are
 * auto-properties.
 */
using System;

namespace AutoPosAPI.Model
{
    [Serializable]
    public class SZFPayParam : ZalreNoParam
    {
        public override PayCode PayCode
        {
            get
            {
                return PayCode.SZF;
            }
        }

        public override string ZalreNoId { set; get; }

        public override string ServerIp { set; get; }
    }
}
