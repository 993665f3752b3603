/*
 * Answers sheet queries (the order list, one or several sheet masters, and detail lines) through
 * Dapper, while an injected sheet provider supplies each SQL text and post-processes the rows it
 * returns. GetOrders wraps the provider's list SQL in a derived table and adds request-driven
 * conditions from QueryOrderWhereFilter. It then pages the query and counts the matching rows.
 * When branch scoping yields branch numbers, they go into a temp table #t1 on the same connection
 * and transaction as the query that joins against it. Public query methods catch exceptions and
 * return success=false with the exception message.
 */
using Dapper;
using JalviNo.eShop.BusinessApp.Core;
using JalviNo.eShop.BusinessApp.Core.BaseDto;
using JalviNo.eShop.BusinessApp.Core.BaseModel.Entity;
using JalviNo.eShop.BusinessApp.Core.BaseModel.SheetDto;
using JalviNo.eShop.BusinessApp.Core.SheetContract;
using JalviNo.eShop.BusinessApp.Core.SheetContract.Provider;
using JalviNo.eShop.BusinessApp.ServiceBase;
using JalviNo.eShop.FrameWorkLib.Components;
using JalviNo.eShop.PosModel;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Entity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace JalviNo.eShop.BusinessApp.BaseSheet
{
    /// <summary>
    /// Generic over the DTOs for master, detail and order-list rows, and the entity types whose
    /// type names serve as table names in GetMasters and GetDetails(string).
    /// </summary>
    public class DefaultQuerySheetService<TMasterDTO, TDetailDTO, TOrderDTO, TMaster, TDetail> : BaseAppService, IQuerySheetService<TMasterDTO, TDetailDTO, TOrderDTO>
        where TMasterDTO : IBaseSheetMasterDTO
        where TDetailDTO : IBaseSheetDetailDTO
        where TMaster : IBaseSheetMaster, new()
        where TDetail : IBaseSheetDetail
    {
        /// <summary>
        /// Supplies the SQL and parameters for every query here, plus the Reflesh hooks that adjust
        /// results after loading.
        /// </summary>
        private ISheetProvider<TMasterDTO, TDetailDTO, TOrderDTO, TMaster, TDetail> _SheetProvider;
        /// <summary>
        /// Used only by GetSheetConfig.
        /// </summary>
        private IOtherProvider<TMasterDTO, TDetailDTO> OtherProvider;

        public DefaultQuerySheetService(ISheetProvider<TMasterDTO, TDetailDTO, TOrderDTO, TMaster, TDetail> sheetProvider, IOtherProvider<TMasterDTO, TDetailDTO> otherProvider)
        {
            OtherProvider = otherProvider;
            _SheetProvider = sheetProvider;
        }

        public virtual QueryResponseDto<TOrderDTO> GetOrders(BusinessContext context)
        {
            QueryResponseDto<TOrderDTO> response = new QueryResponseDto<TOrderDTO>();
            response.success = true;
            try
            {
                SqlParamsDto sqlParams = _SheetProvider.GetOrdersSql(context);
                StringBuilder where = new StringBuilder();
                List<string> grantBranchNoList = new List<string>();
                // The provider's parameters are cast with 'as', so a non-DynamicParameters object
                // arrives as null. The cur_branch branch of the filter then throws on dp.Add, and
                // GetOrders reports that as a failure.
                QueryOrderWhereFilter(context, sqlParams.paras as DynamicParameters, where, grantBranchNoList);
                // #t1 does not exist yet; it is created below on the same transaction before the
                // query runs.
                string branchFilter = grantBranchNoList.Count > 0 ? " and branch_no in (select branch_no from #t1)" : " ";
                // The 1=1 lets every appended condition start with " and" whether or not any were
                // added.
                string sql = string.Format("select * from ({0})ori where 1=1  {1} {2}", sqlParams.sql, where.ToString(), branchFilter);
                sqlParams.sql = sql;

                // Page settings win over request values. The request fallbacks are page 1, size
                // 999, order row_id, and descending unless asc is "1".
                int pageIndex = context.Page.pageIndex.HasValue ? context.Page.pageIndex.Value : context.GetRequestValue("pageIndex", 1);
                int pageSize = context.Page.pageSize.HasValue ? context.Page.pageSize.Value : context.GetRequestValue("pageSize", 999);
                bool loadAll = context.GetRequestValue("loadAll", false);
                string orderBy = context.GetRequestValue("orderBy", "row_id");
                bool isAsc = context.Page.isAsc.HasValue ? context.Page.isAsc.Value : context.GetRequestValue("asc", "0") == "1";
                // With loadAll the unpaged SQL is run, so the count below is simply the number of
                // rows returned.
                string querySql = loadAll ? sqlParams.sql : PageQuery(sqlParams.sql, pageIndex, pageSize, orderBy, isAsc);

                List<TOrderDTO> orders = new List<TOrderDTO>();
                using (var conn = Connection)
                {
                    conn.Open();
                    using (var tran = conn.BeginTransaction())
                    {
                        if (grantBranchNoList.Count > 0)
                        {
                            List<object> branchRows = grantBranchNoList.Select(x => (object)new { branch_no = x }).ToList();
                            // Each granted branch number becomes a row with a single branch_no
                            // member for #t1, which must exist before the list query references
                            // it.
                            CreateTempTable(tran, "t_bd_branch_info", "@branch_no", branchRows, "#t1");
                        }
                        orders = conn.Query<TOrderDTO>(querySql, sqlParams.paras, tran).ToList();
                        // Counts over the filtered but unpaged SQL with the same parameters, so
                        // the total ignores page size.
                        string countSql = string.Format("select count(1) from ({0}) cnt", sqlParams.sql);
                        // Example: loadAll with 37 rows sets count to 37 without a second query;
                        // otherwise the count query supplies the total.
                        context.Page.count = loadAll ? orders.Count : conn.QueryFirstOrDefault<int>(countSql, sqlParams.paras, tran);
                        if (grantBranchNoList.Count > 0)
                        {
                            // Dropped inside the transaction, before the connection is disposed.
                            DropTempTable(tran, "#t1");
                        }
                    }
                }
                _SheetProvider.RefleshOrder(context, orders);
                _SheetProvider.RefleshOrder(context, orders);
                response.Result = orders;
            }
            catch (Exception ex)
            {
                response.success = false;
                response.message = ex.Message;
            }
            return response;
        }

        /// <summary>
        /// Appends SQL conditions to builder and parameters to dp, and fills grantBranchNoList with
        /// the branch numbers the caller may see.
        /// </summary>
        protected void QueryOrderWhereFilter(BusinessContext context, DynamicParameters dp, StringBuilder builder, List<string> grantBranchNoList)
        {
            base.CreateDefaultWhere(context, builder, dp);
            // "true" in any case adds approve_flag='1', "all" adds nothing, any other non-empty
            // value adds approve_flag<>'1', and an empty value adds nothing.
            string approved = context.GetRequestValue("approved", "");
            if (!string.IsNullOrEmpty(approved))
            {
                approved = approved.ToUpper();
                if (approved != "ALL")
                {
                    builder.Append(approved == "TRUE" ? " and approve_flag='1' " : " and approve_flag<>'1' ");
                }
            }

            List<t_bd_branch_info> branches = new List<t_bd_branch_info>();
            List<Func<t_bd_branch_info, bool>> filters = new List<Func<t_bd_branch_info, bool>>();
            // Branch scoping is skipped entirely for operator "1001", leaving grantBranchNoList
            // empty so GetOrders adds no branch filter.
            if (context.CurrentOperId != "1001")
            {
                string sql = "select branch_no,trade_type,branch_header from t_bd_branch_info";
                IEnumerable<t_bd_branch_info> allBranches = Connection.Query<t_bd_branch_info>(sql);
                branches = allBranches.ToList();

                // Self-join on the first four characters. A trade_type "1" branch "0101" matches
                // "010105", so "010105" lands in parents; every branch_no must have at least four
                // characters.
                IEnumerable<string> parents = allBranches
                    .Join(allBranches, a => a.branch_no, b => b.branch_no.Substring(0, 4), (a, b) => new { a, b })
                    .Where(a => a.a.trade_type == "1")
                    .Select(a => a.b.branch_no);
                if (context.CurrentBranchTradeType == "1")
                {
                    // A trade_type "1" login keeps only parents whose numbers start with its own
                    // branch number.
                    parents = parents.Where(a => a.StartsWith(context.CurrentBranchNo));
                }
                List<string> lstParent = new List<string>();
                if (parents.Any())
                {
                    lstParent = parents.ToList();
                }

                List<string> lstChild = new List<string>();
                // Children are non-"5" branches headed by a parent; the join below widens each
                // child to every branch sharing that child's four-character prefix.
                IEnumerable<string> children = allBranches
                    .Where(a => a.trade_type != "5" && lstParent.Contains(a.branch_header))
                    .Select(a => a.branch_no);
                children = children.Join(allBranches, a => a, b => b.branch_no.Substring(0, 4), (a, b) => b.branch_no);
                if (children.Any())
                {
                    lstChild = children.ToList();
                }

                // Exactly one of four scopes applies: area login, branch "0000", a trade_type "1"
                // branch, or an SQL condition on the current branch.
                if (context.IsAreaLogin)
                {
                    IOperGrantService grantService = ObjectContainer.Resolve<IOperGrantService>();
                    GrantBranch grantBranch = grantService.GetGrantBranchForSheet(context.CurrentOperId, context.CurrentBranchNo, context.IsAreaLogin, context.CurrentAreaNo);
                    List<string> grantBraList = grantBranch.GrantBranchNoList();
                    // Area logins keep branches whose four-character prefix was granted to the
                    // operator, minus the widened children.
                    filters.Add(m => grantBraList.Contains(m.branch_no.Substring(0, 4)));
                    filters.Add(e => !lstChild.Contains(e.branch_no));
                }
                else if (context.CurrentBranchNo == "0000")
                {
                    filters.Add(e => !lstChild.Contains(e.branch_no));
                }
                else if (context.CurrentBranchTradeType == "1")
                {
                    filters.Add(e => lstChild.Contains(e.branch_no) || lstParent.Contains(e.branch_no));
                }
                else
                {
                    // This case adds no list filter, so grantBranchNoList later receives every
                    // branch, while this condition limits rows by branch_flag or approved incoming
                    // sheets.
                    builder.Append(" and ( left(branch_flag,4)=@cur_branch or ( substring(sheet_no,3,4)<>@cur_branch and left(branch_no,4)=@cur_branch and approve_flag='1')) ");
                    dp.Add("cur_branch", context.CurrentBranchNo);
                }

                IEnumerable<t_bd_branch_info> filterBranch = branches.AsEnumerable();
                // Filters chain as successive Where calls, so a branch must pass all of them.
                filters.ForEach(x => filterBranch = filterBranch.Where(x));
                grantBranchNoList.AddRange(filterBranch.ToList().Select(x => x.branch_no).ToList());
                // If filters existed but matched no branch, 1=2 returns no rows; #t1 is not
                // created because the list is empty.
                if (filters.Count > 0 && grantBranchNoList.Count == 0)
                {
                    builder.Append(" and 1=2 ");
                }
            }
        }

        public virtual ResponseDto<TMasterDTO> GetMaster(string sheet_no, BusinessContext context = null)
        {
            ResponseDto<TMasterDTO> response = new ResponseDto<TMasterDTO>() { success = true };
            try
            {
                SqlParamsDto sqlParams = _SheetProvider.GetMasterSql(sheet_no, context);
                // Dapper's QueryFirst throws when no row matches, so an unknown sheet_no comes
                // back as success=false with that message.
                TMasterDTO master = Connection.QueryFirst<TMasterDTO>(sqlParams.sql, sqlParams.paras);
                _SheetProvider.RefleshMaster(sheet_no, context, master);
                response.Result = master;
            }
            catch (Exception ex)
            {
                response.success = false;
                response.message = ex.Message;
            }
            return response;
        }

        public QueryResponseDto<TDetailDTO> GetDetails(string sheet_no, BusinessContext context)
        {
            QueryResponseDto<TDetailDTO> response = new QueryResponseDto<TDetailDTO>();
            response.success = true;
            try
            {
                SqlParamsDto sqlParams = _SheetProvider.GetDetailsSql(sheet_no, context);
                // Rows are passed to RefleshDetails before they are returned.
                List<TDetailDTO> details = Connection.Query<TDetailDTO>(sqlParams.sql, sqlParams.paras).ToList();
                _SheetProvider.RefleshDetails(sheet_no, context, details);
                response.Result = details;
            }
            catch (Exception ex)
            {
                response.success = false;
                response.message = ex.Message;
            }
            return response;
        }

        public QueryResponseDto<TDetailDTO> GetPageDetails(string sheet_no, BusinessContext context)
        {
            QueryResponseDto<TDetailDTO> response = new QueryResponseDto<TDetailDTO>();
            response.success = true;
            try
            {
                SqlParamsDto sqlParams = _SheetProvider.GetDetailsSql(sheet_no, context);
                // The total is counted over the unpaged detail SQL, so the count reflects all
                // lines of the sheet.
                string countSql = string.Format("select count(1) from ({0}) cnt", sqlParams.sql);
                int count = Connection.QueryFirstOrDefault<int>(countSql, sqlParams.paras);
                PageInfo page = context.Page;
                // isAsc is read with .Value, so a Page without isAsc throws and is reported
                // through the catch.
                string pageSql = PageQuery(sqlParams.sql, page.pageIndex, page.pageSize, page.orderby, page.isAsc.Value);
                List<TDetailDTO> details = Connection.Query<TDetailDTO>(pageSql, sqlParams.paras).ToList();
                _SheetProvider.RefleshDetails(sheet_no, context, details);
                context.Page.count = count;
                response.Result = details;
            }
            catch (Exception ex)
            {
                response.success = false;
                response.message = ex.Message;
            }
            return response;
        }

        public List<TDetailDTO> GetFooterDTO(List<TDetailDTO> details, BusinessContext context)
        {
            // Delegates to the provider with no database access here.
            List<TDetailDTO> footer = _SheetProvider.GetFooterDTO(details, context);
            return footer;
        }

        public QueryResponseDto<TMasterDTO> GetMutiMasters(List<string> sheet_no, BusinessContext context)
        {
            QueryResponseDto<TMasterDTO> response = new QueryResponseDto<TMasterDTO>();
            response.success = true;
            try
            {
                SqlParamsDto sqlParams = _SheetProvider.GetMutiMasterSql(sheet_no, context);
                List<TMasterDTO> masters = Connection.Query<TMasterDTO>(sqlParams.sql, sqlParams.paras).ToList();
                // Each master is refreshed under its own sheet_no, in query order.
                masters.ForEach(x => _SheetProvider.RefleshMaster(x.sheet_no, context, x));
                response.Result = masters;
            }
            catch (Exception ex)
            {
                response.success = false;
                response.message = ex.Message;
            }
            return response;
        }

        public QueryResponseDto<TDetailDTO> GetMutiDetails(List<string> sheetNo, BusinessContext context)
        {
            QueryResponseDto<TDetailDTO> response = new QueryResponseDto<TDetailDTO>();
            List<TDetailDTO> list = new List<TDetailDTO>();
            // Sheets are queried one by one and a failure does not stop the loop. With three
            // sheets where only the second fails, lines from the first and third are returned and
            // the message is the second sheet's.
            sheetNo.ForEach(x =>
            {
                QueryResponseDto<TDetailDTO> details = GetDetails(x, context);
                if (details.success)
                {
                    list.AddRange(details.Result);
                }
                else
                {
                    response.success = false;
                    response.message = details.message;
                }
            });
            response.Result = list;
            return response;
        }

        protected virtual List<TMaster> GetMasters(List<string> sheetNos, BusinessContext context)
        {
            string tableName = typeof(TMaster).Name;
            // The entity type name is used as the table name, and Dapper expands the list
            // parameter into an IN list.
            string sql = string.Format("select * from {0} where sheet_no in @sheet_no", tableName);
            List<TMaster> masters = Connection.Query<TMaster>(sql, new { sheet_no = sheetNos }).ToList();
            return masters;
        }

        /// <summary>
        /// Overload of the public GetDetails that reads raw entity rows by sheet number, bypassing
        /// the provider.
        /// </summary>
        protected virtual List<TDetail> GetDetails(string sheetNo)
        {
            string tableName = typeof(TDetail).Name;
            string sql = string.Format("select * from {0} where sheet_no=@sheet_no", tableName);
            return Connection.Query<TDetail>(sql, new { sheet_no = sheetNo }).ToList();
        }

        /// <summary>
        /// Returns the other provider's settings unchanged.
        /// </summary>
        public SheetSettingDto GetSheetConfig()
        {
            return OtherProvider.GetSheetConfig();
        }
    }
}
