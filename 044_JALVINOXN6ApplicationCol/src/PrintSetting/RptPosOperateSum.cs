/*
 * Provides the default columns for a summary of point-of-sale operations by store and cashier. The
 * columns are store and cashier identifiers, the operation type, how many times it occurred and
 * the amount. Get builds seven PrintGridColumnDTO entries anew on each call and keeps no state.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;
using System.Data.Entity;
using Newtonsoft.Json;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Uses the same branch_no and branch_name keys as the stocktake layouts, but heads them 分店
    /// (store) instead of 仓库 (warehouse). Header wording belongs to each layout even when the key
    /// is shared.
    /// </summary>
    public class RptPosOperateSum : IPrintSettings
    {
        /// <summary>
        /// Returns a new list on each call, so a caller's edits stay local to its copy.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs from 0 to 6 in list order, so in this layout list position and
            // orderIndex agree.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>
            {
                #region V2

                    new PrintGridColumnDTO {
                        // Every entry has temp_no -1, hidden false, halign center and sum "0". num
                        // uses "qty" and price uses "amount", both right-aligned, and oper_type is
                        // the widest column at 220.
                        temp_no = -1, 
                        field="branch_no",
                        title="分店编码",
                        hidden= false,
                        width = 120,
                        orderIndex= 0,
                        align="left",
                        halign="center",
                        formatter="",
                        sum="0"},
                    new PrintGridColumnDTO {
                        temp_no = -1, 
                        field="branch_name",
                        title="分店名称",
                        hidden= false,
                        width = 180,
                        orderIndex= 1,
                        align="left",
                        halign="center",
                        formatter="",
                        sum="0"},

                  new PrintGridColumnDTO {
                      temp_no = -1, 
                      field="cashier_no",
                        title="收银员编号",
                        hidden= false,
                        width = 120,
                        orderIndex= 2,
                        align="left",
                        halign="center",
                        formatter="",
                        sum="0"},
                    new PrintGridColumnDTO {
                        temp_no = -1, 
                        field="cashier_name",
                        title="收银员名称",
                        hidden= false,
                        width = 150,
                        orderIndex= 3,
                        align="left",
                        halign="center",
                        formatter="",
                        sum="0"},

                    new PrintGridColumnDTO {
                        temp_no = -1, 
                        field="oper_type",
                        title="项目",
                        hidden= false,
                        width = 220,
                        orderIndex= 4,
                        align="left",
                        halign="center",
                        formatter="",
                        sum="0"},
                    new PrintGridColumnDTO {
                        temp_no = -1, 
                        field="num",
                        title="次数",
                        hidden= false,
                        width = 110,
                        orderIndex= 5,
                        align="right",
                        halign="center",
                        formatter="qty",
                        sum="0"},
                    new PrintGridColumnDTO {
                        temp_no = -1, 
                        field="price",
                        title="金额",
                        hidden= false,
                        width = 110,
                        orderIndex= 6,
                        align="right",
                        halign="center",
                        formatter="amount",
                        sum="0"},


                #endregion
            };

            // Returns all seven columns with hidden false.
            return list;
        }
    }
}
