using JALVINO.Mall.Service.Model.DB;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace JALVINO.Mall.Service.Business
{
    public class LotteryV3Biz : BizBase
    {
        /// <summary>The latest pay reward with its prize tiers, or null when there is none.</summary>
        public PayReward GetPayRewardInfo()
        {
            DataTable table = Access.Query("select top 1 id, condition_type, value from t_pay_reward order by id desc");
            if (table.Rows.Count == 0)
            {
                return null;
            }

            DataRow row = table.Rows[0];
            PayReward info = new PayReward();
            info.id = Convert.ToInt64(row["id"]);
            info.condition_type = Convert.ToInt32(row["condition_type"]);
            info.value = row["value"] as string;

            DataTable items = Access.Query("select order_amount, git_value, lottery_activity_id from t_prize_item where pay_reward_id=@pay_reward_id",
                new SqlParameter("@pay_reward_id", info.id));
            foreach (DataRow item in items.Rows)
            {
                info.PrizeItems.Add(new PrizeItem()
                {
                    pay_reward_id = info.id,
                    order_amount = Convert.ToInt32(item["order_amount"]),
                    git_value = Convert.ToInt32(item["git_value"]),
                    lottery_activity_id = Convert.ToInt64(item["lottery_activity_id"]),
                });
            }

            return info;
        }

        /// <summary>Keeps the rewards the mall did not take.</summary>
        public void InsertRewardLoseData(List<RewardLose> list)
        {
            const string sql = @"insert into t_reward_lose(flow_no,card_id,branch_no,lottery_activity_id,git_value,order_amount,oper_date)
values(@flow_no,@card_id,@branch_no,@lottery_activity_id,@git_value,@order_amount,getdate())";
            foreach (RewardLose item in list)
            {
                Access.Execute(sql,
                    new SqlParameter("@flow_no", (object)item.flow_no ?? DBNull.Value),
                    new SqlParameter("@card_id", (object)item.card_id ?? DBNull.Value),
                    new SqlParameter("@branch_no", (object)item.branch_no ?? DBNull.Value),
                    new SqlParameter("@lottery_activity_id", item.lottery_activity_id),
                    new SqlParameter("@git_value", item.git_value),
                    new SqlParameter("@order_amount", item.order_amount));
            }
        }
    }
}
