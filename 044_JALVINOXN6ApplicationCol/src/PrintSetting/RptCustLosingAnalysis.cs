/*
 * Supplies the print column layout for the customer churn tracking report. It lists customer code
 * and name, cumulative spend and order count, spend per order, the last purchase time and sheet
 * number, and the days without a purchase. Get builds the columns from literals on each call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Infrastructure;
using JALVINO.XN6.Domain;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Service.CloudVip;
using JALVINO.XN6.Infrastructure.Exceptions;
using JALVINO.XN6.Domain.Core;
using Newtonsoft.Json.Linq;
using JALVINO.XN6.Entity.Col;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptCustLosingAnalysis : IPrintSettings
    {
        /// <summary>
        /// Returns 8 visible columns with temp_no -1m. Only the two cumulative columns, sup_sumAmt
        /// and sup_sumCnt, set sum to "1"; the per-order average and the other columns keep "0".
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs 0, 1, then 4 to 9, so the values 2 and 3 appear on no column. The
            // formatter follows the data kind: "amount" for money, "int" for counts and days,
            // "datetime" for the last time and "sheetNo" for the last sheet number.
            List<PrintGridColumnDTO> json = new List<PrintGridColumnDTO>() {
                //客户查询 客户流失跟踪表
                new PrintGridColumnDTO { temp_no = -1m, field = "supcust_no", title = "客户编码", hidden = false, width = 90, orderIndex = 0,  align="left",halign = "center",formatter="",sum = "0" },
                new PrintGridColumnDTO { temp_no = -1m, field = "supcust_name", title = "客户名称", hidden = false, width = 120, orderIndex = 1,  align="left" ,halign = "center",formatter="",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1m, field = "sup_sumAmt", title = "累计消费金额", hidden = false, width = 100, orderIndex = 4,  align="right" ,halign = "center",formatter="amount",sum = "1"},
                new PrintGridColumnDTO { temp_no = -1m, field = "sup_sumCnt", title = "累计消费单数", hidden = false, width = 100, orderIndex = 5,  align="right" ,halign = "center",formatter="int",sum = "1"},
                new PrintGridColumnDTO { temp_no = -1m, field = "sup_avgAmt", title = "每单消费金额", hidden = false, width = 100, orderIndex = 6,  align="right" ,halign = "center",formatter="amount",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1m, field = "sup_lastTime", title = "最后消费时间", hidden = false, width = 150, orderIndex = 7,  align="center" ,halign = "center",formatter="datetime",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1m, field = "sup_lastSheetNo", title = "最后消费单号", hidden = false, width = 150, orderIndex = 8,  align="center" ,halign = "center",formatter="sheetNo",sum = "0"},
                new PrintGridColumnDTO { temp_no = -1m, field = "sup_lastDays", title = "未消费天数", hidden = false, width = 80, orderIndex = 9,  align="right" ,halign = "center",formatter="int",sum = "0"}

            };
            // Each call returns a freshly built list.
            return json;
        }


    }

}
