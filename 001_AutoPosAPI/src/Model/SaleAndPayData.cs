/*
 * Pairs sale-flow rows with pay-flow rows; both lists are null until set.
 */
using System;
using System.Collections.Generic;

namespace AutoPosAPI.Model
{
    [Serializable]
    public class SaleAndPayData
    {
        public List<SaleFlow> saleFlows { set; get; }

        public List<PayFlow> payFlows { set; get; }
    }
}
