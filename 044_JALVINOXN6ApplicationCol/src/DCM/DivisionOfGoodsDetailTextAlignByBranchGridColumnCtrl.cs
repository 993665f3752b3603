/*
 * Builds column settings for the goods-division detail grid, in which each branch gets its own
 * group of columns. One overload adds a fixed stock column when the operator has stock rights.
 * Another runs pr_create_divisionofgoods, or a direct branch query when isForce is set, inside a
 * read-uncommitted transaction. It then turns the distinct branches in the result into grouped
 * stock, requested and delivery columns. The DataTable overload derives columns from existing
 * column names. Field names take the form branch_no-suffix, so titles can be looked up from the
 * branch prefix.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Dynamic;
using System.Linq;
using JALVINO.XN6.Domain.Admin;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Infrastructure;
using JALVINO.XN6.Infrastructure.Repositories;
using JALVINO.XN6.PublicComponent;
using JalviNo.eShop.BusinessApp.Core;

using Newtonsoft.Json.Linq;

namespace JALVINO.XN6.Application.Col.DCM
{
    /// <summary>
    /// 商品调拨-文本靠右的表格列设置 - 按门店分组
    /// </summary>
    public class DivisionOfGoodsDetailTextAlignByBranchGridColumnCtrl : IGridColumnCtrl
    {
        /// <summary>
        /// Appends the dy_stock_qty column at orderIndex 5 only when HasStockRight is true for the
        /// operator; otherwise cols is left unchanged.
        /// </summary>
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            //展示库存数量
            t_sys_grid_column_setting col = new t_sys_grid_column_setting()
            {
                flag = "DivisionOfGoodsDetailTextAlignByBranch",
                field = "dy_stock_qty",
                title = "库存数量",
                width = 100,
                align = "right",
                halign = "center",
                formatter = "qty",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 5,
                operId = ""
            };

            OperGrantService operGrantService = new OperGrantService();
            var have = operGrantService.HasStockRight(operId);

            if (have)
            {
                cols.Add(col);
            }
        }
        /// <summary>
        /// 动态列数据，且每个门店多两项单据数量的列  要货与配送
        /// </summary>
        /// <param name="operId"></param>
        /// <param name="conditions"></param>
        /// <param name="cols"></param>
        public void DealColumnsWithOperRights(string operId, Dictionary<string, JToken> conditions, List<t_sys_grid_column_setting> cols)
        {
            // Adds one stock column for the d_branch_no of the first row, then three columns for
            // each distinct branch. The dictionary must hold an isForce key, and branch_no and
            // d_branch_no keys when isForce is true, because its indexer is read directly. The
            // rights flags affect only column visibility, never whether the query runs.
            OperGrantService operGrantService = new OperGrantService();
            var have = operGrantService.HasStockRight(operId);
            var isCanFilterDataByOtherBr = operGrantService.HasOtherStockRight(operId);

            var sqlInfo = this.GetSPSqlString();
            // The time argument is null here, so a given end date is always stretched to the end
            // of that day rather than replaced by the current time.
            var paramList = this.GetParams(conditions, null, operId);

            string strSql = string.Format(@"{0}; ", sqlInfo);

            EvmetorRepository evmetorRepo = new EvmetorRepository();
            // The read runs in a read-uncommitted transaction. It is committed only after ToList
            // has materialized the rows, and the finally block disposes it whether or not the
            // query fails.
            var tran = evmetorRepo.Database.BeginTransaction(IsolationLevel.ReadUncommitted);

            try
            {
                // With isForce, the procedure is replaced by a direct query. paramList is swapped
                // for the forced parameters so that only names used in that query are bound.
                if (Convert.ToBoolean(conditions["isForce"]))
                {
                    // branch_no holds branch numbers separated by '|', and each becomes its own
                    // parameter: "0101|0102" yields @force_branch_no0,@force_branch_no1 in the IN
                    // list. An empty value still yields one parameter holding an empty string.
                    var branch_nos = ((conditions["branch_no"] ?? "").ToString()).Split('|');
                    var forceParams = new List<SqlParameter>();
                    string str = "";
                    int n = 0;
                    foreach (string i in branch_nos)
                    {
                        str += "@force_branch_no" + n + ",";
                        forceParams.Add(new SqlParameter("@force_branch_no" + n, i));
                        n++;
                    }
                    str = str.TrimEnd(',');
                    forceParams.Add(new SqlParameter("@force_d_branch_no", (conditions["d_branch_no"] ?? "").ToString()));

                    // The comma join is a cross product, giving one row per listed branch, each
                    // carrying the same d_branch_no and d_branch_name. The d_branch itself is
                    // excluded from the list. If d_branch_no matches no branch, the result is
                    // empty and no columns are added.
                    strSql = "select * from (select branch_no as d_branch_no,branch_name as d_branch_name"
                               + " from t_bd_branch_info where branch_no=@force_d_branch_no) a,"
                               +"(select branch_no,branch_name from t_bd_branch_info  "
                                   + "where branch_no in(" + str + ") and branch_no<>@force_d_branch_no) b";
                    paramList = forceParams;
                }

                // Result columns map by name onto DivisionOfGoodsDetailOrderDTO properties.
                var query = evmetorRepo.Database.SqlQuery<DivisionOfGoodsDetailOrderDTO>(strSql, paramList.ToArray());
                var dt = query.ToList();
                tran.Commit();

                // The d_branch is taken from the first row only; with no rows, nothing is added to
                // cols.
                var firstData = dt.FirstOrDefault();

                if (firstData != null)
                {
                    // For d_branch_no "0100" the field is "0100-stock_qty", which the DataTable
                    // overload recognizes by its -stock_qty suffix.
                    var fieldStock = firstData.d_branch_no+"-stock_qty";
                    var fieldTitle = firstData.d_branch_name + "库存";

                    //自己订货门店库存数量
                    //这一列显示，是针对发出门店的登录用户来操作的时候，如果登录用户点击的是配货门店，那么这一列包括下面那些列

                    t_sys_grid_column_setting colStockQty = new t_sys_grid_column_setting()
                    {
                        flag = "DivisionOfGoodsDetailTextAlignByBranch",
                        field = fieldStock,
                        title = fieldTitle,
                        width = 150,
                        align = "right",
                        halign = "center",
                        formatter = "qty",
                        editor = "",
                        sortable = "1",
                        hidden = have ? "0" : "1",
                        checkbox = "0",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 5,
                        operId = ""
                    };

                   
                    // Without stock rights this column is still added but hidden, unlike the first
                    // overload, which omits its column.
                    cols.Add(colStockQty);

                    //区分组
                    var groupInfo = dt.GroupBy(x => new { x.branch_no, x.branch_name })
                                   .Select(g => new { g.Key.branch_no, g.Key.branch_name })
                                   .Distinct()
                                   .ToList().OrderBy(t => t.branch_no);

                    //动态列

                    //发出门店的库存列。并且明确地知道，门店返回的列分组从0开始。
                    int i = 0;
                    // Branches are ordered by branch_no and numbered from 0 as groupId. Rows for
                    // 0102 and 0101 therefore give 0101 groupId 0 and 0102 groupId 1, and the
                    // three columns of one branch share the same groupId.
                    foreach (var dataItem in groupInfo)
                    {
                        var fieldStockQty = dataItem.branch_no + "-dy_stock_qty";
                        var titleStockQty = dataItem.branch_name + "_库存数量";

                        // Each branch's stock column is visible only with HasOtherStockRight and
                        // is kept in cols but hidden otherwise.
                        t_sys_grid_column_setting colDyStockQty = new t_sys_grid_column_setting()
                        {
                            flag = "DivisionOfGoodsDetailTextAlignByBranch",
                            field = fieldStockQty,
                            title = titleStockQty,
                            width = 150,
                            align = "right",
                            halign = "center",
                            formatter = "qty",
                            editor = "",
                            sortable = "1",
                            hidden = isCanFilterDataByOtherBr ? "0" : "1",
                            checkbox = "0",
                            isPrint = "1",
                            styler = "",
                            orderIndex = 5,
                            operId = "",
                            groupId = i
                        };

                        cols.Add(colDyStockQty);

                        //要货数量列
                        var fieldDyQty = dataItem.branch_no + "-dy_qty";
                        var titleDyQty = dataItem.branch_name + "_要货数量";

                        // The requested-quantity column is always visible and has no editor.
                        t_sys_grid_column_setting dyGyQty = new t_sys_grid_column_setting()
                        {
                            flag = "DivisionOfGoodsDetailTextAlignByBranch",
                            field = fieldDyQty,
                            title = titleDyQty,
                            width = 150,
                            align = "right",
                            halign = "center",
                            formatter = "qty",
                            editor = "",
                            sortable = "1",
                            hidden = "0",
                            checkbox = "0",
                            isPrint = "1",
                            styler = "",
                            orderIndex = 5,
                            operId = "",
                            groupId = i
                        };

                        cols.Add(dyGyQty);

                        //配送数量列
                        var fieldBtQty = dataItem.branch_no + "-bt_qty";
                        var titleBtQty = dataItem.branch_name + "_配送数量";

                        // Of the three branch columns, only the delivery-quantity column has an
                        // editor, edBtQtyNumber.
                        t_sys_grid_column_setting btGyQty = new t_sys_grid_column_setting()
                        {
                            flag = "DivisionOfGoodsDetailTextAlignByBranch",
                            field = fieldBtQty,
                            title = titleBtQty,
                            width = 150,
                            align = "right",
                            halign = "center",
                            formatter = "qty",
                            editor = "edBtQtyNumber",
                            sortable = "1",
                            hidden = "0",
                            checkbox = "0",
                            isPrint = "1",
                            styler = "",
                            orderIndex = 5,
                            operId = "",
                            groupId = i
                        };
                        cols.Add(btGyQty);
                        // i advances once per branch, keeping groupId in step with the ordered
                        // branch list.
                        i++;
                    }
                }
            }
            catch (Exception ex)
            {
                // Rolls back before rethrowing; the finally block then disposes the transaction.
                tran.Rollback();
                throw ex;
            }
            finally {
                if (tran != null)
                {
                    tran.Dispose();
                }
            }
        }

        protected string GetSPSqlString()
        {
            // Parameters are bound by name, so the list from GetParams must supply every name used
            // here, including @d_branch_no, @isCommit and @isCondition which get default values when
            // the condition is not given.
            string strSql = @" Exec pr_create_divisionofgoods @d_branch_no,@branch_no,@beginDate,@endDate,@isValid,@item_no,@item_clsno,@isCommit,@isBT,@isCondition  ";
            return strSql;
        }

        protected List<SqlParameter> GetParams(Dictionary<string, JToken> conditions, DateTime? time, string currentOperId)
        {
            List<SqlParameter> paraList = new List<SqlParameter>();

            // These defaults apply when a bound is absent or blank, so the procedure sees an open
            // date range.
            DateTime beginTime = new DateTime(1900, 1, 1, 0, 0, 0);
            DateTime endTime = new DateTime(9999, 1, 1, 0, 0, 0);

            if (conditions.ContainsKey("beginDate") &&
                    (!string.IsNullOrEmpty(conditions["beginDate"].ToObject<string>().Trim())))
            {
                DateTime? beginDate = conditions["beginDate"].ToObject<DateTime?>();
                // If the token converts to null, the default begin date is kept.
                if (beginDate.HasValue) beginTime = (DateTime)beginDate;
            }
            paraList.Add(new SqlParameter("@beginDate", beginTime));

            if (conditions.ContainsKey("endDate") &&
                   (!string.IsNullOrEmpty(conditions["endDate"].ToObject<string>().Trim())))
            {
                DateTime? endDate = conditions["endDate"].ToObject<DateTime?>();

                if (endDate.HasValue)
                {
                    //如果查询的是【今日、本周、本月、最近一周、最近一月、最近三月】
                    if (DateTime.Compare((DateTime)endDate, DateTime.Now.Date) >= 0 && time != null)
                    {
                        endTime = (DateTime)time;
                    }
                    else
                        endTime = ((DateTime)endDate).AddHours(23).AddMinutes(59).AddSeconds(59).AddMilliseconds(997);
                }
            }
            paraList.Add(new SqlParameter("@endDate", endTime));

            // Text filters are trimmed. A missing or blank value is passed as an empty string
            // rather than omitted, because the procedure call names every parameter.
            if (conditions.ContainsKey("branch_no") && !string.IsNullOrEmpty(conditions["branch_no"].ToObject<string>().Trim()))
                paraList.Add(new SqlParameter("@branch_no", conditions["branch_no"].ToObject<string>().Trim()));
            else
                //如果门店为空，则用空字符。要货门店是不可以为空的，否则查询出数据就是大片。
                paraList.Add(new SqlParameter("@branch_no", ""));

            if (conditions.ContainsKey("d_branch_no") && !string.IsNullOrEmpty(conditions["d_branch_no"].ToObject<string>().Trim()))
                paraList.Add(new SqlParameter("@d_branch_no", conditions["d_branch_no"].ToObject<string>().Trim()));
            else
                paraList.Add(new SqlParameter("@d_branch_no", ""));

            if (conditions.ContainsKey("item_no") && !string.IsNullOrEmpty(conditions["item_no"].ToObject<string>().Trim()))
                paraList.Add(new SqlParameter("@item_no", conditions["item_no"].ToObject<string>().Trim()));
            else
                paraList.Add(new SqlParameter("@item_no", ""));

            if (conditions.ContainsKey("item_clsno") && !string.IsNullOrEmpty(conditions["item_clsno"].ToObject<string>().Trim()))
                paraList.Add(new SqlParameter("@item_clsno", conditions["item_clsno"].ToObject<string>().Trim()));
            else
                paraList.Add(new SqlParameter("@item_clsno", ""));

            // isValid becomes "1" or "0" from its boolean value and defaults to "0" when absent or
            // blank.
            if (conditions.ContainsKey("isValid") && !string.IsNullOrEmpty(conditions["isValid"].ToObject<string>().Trim()))
            {
                string valid = "1";
                if (conditions["isValid"].ToObject<bool>())
                {
                    valid = "1";
                }
                else
                {
                    valid = "0";
                }
                paraList.Add(new SqlParameter("@isValid", valid));
            }
            else
                paraList.Add(new SqlParameter("@isValid", "0"));

            if (conditions.ContainsKey("isCommit") && !string.IsNullOrEmpty(conditions["isCommit"].ToObject<string>().Trim()))
            {
                // isCommit is passed through as its trimmed text, not converted to a flag.
                paraList.Add(new SqlParameter("@isCommit", conditions["isCommit"].ToObject<string>().Trim()));
            }
            else
                paraList.Add(new SqlParameter("@isCommit", "0"));

            // @isBT does not depend on the conditions.
            paraList.Add(new SqlParameter("@isBT", "1"));

            if (conditions.ContainsKey("isCondition") && !string.IsNullOrEmpty(conditions["isCondition"].ToObject<string>().Trim()))
            {
                // isCondition is converted from its boolean value to "1" or "0".
                paraList.Add(new SqlParameter("@isCondition", conditions["isCondition"].ToObject<bool>() ? "1" : "0"));
            }
            else
                paraList.Add(new SqlParameter("@isCondition", "0"));

            return paraList;
        }
        /// <summary>
        /// 动态列数据
        /// </summary>
        /// <param name="operId"></param>
        /// <param name="cols"></param>
        public void DealColumnsWithOperRights(string operId, DataTable dt, List<t_sys_grid_column_setting> cols)
        {
            // Creates one column per DataTable column, in table order, with orderIndex equal to
            // the column position. Branch columns are titled from the name before the first '-'.
            // Nothing is added when the table has no rows, even if it has columns.
            OperGrantService operGrantService = new OperGrantService();
            EvmetorRepository evmetorRep = new EvmetorRepository();

            var have = operGrantService.HasStockRight(operId);

            var isCanFilterDataByOtherBr = operGrantService.HasOtherStockRight(operId);

            // Branches with IsClose other than "1" and four-character numbers are loaded once and
            // used for every title lookup.
            var branchNames = evmetorRep.t_bd_branch_info.Where(t => t.IsClose != "1" && t.branch_no.Length == 4).ToList();

            if (dt.Rows.Count > 0)
            {
                string align = "";
                string alignFeld = "left";
             
                for (var i = 0; i < dt.Columns.Count; i++)
                {
                    var isOrder = false;
                    var isStockOrder = false;
                    var fieldName = dt.Columns[i].ColumnName;
                    string title = string.Empty;

                    // Any column whose name contains "qty" gets the qty formatter and right
                    // alignment.
                    if (fieldName.Contains("qty"))
                    {
                        align = "qty";
                        alignFeld = "right";
                    }
                    else
                    {
                        align = "";
                    }

                    var branchname = string.Empty;
                    //优先获取门店名称
                    string[] str = fieldName.Split('-');


                    // Split returns at least one element, so str[0] is the whole name when there
                    // is no '-'. For "0101-dy_qty" it is "0101"; for "item_no" no branch matches
                    // and branchname is null.
                    if (str.Length > 0 )
                    { 
                        
                        branchname = branchNames.Where(t => t.branch_no == str[0]).Select(t => t.branch_name).FirstOrDefault();
                    }
                    
                    // "-dy_stock_qty" does not contain "-stock_qty", so the two stock kinds are
                    // told apart. A name matching none of these checks keeps an empty title.
                    if (fieldName.Contains("item_no"))
                    {
                        title = "货号";
                    }
                    else if (fieldName.Contains("item_name"))
                    {
                        title = "商品名称";
                    }
                    else if (fieldName.Contains("-stock_qty"))
                    {
                        title = branchname + "库存数量" ;
                        // isOrder marks the d_branch stock column and isStockOrder marks each
                        // branch's dy_stock_qty column; both are gated by rights below.
                        isOrder = true;
                    }
                    else if (fieldName.Contains("-dy_stock_qty"))
                    {
                        title = branchname + "库存数量";
                        isStockOrder = true;
                    }
                    else if (fieldName.Contains("-dy_qty"))
                    {
                        title = branchname + "要货数量";
                    }
                    else if (fieldName.Contains("-bt_qty"))
                    {
                        title = branchname + "配送数量";
                    }

                    t_sys_grid_column_setting col = new t_sys_grid_column_setting()                     
                    {
                        flag = "DivisionOfGoodsDetailTextAlignByBranch",
                        field = fieldName,
                        title = title,
                        width = 100,
                        align = alignFeld,
                        halign = "center",
                        formatter = align,
                        editor = "",
                        sortable = "1",
                        hidden = "0",
                        checkbox = "0",
                        isPrint = "1",
                        styler = "",
                        orderIndex = i,
                        operId = ""
                    };

                    // Stock columns are added when the operator has either HasStockRight or
                    // HasOtherStockRight, and left out entirely otherwise. All other columns are
                    // always added.
                    if (isOrder || isStockOrder)
                    {
                        if (have)
                        {
                            cols.Add(col);
                        }
                        else if (isCanFilterDataByOtherBr)
                        {
                            cols.Add(col);
                        }
                    }
                    else {
                        cols.Add(col);
                    }
                }
            }
        }
    }
}
