/*
 * Card id, holder name, balance and a password-check flag, plus a stored password and an untyped
 * OtherData slot.
 */
using System;

namespace AutoPosAPI.Model
{
    [Serializable]
    public class SAVInfo
    {
        public string CardId { set; get; }

        public string VipName { set; get; }

        public decimal BalanceAmt { set; get; }

        public bool IsCheckPwd { set; get; }

        //部分定制方案需保存会员卡密码,用于付款查询
        public string card_password { get; set; }

        public object OtherData { set; get; }
    }
}
