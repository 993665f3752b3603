using System;
using System.Collections.Generic;

namespace Model
{
    /// <summary>Automatic-message settings (one row of the message settings table).</summary>
    public class MessageInfoAuto
    {
        /// <summary>
        /// Not nullable, so an unset value is DateTime.MinValue.
        /// </summary>
        public DateTime saveStartSendTiem { get; set; }
        public DateTime saveEndSendTiem { get; set; }
        public string card_little { get; set; }
        public string consumer_auto { get; set; }
        public string vip_sale_single { get; set; }
        public string consumer_jici { get; set; }
        public string jc_save { get; set; }
        public string qh_save { get; set; }
        public string th_save { get; set; }
        public string vip { get; set; }
        public string time_Start { get; set; }
        public string time_end { get; set; }
        public string vipbirthday_save { get; set; }
        public string vipbabybirthday { get; set; }
        public string acc_num { get; set; }
        public string remainderIntegral { get; set; }
        public string savecard_pay { get; set; }
        public string card_save { get; set; }
        public string jici_save { get; set; }
        public string vip_new { get; set; }
        public string gift_grant { get; set; }
        public string marking_send { get; set; }
        public string vip_giv3 { get; set; }
        public string fanli_save { get; set; }
        public string gift_overdate { get; set; }
        public string vip_grade { get; set; }
        public string clearmsg_save { get; set; }
        public string saleSMS_sendTitem { get; set; }
        public string vip_useday { get; set; }
        public string vip_iteminstructions { get; set; }
        public string daysum { get; set; }
        /// <summary>
        /// The int members are 0 when never set; the string members are null.
        /// </summary>
        public int auto_time { get; set; }
        public string vip_bonus_points { get; set; }
        public string plusvip_save { get; set; }
        public string plusvip_overdate { get; set; }
        public string pkg_save { get; set; }
        public string vip_faPlan { get; set; }
        public string plus_vip { get; set; }
        public string plusvip_rebate { get; set; }
        public int allsalehh { get; set; }
        public string underlineOnlymsg { get; set; }
        public string OnlineGift { get; set; }
        public string vipitem_advanceday { get; set; }
        public int onlineorlinunder { get; set; }
        public string vipapp_confirm { get; set; }
        public string vipapp_cancel { get; set; }
        public string ConsumptionAndStored_msg { get; set; }
        public string caretimestart { get; set; }
        public string caretimeend { get; set; }
        public int autoDelMsgDay { get; set; }
        public string vipoverdate { get; set; }
        public string vip_sav_overdate { get; set; }
    }

    /// <summary>The SMS gateway account (mess_supplier, link_net_*).</summary>
    public class MessageAgent
    {
        /// <summary>gateway name, e.g. 吉信通, 快易通, 三三得玖</summary>
        public string messageSend { get; set; }
        public string userId { get; set; }
        public string userPwd { get; set; }
        /// <summary>signature appended to the text, 【...】</summary>
        public string userEnd { get; set; }
        /// <summary>gateway address</summary>
        public string linkRef { get; set; }
        public string linkID { get; set; }
    }

    /// <summary>A row of t_ms_mess_flow (the log of sent messages).</summary>
    public class Messageflow
    {
        /// <summary>
        /// Every string starts as "" instead of null.
        /// </summary>
        public string cust_no { get; set; } = "";
        public string group_no { get; set; } = "";
        public string mobile { get; set; } = "";
        public string oper_id { get; set; } = "";
        /// <summary>
        /// Both dates take the time the object is created, not the time it is saved.
        /// </summary>
        public DateTime oper_date { get; set; } = DateTime.Now;
        public DateTime send_date { get; set; } = DateTime.Now;
        public string mess { get; set; } = "";
        public string region { get; set; } = "";
        /// <summary>
        /// No default; 0 until set.
        /// </summary>
        public decimal mess_id { get; set; }
        public string memo { get; set; } = "";
        public string cust_name { get; set; } = "";
        public string card_id { get; set; } = "";
    }

    /// <summary>A gift certificate (t_rm_gift_certificate).</summary>
    public class t_rm_gift_certificate
    {
        public decimal gift_money { get; set; }
        public string cert_code { get; set; }
        public string plan_no { get; set; }
        public string card_id { get; set; }
        public string gift_type { get; set; }
        public string oper_id { get; set; }
        public DateTime oper_date { get; set; }
        public string used_type { get; set; }
        /// <summary>
        /// Only these two dates can be null. oper_date is DateTime.MinValue when unset.
        /// </summary>
        public DateTime? begin_date { get; set; }
        public DateTime? end_date { get; set; }
        public string status { get; set; }
        public string send_branch { get; set; }
        public string giftcert_no { get; set; }
    }

    /// <summary>Placeholders of the stored-plan (计次) messages.</summary>
    public class MessageLabel
    {
        public string Field { get; private set; }
        public string Name { get; private set; }

        /// <summary>
        /// The constructor is private, so the three fields below are the only labels.
        /// </summary>
        private MessageLabel(string field, string name)
        {
            Field = field;
            Name = name;
        }

        /// <summary>
        /// None of the three Field texts starts with another, so replacing them in a template gives
        /// the same result in any order.
        /// </summary>
        public static readonly MessageLabel StoredName = new MessageLabel("#stored_name", "计次项目名称");
        public static readonly MessageLabel StoredExpireTime = new MessageLabel("#stored_expire_time", "计次到期时间");
        public static readonly MessageLabel StoredSheetNo = new MessageLabel("#stored_sheet_no", "计次单号");
    }

    /// <summary>One message of a stored-plan expiry warning, for one channel.</summary>
    public class MessTransferContent
    {
        public CommonEnum.MessReceiveType ReceiveType { get; set; }
        /// <summary>
        /// A new transfer starts as WaitSend (0).
        /// </summary>
        public CommonEnum.MessSendStatus SendStatus { get; set; } = CommonEnum.MessSendStatus.WaitSend;
        /// <summary>the template</summary>
        public string OriginMessage { get; set; }
        /// <summary>the filled text</summary>
        public string Message { get; set; }
        /// <summary>mobile or openid</summary>
        public string MessNo { get; set; }
    }

    /// <summary>A member's stored plan (计次) that expires soon.</summary>
    public class StoredExpireWarn
    {
        /// <summary>
        /// Text, not a number. It is "" when the sheet has no queued message.
        /// </summary>
        public string flow_id { get; set; }
        public string StoredSheetNo { get; set; }
        public string StoredPlanName { get; set; }
        public DateTime? ExpireDate { get; set; }
        public string VipCardId { get; set; }
        public string VipFullName { get; set; }
        public string VipMobbile { get; set; }
        public string VipOpenId { get; set; }
        /// <summary>
        /// Not set on creation; null until filled.
        /// </summary>
        public List<MessTransferContent> MessTransfers { get; set; }
    }
}
