/*
 * Issues a blue electronic invoice over HTTP and reports progress through event handlers. KaiPiao
 * builds the header from the buyer info and calls CreateInvoiceDetail, which turns the items into
 * lines and fills the totals. It then signs a Base64 JSON body and posts it, polling while the
 * service reports the invoice as still processing. On success InsertCache builds one cache row per
 * line, queues the rows for storage and returns them to fill the result's details; on an exception
 * KaiPiao calls itself again with the same flow number until CurrentTimes equals LoopCount.
 */
using Dzfp.Commom;
using Dzfp.Model;
using Dzfp.Models;
using Dzfp.Common;
using Dzfp.Forms;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using sdk.domain;
using Dzfp.Models.Common;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;

namespace Dzfp.Services
{
    /// <summary>
    /// 航天信息电子发票
    /// </summary>
    public class HangTian : IKaiPiao
    {
        /// <summary>
        /// Set once in the constructor and later used as the result's kprq, so every call on this
        /// instance, retries included, shares it.
        /// </summary>
        private DateTime nowDate = DateTime.MinValue;

        /// <summary>
        /// Formatted once from nowDate and sent both as DDRQ and as the signed timestamp, so
        /// retries send the constructor time rather than the time of the attempt.
        /// </summary>
        private String kpdate = String.Empty;

        /// <summary>
        /// Non-null only between a failed attempt and its recursive retry, which takes it as DDLSH
        /// so the service sees the same flow number.
        /// </summary>
        private String retryFlowNo = null;

        public HangTian()
        {
            // Attempt counter starting at 1; the catch in KaiPiao compares it with LoopCount, and
            // it is also reported as Spans in every event.
            this.CurrentTimes = 1;

            this.nowDate = DateTime.Now;

            kpdate = nowDate.ToString("yyyy-MM-dd HH:mm:ss");
        }

        public String KaiPiaoType { get { return "Hangtian"; } }

        public EventHandler ReportHanadle { set; get; }

        public EventHandler ErrorHandle { get; set; }

        /// <summary>
        /// Set by the caller: the attempt number at which a failure stops retrying and is reported
        /// through ErrorHandle.
        /// </summary>
        public int LoopCount { get; set; }

        int CurrentTimes { set; get; }

