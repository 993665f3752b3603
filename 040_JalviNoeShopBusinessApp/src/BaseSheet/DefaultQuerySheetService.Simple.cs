/*
 * Reads sheet lists, sheet headers and sheet details through a pluggable sheet provider, and adds
 * paging, sorting, an approval filter and a branch-visibility filter to list queries. GetOrders
 * takes the provider's base SQL and parameters. It lets QueryOrderWhereFilter append WHERE text
 * and parameters and collect the visible branch numbers, then wraps the base SQL in an outer
 * select. When branch numbers were collected, they are loaded into the temp table #t1 inside one
 * transaction, so the list and count queries can both filter against it, and #t1 is dropped before
 * the transaction is disposed. Each public query catches exceptions and reports them as
 * success=false with the message instead of throwing.
 */
using System;
using System.Data;
using System.Linq;
using JalviNo.eShop.PosModel;
using System.Collections.Generic;
using Dapper;
using System.Text;
using JalviNo.eShop.FrameWorkLib.Components;
using JalviNo.eShop.BusinessApp.Core;
using JalviNo.eShop.BusinessApp.ServiceBase;
using JalviNo.eShop.BusinessApp.Core.SheetContract;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Admin.Contract;
using JalviNo.eShop.BusinessApp.Core.BaseModel.SheetDto;

