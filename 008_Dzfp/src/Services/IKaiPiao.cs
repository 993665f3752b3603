/*
 * Contract for an invoicing provider: callers set the handlers and LoopCount, then call KaiPiao to
 * issue one invoice.
 */
using System;
using Dzfp.Commom;
using Dzfp.Forms;

namespace Dzfp.Services
{
    public interface IKaiPiao
    {
        String KaiPiaoType { get; }

        EventHandler ReportHanadle { set; get; }

        EventHandler ErrorHandle { set; get; }

        int LoopCount { set; get; }

        Dzfp.Models.KaiPiaoResult KaiPiao(Models.KaiPiaoInfo piaodata);
    }
}
