/*
 * Holds an item number, a weight and a weight flag, with ChildNodes nesting further entries to
 * form a tree.
 */
using System.Collections.Generic;


namespace AutoPosModel
{
   public class LpData
    {
        public string ItemNo { get; set; }

        private decimal weight;
        public decimal Weight
        {
            get
            { return weight; }
            set
            { weight = value; }
        }
        public bool WeightFlag { get; set; }

     public List<LpData> ChildNodes { get; set; }
   }
}