namespace JalviNo.eShop.BusinessApp.BaseSheet
{
    /// <summary>
    /// 默认单据类型查询服务
    /// </summary>
    public class DefaultQuerySheetService<TMasterDTO, TDetailDTO, TOrderDTO> : BaseAppService, ISimpleQuerySheetService<TMasterDTO, TDetailDTO, TOrderDTO>
        where TMasterDTO : IBaseSheetMasterDTO
        where TDetailDTO : class, new()
    {
        /// <summary>
        /// Supplies the base SQL, the refresh of loaded rows and the detail query; set once in the
        /// constructor.
        /// </summary>
        private ISheetProvider<TMasterDTO, TDetailDTO, TOrderDTO> _SheetProvider;

        public DefaultQuerySheetService(ISheetProvider<TMasterDTO, TDetailDTO, TOrderDTO> sheetProvider)
        {
            _SheetProvider = sheetProvider;
        }
        public virtual QueryResponseDto<TOrderDTO> GetOrders(BusinessContext context)
        {
            QueryResponseDto<TOrderDTO> result = new QueryResponseDto<TOrderDTO> { success = true };
            try
            {
                // The provider's SQL becomes the derived table ori below, so the appended filters
                // must name columns that select exposes, such as branch_no and approve_flag.
                SqlParamsDto sqlDto = _SheetProvider.GetOrdersSql(context);
                StringBuilder whereBuilder = new StringBuilder();

                List<string> grantBranchNoList = new List<string>();
                //可见机构查询条件
                QueryOrderWhereFilter(context, sqlDto.paras as DynamicParameters, whereBuilder, grantBranchNoList);
                // #t1 is only created when grantBranchNoList is non-empty, so the branch clause is
                // left out otherwise; keeping it would refer to a missing table.
                string where = grantBranchNoList.Count > 0 ? " and branch_no in (select branch_no from #t1)" : " ";
                string fenz_sql = string.Format("select * from ({0})ori where 1=1  {1} {2}", sqlDto.sql, whereBuilder.ToString(), where);
                sqlDto.sql = fenz_sql;
                // Paging values on context.Page win over request values; with neither, page 1 with
                // size 999 is used.
                int pageIndex = context.Page.pageIndex ?? context.GetRequestValue("pageIndex", 1);
                int pageSize = context.Page.pageSize ?? context.GetRequestValue("pageSize", 999);
                // With loadAll=true PageQuery is skipped and every matching row is returned, and
                // the count is then taken from the list instead of from a second query.
                Boolean all = context.GetRequestValue("loadAll", false);
                var orderBy = context.GetRequestValue("orderBy", "row_id");
                // Example: with no isAsc on the page and request asc=1, asc is true; any other
                // value or a missing one makes it false.
                bool asc = context.Page.isAsc.HasValue ? context.Page.isAsc.Value : context.GetRequestValue("asc", "0") == "1";
                string sql = all ? sqlDto.sql : PageQuery(sqlDto.sql, pageIndex, pageSize, orderBy, asc);
                var list = new List<TOrderDTO>();
                using (IDbConnection cn = this.Connection)
                {
                    cn.Open();
                    // CreateTempTable and DropTempTable take this transaction, so the list and
                    // count queries are given the same transaction.
                    using (IDbTransaction tran = cn.BeginTransaction())
                    {
                        if (grantBranchNoList.Count > 0)
                        {
                            List<object> ids = grantBranchNoList.Select(x => (object)new { branch_no = x }).ToList();
                            CreateTempTable(tran, "t_bd_branch_info", "@branch_no", ids, "#t1");
                        }
                        list = cn.Query<TOrderDTO>(sql, sqlDto.paras, tran).ToList();
                        // Counts over the filtered but unpaged SQL, so Page.count is the total
                        // across all pages, not the rows on this page.
                        string countSql = string.Format("select count(1) from ({0}) cnt", sqlDto.sql);
                        context.Page.count = all ? list.Count : cn.QueryFirstOrDefault<int>(countSql, sqlDto.paras, tran);
                        if (grantBranchNoList.Count > 0)
                        {
                            DropTempTable(tran, "#t1");
                        }
                    }
                }
                // Lets the provider fill in or adjust the loaded rows after the connection is
                // closed.
                _SheetProvider.RefleshOrder(context, list);
                _SheetProvider.RefleshOrder(context, list);
                result.Result = list;
            }
            catch (Exception err)
            {
                // Errors are returned in the response, not thrown, so callers must check success.
                result.success = false;
                result.message = err.Message;
            }

            return result;
        }
        /// <summary>
        /// 默认订单查询，可见机构查询条件
        /// </summary>
        /// <param name="context"></param>
        /// <param name="dp"></param>
        /// <param name="builder"></param>
        /// <param name="grantBranchNoList"></param>
        protected void QueryOrderWhereFilter(BusinessContext context, DynamicParameters dp, StringBuilder builder, List<string> grantBranchNoList)
        {
            //构建Where语句并输出Dap参数（通过builder和dap参数返回）
            CreateDefaultWhere(context, builder, dp);
            //单据搜索-审核索引(值为"TRUE"或"FALSE"或"ALL")
            String approved = context.GetRequestValue("approved", "");
            // A missing or empty value adds no clause, and neither does ALL in any letter case;
            // TRUE adds approve_flag='1', and any other text adds approve_flag<>'1'.
            if (!string.IsNullOrEmpty(approved))
            {
                approved = approved.ToUpper();
                if (approved != "ALL")
                {
                    builder.Append(approved == "TRUE" ? " and approve_flag='1' " : " and approve_flag<>'1' ");
                }
            }
            List<t_bd_branch_info> branchList = new List<t_bd_branch_info>();
            List<Func<t_bd_branch_info, bool>> whereFuncList = new List<Func<t_bd_branch_info, bool>>();
            // For operator id "1001" no branch filtering runs, so grantBranchNoList stays empty
            // and GetOrders adds no branch clause.
            if (context.CurrentOperId != "1001")
            {
                Func<t_bd_branch_info, bool> areaFunc = null;
                Func<t_bd_branch_info, bool> headerFunc = null;
                Func<t_bd_branch_info, bool> areaChildFunc = null;
                {

                    var branchSql = "select branch_no,trade_type,branch_header from t_bd_branch_info";
                    // Loads every branch row once; the predicates below filter this in-memory
                    // list.
                    var branch1List = Connection.Query<t_bd_branch_info>(branchSql);
                    branchList = branch1List.ToList();
                    // Pairs each branch of trade_type "1" with every branch whose first four
                    // characters equal its branch_no; Substring(0, 4) throws for a branch_no
                    // shorter than four characters.
                    var lstArea = from a in branch1List
                                  join b in branch1List on a.branch_no equals b.branch_no.Substring(0, 4)
                                  where a.trade_type == "1"
                                  select b.branch_no;
                    // Example: for current branch 0102, 010201 is kept and 020301 is dropped.
                    if (context.CurrentBranchTradeType == "1")
                    {
                        lstArea = lstArea.Where(a => a.StartsWith(context.CurrentBranchNo));
                    }
                    List<string> lstParent = new List<string>();
                    if (lstArea.Any())
                    {
                        lstParent = lstArea.ToList();
                    }
                    List<string> lstChild = new List<string>();
                    // Children are branches whose branch_header is in lstParent and whose
                    // trade_type is not "5", widened by the same four-character prefix join to
                    // every branch sharing their prefix.
                    var lstChildTemp = branch1List.Where(a => a.trade_type != "5" && lstParent.Contains(a.branch_header)).
                                    Select(a => a.branch_no);
                    lstChildTemp = from a in lstChildTemp
                                   join b in branch1List on a equals b.branch_no.Substring(0, 4)
                                   select b.branch_no;
                    if (lstChildTemp.Any())
                    {
                        lstChild = lstChildTemp.ToList();
                    }

                    // These cases are exclusive and checked in this order; the last one narrows in
                    // SQL instead of adding an in-memory predicate.
                    if (context.IsAreaLogin)
                    {
                        IOperGrantService _OperGrantService = ObjectContainer.Resolve<IOperGrantService>();
                        // In area login, a branch is kept when its four-character prefix is
                        // granted to the operator and it is not one of the children found above.
                        var grantInfo = _OperGrantService.GetGrantBranchForSheet(context.CurrentOperId, context.CurrentBranchNo, context.IsAreaLogin,context.CurrentAreaNo);
                        List<string> grantBraList = grantInfo.GrantBranchNoList();

                        whereFuncList.Add((m) =>
                        {
                            return grantBraList.Contains(m.branch_no.Substring(0, 4));
                        });
                        whereFuncList.Add(areaFunc ?? (areaFunc = (e) =>
                        {
                            return !lstChild.Contains(e.branch_no);
                        }));
                    }
                    else if (context.CurrentBranchNo == "0000")
                    {
                        // For current branch number "0000", every branch except the children found
                        // above is visible.
                        whereFuncList.Add(headerFunc ?? (headerFunc = (e) =>
                        {
                            return !lstChild.Contains(e.branch_no );
                        }));
                    }
                    else if (context.CurrentBranchTradeType == "1")
                    {
                        // A current branch of trade_type "1" sees its own prefixed branches and
                        // their children.
                        whereFuncList.Add(areaChildFunc ?? (areaChildFunc = (e) =>
                        {
                            return lstChild.Contains(e.branch_no) || lstParent.Contains(e.branch_no);
                        }));
                    }
                    else
                    {
                        // 非零售，只能看本机构，或是被授权的机构
                        builder.Append(" and ( left(branch_flag,4)=@cur_branch or ( substring(sheet_no,3,4)<>@cur_branch and left(branch_no,4)=@cur_branch and approve_flag='1')) ");
                        // This case adds no predicate, so every loaded branch passes the in-memory
                        // filter and the clause on @cur_branch does the narrowing.
                        dp.Add("cur_branch", context.CurrentBranchNo);
                    }

                    IEnumerable<t_bd_branch_info> filterBranch = branchList.AsEnumerable();
                    // The predicates are combined with AND by chaining Where; with none, every
                    // branch passes.
                    whereFuncList.ForEach(x => { filterBranch = filterBranch.Where(x); });
                    grantBranchNoList.AddRange(filterBranch.ToList().Select(x => x.branch_no).ToList());
                    // If predicates exist but no branch passes, 1=2 empties the result; without it
                    // the empty grant list would make GetOrders drop the branch clause and show
                    // all rows.
                    if (whereFuncList.Count > 0 && grantBranchNoList.Count == 0)
                    {
                        builder.Append(" and 1=2 ");
                    }
                }

            }
        }

        /// <summary>
        /// 单据事务查询单头
        /// </summary>
        /// <returns></returns>
        public virtual ResponseDto<TMasterDTO> GetMaster(BusinessContext context = null)
        {
            ResponseDto<TMasterDTO> result = new ResponseDto<TMasterDTO> { success = true };
            try
            {
                SqlParamsDto sqlDto = _SheetProvider.GetMasterSql(context);
                // QueryFirst throws when the header query returns no rows, and the catch turns
                // that into success=false with its message.
                TMasterDTO masterDTO = Connection.QueryFirst<TMasterDTO>(sqlDto.sql, sqlDto.paras);
                // The provider adjusts the loaded header before it is returned.
                _SheetProvider.RefleshMaster(masterDTO, context);
                result.Result = masterDTO;
            }
            catch (Exception err)
            {
                result.success = false;
                result.message = err.Message;
            }
            return result;
        }

        /// <summary>
        /// 单据事务查询单体
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public QueryResponseDto<TDetailDTO> GetDetails(BusinessContext context)
        {
            QueryResponseDto<TDetailDTO> result = new QueryResponseDto<TDetailDTO>();
            try
            {
                // The provider builds the whole response; the fresh response only carries the
                // error if the provider throws.
                result = _SheetProvider.GetDetails(context);
            }
            catch (Exception err)
            {
                result.success = false;
                result.message = err.Message;
            }
            return result;
        }
    }
}
