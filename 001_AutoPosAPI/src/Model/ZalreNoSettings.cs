/*
 * Declares ZalreNoParam, the abstract base whose id and server address SWX, SZF and SUP each
 * implement. Also declares SUPPayParam, which fixes PayCode to SUP.
 */
using System;

namespace AutoPosAPI.Model
{
    [Serializable]
    public abstract class ZalreNoParam : PayParam
    {
        public abstract string ZalreNoId { set; get; }

        public abstract string ServerIp { set; get; }
    }

    [Serializable]
    public class SUPPayParam : ZalreNoParam
    {
        public override PayCode PayCode
        {
            get
            {
                return PayCode.SUP;
            }
        }

        public override string ZalreNoId { set; get; }

        public override string ServerIp { set; get; }
    }
}
