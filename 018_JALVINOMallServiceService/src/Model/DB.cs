using System.Collections.Generic;

namespace JALVINO.Mall.Service.Model.DB
{
    /// <summary>
    /// 消费奖 (t_pay_reward): condition_type 1 whole store, 2 items, 3 classes, 4 brands; value holds the
    /// conditions as JSON ([{"no":"..."}]).
    /// </summary>
    public class PayReward
    {
        public long id { get; set; }
        public int condition_type { get; set; }
        public string value { get; set; }
        public List<RewardCondition> Conditions { get; set; }
        public List<PrizeItem> PrizeItems { get; set; } = new List<PrizeItem>();
    }

    /// <summary>An item, class or brand number of a PayReward.</summary>
    public class RewardCondition
    {
        public string no { get; set; }
    }

    /// <summary>赠送档 (t_prize_item): from order_amount (in cents) on, git_value draws of the lottery activity.</summary>
    public class PrizeItem
    {
        public long pay_reward_id { get; set; }
        public int order_amount { get; set; }
        public int git_value { get; set; }
        public long lottery_activity_id { get; set; }
    }

    /// <summary>赠送失败 (t_reward_lose): a reward the mall did not take, kept for a later send.</summary>
    public class RewardLose
    {
        public string flow_no { get; set; }
        public string card_id { get; set; }
        public string branch_no { get; set; }
        public long lottery_activity_id { get; set; }
        public int git_value { get; set; }
        public decimal order_amount { get; set; }
    }
}
