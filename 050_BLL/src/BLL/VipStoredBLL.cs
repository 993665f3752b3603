using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DAL;
using Model;

namespace BLL
{
    /// <summary>Members' stored plans (计次, t_rm_vip_stored).</summary>
    public class VipStoredBLL
    {
        /// <summary>
        /// The approved stored plans that expire within the next <paramref name="day"/> days, with
        /// their member and the latest queued message of the sheet (flow_id, "" when none).
        /// </summary>
        public List<StoredExpireWarn> FindStoredExpireWarnDay(int day)
        {
            List<StoredExpireWarn> list = new List<StoredExpireWarn>();
            // With zero or fewer days the date range would be empty, so no query is run.
            if (day <= 0) return list;
            // The window is [now, now + day days). Example: day = 3 at 10:00 on the 1st takes
            // plans valid until before 10:00 on the 4th. flow_id is the newest queued row for this
            // sheet and card, as text.
            string sql = @"select D.sheet_no, E.server_name, D.valid_date, B.card_id, B.vip_name, B.mobile, isnull(B.openid,'') as openid,
       isnull((select top 1 convert(varchar(30), M.flow_id) from mess_t_vip_message M with(nolock) where M.flow_no = D.sheet_no and M.card_id = B.card_id order by M.flow_id desc),'') as flow_id
from t_rm_vip_stored D with(nolock)
inner join t_rm_vip_info B with(nolock) on D.cust_no = B.card_id
left join t_rm_vip_storedinfo E with(nolock) on D.server_no = E.server_no
where D.approve_flag = '1' and B.card_status = '0'
  and D.valid_date >= getdate() and D.valid_date < dateadd(day, @day, getdate())
order by D.valid_date";
            // day goes in as a parameter, so the query text never changes with its value.
            DataTable dt = DBHelper.GetDataSet(sql, new[] { new SqlParameter("@day", day) });
            foreach (DataRow row in dt.Rows)
            {
                // MessTransfers is not set here and stays null.
                list.Add(new StoredExpireWarn
                {
                    flow_id = row["flow_id"].TryStr(),
                    StoredSheetNo = row["sheet_no"].TryStr(),
                    StoredPlanName = row["server_name"].TryStr(),
                    ExpireDate = row["valid_date"].TryDateTime(),
                    VipCardId = row["card_id"].TryStr(),
                    VipFullName = row["vip_name"].TryStr(),
                    VipMobbile = row["mobile"].TryStr(),
                    VipOpenId = row["openid"].TryStr()
                });
            }
            return list;
        }
    }
}
