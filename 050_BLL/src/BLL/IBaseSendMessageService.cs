using System;

namespace BLL
{
    /// <summary>The per-event jobs of BaseSendMessageService that SendMessingBase and its products call.</summary>
    public interface IBaseSendMessageService
    {
        /// <summary>
        /// isStart is passed by ref, so every job here can change the caller's flag, and the caller
        /// sees the change once the call returns.
        /// </summary>
        void BabyBirthdayFrontDaySendMessage(int isOpenFlag, int day, string time_Start, string time_end, string vipbirthday_save, string sendContent, string userEnd, ref bool isStart);
        /// <summary>
        /// These defaults come from the interface. A call through IBaseSendMessageService gets day
        /// 7 and top 2000, whatever defaults an implementing class declares; the class's own
        /// defaults apply only when called on the class type.
        /// </summary>
        void ClearMessFlowMsg(int day = 7, int top = 2000);
        void ClearMessVipMsg(int day = 7, int top = 2000);
        void GiftBlankingSendMessage(int isOpenFlag, string sendContent, string userEnd, int allsalehh, ref bool isStart);
        void GiftCouponSendMessage(int isOpenFlag, string sendContent, string userEnd, int allsalehh, string onlymsg, ref bool isStart);
        void GiftOnlineCounpSendMessage(int isOpenFlag, string sendContent, string userEnd, int allsalehh, string onlymsg, ref bool isStart);
        void PlusRebateSendMessage(int isOpenFlag, string sendContent, DateTime saveStartSendTiem, DateTime saveEndSendTiem, string userEnd, ref bool isStart);
        void PlusVipBuySendMessage(int isOpenFlag, string sendContent, DateTime saveStartSendTiem, DateTime saveEndSendTiem, string userEnd, int allsalehh, ref bool isStart);
        void PlusVipFrontDaySendMessage(int isOpenFlag, int day, string time_Start, string time_end, string sendContent, string userEnd, ref bool isStart);
        void SendWxMessage();
        void StoredCardConsumeSendMessage(int isOpenFlag, string sendContent, DateTime saveStartSendTiem, DateTime saveEndSendTiem, string userEnd, int allsalehh, string isxiaofei, double score, ref bool isStart);
        void StoredCardRechargeSendMessage(int isOpenFlag, string sendContent, DateTime saveStartSendTiem, DateTime saveEndSendTiem, string userEnd, int allsalehh, ref bool isStart);
        void VipAccFullSendMessage(int isOpenFlag, int accNum, string sendContent, string userEnd, ref bool isStart);
        void VipAppointmentSendMessage(int isOpenFlag, DateTime saveStartSendTiem, DateTime saveEndSendTiem, string type, string userEnd, ref bool isStart);
        void VipBirthdayFrontDaySendMessage(int isOpenFlag, int day, string time_Start, string time_end, string vipbirthday_save, string sendContent, string userEnd, ref bool isStart);
        void VipBonusPointsSendMessage(int isOpenFlag, string sendContent, DateTime saveStartSendTiem, DateTime saveEndSendTiem, string userEnd, int allsalehh, ref bool isStart);
        /// <summary>
        /// This overload takes its settings as one SettingModel with a decimal amount. The next one
        /// takes each setting separately with an int price and the shared isStart flag.
        /// </summary>
        void VipConsumeAmtAboveSendMessage(WxMessageSend.Model.SettingModel sendmodel, decimal Price);
        void VipConsumeAmtAboveSendMessage(int isOpenFlag, int price, string sendContent, DateTime saveStartSendTiem, DateTime saveEndSendTiem, bool vipSaleSingle, string userEnd, int allsalehh, ref bool isStart);
        void VipConsumeRechargeSendMessage(int isOpenFlag, string sendContent, DateTime saveStartSendTiem, DateTime saveEndSendTiem, string userEnd, int allsalehh, ref bool isStart);
        void VipDepositSendMessage(int isOpenFlag, string sendContent, DateTime saveStartSendTiem, DateTime saveEndSendTiem, string userEnd, int allsalehh, ref bool isStart);
        void VipFaPlanSendMessage(int isOpenFlag, string sendContent, DateTime saveStartSendTiem, DateTime saveEndSendTiem, string userEnd, int allsalehh, ref bool isStart);
        void VipJiciPackageRechargeSendMessage(int isOpenFlag, string sendContent, DateTime saveStartSendTiem, DateTime saveEndSendTiem, string userEnd, int allsalehh, ref bool isStart);
        void VipNewHairpinSendMessage(int isOpenFlag, string sendContent, DateTime saveStartSendTiem, DateTime saveEndSendTiem, string userEnd, ref bool isStart);
        void VipPickupSendMessage(int isOpenFlag, string sendContent, DateTime saveStartSendTiem, DateTime saveEndSendTiem, string userEnd, int allsalehh, ref bool isStart);
        /// <summary>
        /// Unlike most jobs here, this one receives its window as strings rather than DateTime. The
        /// vip_* jobs below take caretimestart/caretimeend as strings in the same way.
        /// </summary>
        void VipResidualAccEqualsSendMessage(int isOpenFlag, int accNum, string sendContent, string userEnd, string time_start, string time_end, ref bool isStart);
        void VipReturnGoodsSendMessage(int isOpenFlag, string sendContent, DateTime saveStartSendTiem, DateTime saveEndSendTiem, string userEnd, int allsalehh, ref bool isStart);
        void VipStoredCardAmtLowerSendMessage(int isOpenFlag, int lowerAmt, string sendContent, string userEnd, ref bool isStart);
        void VipTimeConsumeNumAboveSendMessage(int isOpenFlag, int consumeNum, string sendContent, DateTime saveStartSendTiem, DateTime saveEndSendTiem, string userEnd, int allsalehh, ref bool isStart);
        void branch_auto_delivery();
        /// <summary>
        /// These vip_* jobs take no isOpenFlag and no isStart, so they cannot report back through
        /// the caller's flag. vip_VoucherDaySend takes dayNum where the others take allsalehh.
        /// </summary>
        void vip_MarkingGivemoney(string saveStartSendTiem,string saveEndSendTiem, string sendContent,int allsalehh,string userEnd);
        void vip_OverdaySend(string caretimestart, string caretimeend, string sendContent, int allsalehh, string userEnd);
        void vip_PlusBirthdaySend(string caretimestart, string caretimeend, string sendContent, int allsalehh, string userEnd);
        void vip_PurchaseItemDaySend(string caretimestart, string caretimeend, string sendContent, int allsalehh, string userEnd);
        void vip_RevaluationRebateSend(int isOpenFlag, string sendContent, DateTime saveStartSendTiem, DateTime saveEndSendTiem, string userEnd, int allsalehh, ref bool isStart);
        void vip_SavOverdaySend(string caretimestart, string caretimeend, string sendContent, int allsalehh, string userEnd);
        void vip_UpgradeSend(int isOpenFlag, string sendContent, string caretimestart, string caretimeend, string userEnd, int allsalehh, ref bool isStart);
        void vip_VoucherDaySend(string caretimestart, string caretimeend, string sendContent,int dayNum, string userEnd);
        void vip_plus_run();
        void vip_sendMessageToCustomerPartVipItemInstructions(string saveStartSendTiem, string saveEndSendTiem, int allsalehh, string Sendcontent);
        void write_consume_push_msg();
        void write_push_msg();
    }
}
