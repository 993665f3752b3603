using System.Data.SqlClient;

namespace Model
{
    /// <summary>The member message queue (mess_t_vip_message) and the log of what was sent from it.</summary>
    public class mess_t_vip_message
    {
        /// <summary>
        /// How many stored-plan expiry messages of this sheet were already sent on this channel,
        /// counted in the send log (t_ms_mess_flow) by the memo the expiry job writes:
        /// "...单据号：{sheet},发送状态：已发送,发送方式：{channel}".
        /// </summary>
        public int CountByStoredSended(string storedSheetNo, CommonEnum.MessReceiveType receiveType)
        {
            string memo = "%单据号：" + storedSheetNo + ",发送状态：" + BLL.EnumHelper.GetEnumDescription(CommonEnum.MessSendStatus.Sended)
                + ",发送方式：" + BLL.EnumHelper.GetEnumDescription(receiveType) + "%";
            object o = DAL.DBHelper.GetScalar("select count(*) from t_ms_mess_flow where memo like @memo", new SqlParameter("@memo", memo));
            return o == null ? 0 : System.Convert.ToInt32(o);
        }
    }
}
