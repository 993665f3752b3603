/*
 * Three member-card views. VipInfo is serializable and carries the card id, name, a stored-value
 * amount starting at 0.00 and an untyped extra payload. VipInfoShow keeps only the id and name and
 * lacks [Serializable], so binary serialization rejects it. VipInfo_Ex adds a remaining amount,
 * phone and card password.
 */
using System;

namespace AutoPosAPI.Model
{
    [Serializable]
    public class VipInfo
    {
        public string CardId { set; get; }

        public string VipName { set; get; }

        private decimal _vipAcc = 0.00M;

        public decimal VipAcc
        {
            set { _vipAcc = value; }
            get { return _vipAcc; }
        }

        public object OtherData { set; get; }
    }

    public class VipInfoShow
    {
        public string CardId { set; get; }
        public string VipName { set; get; }
    }

    [Serializable]
    public class VipInfo_Ex
    {
        /// <summary>
        /// 会员卡号
        /// </summary>
        public string CardId { set; get; }

        /// <summary>
        /// 会员姓名
        /// </summary>
        public string VipName { set; get; }

        /// <summary>
        /// 储值金额
        /// </summary>
        private decimal _vipAcc = 0.00M;

        public decimal VipAcc
        {
            set { _vipAcc = value; }
            get { return _vipAcc; }
        }

        /// <summary>
        /// 剩余金额
        /// </summary>
        private decimal _residual_amt = 0.00M;
        /// <summary>
        /// Kept apart from VipAcc; nothing here derives one amount from the other.
        /// </summary>
        public decimal Residual_amt
        {
            set { _residual_amt = value; }
            get { return _residual_amt; }
        }

        /// <summary>
        /// 会员卡手机号
        /// </summary>
        public string vip_tel { set; get; }

        /// <summary>
        /// 卡密码
        /// </summary>
        public string card_password { set; get; }
    }
}
