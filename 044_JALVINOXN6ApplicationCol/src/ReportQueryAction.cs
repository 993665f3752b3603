/*
 * Maps report grid columns to numeric sort codes so that certain reports can sort on the server. A
 * lazily filled static table, keyed by report flag, lists the sortable columns of each known
 * report with their codes. SetOrder turns off sorting on grid columns that have no code. SetSort
 * writes a code and a direction (1 ascending, 2 descending) into an ISortField request object. A
 * flag missing from the table gives a null lookup, and a null lookup leaves the grid unchanged.
 */
using Newtonsoft.Json.Linq;
using static JALVINO.XN6.PublicComponent.GlobalContext;
using JALVINO.XN6.Service.CloudVip.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JALVINO.XN6.Application.Col
{
    /// <summary>
    /// 报表查询过程动作
    /// </summary>
    public static class ReportQueryAction
	{
        #region 属性
        /// <summary>
        /// Creates the shared dictionary on first access, so GetDict can always index it.
        /// </summary>
        private static Dictionary<string, List<SortFieldDTO>> Dict
        {
            get
            {
                if (dict == null) dict = new Dictionary<string, List<SortFieldDTO>>();
                return dict;
            }
        }
        /// <summary>
        /// Maps each report flag to its sortable columns; entries are added only by GetDict.
        /// </summary>
        private static Dictionary<string, List<SortFieldDTO>> dict;
        #endregion
        #region 方法
        /// <summary>
        /// 设置查询列表后排序
        /// </summary>
        public static void SetOrder(List<GridColumnDTO> list)
        {
            try
            {
                // When Gvar.IsVipOffline is true, every column keeps its current sortable setting.
                if (Gvar.IsVipOffline) return;
                if (list != null && list.Count > 0)
                {
                    // The report flag is read from the first column only and chooses the table;
                    // each column's own flag is used for the per-column lookup below.
                    string flag = list.First().flag;
                    List<SortFieldDTO> sortFields = GetDict(flag);
                    // A null table means the report is not listed, and the grid is left as it is;
                    // an empty table marks every column unsortable.
                    if (sortFields == null)
                    {
                        return;
                    }
                    else if (sortFields.Count == 0)
                    {
                        list.ForEach(r => r.sortable = false);
                        return;
                    }
                    for (int i = 0; i < list.Count; i++)
                    {
                        GridColumnDTO target = list[i];
                        // GetSortField returns -1 for a column missing from the table. For
                        // example, "mobile" under "RptSaveComsumPayDetail" gives -1, so that
                        // column becomes unsortable.
                        int? sortField = GetSortField(target.flag, target.field);
                        if (sortField.HasValue && sortField < 0)
                        {
                            //他们不排序
                            target.sortable = false;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 设置排序的值
        /// </summary>
        /// <param name="flag"></param>
        /// <param name="conditions"></param>
        /// <param name="dto"></param>
        public static void SetSort(string flag, Dictionary<string, JToken> conditions, ISortField dto)
        {
            // If the report has no table, or an empty one, sortField is set to 1 and sortMode is
            // not touched.
            List<SortFieldDTO> sortFields = GetDict(flag);
            if (sortFields == null || sortFields.Count <= 0)
            {
                dto.sortField = 1;
                return;
            }
            if (conditions.ContainsKey("sort"))
            {
                // A JSON null value, like a missing key, gives a null string.
                string sort = conditions["sort"] != null ? conditions["sort"].ToObject<string>() : null;
                string order = conditions.ContainsKey("order") && conditions["order"] != null ? conditions["order"].ToObject<string>() : null;
                bool asc = true;

                // 设置排序
                if (!string.IsNullOrWhiteSpace(sort))
                {
                    // Only the exact value "desc" gives descending order; any other value or no
                    // order means ascending.
                    if (!string.IsNullOrEmpty(sort) && order == "desc")
                    {
                        asc = false;
                    }
                    SetSort(flag, sort, asc, dto);
                }
                // When "sort" is present but blank, the dto is returned without any change.
                return;
            }
            else
            {
                // With no "sort" condition at all, the defaults are sort code 1, ascending.
                dto.sortField = 1;
                dto.sortMode = 1;
            }
        }

        /// <summary>
        /// 设置排序的值
        /// </summary>
        /// <param name="flag"></param>
        /// <param name="columnName"></param>
        /// <param name="asc"></param>
        /// <param name="dto"></param>
        public static void SetSort(string flag, string columnName, bool asc, ISortField dto)
        {
            // Example: flag "RptSaveComsumPayDetail", column "cons_amt", asc false gives sortField
            // 6 and sortMode 2.
            int? sortField = GetSortField(flag, columnName);
            if (sortField.HasValue && sortField >= 0)
            {
                dto.sortField = sortField;
                dto.sortMode = asc ? 1 : 2;
                return;
            }
            // A column with no code, such as an unknown name, falls back to code 0, ascending.
            dto.sortField = 0;
            dto.sortMode = 1;
        }

        #region inner method
        /// <summary>
        /// Returns the code of the first matching column in the report's table, or -1 when the
        /// report or the column is missing.
        /// </summary>
        private static int? GetSortField(string flag, string columnName)
        {
            List<SortFieldDTO> sortFields = GetDict(flag);
            // This Contains call binds to the string extension below, because List.Contains itself
            // takes a SortFieldDTO.
            if (sortFields != null && sortFields.Count > 0 && sortFields.Contains(columnName))
            {
                SortFieldDTO target = sortFields.First(r => r.columnName == columnName);
                if (target != null)
                {
                    return target.sortField;
                }
            }
            return -1;
        }

        /// <summary>
        /// Reports whether any entry has the given column name; a null or empty list gives false.
        /// </summary>
        private static bool Contains(this List<SortFieldDTO> items, string columnName)
        {
            if (items != null && items.Count > 0)
            {
                return items.Any(r => r.columnName == columnName);
            }
            return false;
        }

        /// <summary>
        /// Looks up a report's sort table and builds it on first request for the six known flags.
        /// Flags outside that set are not stored, so they return null on every call.
        /// </summary>
        private static List<SortFieldDTO> GetDict(string flag)
        {
            // Reading Dict makes sure the backing field exists before it is indexed directly.
            dict = Dict;
            if (dict.ContainsKey(flag) && dict[flag] != null)
            {
                return dict[flag];
            }
            else
            {
                //需要后面排序的报表
                if (flag == "RptSaveComsumPaySum")
                {
                    dict.Add(flag, new List<SortFieldDTO>());
                    dict[flag].Add(new SortFieldDTO(flag, "card_id", 3));
                    dict[flag].Add(new SortFieldDTO(flag, "card_no", 4));
                    dict[flag].Add(new SortFieldDTO(flag, "cons_amt", 23));
                }
                if (flag == "RptSaveComsumPayDetail")
                {
                    dict.Add(flag, new List<SortFieldDTO>());
                    dict[flag].Add(new SortFieldDTO(flag, "oper_date", 1));
                    dict[flag].Add(new SortFieldDTO(flag, "flow_no", 2));
                    dict[flag].Add(new SortFieldDTO(flag, "card_id", 3));
                    dict[flag].Add(new SortFieldDTO(flag, "card_no", 4));
                    dict[flag].Add(new SortFieldDTO(flag, "cons_amt", 6));
                    dict[flag].Add(new SortFieldDTO(flag, "remain_amt", 14));
                }
                if (flag == "RptSaveComsumSave")
                {
                    dict.Add(flag, new List<SortFieldDTO>());
                    dict[flag].Add(new SortFieldDTO(flag, "oper_date", 1));
                    dict[flag].Add(new SortFieldDTO(flag, "flow_no", 2));
                    dict[flag].Add(new SortFieldDTO(flag, "consum_amt", 11));
                    dict[flag].Add(new SortFieldDTO(flag, "card_id", 3));
                    dict[flag].Add(new SortFieldDTO(flag, "card_no", 4));
                    dict[flag].Add(new SortFieldDTO(flag, "remain_amt", 14));
                }
                if (flag == "RptCloudVipInfo")
                {
                    dict.Add(flag, new List<SortFieldDTO>());
                    dict[flag].Add(new SortFieldDTO(flag, "card_id", 2));
                    // Some columns share a code, such as card_id and card_no (2) or branch_no and
                    // branch_name (5), so sorting on either one sends the same value.
                    dict[flag].Add(new SortFieldDTO(flag, "card_no", 2));
                    dict[flag].Add(new SortFieldDTO(flag, "mobile", 3));
                    dict[flag].Add(new SortFieldDTO(flag, "branch_no", 5));
                    dict[flag].Add(new SortFieldDTO(flag, "branch_name", 5));
                    dict[flag].Add(new SortFieldDTO(flag, "balance", 10));
                    dict[flag].Add(new SortFieldDTO(flag, "pettyBalance", 13));
                    dict[flag].Add(new SortFieldDTO(flag, "rechargeBalance", 15));
                    dict[flag].Add(new SortFieldDTO(flag, "rebateBalance", 12));
                    dict[flag].Add(new SortFieldDTO(flag, "surplusScore", 21));
                }
                if (flag == "RptVipAmountInOutByVip")
                {
                    dict.Add(flag, new List<SortFieldDTO>());
                    dict[flag].Add(new SortFieldDTO(flag, "card_id", 3));
                }
                if (flag == "RptDibsDetail")
                {
                    dict.Add(flag, new List<SortFieldDTO>());
                    dict[flag].Add(new SortFieldDTO(flag, "card_id", 3));
                    dict[flag].Add(new SortFieldDTO(flag, "oper_date", 1));
                    dict[flag].Add(new SortFieldDTO(flag, "pay_amount", 6));
                }
            }
            if (!dict.ContainsKey(flag)) return null;
            return dict[flag];
        }
        #endregion
        #region 类
        /// <summary>
        /// One table entry: a report flag, a column name and the numeric sort code sent to the
        /// query.
        /// </summary>
        public class SortFieldDTO
        {
            public SortFieldDTO(string flag, string columnName, int? sortField)
            {
                this.flag = flag;
                this.columnName = columnName;
                this.sortField = sortField;
            }
            public string flag { get; set; }
            public string columnName { get; set; }
            public int? sortField { get; set; }
        }
        #endregion
        #endregion
    }
}
