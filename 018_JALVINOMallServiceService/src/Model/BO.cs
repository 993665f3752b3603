using System.Collections.Generic;

namespace JALVINO.Mall.Service.Model.BO
{
    /// <summary>
    /// A lottery draw (V2): typeflag "1" gives by amount tiers (Conditions, ascending Amount), otherwise award_id/num
    /// for orders holding one of RefItems.
    /// </summary>
    public class LotteryDrawInfo
    {
        public long id { get; set; }
        public string typeflag { get; set; }
        public long award_id { get; set; }
        public int num { get; set; }
        public List<LotteryDrawCondition> Conditions { get; set; } = new List<LotteryDrawCondition>();
        public List<LotteryRefItem> RefItems { get; set; } = new List<LotteryRefItem>();
    }

    public class LotteryDrawCondition
    {
        public decimal Amount { get; set; }
        public long AwardId { get; set; }
        public int Num { get; set; }
    }

    public class LotteryRefItem
    {
        public string item_no { get; set; }
    }
}