        /// <summary>
        /// 开票
        /// </summary>
        /// <param name="piaodata"></param>
        public KaiPiaoResult KaiPiao(KaiPiaoInfo piaodata)
        {
            String ErrorMessage = "";

            var status = KaiPiaoStatus.KaiPiaoing;

            // Missing buyer info returns 401 before any event is raised or any flow number is
            // drawn.
            if (piaodata.User == null)
            {
                return new KaiPiaoResult { Code = "401", Message = "开票抬头信息为空." };
            }

            if (ReportHanadle != null)
            {
                ReportHanadle(null, new KaiPiaoEvent { KaiPiaoState = status, Message = "航天信息电子发票开票数据准备中...", Spans = this.CurrentTimes });
            }

            //发票头信息
            var hangtianPostData = new HangtianPostMessage()
            {
                DDLSH = retryFlowNo ?? ZendazoUtils.GetFlowNo(piaodata.BranchNo, DateTime.Now).sheetno,
                BZ = "",
                DDRQ = kpdate,
                FHR = piaodata.Kpr,
                GHF_YHZH = piaodata.User.BankCode.IsNullOrEmpty() ? "" : piaodata.User.BankCode,
                InfoKind = 51,
                SKY = piaodata.Kpr,
                KPY = piaodata.Kpr,
                GHF_SJ = piaodata.User.Mobile,
                GHF_DZ = "",
                GHFMC = piaodata.User.Company.IsNullOrEmpty() ? piaodata.User.UserName : piaodata.User.Company,
                GHF_NSRSBH = piaodata.User.TaxCode.IsNullOrEmpty() ? "" : piaodata.User.TaxCode,
                GHF_BM = Md5Encrypt.GetMD5HashString(piaodata.User.Company.IsNullOrEmpty() ? piaodata.User.UserName : piaodata.User.Company).ToUpper(),
                GHF_YHMC = piaodata.User.BankName.IsNullOrEmpty() ? "" : piaodata.User.BankName,
                KPLX = 1
            };

            // The header above reuses retryFlowNo when it is set, otherwise it draws a new flow
            // number for the branch; the buyer name falls back from Company to UserName, and
            // GHF_BM is the upper-case MD5 of that same name. Clearing the field here stops a
            // later, unrelated call from reusing the number.
            retryFlowNo = null;

            IList<HangTianMertial> children = null;

            try
            {
                // Also writes je, se and hsje onto hangtianPostData. Any exception here, such as
                // missing tax config or an unmatched item, or an empty list, ends the call with
                // 401 and no retry.
                children = this.CreateInvoiceDetail(piaodata.Details, hangtianPostData);

                if (children == null || children.Count == 0)
                {
                    throw new Exception("电子开票明细为空.");
                }
            }
            catch (Exception ex)
            {
                KaiPiaoLogger.Warn(ex);

                ErrorMessage = ex.Message;

                ErrorHandle(null, new KaiPiaoEvent { KaiPiaoState = KaiPiaoStatus.KaiPiaoYiChang, Message = "航天信息电子发票开具失败..", Spans = this.CurrentTimes });

                return new KaiPiaoResult { Code = "401", Message = ErrorMessage };
            }

            // XMMXs starts empty from its constructor; InsertCache later walks it in this same
            // order.
            children.ToArray().ForEach(d =>
            {
                hangtianPostData.XMMXs.Add(d);
            });

            System.Threading.Thread.Sleep(450);

            try
            {
                // Each pass re-serializes and re-signs the same message. The loop returns on
                // "0000" and sleeps 1 s and repeats while the service reports processing. Any
                // other message throws into the retry catch, and a non-200 HTTP status breaks out
                // to the final 500 result, whose message is still empty.
                while (true)
                {
                    if (ReportHanadle != null)
                    {
                        ReportHanadle(null, new KaiPiaoEvent { KaiPiaoState = status, Message = "航天信息电子发票正开具中,请稍后...", Spans = this.CurrentTimes });
                    }

                    //请求数据
                    var content = hangtianPostData.SerializeJson();

                    //base64
                    var base64Content = Convert.ToBase64String(Encoding.Default.GetBytes(content));

                    //sign
                    var sign = RSAFromPkcs8.sign(base64Content, KaiPiaoContext.Conf.AppSecret, "UTF-8");

                    // The content is the message's JSON without the JsonIgnore totals,
                    // Base64-encoded from Encoding.Default bytes and signed with Conf.AppSecret;
                    // the envelope carries AppSaltKey as appId and kpdate as timestamp.
                    var postData = new HangtianPostPackData()
                    {
                        appId = KaiPiaoContext.Conf.AppSaltKey,
                        content = base64Content,
                        sign = sign,
                        method = "issueinv",
                        timestamp = kpdate
                    };

                    var requestJson = postData.SerializeJson();

                    // A timeout surfaces as an exception through .Result and is handled by the
                    // retry catch like any other failure.
                    var client = new HttpClient() { Timeout = TimeSpan.FromMinutes(2) };

                    var stringContent = new StringContent(requestJson, Encoding.UTF8, "application/json");

                    var url = KaiPiaoContext.Conf.ETickUrl;

                    // Ensures a trailing slash, so a base of host/api is posted to as host/api/.
                    if (!url.EndsWith("/"))
                    {
                        url = url + "/";
                    }

                    // Blocks the calling thread until the response arrives.
                    var httpResult = client.PostAsync(url, stringContent).Result;

                    if (httpResult.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        var result = httpResult.Content.ReadAsStringAsync().Result.DeserializeJsonToObject<HangtianResult>();

                        if (result.returnCode == "0000")
                        {
                            var kpResult = new KaiPiaoResult
                            {
                                Code = "200",
                                Message = "开票成功",
                                Url = result.PDF_URL,
                                BranchNo = piaodata.BranchNo,
                                FlowNo = hangtianPostData.DDLSH,
                                BillNo = piaodata.BillNo,
                                HangTian = new HangtianOutResult
                                {
                                    fpdm = result.FP_DM,
                                    fphm=result.FP_HM,
                                    kprq= result.KPRQ
                                }
                            };

                            // Totals come from CreateInvoiceDetail; kprq is the constructor's
                            // nowDate, while the service's own KPRQ goes only into HangTian.kprq.
                            kpResult.KpResult = new OutSetMaster { kpr = piaodata.Kpr, kprq = nowDate, zje = hangtianPostData.je, zse = hangtianPostData.se, zsjje = hangtianPostData.hsje };

                            // Returns the rows immediately while their storage runs on the thread
                            // pool; each row becomes one detail of the result below.
                            var cacheDataResult = InsertCache(hangtianPostData, result, piaodata);

                            if (cacheDataResult.Count > 0)
                            {
                                cacheDataResult.ForEach(cache =>
                                {
                                    kpResult.KpResult.details.Add(new OutSetDetail { hsje = cache.hsje, itemname = cache.itemname, itemno = cache.itemno, se = cache.se, sjje = cache.je, sl = cache.rate, szbm = cache.goodcode, szmc = cache.goodname });
                                });
                            }

                            if (ReportHanadle != null)
                            {
                                ReportHanadle(null, new KaiPiaoEvent { KaiPiaoState = KaiPiaoStatus.KaiPiaoWancheng, Message = "开票完成..", Spans = this.CurrentTimes });
                            }

                            return kpResult;
                        }

                        if (result.returnMessage.StartsWith("[9401]") || result.returnMessage.IndexOf("开票处理中") != -1)
                        {
                            //处理中,需要继续轮询.
                            System.Threading.Thread.Sleep(1000);
                        }
                        else
                        {
                            // Any non-processing reply becomes the exception text, or a fixed
                            // message if returnMessage is empty.
                            throw new Exception(result.returnMessage.IsNullOrEmpty() ? "航天信息电子发票开票接口异常" : result.returnMessage.EmptyTrim());
                        }
                    }
                    else
                    {
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                KaiPiaoLogger.Error(ex);

                //已达到了最大值
                if (this.CurrentTimes == LoopCount)
                {
                    // Final attempt: the error is reported and the method falls through to the 500
                    // result. For example, with LoopCount 3, attempts 1 and 2 retry and attempt 3
                    // ends here.
                    ErrorMessage = ex.Message;

                    ErrorHandle(null, new KaiPiaoEvent { KaiPiaoState = KaiPiaoStatus.KaiPiaoYiChang, Message = ErrorMessage, Spans = this.CurrentTimes });
                }
                else
                {
                    // Waits 750 ms, then recurses; the recursive call rebuilds the header and
                    // lines, and its result is returned as this call's result.
                    System.Threading.Thread.Sleep(750);

                    this.CurrentTimes++;

                    // The retry builds a new message but keeps the same flow number.
                    retryFlowNo = hangtianPostData.DDLSH;

                    return this.KaiPiao(piaodata);
                }
            }

            return new KaiPiaoResult { Code = "500", Message = ErrorMessage };
        }

        /// <summary>
        /// 组合商品数据
        /// </summary>
        /// <param name="details"></param>
        /// <returns></returns>
        private IList<HangTianMertial> CreateInvoiceDetail(IList<Piao> details, HangtianPostMessage postdata)
        {
            // The caller turns this exception into a 401 result without retrying.
            if (KaiPiaoContext.SzPz == null || KaiPiaoContext.SzPz.Count == 0)
            {
                throw new Exception("开票税种配置信息为空.开具电子发票失败.");
            }

            // AreaCode "CY", compared case-insensitively, collapses all items into one line priced
            // with the first tax entry; any other value gives one line per item, matched by item
            // number.
            if (KaiPiaoContext.Conf.AreaCode.ToUpper() == "CY")
            {
                var szInfo = KaiPiaoContext.SzPz.FirstOrDefault();

                if (szInfo == null)
                {
                    throw new Exception(String.Format(" 餐饮开票税种尚未设置.开具电子发票失败."));
                }

                var child = new HangTianMertial
                {
                    ZXBM = "999999",
                    XMMC = szInfo.szmc,
                    XMDW = "",
                    GGXH = "",
                    HSBZ = 1,
                    XMSL = 1,
                    SPBM = szInfo.szbm
                };

                // A positive rate is treated as a percentage: 13 becomes 0.13. Zero or a negative
                // rate is kept as is, then rounded to four places through format and parse.
                var sl = szInfo.sl > 0 ? (szInfo.sl / 100) : szInfo.sl;

                child.SL = Double.Parse(sl.ToString("0.0000"));

                // Worked case: amounts 50 and 63 give sjje 113; with SL 0.13, price is 100, so je
                // is 100.00, se is 13 and hsje is 113.
                var sjje = details.Sum(s => s.Amount);

                var price = (sjje / (1 + child.SL));

                var je = Double.Parse(price.ToString("0.00"));

                postdata.se = sjje - je;

                postdata.hsje = sjje;
                postdata.je = je;

                // With HSBZ 1 and XMSL 1, the line's unit price and amount are both the gross
                // total rounded to two places.
                child.XMDJ = child.XMJE = price = Double.Parse(sjje.ToString("0.00"));

                return new List<HangTianMertial> { child };
            }
            else
            {
                var children = new List<HangTianMertial>();

                double Eje = 0, Ese = 0, Ehsje = 0;

                //计算开票明细和汇总
                details.ForEach(item =>
                {
                    // The first entry whose trimmed itemno equals the trimmed ItemNo wins; a miss
                    // throws with the item name and aborts the whole list.
                    var szInfo = KaiPiaoContext.SzPz.FirstOrDefault(f => f.itemno.EmptyTrim() == item.ItemNo.EmptyTrim());

                    if (szInfo == null)
                    {
                        throw new Exception(String.Format(" 商品:{0} 开票税种尚未设置.开具电子发票失败.", item.ItemName));
                    }

                    // The line name falls back to the tax entry's szmc when ItemName trims to
                    // empty.
                    var ehtInfo = new HangTianMertial
                    {
                        ZXBM = item.ItemNo.EmptyTrim(),
                        XMMC = item.ItemName.EmptyTrim() == "" ? szInfo.szmc : item.ItemName.EmptyTrim(),
                        XMDW = "",
                        GGXH = "",
                        HSBZ = 1,
                        XMSL = 1,
                        SPBM = szInfo.szbm
                    };

                    var sl = szInfo.sl > 0 ? (szInfo.sl / 100) : szInfo.sl;

                    ehtInfo.SL = Double.Parse(sl.ToString("0.0000"));

                    // The rounded gross serves as both unit price and amount because the quantity
                    // is fixed at 1.
                    ehtInfo.XMDJ = ehtInfo.XMJE = Double.Parse(item.Amount.ToString("0.00"));

                    //计算金额
                    Ehsje += ehtInfo.XMJE;

                    // 公式:(含税金额/1+税率) *1 = 不含税金额
                    var price = (ehtInfo.XMJE / (1 + ehtInfo.SL));

                    //不含税价格
                    var je = Double.Parse(price.ToString("0.00"));

                    // Example: 10.00 at 0.06 gives 9.4339…, so je is 9.43 and se is 0.57. The
                    // header totals are sums of these per-line rounded values, so they can differ
                    // from rounding the overall total once.
                    Eje += je;

                    //公式:总计-不含税金额
                    Ese += ehtInfo.XMJE - je;

                    children.Add(ehtInfo);
                });

                // These totals land on JsonIgnore fields, so they are never sent; they feed only
                // the result's OutSetMaster.
                postdata.se = Ese;

                postdata.hsje = Ehsje;

                postdata.je = Eje;

                return children;
            }
        }

        /// <summary>
        /// 转入数据
        /// </summary>
        /// <param name="request"></param>
        /// <param name="response"></param>
        /// <param name="info"></param>
        private IList<KaiPiaoCache> InsertCache(HangtianPostMessage request, HangtianResult response, KaiPiaoInfo info)
        {
            // Builds one row per line in XMMXs, each with the service's invoice number, code, date
            // and PDF URL.
            var result = new List<KaiPiaoCache>();

            var lineIndex = 0;

            request.XMMXs.ForEach(detail =>
            {
                var cache = new KaiPiaoCache
                {
                    Id = Guid.NewGuid(),
                    rate = detail.SL,
                    url = response.PDF_URL,
                    reqid = "",
                    fprq = response.KPRQ.ToString("yyyy-MM-dd HH:mm:ss"),
                    fphm = response.FP_HM,
                    fpdm = response.FP_DM,
                    branchno = info.BranchNo,
                    flowno = request.DDLSH,
                    createtime = DateTime.Now,
                    goodcode = detail.SPBM,
                    goodname = detail.XMMC
                };

                // The single CY line takes the whole invoice's totals and a fixed item number.
                if (KaiPiaoContext.Conf.AreaCode.ToUpper() == "CY")
                {
                    cache.hsje = request.hsje;
                    cache.se = request.se;
                    cache.je = request.je;
                    cache.itemno = "-99999";
                    cache.itemname = "餐饮";
                }
                else
                {
                    // Maps each line back to the item at the same position; an unmatched line
                    // keeps null item fields and zero gross.
                    var szInfo = KaiPiaoContext.SzPz.FirstOrDefault(f => f.szbm == detail.SPBM);

                    // The tax entry found by SPBM only gates the lookup; the item fields come from
                    // info.Details at the same position, which lines up because
                    // CreateInvoiceDetail built the lines in item order.
                    if (szInfo != null)
                    {
                        var piao = info.Details.ElementAtOrDefault(lineIndex);

                        if (piao != null)
                        {
                            cache.itemno = piao.ItemNo.EmptyTrim();

                            cache.itemname = piao.ItemName;

                            // This is the raw Amount, whereas the line's XMJE was rounded to two
                            // places.
                            cache.hsje = piao.Amount;
                        }
                    }

                    //公式:(含税金额/1+税率) *1 = 不含税金额
                    var je = Double.Parse((detail.XMJE / (1 + detail.SL)).ToString("0.00"));

                    // Recomputed the same way as in CreateInvoiceDetail, so each row's je and se
                    // match the per-line figures summed there.
                    cache.je = je;

                    //公式:总计-不含税金额
                    cache.se = detail.XMJE - je;
                }

                // Advances for every line, matched or not, keeping positions aligned with
                // info.Details.
                lineIndex++;

                result.Add(cache);
            });

            // The rows are handed to a thread-pool work item, and the method returns without
            // waiting for storage.
            System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback((arg) =>
            {
                ZendazoUtils.InsertCacheData(arg as IList<KaiPiaoCache>);
            }), result);

            return result;
        }
    }
}

namespace Dzfp.Model
{
    /// <summary>
    /// Envelope posted to the endpoint: content is the Base64 invoice JSON and sign is its
    /// signature.
    /// </summary>
    public class HangtianPostPackData
    {
        public String appId { get; set; }
        public String timestamp { get; set; }
        public String method { get; set; }
        public String sign { get; set; }
        public String content { get; set; }
    }
}
