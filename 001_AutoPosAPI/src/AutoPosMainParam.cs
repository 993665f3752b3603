/*
 * Pairs a checked-data record (flow number, date, pay amount) with a static slot that shares one
 * AutoPosInitParam across the process; the slot reads null until assigned.
 */
using AutoPosAPI.Model;

namespace AutoPosAPI
{
    public class CheckDataModel
    {
        public string FlowNo { get; set; }

        public string OperDate { get; set; }

        public decimal PayAmount { get; set; }
    }

    public class GlobalAutoPosParam
    {
        /// <summary>
        /// 全局的产品参数
        /// </summary>
        public static AutoPosInitParam G_AutoPosParam { get; set; }
    }
}
