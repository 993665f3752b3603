/*
 * Answers branch and branch-area lookups by loading the whole t_bd_branch_info or t_bd_branch_area
 * table through Dapper and filtering it in memory. Each public query asks a protected virtual
 * builder for a list of predicates, built from request values and the caller's area login. It then
 * chains them with Where over the loaded list, so a row must pass every predicate. Branch results
 * are left-joined back onto the same loaded list to fill in the apply branch number and name. The
 * paged queries count matches before cutting a page, and subclasses can change the filtering by
 * overriding the builders.
 */
using Dapper;
using JalviNo.eShop.BusinessApp.Core.BaseModel;
using JalviNo.eShop.BusinessApp.Core.SheetContract;
using JalviNo.eShop.BusinessApp.ServiceBase;
using JalviNo.eShop.PosModel;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Linq.Expressions;

namespace JalviNo.eShop.BusinessApp.BaseSheet
{
    /// <summary>
    /// 针对品牌商工单供应商的查询服务
    /// </summary>
    public class DefaultQueryBranchService : BaseAppService, IQueryBranchService
    {
        /// <summary>
        /// 根据ID查询品牌商
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public List<BranchDTO> QueryBranchById(BusinessContext context)
        {
            //是否地区登录
            bool isAreaLogin = context.IsAreaLogin;
            // The id is required: a blank or all-space id returns null rather than an empty list,
            // and nothing is read from the database.
            string filterId = context.GetRequestValue("id", "");

            string areaNo = context.CurrentAreaNo;
            // 当输入的品牌商编号为空时，直接返回null
            if (String.IsNullOrEmpty(filterId.Trim()))
                return null;

            // The whole table is read, ordered by branch_clsno, and all later filtering, joining
            // and parent lookup run in memory against this one list.
            List<t_bd_branch_info> allBranch = Connection.Query<t_bd_branch_info>(@"select * from t_bd_branch_info order by branch_clsno asc").ToList();

            var exps = CreateBranchByIdWhereExpression(context, allBranch);
            // AsQueryable over the list lets the expression predicates be applied as they are;
            // each Where is added after the last, so a row is kept only if it passes all of them.
            var bIQueryable = allBranch.AsQueryable();
            foreach (var exp in exps)
            {
                bIQueryable = bIQueryable.Where(exp);
            }
            IQueryable<t_bd_branch_info> brancht = bIQueryable;

            // Every row is joined against, so a parent is found whether or not the parent row
            // itself has an apply_branch_no.
            IQueryable<t_bd_branch_info> applyBranch = allBranch.AsQueryable();

            // Left join: a row whose apply_branch_no is null or matches no branch_no still
            // appears, with both apply fields null. If two rows share a branch_no, the child
            // appears once per match. Output keeps the branch_clsno order of the load.
            var unionQuery = from p in brancht
                             join left1 in applyBranch on p.apply_branch_no equals left1.branch_no into tmp1
                             from bran in tmp1.DefaultIfEmpty()
                             select new BranchDTO
                             {
                                 id = p.branch_no,
                                 name = p.branch_name,
                                 man = p.branch_man,
                                 tel = p.branch_tel,
                                 apply_branch_no = bran == null ? null : bran.branch_no,
                                 apply_branch_name = bran == null ? null : bran.branch_name,
                             };
            return unionQuery.ToList();
        }

