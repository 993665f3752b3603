/*
 * Supplies column layouts for two purchase-return grids: a detail grid with editable columns and a
 * sheet query list. The detail layout's Get builds eleven fixed columns and asks the
 * system-setting service, through isMutiNo, whether to append three multi-unit columns. It then
 * stamps flag "PRGrid" on every record, so its result depends on settings read at call time. The
 * query layout's Get returns a fixed list of nine columns with the flag written on each entry.
 * Both build new lists on every call and keep no state.
 */
using JALVINO.XN6.Application.Core.ColumnSetting;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Entity;
using JalviNo.eShop.FrameWorkLib.Components;
using System.Collections.Generic;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    #region 采购退货单
    /// <summary>
    /// Detail-grid layout. The four columns with editable "1" (item_barcode, real_qty,
    /// produce_date, valid_date) each name their own editor key. item_name, item_size and unit_no
    /// use the "span" editor, and item_no, org_do_sheetno, package_no and org_jh_num have no
    /// editor. sortable is "0" for the first four columns, "1" for org_do_sheetno and package_no,
    /// and empty for the rest; checkbox is empty on every record.
    /// </summary>
    public class PRGrid : IColumnSettings
    {
        /// <summary>
        /// 返回表格设置数据
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The initializer sets no flag on any entry; the flag is applied to all records just
            // before returning, so entries added here do not need it. orderIndex runs 0 to 8, then
            // 20 and 21 for the two date columns.
            List<t_sys_grid_column_setting> lst = new() 
            {
                new t_sys_grid_column_setting()
                {
                      // These records list orderIndex last, after editable and operId. Property
                      // order inside an object initializer does not change the resulting record.
                      field = "item_no" ,
                      title = "货号" ,
                      width =120 ,
                      align = "left" ,
                      halign = "center" ,
                      formatter = "" ,
                      editor = "" ,
                      sortable = "0" ,
                      hidden = "0" ,
                      checkbox = "" ,
                      isPrint = "1" ,
                      styler = "" ,
                      editable = "" ,
                      operId = "" ,
                      orderIndex=0,
                },
                new t_sys_grid_column_setting()
                {
                      field = "item_name" ,
                      title = "品名" ,
                      width =180 ,
                      align = "left" ,
                      halign = "center" ,
                      formatter = "" ,
                      editor = "span" ,
                      sortable = "0" ,
                      hidden = "0" ,
                      checkbox = "" ,
                      isPrint = "1" ,
                      styler = "" ,
                      editable = "" ,
                      operId = "" ,
                      orderIndex=1,
                },
                new t_sys_grid_column_setting()
                {
                      field = "item_size" ,
                      title = "规格" ,
                      width =80 ,
                      align = "left" ,
                      halign = "center" ,
                      formatter = "" ,
                      editor = "span" ,
                      sortable = "0" ,
                      hidden = "0" ,
                      checkbox = "" ,
                      isPrint = "1" ,
                      styler = "" ,
                      editable = "" ,
                      operId = "" ,
                      orderIndex=2,
                },
                new t_sys_grid_column_setting()
                {
                      field = "unit_no" ,
                      title = "单位" ,
                      width =80 ,
                      align = "left" ,
                      halign = "center" ,
                      formatter = "" ,
                      editor = "span" ,
                      sortable = "0" ,
                      hidden = "0" ,
                      checkbox = "" ,
                      isPrint = "1" ,
                      styler = "" ,
                      editable = "" ,
                      operId = "" ,
                      orderIndex=3,
                },
                new t_sys_grid_column_setting()
                {
                      field = "item_barcode" ,
                      title = "批次" ,
                      width =130 ,
                      align = "left" ,
                      halign = "center" ,
                      formatter = "" ,
                      editor = "edBarcode" ,
                      sortable = "" ,
                      hidden = "0" ,
                      checkbox = "" ,
                      isPrint = "1" ,
                      styler = "" ,
                      editable = "1" ,
                      operId = "" ,
                      orderIndex=4,
                },
                new t_sys_grid_column_setting()
                {
                      field = "org_do_sheetno" ,
                      title = "出库单号" ,
                      width =139 ,
                      align = "left" ,
                      halign = "center" ,
                      formatter = "sheetNo" ,
                      editor = "" ,
                      sortable = "1" ,
                      hidden = "0" ,
                      checkbox = "" ,
                      isPrint = "1" ,
                      styler = "" ,
                      editable = "" ,
                      operId = "" ,
                      orderIndex=5,
                },
                new t_sys_grid_column_setting()
                {
                      field = "package_no" ,
                      title = "箱号" ,
                      width =139 ,
                      align = "left" ,
                      halign = "center" ,
                      formatter = "sheetNo" ,
                      editor = "" ,
                      sortable = "1" ,
                      hidden = "0" ,
                      checkbox = "" ,
                      isPrint = "1" ,
                      styler = "" ,
                      editable = "" ,
                      operId = "" ,
                      orderIndex=6,
                },
              new t_sys_grid_column_setting()
              {
                    field = "org_jh_num" ,
                    title = "原单数量" ,
                    width =79 ,
                    formatter = "qty" ,
                    align = "right" ,
                    halign = "center" ,
                    editor = "" ,
                    sortable = "" ,
                    hidden = "0" ,
                    checkbox = "" ,
                    isPrint = "1" ,
                    styler = "" ,
                    editable = "" ,
                    operId = "" ,
                    orderIndex=7,
              },
                new t_sys_grid_column_setting()
                {
                      field = "real_qty" ,
                      title = "收货数量" ,
                      width =79 ,
                      align = "right" ,
                      halign = "center" ,
                      formatter = "qty" ,
                      editor = "edRealQtyNumber" ,
                      sortable = "" ,
                      hidden = "0" ,
                      checkbox = "" ,
                      isPrint = "1" ,
                      styler = "" ,
                      editable = "1" ,
                      operId = "" ,
                      orderIndex=8,
                },
                new t_sys_grid_column_setting()
                {
                      field = "produce_date" ,
                      title = "生产日期" ,
                      width =120 ,
                      align = "left" ,
                      halign = "center" ,
                      formatter = "dateNotBySetting" ,
                      editor = "edProduceDate" ,
                      sortable = "" ,
                      hidden = "0" ,
                      checkbox = "" ,
                      isPrint = "1" ,
                      styler = "" ,
                      editable = "1" ,
                      operId = "" ,
                      orderIndex=20,
                },
                new t_sys_grid_column_setting()
                {
                      field = "valid_date" ,
                      title = "有效日期" ,
                      width =103 ,
                      align = "left" ,
                      halign = "center" ,
                      formatter = "dateNotBySetting" ,
                      editor = "edValidDate" ,
                      sortable = "" ,
                      hidden = "0" ,
                      checkbox = "" ,
                      isPrint = "1" ,
                      styler = "" ,
                      editable = "1" ,
                      operId = "" ,
                      orderIndex=21,
                },
            };
            //处理得到多单位的列
            t_sys_grid_column_setting MutiNoCol = new t_sys_grid_column_setting()
            {
                flag = "PRGrid",
                field = "multiunit_no",
                title = "多单位条码",
                width = 120,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "edItemNoText",
                sortable = "0",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                editable = "",
                operId = "",
                orderIndex = 20,
            };
            // The quantity column uses the same "qty" formatter and "edRealQtyNumber" editor as
            // real_qty and is editable. All three optional records are constructed on every call,
            // even when the setting check below leaves them out of the result.
            t_sys_grid_column_setting MutiNoQtyCol = new t_sys_grid_column_setting()
            {
                flag = "PRGrid",
                field = "multiunit_qty",
                title = "多单位数量",
                width = 79,
                align = "right",
                halign = "center",
                formatter = "qty",
                editor = "edRealQtyNumber",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                editable = "1",
                operId = "",
                orderIndex = 21,
            };
            // Binds unit_spec, right-aligned with the "qty" formatter and the "span" editor, with
            // editable "1" and orderIndex 21.
            t_sys_grid_column_setting MutiSpecCol = new t_sys_grid_column_setting()
            {
                flag = "PRGrid",
                field = "unit_spec",
                title = "多单位数量",
                width = 79,
                align = "right",
                halign = "center",
                formatter = "qty",
                editor = "span",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                editable = "1",
                operId = "",
                orderIndex = 21,
            };
            // The three records are added only when isMutiNo returns true; otherwise the result
            // holds exactly the eleven fixed columns. For example, a trade version of "A" with the
            // item_multi_unit setting on gives fourteen records, and any other combination gives
            // eleven.
            if (isMutiNo())
            {
                // Appended after the fixed columns, so in list position the multi-unit barcode
                // column follows valid_date, whatever its orderIndex.
                lst.Add(MutiNoCol);
                // The quantity column follows the barcode column in the list.
                lst.Add(MutiNoQtyCol);
                // Added last, so when the setting is on this is the final record in the returned
                // list.
                lst.Add(MutiSpecCol);
            }
            // Sets flag "PRGrid" on every record, including the eleven fixed ones that were built
            // without a flag, which would otherwise keep the entity's default. The three optional
            // records already hold the same value, so setting it again changes nothing for them.
            // ForEach changes the records in place, which affects no other caller because all of
            // them were created during this call.
            lst.ForEach(x => x.flag = "PRGrid");
            // Returns eleven or fourteen records, depending on isMutiNo.
            return lst;
        }
        /// <summary>
        /// Returns true only when TradeVersions() equals "A" and ShowSysVarId("item_multi_unit") is
        /// true. Both service calls run before either result is checked, so every Get makes two
        /// setting lookups even when the version alone rules the columns out. For example, version
        /// "B" with the setting on returns false, and version "A" with it off also returns false.
        /// </summary>
        private bool isMutiNo() 
        {
            // The service is resolved from the container on each call rather than held in a field,
            // which is why the class needs no constructor and keeps no state between calls.
            ISysSettingService isys = ObjectContainer.Resolve<ISysSettingService>();
            // Queries the item_multi_unit system variable; the returned bool is the inner
            // condition below.
            var ShowSysVarId = isys.ShowSysVarId("item_multi_unit");
            // Read before the comparison below, whether or not the setting value will matter.
            var tradeVers = isys.TradeVersions();
            // The version check is the outer condition; any value other than "A" skips straight to
            // the false result.
            if (tradeVers == "A")
            {
                // Reached only for version "A"; the setting alone then decides the result.
                if (ShowSysVarId)
                {
                    // The only path that returns true.
                    return true;
                }
            }
            // Reached when the version differs from "A" or when the setting is off.
            return false;
        }
    }
    #endregion
    #region 采购退货单查询
    /// <summary>
    /// Query-list layout for purchase-return sheets: sheet_no, approved, sheet_amt, oper_name,
    /// oper_date, work_date, confirm_manName, audit_status and memo. The list order does not follow
    /// orderIndex, whose values here are 0, 1, 10, 8, 9, 6, 5, 7 and 25, so list position and
    /// display position cannot be assumed to match. Only sheet_no and oper_date are sortable ("1");
    /// approved and audit_status are centred with their own formatter keys, and sheet_amt uses
    /// "amount".
    /// </summary>
    public class PRQueryGrid : IColumnSettings
    {
        /// <summary>
        /// 返回表格设置数据
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Builds a fresh list on each call. No settings are consulted and no flag is applied
            // afterwards, so every entry must set flag itself.
            List<t_sys_grid_column_setting> lst = new()
            {
                new t_sys_grid_column_setting()
                {
                      // flag "PRQueryGrid" is written on each of the nine entries.
                      flag ="PRQueryGrid",
                      field = "sheet_no" ,
                      title = "单号" ,
                      width =139 ,
                      align = "left" ,
                      halign = "center" ,
                      formatter = "sheetNo" ,
                      editor = "" ,
                      sortable = "1" ,
                      hidden = "0" ,
                      checkbox = "" ,
                      isPrint = "1" ,
                      styler = "" ,
                      orderIndex=0,
                      editable = "" ,
                      operId = "" ,
                },
                new t_sys_grid_column_setting()
                {
                      flag ="PRQueryGrid",
                      field = "approved" ,
                      title = "审核状态" ,
                      width =68 ,
                      align = "center" ,
                      halign = "center" ,
                      formatter = "approved" ,
                      editor = "" ,
                      sortable = "1" ,
                      hidden = "0" ,
                      checkbox = "" ,
                      isPrint = "1" ,
                      styler = "" ,
                      orderIndex=1,
                      editable = "" ,
                      operId = "" ,
                },
                new t_sys_grid_column_setting()
                {
                      flag ="PRQueryGrid",
                      field = "sheet_amt" ,
                      title = "单据金额" ,
                      width =86 ,
                      align = "right" ,
                      halign = "center" ,
                      formatter = "amount" ,
                      editor = "" ,
                      sortable = "" ,
                      hidden = "0" ,
                      checkbox = "" ,
                      isPrint = "1" ,
                      styler = "" ,
                      orderIndex=10,
                      operId = "" ,
                },
                new t_sys_grid_column_setting()
                {
                      flag ="PRQueryGrid",
                      field = "oper_name" ,
                      title = "操作员" ,
                      width =58 ,
                      align = "left" ,
                      halign = "center" ,
                      formatter = "" ,
                      editor = "" ,
                      sortable = "" ,
                      hidden = "0" ,
                      checkbox = "" ,
                      isPrint = "1" ,
                      styler = "" ,
                      orderIndex=8,
                      editable = "" ,
                      operId = "" ,
                },
                new t_sys_grid_column_setting()
                {
                      flag ="PRQueryGrid",
                      field = "oper_date" ,
                      title = "操作日期" ,
                      width =84 ,
                      align = "left" ,
                      halign = "center" ,
                      formatter = "date" ,
                      editor = "" ,
                      sortable = "1" ,
                      hidden = "0" ,
                      checkbox = "" ,
                      isPrint = "1" ,
                      styler = "" ,
                      orderIndex=9,
                      editable = "" ,
                      operId = "" ,
                },
               new t_sys_grid_column_setting()
                {
                      flag ="PRQueryGrid",
                      field = "work_date" ,
                      title = "审核日期" ,
                      width =84 ,
                      align = "left" ,
                      halign = "center" ,
                      formatter = "date" ,
                      editor = "" ,
                      sortable = "" ,
                      hidden = "0" ,
                      checkbox = "" ,
                      isPrint = "1" ,
                      styler = "" ,
                      orderIndex=6,
                      editable = "" ,
                      operId = "" ,
                },
                new t_sys_grid_column_setting()
                {
                      flag ="PRQueryGrid",
                      field = "confirm_manName" ,
                      title = "审核人" ,
                      width =64 ,
                      align = "left" ,
                      halign = "center" ,
                      formatter = "" ,
                      editor = "" ,
                      sortable = "" ,
                      hidden = "0" ,
                      checkbox = "" ,
                      isPrint = "1" ,
                      styler = "" ,
                      orderIndex=5,
                      editable = "" ,
                      operId = "" ,
                },
                new t_sys_grid_column_setting()
                {
                      flag ="PRQueryGrid",
                      field = "audit_status" ,
                      title = "审批状态" ,
                      width =75 ,
                      align = "center" ,
                      halign = "center" ,
                      formatter = "auditStatus" ,
                      editor = "" ,
                      sortable = "" ,
                      hidden = "0" ,
                      checkbox = "" ,
                      isPrint = "1" ,
                      styler = "" ,
                      orderIndex=7,
                      editable = "" ,
                      operId = "" ,
                },
                new t_sys_grid_column_setting()
                {
                      flag ="PRQueryGrid",
                      field = "memo" ,
                      title = "备注" ,
                      width =120 ,
                      align = "left" ,
                      halign = "center" ,
                      formatter = "" ,
                      editor = "edMemoText" ,
                      sortable = "" ,
                      hidden = "0" ,
                      checkbox = "" ,
                      isPrint = "1" ,
                      styler = "" ,
                      orderIndex=25,
                      editable = "" ,
                      operId = "" ,
                },
            };
            // Returns the nine records as constructed.
            return lst;
        }
    }
    #endregion
}
