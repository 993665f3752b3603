// Example host for the promotion engine (034): does what a POS does with it, on sale lines it builds itself.
using System;
using System.Collections.Generic;
using EVMETOR.MODEL;
using PubPromotionFunc;
using PubPromotionFunc.Promotion;

namespace PubPromotionExample
{
    internal static class Program
    {
        /// <summary>
        /// Each parm is "name=value"; only the text between the first and second '=' becomes the
        /// value, and a parm without '=' throws.
        /// </summary>
        private static t_rm_plan_master Plan(string no, string rule, string range, params string[] parms)
        {
            var m = new t_rm_plan_master { plan_no = no, rule_no = rule, range_flag = range, row_id = 1, other_para = "",
                ExcludeItem = new List<t_rm_plan_exceptgoods>() };
            foreach (var kv in parms) { var p = kv.Split('='); m.DicParm[p[0]] = p[1]; }
            return m;
        }

        private static void Main()
        {
            // sale_money is price times quantity: 20 × 2 = 40 and 30 × 1 = 30, 70 in all.
            var sale = new List<t_rm_saleflow>
            {
                new t_rm_saleflow { flow_id = 1, item_no = "1001", item_clsno = "0101", source_price = 20, sale_price = 20, sale_qnty = 2, sale_money = 40, source_money = 40, allowDiscount = "1" },
                new t_rm_saleflow { flow_id = 2, item_no = "2002", item_clsno = "0201", source_price = 30, sale_price = 30, sale_qnty = 1, sale_money = 30, source_money = 30, allowDiscount = "1" }
            };
            var all = PubGetModel.GetALLModel(sale, false, false);

            // The POS gathers the plans whose condition holds, then keeps the best one per rule and range.
            var candidates = new List<t_rm_plan_master_extend>();
            // T1 is the threshold the condition "ALL[AMT]>=T1" compares with: 50 for FR100, 60 for
            // FR200, and R1 is the second plan parameter.
            foreach (var plan in new[] { Plan("FR100", "FR", "A", "T1=50", "R1=5"), Plan("FR200", "FR", "A", "T1=60", "R1=10") })
            {
                if (PubConditionJudge.JudgeCondition(sale, all, null, null, null, null, null, "ALL[AMT]>=T1", plan.DicParm, plan))
                    PubAssistanceFunc.AddMaster(candidates, plan);
            }
            // The callback prints each message and returns true.
            var best = PubAssistanceFunc.GetBestPromotion(candidates, msg => { Console.WriteLine(msg); return true; });

            foreach (var ext in best)
            {
                Console.WriteLine("best plan: " + ext.PlanModel.plan_no);
                // The ALL model is rebuilt from sale for each plan instead of reusing all.
                FRPromotion.ExecResultOfTOTForFR(sale, PubGetModel.GetALLModel(sale, false, false), null, null, null, ext.PlanModel);
            }
            foreach (var line in sale)
                Console.WriteLine("{0} x{1}: {2} (plan {3})", line.item_no, line.sale_qnty, line.sale_money, line.CurPlan == null ? "-" : line.CurPlan.PlanModel.plan_no);
        }
    }
}
