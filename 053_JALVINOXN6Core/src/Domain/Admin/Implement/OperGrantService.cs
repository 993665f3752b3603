using System.Collections.Generic;
using System.Linq;
using Dapper;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Infrastructure;

namespace JALVINO.XN6.Domain.Admin.Implement
{
    /// <summary>
    /// Operators read from t_sys_operator.
    /// </summary>
    public class OperService : IOperService
    {
        public t_sys_operator GetOperator(string operId)
        {
            using (var conn = XN6Db.Open())
            {
                return conn.Query<t_sys_operator>("select * from t_sys_operator where oper_id=@oper_id",
                    new { oper_id = operId }).FirstOrDefault();
            }
        }
    }

    /// <summary>
    /// Rights of an operator from its t_sys_operator row. The administrator "1001" holds every right.
    /// </summary>
    public class OperGrantService : IOperGrantService
    {
        /// <summary>The administrator, who holds every right.</summary>
        public const string AdminOperId = "1001";

        /// <summary>The rights given by the flags of price_grant, position k = right k.</summary>
        private static readonly PriceGrantType[] flagRights =
        {
            PriceGrantType.PricOfContract, PriceGrantType.PricOfCost, PriceGrantType.PricOfSale,
            PriceGrantType.PricOfBase, PriceGrantType.VipPrice
        };

        private readonly IOperService _operService;

        public OperGrantService() : this(new OperService())
        {
        }

        public OperGrantService(IOperService operService)
        {
            _operService = operService;
        }

        /// <summary>
        /// The price rights of t_sys_operator.price_grant: five "1"/"0" flags, position 1..5 granting
        /// PricOfContract (purchase price), PricOfCost, PricOfSale, PricOfBase (wholesale/base price), VipPrice;
        /// all five also grant PricOfAll. The administrator and a missing price_grant (column default "11111") hold all.
        /// An unknown operator holds none.
        /// </summary>
        public List<PriceGrantType> GetPriceRights(string operId)
        {
            var rights = new List<PriceGrantType>();
            string grant;
            if (operId == AdminOperId)
            {
                grant = "11111";
            }
            else
            {
                var oper = _operService.GetOperator(operId);
                if (oper == null)
                {
                    return rights;
                }
                grant = oper.price_grant ?? "11111";
            }
            for (int i = 0; i < flagRights.Length; i++)
            {
                if (i < grant.Length && grant[i] == '1')
                {
                    rights.Add(flagRights[i]);
                }
            }
            if (rights.Count == flagRights.Length)
            {
                rights.Insert(0, PriceGrantType.PricOfAll);
            }
            return rights;
        }

        private bool Flag(string operId, System.Func<t_sys_operator, string> flag)
        {
            if (operId == AdminOperId)
            {
                return true;
            }
            var oper = _operService.GetOperator(operId);
            return oper != null && flag(oper) == "1";
        }

        public bool SupGrantFlag(string operId)
        {
            return Flag(operId, o => o.sup_grant_flag);
        }

        public bool HasStockRight(string operId)
        {
            return Flag(operId, o => o.stock_flag);
        }

        public bool HasOtherStockRight(string operId)
        {
            return Flag(operId, o => o.other_stock_flag);
        }

        public bool IsFranchise(string operId)
        {
            var oper = _operService.GetOperator(operId);
            if (oper == null || string.IsNullOrEmpty(oper.branch_no))
            {
                return false;
            }
            var branch = new JALVINO.XN6.Domain.Bas.Implement.BranchService().GetBranchInfo(oper.branch_no);
            return branch != null && branch.trade_type == "2";
        }

        public bool IsWxdEnabled
        {
            get { return new SysSettingService().ShowSysVarId("wxd_enabled"); }
        }
    }
}
