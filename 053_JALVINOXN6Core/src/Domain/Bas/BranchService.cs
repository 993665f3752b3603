using System.Linq;
using Dapper;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Infrastructure;

namespace JALVINO.XN6.Domain.Bas.Contract
{
    /// <summary>
    /// Branches (t_bd_branch_info).
    /// </summary>
    public interface IBranchService
    {
        /// <summary>The branch row, null when there is none.</summary>
        t_bd_branch_info GetBranchInfo(string branchNo);

        /// <summary>The branch's isSupVisible ("1" = may see supplier information; "" when unknown).</summary>
        string GetIsSupVisible(string branchNo);
    }
}

namespace JALVINO.XN6.Domain.Bas.Implement
{
    using JALVINO.XN6.Domain.Bas.Contract;

    public class BranchService : IBranchService
    {
        public t_bd_branch_info GetBranchInfo(string branchNo)
        {
            using (var conn = XN6Db.Open())
            {
                // Only the first of several rows is used.
                return conn.Query<t_bd_branch_info>("select * from t_bd_branch_info where branch_no=@branch_no",
                    new { branch_no = branchNo }).FirstOrDefault();
            }
        }

        public string GetIsSupVisible(string branchNo)
        {
            var branch = GetBranchInfo(branchNo);
            // An unknown branch or a null isSupVisible gives "".
            return branch?.isSupVisible ?? string.Empty;
        }
    }
}
