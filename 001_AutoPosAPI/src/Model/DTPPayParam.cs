/*
 * DTP pay-way settings: PayCode is fixed to DTP, and OtherPayParam's user, key and IP are plain
 * auto-properties.
 */
using System;

namespace AutoPosAPI.Model
{
    [Serializable]
    public class DTPPayParam : OtherPayParam
    {
        public override PayCode PayCode
        {
            get
            {
                return PayCode.DTP;
            }
        }

        public override string DTPPayUser { set; get; }

        public override string DTPPayKey { set; get; }

        public override string DTPPayIP { set; get; }
    }
}