        /// <summary>
        /// 查询物件供应商对应的数据
        /// </summary>
        /// <param name="context"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="total"></param>
        /// <returns></returns>
        public List<BranchDTO> QueryBranches(BusinessContext context, int? pageIndex, int? pageSize, out int total)
        {
            // total starts at 1 and is set to the number of matching rows before paging.
            total = 1;
            // Same full-table load as the by-id lookup; the filters differ only through
            // CreateBranchWhereExpression.
            List<t_bd_branch_info> allBranch = Connection.Query<t_bd_branch_info>(@"select * from t_bd_branch_info order by branch_clsno asc").ToList();

            var exps = CreateBranchWhereExpression(context, allBranch);
            var bIQueryable = allBranch.AsQueryable();
            foreach (var exp in exps)
            {
                bIQueryable = bIQueryable.Where(exp);
            }
            IQueryable<t_bd_branch_info> brancht = bIQueryable;

            // The parent side of the join is the unfiltered list, so a parent that is closed or
            // fails the filters still supplies its number and name.
            IEnumerable<t_bd_branch_info> applyBranch = allBranch;

            var unionQuery = from t in brancht 
                             join left1 in applyBranch on t.apply_branch_no equals left1.branch_no into tmp1
                             from b in tmp1.DefaultIfEmpty()
                             select new BranchDTO
                             {
                                 id = t.branch_no,
                                 name = t.branch_name,
                                 man = t.branch_man,
                                 tel = t.branch_tel,
                                 apply_branch_no = b == null ? null : b.branch_no,
                                 apply_branch_name = b == null ? null : b.branch_name,
                             };
            // Counted before paging, so total reports every match, not just the returned page.
            total = unionQuery.Count();
            // Paging needs both values; with either missing, the whole result comes back in load
            // order. Pages are 1-based and reordered by id: pageIndex 3 and pageSize 20 skip 40
            // rows and take 20.
            if (pageIndex.HasValue && pageSize.HasValue)
            {
                unionQuery = unionQuery.OrderBy(i => i.id).Skip(pageSize.Value * (pageIndex.Value - 1)).Take(pageSize.Value);
            }
            return unionQuery.ToList();
        }

        /// <summary>
        /// 查询品牌商大类
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public virtual List<BranchAreaDTO> QueryBranchAreas(BusinessContext context, int? pageIndex, int? pageSize, out int total)
        {
            var expressions = new List<Expression<Func<t_bd_branch_area, bool>>>();
            // Areas are loaded whole, ordered by branch_clsno, and filtered in memory like the
            // branches.
            List<t_bd_branch_area> allAreas = Connection.Query<t_bd_branch_area>(@"select * from t_bd_branch_area order by branch_clsno asc").ToList();

            expressions = CreateBranchAreaWhereExpression(context, allAreas);
            var bqIQueryable = allAreas.AsQueryable();
            foreach (var expression in expressions)
            {
                bqIQueryable = bqIQueryable.Where(expression);
            }

            // Counted after filtering and before paging.
            total = bqIQueryable.Count();

            // As with branches, pages are 1-based, but here they are ordered by branch_clsno:
            // pageIndex 1 and pageSize 10 take the first 10 matches.
            if (pageIndex.HasValue && pageSize.HasValue)
            {
                bqIQueryable = bqIQueryable.OrderBy(i => i.branch_clsno).Skip(pageSize.Value * (pageIndex.Value - 1)).Take(pageSize.Value);
            }

            List<BranchAreaDTO> result = Convert2BranchAreaDTO(context, bqIQueryable);
            return result;
        }

