using System.Linq;
using PubPromotionFunc.BLL;
using Xunit;

namespace PubPromotion.Tests
{
    public class PosBllTests
    {
        [Fact]
        public void ReadsActivePlansForTheItemThroughPosDal()
        {
            T.SavePlan("P-PS1", "PS", "I", "", "ITEM1=1001", "R1=8.5");
            T.SavePlan("P-PS2", "PS", "I", "", "ITEM1=2002", "R1=3");
            var list = new PosBll().GetPromoteMaster("00", "", "0", "0101", "B1", "S1", "1001");
            // Only P-PS1 lists item 1001; P-PS2 lists 2002, so it is filtered out before the list
            // comes back.
            var plan = Assert.Single(list, p => p.plan_no.StartsWith("P-PS"));
            Assert.Equal("P-PS1", plan.plan_no);
            Assert.Equal("8.5", plan.DicParm["R1"]);
        }
    }
}
