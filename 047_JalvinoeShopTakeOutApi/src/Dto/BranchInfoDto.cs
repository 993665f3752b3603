/*
 * Carries a branch number and name as two plain string properties.
 */
namespace Jalvino.eShop.TakeOutApi.Dto
{
    public class BranchInfoDto
    {
        public string branch_no { get; set; }

        public string branch_name { get; set; }
    }
}
