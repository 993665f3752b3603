/*
 * Buyer header record: HangTian.KaiPiao reads its Company, UserName, Mobile, TaxCode and bank
 * fields to fill the invoice's buyer section.
 */
using System;

namespace Dzfp.Models.HangTian
{
    /// <summary>
    /// 抬头类
    /// </summary>
    public class HangtianUser
    {
        public Guid Id { get; set; }

        public String Mobile { get; set; }

        public String UserName { get; set; }

        public String Company { get; set; }

        public String TaxCode { get; set; }

        public String BankName { get; set; }

        public String BankCode { get; set; }
    }
}
