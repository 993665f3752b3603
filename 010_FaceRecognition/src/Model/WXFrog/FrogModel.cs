/*
 * Data shapes for face-payment results, member, coupon and charge messages, plus two small helpers
 * that build item and coupon lists step by step. Generic wrappers such as MainRefMsg<T> and
 * FrogModelMain<T> have non-generic counterparts ending in ForPB that fix the payload to one
 * concrete type. MainRefMsgForPB is marked COM-visible, and COM cannot use generic types. The
 * helpers work in sequence: GetNewInstance makes a wrapper with an empty list, a Create method
 * builds one entry, and AddItemList appends it and returns the same wrapper.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace FaceRecognition.Model.WXFrog
{
    /// <summary>
    /// A generic result: status and Msg report the outcome, MsgData carries the payload of type T,
    /// and UidOrFaceCode carries a separate identifier string.
    /// </summary>
    public class MainRefMsg<T>
    {
        public bool status { get; set; }
        public string Msg { get; set; }
        public T MsgData { get; set; }
        public string UidOrFaceCode { get; set; }
    }
    
    /// <summary>
    /// ComVisible(true) exposes this class to COM clients. MsgData is fixed to ServerRefModel, and
    /// the class adds AppVersion and phoneNo, which the generic MainRefMsg&lt;T&gt; lacks.
    /// </summary>
    [ComVisible(true)]
    public class MainRefMsgForPB
    {
        public bool status { get; set; }
        public string Msg { get; set; }
        public ServerRefModel MsgData { get; set; }
        public string AppVersion { get; set; }
        public string UidOrFaceCode { get; set; }
        public string phoneNo { get; set; }
    }

    /// <summary>
    /// Internal, with internal properties, so only this assembly can read it. DeviceType here is a
    /// ModelTypeNew, not the DeviceType enum that FaceSettingData uses.
    /// </summary>
    internal class DeviceSettingData
    {
        internal ModelTypeNew DeviceType { get; set; }
        internal string ipAddress {  get; set; }

        internal string ComPort {  get; set; }
    }
    
    /// <summary>
    /// 传参 wqyt PayFace_Data，顶级
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class FrogModelMain<T>
    {
        /// <summary>
        /// 传参 wqyt PayFace_Data Data
        /// </summary>
        public T Data { get; set; }
    }

    /// <summary>
    /// 传参 wqyt PayFace_Data，顶级
    /// </summary>
    public class FrogModelMainForPB
    {
        /// <summary>
        /// 传参 wqyt PayFace_Data Data
        /// </summary>
        public FrogItemData Data { get; set; }
    }

    /// <summary>
    /// 传参 wqz PayFace_Data，顶级
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class FrogModelMain_Ex<T>
    {
        //22-04-06 定义新的属性值，cmdType，然后传到浏览器里
        public string CmdType { get; set; }

        /// <summary>
        /// 传参 wqyt PayFace_Data Data
        /// </summary>
        public T Data { get; set; }
    }

    /// <summary>
    /// 传参 wqyt PayFace_Data，顶级
    /// </summary>
    public class FrogModelMainForPB_Ex
    {
        //22-04-06 定义新的属性值，cmdType，然后传到浏览器里
        public string CmdType { get; set; }

        /// <summary>
        /// 传参 wqyt PayFace_Data Data
        /// </summary>
        public FrogItemData Data { get; set; }
    }

    /// <summary>
    /// 传参 wqyt PayFace_Data，顶级
    /// </summary>
    internal class FrogModelMainChargeForPB
    {
        /// <summary>
        /// 传参 wqyt PayFace_Data Data
        /// </summary>
        public FrogVipCharge Data { get; set; }
    }

    /// <summary>
    /// 传参 wqyt PayFace_Data，顶级
    /// </summary>
    internal class FrogInitModelSub
    {
        /// <summary>
        /// id and setValue are a pair of plain strings with no checking.
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// 传参 wqyt PayFace_Data setValue
        /// </summary>
        public string setValue { get; set; }
    }

    /// <summary>
    /// Carries only spay_channel; FacePayData has the same property and adds the face_enable flag.
    /// </summary>
    public class FaceVipData
    {
        /// <summary>
        /// API1.8
        /// 门店对应的第三方支付通道,当值不为空时为空时此字段表示刷脸开启：
        /// zfb:支付宝
        /// spay：盛付通
        /// wx：微信
        /// 例如：在此字段仅返回支付宝与微信的会员信息，其他支付会员信息忽略。
        /// </summary>
        public string spay_channel { get; set; }
    }
    
    /// <summary>
    /// API1.1
    /// 国内如果支持配置微信支付，第三方支付由微信主动提供
    /// </summary>
    public class FacePayData
    {
        /// <summary>
        /// 刷脸支付开启总标识0:不开1：开启
        /// </summary>
        public int face_enable { get; set; }

        /// <summary>
        /// API1.8
        /// 门店对应的第三方支付通道,当值不为空时为空时此字段表示刷脸开启：
        /// zfb:支付宝
        /// spay：盛付通
        /// wx：微信
        /// 例如：在此字段仅返回支付宝与微信的会员信息，其他支付会员信息忽略。
        /// </summary>
        public string spay_channel { get; set; }
    }
    
    /// <summary>
    /// Nothing here derives real_amt or promotion_amt from items; the three are set independently.
    /// </summary>
    public class FrogItemData
    {
        /// <summary>
        /// POS提供的流水号，第三方系统通过此流水号进行支付业务
        /// </summary>
        public string flow_no { get; set; }
        /// <summary>
        /// 金额，单位：元
        /// </summary>
        public decimal real_amt { get; set; }
        /// <summary>
        /// 优惠金额，单位：元
        /// </summary>
        public decimal promotion_amt { get; set; }

        /// <summary>
        /// Null unless assigned; the class does not create the list.
        /// </summary>
        public List<FrogItemInfo> items { get; set; }
    }

    public class FrogItemInfo
    {
        /// <summary>
        /// 管理门店编号
        /// </summary>
        public int com_no { get; set; }
        /// <summary>
        /// 商品编号
        /// </summary>
        public string item_no { get; set; }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string item_name { get; set; }
        /// <summary>
        /// 价格, 单位：元
        /// </summary>
        public decimal sale_price { get; set; }
        /// <summary>
        /// 数量，单的
        /// </summary>
        public decimal sale_qty { get; set; }
        /// <summary>
        /// 金额，单位：元
        /// </summary>
        public decimal sale_money { get; set; }
    }

    /// <summary>
    /// A plain new FrogItemListPB leaves itemList null, and AddItemList then adds nothing.
    /// ItemAddHelper.GetNewInstance returns one with an empty, non-null list.
    /// </summary>
    public class FrogItemListPB
    {
        public List<FrogItemInfo> itemList { get; set; }
    }
    
    /// <summary>
    /// Keeps no fields, so one instance can serve any number of lists.
    /// </summary>
    public class ItemAddHelper
    {
        public FrogItemListPB AddItemList(FrogItemListPB listPB, FrogItemInfo item)
        {
            // Adds only when the wrapper, its list and the item are all non-null. Otherwise the
            // call does nothing and still returns listPB, which may be null, so a skipped add is
            // not reported.
            if (listPB != null && listPB.itemList != null && item != null)
            {
                listPB.itemList.Add(item);
            }
            // The same wrapper comes back, with the item appended in place, so calls can be
            // chained.
            return listPB;
        }

        public FrogItemListPB GetNewInstance()
        {
            return new FrogItemListPB
            {
                itemList = new List<FrogItemInfo>()
            };
        }

        /// <summary>
        /// Copies the arguments as given and does not compute sale_money from sale_price and
        /// sale_qty. A price of 2.50 with quantity 3 keeps whatever sale_money the caller passes,
        /// which need not be 7.50.
        /// </summary>
        public FrogItemInfo CreateSellListData(int com_no, string item_no, string item_name, decimal sale_price, decimal sale_qty, decimal sale_money)
        {
            return new FrogItemInfo
            {
                com_no = com_no,
                item_no = item_no,
                item_name = item_name,
                sale_price = sale_price,
                sale_qty = sale_qty,
                sale_money = sale_money
            };
        }
    }

    /// <summary>
    /// Used as MsgData in MainRefMsgForPB. Every field is a string, including code and app_version.
    /// </summary>
    public class ServerRefModel
    {
        public string code { get; set; }

        public string message { get; set; }

        public string openId { get; set; }

        public string subOpenId { get; set; }

        /// <summary>
        /// 面部识别标识
        /// </summary>
        public string face_code { get; set; }

        /// <summary>
        /// API1.1 APK最新版versionCode
        /// </summary>
        public string app_version { get; set; }
    }

    public class ApkInfo
    {
        public string version { get; set; }

        public string package { get; set; }
    }

    /// <summary>
    /// Internal, and used as Data in FrogModelMainChargeForPB. real_amt is a separate total and is
    /// not summed from the recharges here.
    /// </summary>
    internal class FrogVipCharge
    {
        public decimal real_amt { get; set; }

        public List<FrogChargeInfo> recharges { get; set; }
    }

    public class FrogChargeInfo
    {
        /// <summary>
        /// 会员卡号
        /// </summary>
        public string card_no { get; set; }
        /// <summary>
        /// 充值金额
        /// </summary>
        public decimal recharge_amt { get; set; }
    }

    /// <summary>
    /// coupon_num and use_num are stored counts and are not kept in step with coupons.Count here.
    /// </summary>
    public class VipCommitModel
    {
        public string vip_no { get; set; }

        public string vip_name { get; set; }

        public decimal vip_accnum { get; set; }

        public decimal residual_amt { get; set; }

        public string mobile { get; set; }

        public string saving_flag { get; set; }

        public string acc_flag { get; set; }

        public int coupon_num { get; set; }

        public List<CouponInfo> coupons { get; set; }

        public int use_num { get; set; }
    }


    /// <summary>
    /// coupon_num is stored independently of the coupons list, and real_amt independently of the
    /// coupon amounts.
    /// </summary>
    public class CouponsCommitModel
    {
        public string flow_no { get; set; }

        public List<CouponInfo> coupons { get; set; }

        public int coupon_num { get; set; }

        public decimal real_amt { get; set; }
    }

    public class CouponInfo
    {
        /// <summary>
        /// 优惠券面值
        /// </summary>
        public decimal face_amt { get; set; }
        /// <summary>
        /// 优惠券描述
        /// </summary>
        public string desc_short { get; set; }
        /// <summary>
        /// 适用人群
        /// </summary>
        public string condition_use { get; set; }
        /// <summary>
        /// 优惠券生效日期
        /// </summary>
        public string effect_date { get; set; }
        /// <summary>
        /// 优惠券失效日期
        /// </summary>
        public string expire_date { get; set; }
        /// <summary>
        /// 优惠券详细说明
        /// </summary>
        public string desc_detail { get; set; }
    }

    /// <summary>
    /// Like FrogItemListPB, itemList is null unless GetNewInstance or the caller creates it.
    /// </summary>
    public class CouponListPB
    {
        public List<CouponInfo> itemList { get; set; }
    }

    public class CouponAddHelper
    {
        /// <summary>
        /// Same rule as ItemAddHelper.AddItemList: a null wrapper, list or coupon means nothing is
        /// added, and listPB is still returned.
        /// </summary>
        public CouponListPB AddItemList(CouponListPB listPB, CouponInfo item)
        {
            if (listPB != null && listPB.itemList != null && item != null)
            {
                listPB.itemList.Add(item);
            }
            return listPB;
        }

        public CouponListPB GetNewInstance()
        {
            return new CouponListPB
            {
                itemList = new List<CouponInfo>()
            };
        }

        /// <summary>
        /// The dates are stored as the strings passed in. Nothing parses them or checks that
        /// effect_date comes before expire_date.
        /// </summary>
        public CouponInfo CreateCouponListData(decimal face_amt, string desc_short, string condition_use, string effect_date, string expire_date, string desc_detail)
        {
            return new CouponInfo
            {
                face_amt = face_amt,
                desc_short = desc_short,
                condition_use = condition_use,
                effect_date = effect_date,
                expire_date = expire_date,
                desc_detail = desc_detail
            };
        }
    }
}
