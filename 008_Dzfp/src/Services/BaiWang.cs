/*
 * Issues electronic invoices through a BaiWang client. The constructor logs in and keeps the
 * access token and its expiry in static KaiPiaoContext fields, so instances share one token and a
 * new login happens only when none is stored or it has expired. KaiPiao turns a sale into an
 * InvoiceUploadRequest: CreateInvoiceDetail builds the invoice lines, KaiPiao sums the totals and
 * uploads, and InsertCache turns the uploaded lines into cache rows that a thread-pool thread
 * writes. Progress and failures are reported through ReportHanadle and ErrorHandle. A failed
 * upload is retried by recursion, and the serial number is kept across attempts through
 * retrySerialNo.
 */
using com.baiwang.bop.client.impl;
using com.baiwang.bop.request.Impl.invoice.common;
using com.baiwang.bop.request.Impl.invoice.impl;
using com.baiwang.bop.response.entity;
using Dzfp.Commom;
using Dzfp.Common;
using Dzfp.Models;
using Dzfp.Models.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Dzfp.Services
{
    public class BaiWang : IKaiPiao
    {
        public BaiWang()
        {
            // Attempt counter for KaiPiao; it starts at 1 and is compared with LoopCount to decide
            // when retrying stops.
            CurrentTimes = 1;
            // A login happens when the expiry was never set (DateTime.MinValue) or has already
            // passed; otherwise the stored token is reused.
            if (KaiPiaoContext.bwexpiredTime == DateTime.MinValue || KaiPiaoContext.bwexpiredTime < DateTime.Now)
            {
                try
                {
                    // The login client is created once and then reused by every later instance
                    // through the static context.
                    if (KaiPiaoContext.bwClient == null)
                    {
                        KaiPiaoContext.bwClient = new PostLogin(KaiPiaoContext.Conf.ETickUrl);

                    }
                    var ticketLogin = new com.baiwang.bop.request.impl.LoginRequest()
                    {
                        appkey = KaiPiaoContext.Conf.AppKey,
                        appSecret = KaiPiaoContext.Conf.AppSecret,
                        userName = KaiPiaoContext.Conf.UserName,
                        passwordMd5 = KaiPiaoContext.Conf.UserPwd,
                        userSalt = KaiPiaoContext.Conf.AppSaltKey
                    };
                    var loginResponse = KaiPiaoContext.bwClient.login(ticketLogin);
                    KaiPiaoContext.accesstoken = loginResponse.access_token;
                    // Expiry is now plus expires_in seconds; for example, expires_in 7200 gives a
                    // token that is treated as valid for two hours.
                    KaiPiaoContext.bwexpiredTime = DateTime.Now.AddSeconds(loginResponse.expires_in);
                    LoopCount = KaiPiaoContext.Conf.LoopCount;
                    KaiPiaoLogger.Warn("百望令牌信息: 已获取, 有效期至 " + KaiPiaoContext.bwexpiredTime.ToString("yyyy-MM-dd HH:mm:ss"));


                }
                catch (Exception ex)
                {
                    // A login failure is only logged, so the constructor never throws from here
                    // and the earlier token and expiry fields stay as they were.
                    KaiPiaoLogger.Error(ex);
                }
            }
        }
        /// <summary>
        /// Constant name that identifies this implementation of IKaiPiao.
        /// </summary>
        public string KaiPiaoType
        {
            get
            {
                return "BaiWang";
            }
        }
        public System.EventHandler ReportHanadle { get; set; }
        public System.EventHandler ErrorHandle { get; set; }
        public int LoopCount { get; set; }
        private int CurrentTimes { get; set; }
        /// <summary>
        /// Holds the serial number of a failed attempt so the recursive retry uploads under the
        /// same number; KaiPiao reads it and clears it straight away.
        /// </summary>
        private String retrySerialNo = null;
        /// <summary>
        /// Returns Code "200" with the invoice data on success, "401" when the invoice lines cannot
        /// be built (no retry), and "500" after the last failed upload.
        /// </summary>
        public Dzfp.Models.KaiPiaoResult KaiPiao(Models.KaiPiaoInfo piaodata)
        {
            String errMsg = String.Empty;
            var sharestatus = KaiPiaoStatus.KaiPiaoing;
            if (ReportHanadle != null)
            {
                ReportHanadle(null, new KaiPiaoEvent { KaiPiaoState = sharestatus, Message = "百望电子发票开票数据准备中...", Spans = CurrentTimes });
            }

            var request = new InvoiceUploadRequest()
            {
                drawer = piaodata.Kpr,
                invoiceUploadType = "1",
                invoiceListMark = "0",
                buyerTaxNo = "",
                buyerAddressPhone = "",
                invoiceSpecialMark = "00",
                invoiceTypeCode = "026",
                buyerBankAccount = "",
                checker = "",
                payee = "",
                invoiceType = "0",
                redInfoNo = "",
                originalInvoiceCode = "",
                originalInvoiceNo = "",
                deductibleAmount = "",
                remarks = "",
                notificationNo = "",
                signatureParameter = "0000004282000000",
                taxationMode = "0",

            };
            request.deviceType = KaiPiaoContext.Conf.DeviceType;
            request.invoiceTerminalCode = piaodata.BranchNo;
            request.invoiceDetailsList = new List<InvoiceDetails>();

            IList<InvoiceDetails> collection = null;
            try
            {
                collection = CreateInvoiceDetail(piaodata.Details);
            }
            catch (Exception exp)
            {
                KaiPiaoLogger.Warn(exp);
                errMsg = exp.Message;
                ErrorHandle(null, new KaiPiaoEvent { KaiPiaoState = KaiPiaoStatus.KaiPiaoYiChang, Message = "百望电子发票开具失败..", Spans = CurrentTimes });
                // Errors from building lines, such as a missing tax setting, end the call here and
                // the upload is never attempted.
                return new KaiPiaoResult { Code = "401", Message = errMsg };
            }
            try
            {
     
                if (collection != null && collection.Count > 0)
                {
                    collection.ToArray().ForEach(item => request.invoiceDetailsList.Add(item));
                }

                // kp_zje is the tax-inclusive total of the sale amounts, and kp_zse adds up the
                // already rounded row taxes. Example: rows of 106 and 53 at 6% have taxes 6.00 and
                // 3.00, giving 159.00 total, 9.00 tax and 150.00 net.
                double kp_zje = piaodata.Details.Sum(s => s.Amount);
                double kp_zse = collection.Select(s => double.Parse(s.goodsTotalTax)).Sum(s => s);

                request.taxDiskNo = KaiPiaoContext.Conf.TaxControlDiskCode;
                request.taxDiskKey = KaiPiaoContext.Conf.TaxControlDiskAccessCode;
                request.taxDiskPassword = KaiPiaoContext.Conf.TaxCertSecurityCode;
                request.goodsCodeVersion = KaiPiaoContext.Conf.GoodsVerCode;
                request.consolidatedTaxRate = "";
                request.notificationNo = "";
                request.invoiceTotalPriceTax = kp_zje.ToString("0.00");//价税合计
                request.invoiceTotalTax = kp_zse.ToString("0.00");//总税额
                request.invoiceTotalPrice = (kp_zje - kp_zse).ToString("0.00");//总金额
                // A retry reuses the stored serial number; a first attempt draws a new one from
                // ZendazoUtils.GetFlowNo for this branch and the current time.
                request.serialNo = retrySerialNo ?? ZendazoUtils.GetFlowNo(piaodata.BranchNo, DateTime.Now).sheetno;
                retrySerialNo = null;
                request.sellerTaxNo = KaiPiaoContext.Conf.TaxCode;
                request.buyerName = KaiPiaoContext.Conf.Company;
                // Replaces the terminal code set earlier with the configured prefix placed in
                // front of the branch number.
                request.invoiceTerminalCode =KaiPiaoContext.Conf.TaxPrefixed+ piaodata.BranchNo;

                var client = new BopRestClient(KaiPiaoContext.Conf.ETickUrl, KaiPiaoContext.Conf.AppKey, KaiPiaoContext.Conf.AppSecret);
                if (ReportHanadle != null)
                {
                    ReportHanadle(null, new KaiPiaoEvent { KaiPiaoState = sharestatus, Message = "百望电子发票正开具中,请稍后...", Spans = CurrentTimes });
                }
              
                // Waits 450 ms before every upload attempt, retries included.
                Thread.Sleep(450);
                var eticket = client.execute<InvoiceUploadResponse>(request, KaiPiaoContext.accesstoken);
   

                // The response data becomes the result Url, and the serial number actually sent
                // becomes FlowNo.
                var kpResult = new KaiPiaoResult
                {
                    Code = "200",
                    Message = "开票成功",
                    Url = eticket.data,
                    Type = 0,
                    BaiWangReqId = eticket.requestId,
                    FlowNo = request.serialNo,
                    BillNo = piaodata.BillNo,
                    BranchNo = piaodata.BranchNo,
                };
                // Totals are parsed back from the rounded request strings, so they match the
                // uploaded figures exactly.
                kpResult.KpResult = new OutSetMaster { kpr = piaodata.Kpr, kprq = DateTime.Now, zje = double.Parse(request.invoiceTotalPrice), zse = double.Parse(request.invoiceTotalTax), zsjje = double.Parse(request.invoiceTotalPriceTax) };
                // Cache rows come from the request's lines, one per invoice line, and are copied
                // into the result's details.
                var caches = InsertCache(request, eticket, piaodata);
                if (caches.Count > 0)
                {
                    caches.ForEach(cache => kpResult.KpResult.details.Add(new OutSetDetail { hsje = cache.hsje, itemname = cache.itemname, itemno = cache.itemno, se = cache.se, sjje = cache.je, sl = cache.rate, szbm = cache.goodcode, szmc = cache.goodname }));
                }
                if (ReportHanadle != null)
                {
                    ReportHanadle(null, new KaiPiaoEvent { KaiPiaoState = KaiPiaoStatus.KaiPiaoWancheng, Message = "开票完成..", Spans = CurrentTimes });
                }
                return kpResult;
            }
            catch (Exception ex)
            {
                KaiPiaoLogger.Error(ex);
                // On the final attempt, when an error handler is set, the disk key and password
                // are cleared before the request is logged as JSON, and then the failure is
                // reported.
                if (CurrentTimes == LoopCount && ErrorHandle != null)
                {
                    request.taxDiskKey = null;
                    request.taxDiskPassword = null;
                    KaiPiaoLogger.Warn(request.SerializeJson());
                    errMsg = ex.Message;
                    ErrorHandle(null, new KaiPiaoEvent { KaiPiaoState = KaiPiaoStatus.KaiPiaoYiChang, Message = ex.Message, Spans = CurrentTimes });
                }
                else
                {
                    // Waits one second, then recurses with the same sale; each level rebuilds the
                    // request but keeps the serial number once one was drawn.
                    Thread.Sleep(1000);
                    CurrentTimes = CurrentTimes + 1;
                    // Keeps the serial number already drawn, so the next level does not call
                    // GetFlowNo again.
                    retrySerialNo = request.serialNo;
                    return KaiPiao(piaodata);

                }
            }
            // Reached only after the final failed attempt; errMsg holds the last exception's
            // message.
            return new KaiPiaoResult { Code = "500", Message = errMsg };
        }

        /// <summary>
        /// 构造发票明细数据
        /// </summary>
        private IList<InvoiceDetails> CreateInvoiceDetail(IList<Piao> details)
        {

            // Row counter starting at 1; it becomes goodsLineNo and, outside CY mode, the
            // four-digit suffix of goodsCode.
            int ngridview1columncurrentrows = 1;
            // Throws when no tax settings are loaded; KaiPiao catches this and returns "401".
            if (KaiPiaoContext.SzPz == null || KaiPiaoContext.SzPz.Count == 0)
            {
                throw new Exception("开票税种配置信息为空.开具电子发票失败.");
            }

            // In area "CY" (case-insensitive), the whole sale is merged into one invoice line that
            // uses the first tax setting.
            if (KaiPiaoContext.Conf.AreaCode.ToUpper() == "CY")
            {
                var tmpSzConf = KaiPiaoContext.SzPz.FirstOrDefault();
                if (tmpSzConf == null)
                {
                    throw new Exception(string.Format(" 餐饮开票税种尚未设置.开具电子发票失败."));
                }
                InvoiceDetails invoicedetails = new InvoiceDetails
                {
     
                    goodsCode = tmpSzConf.szbm,
                    goodsLineNo = ngridview1columncurrentrows.ToString(),
                    goodsLineNature = "0",
                    goodsExtendCode = "",
                    priceTaxMark = "1",

                    goodsName = tmpSzConf.szmc,
                    goodsTaxItem = "",
                    goodsSpecification = "",
                    goodsUnit = "",
                    goodsDiscountLineNo = "",
                    vatSpecialManagement = "",
                    freeTaxMark = "",
                    preferentialMark = "0",

                };
                // A positive rate is stored as a percentage and divided by 100; for example, 6
                // becomes 0.06 and is written as "0.0600". Zero is kept as is.
                double itemRate = tmpSzConf.sl > 0 ? tmpSzConf.sl / 100 : tmpSzConf.sl;
                invoicedetails.goodsQuantity = "1";
                invoicedetails.goodsTaxRate = itemRate.ToString("0.0000");
                var tota_money = details.Sum(s => s.Amount);
                // The net price is the gross total divided by (1 + rate), rounded to cents. For
                // example, 106 at 0.0600 gives 100.00 and a row tax of 6.00. goodsPrice is net,
                // while goodsTotalPrice stays gross.
                double price = double.Parse((tota_money / (1 + double.Parse(invoicedetails.goodsTaxRate))).ToString("0.00"));
                double rowTax = tota_money - price;
                invoicedetails.goodsPrice = price.ToString("0.00");
                invoicedetails.goodsTotalPrice = tota_money.ToString("0.00");
                invoicedetails.goodsTotalTax = rowTax.ToString("0.00");
                return new List<InvoiceDetails>() { invoicedetails };

            }
            else
            {
                var list = new List<InvoiceDetails>();
                // Outside CY, each sale line becomes one invoice line, matched to a tax setting by
                // trimmed ItemNo. The first line with no match throws and drops the whole list.
                details.ForEach(item =>
                {
                    var tmpSzConf = KaiPiaoContext.SzPz.FirstOrDefault(f => f.itemno.EmptyTrim() == item.ItemNo.EmptyTrim());
                    if (tmpSzConf == null)
                    {
                        throw new Exception(string.Format(" 商品:{0} 开票税种尚未设置.开具电子发票失败.", item.ItemName));
                    }
                    InvoiceDetails invoicedetails = new InvoiceDetails
                    {

                        goodsCode = tmpSzConf.szbm + ngridview1columncurrentrows.ToString("0000"),

                        goodsLineNo = ngridview1columncurrentrows.ToString(),
                        goodsLineNature = "0",
                        goodsExtendCode = "",
                        priceTaxMark = "1",

                        goodsName = tmpSzConf.szmc,
                        goodsTaxItem = "",
                        goodsSpecification = "",
                        goodsUnit = "",
                        goodsDiscountLineNo = "",
                        vatSpecialManagement = "",
                        freeTaxMark = "",
                        preferentialMark = "0",

                    };
                    // Same percentage-to-fraction conversion as in CY mode, applied to each line's
                    // own setting.
                    double itemRate = tmpSzConf.sl > 0 ? tmpSzConf.sl / 100 : tmpSzConf.sl;
                    invoicedetails.goodsQuantity = "1";
                    invoicedetails.goodsTaxRate = itemRate.ToString("0.0000");
                    double price = double.Parse((item.Amount / (1 + double.Parse(invoicedetails.goodsTaxRate))).ToString("0.00"));
                    double rowTax = item.Amount - price;
                    invoicedetails.goodsPrice = price.ToString("0.00");
                    invoicedetails.goodsTotalPrice = item.Amount.ToString("0.00");
                    invoicedetails.goodsTotalTax = rowTax.ToString("0.00");
                    list.Add(invoicedetails);
                    ngridview1columncurrentrows++;
                });

                return list;
            }
        }

        /// <summary>
        /// 插入本地缓存数据
        /// </summary>
        private IList<KaiPiaoCache> InsertCache(InvoiceUploadRequest request, InvoiceUploadResponse response, KaiPiaoInfo info)
        {
            // Builds one cache row per invoice line in the request, with each row tagged with the
            // response's data and requestId and the serial number.
            IList<KaiPiaoCache> caches = new List<KaiPiaoCache>();
            request.invoiceDetailsList.ForEach(detail =>
            {
                var cache = new KaiPiaoCache {
                    Id = Guid.NewGuid(),
                    url = response.data,
                    reqid = response.requestId,
                    branchno = info.BranchNo,
                    flowno = request.serialNo,
                    createtime = DateTime.Now,
                    goodcode = detail.goodsCode,
                    goodname = detail.goodsName
                };
                cache.rate = double.Parse(detail.goodsTaxRate);
                cache.url = response.data;
                
                // CY rows take the invoice-wide totals and the placeholder item "-99999", because
                // the single line does not map to any one sale line.
                if (KaiPiaoContext.Conf.AreaCode.ToUpper() == "CY")
                {
                    cache.hsje = double.Parse(request.invoiceTotalPriceTax);
                    cache.se = double.Parse(request.invoiceTotalTax);
                    cache.je = double.Parse(request.invoiceTotalPrice);
                    cache.itemno = "-99999";
                    cache.itemname = "默认";
                }
                else
                {
                    //查询商品对应科目
                    var szInfo = KaiPiaoContext.SzPz.FirstOrDefault(f => f.szbm + detail.goodsLineNo.PadLeft(4, '0') == detail.goodsCode);
                    // The setting is found by rebuilding szbm plus the padded line number. The
                    // sale line is then found by position, so goodsLineNo "2" reads Details[1]; if
                    // either is missing, itemno, itemname and hsje stay unset.
                    if (szInfo != null)
                    {
                        var info2 = info.Details.ElementAtOrDefault(int.Parse(detail.goodsLineNo) - 1);
                        if (info2 != null)
                        {
                            cache.itemno = info2.ItemNo.EmptyTrim();
                            cache.itemname = info2.ItemName;
                            cache.hsje = info2.Amount;
                        }
                    }
                    // Tax and amount come from the line's rounded strings, so here je holds the
                    // line's tax-inclusive goodsTotalPrice.
                    cache.se = double.Parse(detail.goodsTotalTax);
                    cache.je = double.Parse(detail.goodsTotalPrice);
                }
                caches.Add(cache);
            });

            // The write runs on a thread-pool thread and is not awaited; the same list is returned
            // to KaiPiao at once, whether or not the write has finished.
            ThreadPool.QueueUserWorkItem(arg =>
            {
                ZendazoUtils.InsertCacheData(arg as IList<KaiPiaoCache>);

            }, caches);

            return caches;
        }
    }
}