        /// <summary>
        /// 这里是为了兼容之前的代码为了兼容之前的代码，才这样写的
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        protected virtual List<Expression<Func<t_bd_branch_info, bool>>> CreateBranchByIdWhereExpression(BusinessContext context, List<t_bd_branch_info> allBranch)
        {
            //是否地区登录
            bool isAreaLogin = context.IsAreaLogin;
            //通过id获取供应商只是为了接单使用，所以不不需要过滤掉委外供应商
            var expressions = new List<Expression<Func<t_bd_branch_info, bool>>>();
            //获取地区编号
            string areaNo = context.CurrentAreaNo;
            // Closed branches are dropped. Only the exact value "1" counts as closed, so a null or
            // any other IsClose value is kept.
            expressions.Add(b => b.IsClose != "1");
            // Reads "id" again. The lambdas below capture query and trim it each time they are
            // evaluated.
            var query = context.GetRequestValue("id", "");
            var filterTradeType = context.GetRequestValue("tradeType", "");
            var filterFilterTradeType = context.GetRequestValue("filterTradeType", "");

            // Keeps branches whose number contains the id anywhere.
            if (!String.IsNullOrEmpty(query.Trim()) && !String.IsNullOrWhiteSpace(query.Trim()))
            {
                expressions.Add(e => e.branch_no.Contains(query.Trim()));
            }

            // With an area login, the area filters below take the place of the four-character id
            // prefix filter in the else branch.
            if (isAreaLogin && !String.IsNullOrEmpty(areaNo.Trim()))
            {
                // Keeps only rows whose class number starts with the trimmed area number. A class
                // number shorter than the area number is excluded.
                expressions.Add(e => e.branch_clsno.StartsWith(areaNo.Trim(), StringComparison.Ordinal));
                // Drops a branch when the first four characters of its number are the number of a
                // trade_type "1" branch, or of a branch whose branch_header is such a branch. Both
                // sets are rebuilt from allBranch for each row tested. Example: if 0100 has
                // trade_type "1" and 0200 has branch_header 0100, then 01000001 and 02000003 are
                // both dropped.
                expressions.Add(e => !allBranch.ToList().Where(tb => tb.trade_type == "1").Select(tb => tb.branch_no).Contains(e.branch_no.Substring(0, 4))
                    && !allBranch.ToList().Where(tb2 => allBranch.ToList().Where(tb3 => tb3.trade_type == "1").Select(tb3 => tb3.branch_no).Contains(tb2.branch_header)).Select(tb2 => tb2.branch_no).Contains(e.branch_no.Substring(0, 4)));
            }
            else if (query.Trim() != "0000")
            {
                // Outside an area login, the id must also be the first four characters of
                // branch_no. The id "0000" turns this filter off, which leaves only the contains
                // match above.
                expressions.Add(e => e.branch_no.Substring(0, 4) == query.Trim());
            }

            if (!string.IsNullOrEmpty(filterTradeType))
            {
                // tradeType is a '|'-separated list of allowed trade types: "1|3" keeps rows whose
                // trade_type is "1" or "3".
                List<string> arr = filterTradeType.Split('|').ToList();
                expressions.Add(s => arr.Contains(s.trade_type));
            }

            if (!string.IsNullOrEmpty(filterFilterTradeType))
            {
                // filterTradeType is the opposite list, and rows whose trade_type is in it are
                // dropped. When both are given, a row must be in the first list and not in the
                // second.
                List<string> arr = filterFilterTradeType.Split('|').ToList();
                expressions.Add(s =>!arr.Contains(s.trade_type));
            }

            return expressions;
        }

