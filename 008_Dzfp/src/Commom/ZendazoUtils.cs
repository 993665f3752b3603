/*
 * Issues per-day invoice sequence numbers from a local LiteDB file and bulk-stores cache records
 * in that same file. GetFlowNo keeps one record per day, keyed by the date's yyyyMMdd value as a
 * long.
 */
using System;
using System.Collections.Generic;

using LiteDB;

using Dzfp.Models;
using Newtonsoft.Json;

namespace Dzfp.Commom
{
	public class ZendazoUtils
	{
		/// <summary>
		///     获取开票流水
		/// </summary>
		public static FlowSheet GetFlowNo(string branchno, DateTime date)
		{
			string dt     = date.Date.ToString("yyyyMMdd");
			var    l_date = long.Parse(dt);
			var sheet = new FlowSheet { date = date.Date.ToString("yyyy-MM-dd"), Id = l_date, flowId = 1 };

			using (var db = new LiteDatabase("kaipiaoliushui.dat"))
			{
				var col = db.GetCollection<FlowSheet>("KaiPiao_FlowSheet");

				// The lookup uses only the date, so all branches share one daily counter.
				var s = col.FindOne(f => f.Id == sheet.Id);
				if (s == null)
				{
					sheet.sheetno =
						string.Format("{0}{1}{2}{3}",
							KaiPiaoContext.Conf.TaxPrefixed,
							dt,
							branchno, 1.ToString().PadLeft(4, '0'));
					col.Insert(sheet);
					return sheet;
				}
				// A stored flowId of 6 becomes 7, written as "0007" in sheetno.
				sheet.flowId = s.flowId + 1;
				sheet.sheetno = string.Format("{0}{1}{2}{3}",
					KaiPiaoContext.Conf.TaxPrefixed,
					dt,
					branchno,
					sheet.flowId.ToString().PadLeft(4, '0'));
				col.Update(sheet);
				return sheet;
			}
		}

		public static void InsertCacheData(IList<KaiPiaoCache> items)
		{
			try
			{
				using (var db = new LiteDatabase("kaipiaoliushui.dat"))
				{
					// Items are written in batches of 5000.
					db.GetCollection<KaiPiaoCache>("KaiPiao_KaiPiaoCache").InsertBulk(items,5000);
				}
			}
			catch (Exception ex)
			{
				// Errors are logged and not rethrown, so callers never see a failed insert.
				KaiPiaoLogger.Error(ex);
			}
		}
	}
}
