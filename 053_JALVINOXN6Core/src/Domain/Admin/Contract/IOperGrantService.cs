using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Domain.Admin.Contract
{
    /// <summary>
    /// Rights of an operator.
    /// </summary>
    public interface IOperGrantService
    {
        /// <summary>The price rights of the operator (see OperGrantService).</summary>
        List<PriceGrantType> GetPriceRights(string operId);

        /// <summary>May the operator see supplier information.</summary>
        bool SupGrantFlag(string operId);

        /// <summary>May the operator see the stock of its branch.</summary>
        bool HasStockRight(string operId);

        /// <summary>May the operator see the stock of other branches.</summary>
        bool HasOtherStockRight(string operId);

        /// <summary>Is the operator's branch a franchise (trade_type "2").</summary>
        bool IsFranchise(string operId);

        /// <summary>Is the online store (微店) switched on (t_sys_system wxd_enabled = "1").</summary>
        bool IsWxdEnabled { get; }
    }

    /// <summary>
    /// Operators (t_sys_operator).
    /// </summary>
    public interface IOperService
    {
        /// <summary>The operator row, null when there is none.</summary>
        t_sys_operator GetOperator(string operId);
    }
}
