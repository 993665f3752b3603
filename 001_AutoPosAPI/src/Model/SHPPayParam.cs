/*
 * SHP pay-way settings: PayCode is fixed to SHP, plus one store id string.
 */
using System;

namespace AutoPosAPI.Model
{
    [Serializable]
    public class SHPPayParam : PayParam
    {
        public override PayCode PayCode
        {
            get
            {
                return PayCode.SHP;
            }
        }

        /// <summary>
        /// 微信门店的门店ID
        /// </summary>
        public string WXShopID { get; set; }
    }
}