        /// <summary>
        /// 不会过滤掉“委外供应商”
        /// </summary>
        protected virtual List<Expression<Func<t_bd_branch_info, bool>>> CreateBranchWhereExpression(BusinessContext context, List<t_bd_branch_info> allBranch)
        {
            //是否地区登录
            bool isAreaLogin = context.IsAreaLogin;

            var expressions = new List<Expression<Func<t_bd_branch_info, bool>>>();

            //获取地区编号
            string areaNo = context.CurrentAreaNo;
            expressions.Add(b => b.IsClose != "1");
            // Reads "query" rather than "id", and does not require it.
            var query = context.GetRequestValue("query", "");
            var filterTradeType = context.GetRequestValue("tradeType", "");
            var filterFilterTradeType = context.GetRequestValue("filterTradeType", "");
            var clsNo = context.GetRequestValue("clsNo", "");
            var paramType = context.GetRequestValue("paramType", "");

            if (!String.IsNullOrEmpty(query.Trim()))
            {
                // A free-text query matches either the branch number or the branch name as a
                // substring.
                expressions.Add(e => e.branch_no.Contains(query.Trim()) || e.branch_name.Contains(query.Trim()));
            }

            // The area's class prefix is applied here only when paramType is "OOOrder".
            if (!string.IsNullOrEmpty(paramType) && paramType == "OOOrder")
            {
                if (isAreaLogin && !String.IsNullOrEmpty(areaNo.Trim()))
                {
                    // The area prefix filter applies only when paramType is "OOOrder". A
                    // branch_clsno shorter than the area number is excluded.
                    expressions.Add(e => e.branch_clsno.StartsWith(areaNo.Trim(), StringComparison.Ordinal));
                }
            }
            if (!string.IsNullOrEmpty(filterTradeType))
            {
                List<string> arr = filterTradeType.Split('|').ToList();
                expressions.Add(s => arr.Contains(s.trade_type));
            }

            if (!string.IsNullOrEmpty(filterFilterTradeType))
            {
                List<string> arr = filterFilterTradeType.Split('|').ToList();
                expressions.Add(s => !arr.Contains(s.trade_type));
            }

            // clsNo keeps branches under a class prefix, so "01" keeps "01" and "0102". Unlike the
            // area check, this StartsWith uses the current culture's comparison.
            if (!String.IsNullOrEmpty(clsNo.Trim()))
            {
                expressions.Add(e => e.branch_clsno.StartsWith(clsNo.Trim()));
            }

            // This exclusion runs for any area login, even when the area number is blank or
            // paramType is not "OOOrder".
            if (isAreaLogin)
            {
                expressions.Add(e => !allBranch.ToList().Where(tb => tb.trade_type == "1").Select(tb => tb.branch_no).Contains(e.branch_no.Substring(0, 4))
                    && !allBranch.ToList().Where(tb2 => allBranch.ToList().Where(tb3 => tb3.trade_type == "1").Select(tb3 => tb3.branch_no).Contains(tb2.branch_header)).Select(tb2 => tb2.branch_no).Contains(e.branch_no.Substring(0, 4)));
            }
            return expressions;
        }
        protected virtual List<BranchAreaDTO> Convert2BranchAreaDTO(BusinessContext context, IQueryable<t_bd_branch_area> query)
        {
            // Builds display rows: the name is prefixed with the trimmed class number in brackets,
            // so class "01 " named "East" shows as "[01]East", while id keeps the untrimmed value.
            // A null or empty parent becomes an empty pid.
            var convertQueryble = query.Select(c => new BranchAreaDTO()
            {
                id = c.branch_clsno,
                name = "[" + c.branch_clsno.Trim() + "]" + c.branch_clsname,
                pid = string.IsNullOrEmpty(c.branch_cls_parent) ? "" : c.branch_cls_parent.Trim()
            });
            return convertQueryble.ToList();
        }

        /// <summary>
        /// 这是一个供测试使用的轻量级方法，
        /// 核心任务是看查询条件对不对
        /// ---------------------------
        /// 这里支持地区登录，独产品，非产品对于地区的过滤。
        /// 注意，地区和独产品是和对外的平台相关的，和这里没有关系
        /// </summary>
        /// <param name="context"></param>
        /// <param name="allAreas"></param>
        /// <returns></returns>
        protected virtual List<Expression<Func<t_bd_branch_area, bool>>> CreateBranchAreaWhereExpression(BusinessContext context, List<t_bd_branch_area> allAreas)
        {
            //是否地区登录
            bool isAreaLogin = context.IsAreaLogin;
            //获取地区编号
            string areaNo = context.CurrentAreaNo;
            var expressions = new List<Expression<Func<t_bd_branch_area, bool>>>();
            //地区数据只开放给std_web
            if (isAreaLogin && !String.IsNullOrEmpty(areaNo.Trim()))
            {
                // An area login sees only the area's own row, matched by exact equality with the
                // trimmed area number. Otherwise no predicate is added and every area is returned.
                expressions.Add(p => p.branch_clsno == areaNo.Trim());
            }
            return expressions;
        }
    }
}
