using System;

namespace AutoPosAPI.Model
{
    /// <summary>
    /// GarnoNix pay-way settings; only the pay code is added to the base.
    /// </summary>
    [Serializable]
    public class GarnoNixPayParam : PayParam
    {
        public override PayCode PayCode
        {
            get
            {
                return PayCode.GarnoNix;
            }
        }
    }
}
