/*
 * Supplies fixed default column layouts for a set of grids. Each class implements IPrintSettings
 * through a parameterless Get that builds and returns a new List of PrintGridColumnDTO entries,
 * one per column, in a set order. No input is read and no state is shared, and the classes never
 * call one another, so any of them can be used alone and in any order. Each entry pairs a field
 * key with a title and sets width, align, halign, a formatter key, the hidden flag and orderIndex.
 * PLQueryGrid, FBQueryGrid and FSQueryGrid also set temp_no and sum on every entry.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Detail-line layout with 26 columns, the largest set in this file. Unlike the query-grid
    /// classes below, which list document-level fields such as sheet_no, approved and oper_date, it
    /// lists per-item fields: codes, names, unit and size, category and brand, quantities, prices,
    /// dates, memo, amount and tax values.
    /// </summary>
    public class ZRGrid : IPrintSettings
    {
        /// <summary>
        /// Builds the whole list from one collection initializer on every call, with no branching
        /// and no input. A caller that reorders, hides or resizes the entries changes only the copy
        /// it received, and the next call starts again from these defaults. Here orderIndex runs
        /// from 0 to 25 in the same order the entries are written, so it matches each entry's
        /// position in the list.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The widths sum to 2332, from 105 for item_no through 79 for tax_amt. So if one
            // column's width changes, the total changes by the same amount. item_name is the
            // widest at 196 and tax is the narrowest at 52.
            List<PrintGridColumnDTO> grid = new List<PrintGridColumnDTO>()
            {
                
                new PrintGridColumnDTO(){
                    // Every column here has halign "center". Alignment follows the formatter key:
                    // the columns with qty, amount, price or rate are right-aligned, and the rest
                    // are left-aligned, including valid_date with outOfDate. Keep that pairing
                    // when adding a numeric column. hidden is false on every entry, so all 26
                    // columns start visible.
                    field="item_no",
                    title="货号",
                    width=105,
                    align="left",
                    halign="center",
                    formatter="",
                    hidden=false,
                    orderIndex=0
                },
                 new PrintGridColumnDTO(){
                    field="item_subno",
                    title="自编码",
                    width=103,
                    align="left",
                    halign="center",
                    formatter="",
                    hidden=false,
                    orderIndex=1
                },
                new PrintGridColumnDTO(){
                    field="item_barcode",
                    title="批次",
                    width=130,
                    align="left",
                    halign="center",
                    formatter="",
                    hidden=false,
                    orderIndex=2
                },
                new PrintGridColumnDTO(){
                    field="item_name",
                    title="品名",
                    width=196,
                    align="left",
                    halign="center",
                    formatter="",
                    hidden=false,
                    orderIndex=3
                },
                new PrintGridColumnDTO(){
                    field="unit_no",
                    title="单位",
                    width=44,
                    align="left",
                    halign="center",
                    formatter="",
                    hidden=false,
                    orderIndex=4
                },
                new PrintGridColumnDTO(){
                    field="item_size",
                    title="规格",
                    width=75,
                    align="left",
                    halign="center",
                    formatter="",
                    hidden=false,
                    orderIndex=5
                },
                new PrintGridColumnDTO(){
                    field="spec",
                    title="进货规格",
                    width=75,
                    align="left",
                    halign="center",
                    formatter="",
                    hidden=false,
                    orderIndex=6
                },
                new PrintGridColumnDTO(){
                    field="item_clsno",
                    title="类别编码",
                    width=105,
                    align="left",
                    halign="center",
                    formatter="",
                    hidden=false,
                    orderIndex=7
                },
                 new PrintGridColumnDTO(){
                    field="item_clsname",
                    title="类别名称",
                    width=105,
                    align="left",
                    halign="center",
                    formatter="",
                    hidden=false,
                    orderIndex=8
                },
                new PrintGridColumnDTO(){
                    field="item_brand",
                    title="品牌编码",
                    width=105,
                    align="left",
                    halign="center",
                    formatter="",
                    hidden=false,
                    orderIndex=9
                },
                new PrintGridColumnDTO(){
                    field="item_brandname",
                    title="品牌名称",
                    width=105,
                    align="left",
                    halign="center",
                    formatter="",
                    hidden=false,
                    orderIndex=10
                },
                new PrintGridColumnDTO(){
                    field="large_qty",
                    title="箱数",
                    width=87,
                    align="right",
                    halign="center",
                    formatter="qty",
                    hidden=false,
                    orderIndex=11
                },
                new PrintGridColumnDTO(){
                    field="real_qty",
                    title="数量",
                    width=79,
                    align="right",
                    halign="center",
                    formatter="qty",
                    hidden=false,
                    orderIndex=12
                },
                new PrintGridColumnDTO(){
                    field="package_ratio",
                    title="包装率",
                    width=75,
                    align="right",
                    halign="center",
                    formatter="amount",
                    hidden=false,
                    orderIndex=13
                },
                new PrintGridColumnDTO(){
                    field="send_qty",
                    title="赠送数量",
                    width=67,
                    align="right",
                    halign="center",
                    formatter="qty",
                    hidden=false,
                    orderIndex=14
                },
                new PrintGridColumnDTO(){
                    field="send_amt",
                    title="赠送金额",
                    width=67,
                    align="right",
                    halign="center",
                    formatter="amount",
                    hidden=false,
                    orderIndex=15
                },
                new PrintGridColumnDTO(){
                    field="valid_price",
                    title="进价",
                    width=67,
                    align="right",
                    halign="center",
                    formatter="price",
                    hidden=false,
                    orderIndex=16
                },
                 new PrintGridColumnDTO(){
                    field="orgi_price",
                    title="配送价",
                    width=67,
                    align="right",
                    halign="center",
                    formatter="price",
                    hidden=false,
                    orderIndex=17
                },
                new PrintGridColumnDTO(){
                    field="sale_price",
                    title="零售价",
                    width=67,
                    align="right",
                    halign="center",
                    formatter="price",
                    hidden=false,
                    orderIndex=18
                },
                new PrintGridColumnDTO(){
                    field="sale_total",
                    title="零售金额",
                    width=67,
                    align="right",
                    halign="center",
                    formatter="price",
                    hidden=false,
                    orderIndex=19
                },
                new PrintGridColumnDTO(){
                    field="produce_date",
                    title="生产日期",
                    width=120,
                    align="left",
                    halign="center",
                    formatter="",
                    hidden=false,
                    orderIndex=20
                },
                new PrintGridColumnDTO(){
                    field="valid_date",
                    title="有效日期",
                    width=103,
                    align="left",
                    halign="center",
                    formatter="outOfDate",
                    hidden=false,
                    orderIndex=21
                },
                 new PrintGridColumnDTO(){
                    field="memo",
                    title="备注",
                    width=120,
                    align="left",
                    halign="center",
                    formatter="",
                    hidden=false,
                    orderIndex=22
                },
                new PrintGridColumnDTO(){
                    field="sub_amt",
                    title="金额",
                    width=67,
                    align="right",
                    halign="center",
                    formatter="amount",
                    hidden=false,
                    orderIndex=23
                },
                new PrintGridColumnDTO(){
                    field="tax",
                    title="参考税率",
                    width=52,
                    align="right",
                    halign="center",
                    formatter="rate",
                    hidden=false,
                    orderIndex=24
                },
                new PrintGridColumnDTO(){
                    field="tax_amt",
                    title="参考税额",
                    width=79,
                    align="right",
                    halign="center",
                    formatter="amount",
                    hidden=false,
                    orderIndex=25
                }
            };
            // The caller receives the only reference to this newly built list. Nothing in the
            // class keeps it, so later changes by the caller cannot leak into another call's
            // result.
            return grid;
        }
    }
    /// <summary>
    /// Document-level query layout with 11 columns. It has the same shape as ZIQueryGrid with three
    /// differences: the branch_name title reads 退货仓库 rather than 仓库, sheet_amt is 70 wide instead
    /// of 75, and it adds an audit_status column with the auditStatus formatter between sheet_amt
    /// and memo.
    /// </summary>
    public class ZRQueryGrid : IPrintSettings
    {
         /// <summary>
         /// Returns a fresh list on each call, the same way ZRGrid.Get does. No parameters or
         /// fields affect the result, so two calls produce equal but separate lists. Editing an
         /// entry in one result has no effect on the other.
         /// </summary>
         public List<PrintGridColumnDTO> Get()
        {
            // The widths total 1223: sheet_no 139, approved 68, branch_name 118, sup_no and
            // sup_name 176 each, oper_name 58, oper_date 107, confirm_manName 64, sheet_amt 70,
            // audit_status 75 and memo 172. The two supplier columns take up 352 of that between
            // them.
            List<PrintGridColumnDTO> grid = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){
                    // The formatter keys used in this class are sheetNo, approved, date, amount
                    // and auditStatus. The other columns give an empty formatter. approved and
                    // oper_date are the only centered cells; all other cells are left-aligned,
                    // sheet_amt included.
                    field="sheet_no",
                    title="单号",
                    width=139,
                    align="left",
                    halign="center",
                    formatter="sheetNo",
                    hidden=false,
                    orderIndex=0
                },
                new PrintGridColumnDTO(){
                    field="approved",
                    title="审核状态",
                    width=68,
                    align="center",
                    halign="center",
                    formatter="approved",
                    hidden=false,
                    orderIndex=1
                },
                new PrintGridColumnDTO(){
                    field="branch_name",
                    title="退货仓库",
                    width=118,
                    align="left",
                    halign="center",
                    formatter="",
                    hidden=false,
                    orderIndex=2
                },
                new PrintGridColumnDTO(){
                    field="sup_no",
                    title="供应商编码",
                    width=176,
                    align="left",
                    halign="center",
                    formatter="",
                    hidden=false,
                    orderIndex=3
                },
                new PrintGridColumnDTO(){
                    field="sup_name",
                    title="供应商",
                    width=176,
                    align="left",
                    halign="center",
                    formatter="",
                    hidden=false,
                    orderIndex=3
                },
                new PrintGridColumnDTO(){
                    field="oper_name",
                    title="操作员",
                    width=58,
                    align="left",
                    halign="center",
                    formatter="",
                    hidden=false,
                    orderIndex=5
                },
                new PrintGridColumnDTO(){
                    field="oper_date",
                    title="操作日期",
                    width=107,
                    align="center",
                    halign="center",
                    formatter="date",
                    hidden=false,
                    orderIndex=6
                },
                new PrintGridColumnDTO(){
                    field="confirm_manName",
                    title="审核人",
                    width=64,
                    align="left",
                    halign="center",
                    formatter="",
                    hidden=false,
                    orderIndex=7
                },
                new PrintGridColumnDTO(){
                    field="sheet_amt",
                    title="单据金额",
                    width=70,
                    align="left",
                    halign="center",
                    formatter="amount",
                    hidden=false,
                    orderIndex=8
                },
                new PrintGridColumnDTO(){
                    field="audit_status",
                    title="审批状态",
                    width=75,
                    align="left",
                    halign="center",
                    formatter="auditStatus",
                    hidden=false,
                    orderIndex=8
                },
                new PrintGridColumnDTO(){
                    field="memo",
                    title="备注",
                    width=172,
                    align="left",
                    halign="center",
                    formatter="",
                    hidden=false,
                    orderIndex=9
                }

            };
            // The method ends with the list exactly as the initializer built it. Nothing sorts the
            // list by orderIndex before returning it, so callers see the entries in the order they
            // are written.
            return grid;
        }
    }
    /// <summary>
    /// Document-level query layout with 10 columns. It matches ZRQueryGrid except that the
    /// branch_name title is 仓库, there is no audit_status column, and sheet_amt is 75 wide.
    /// ZOQueryGrid below shares the same first eight columns and memo as this class.
    /// </summary>
    public class ZIQueryGrid : IPrintSettings
    {
          /// <summary>
          /// Like the other Get methods, it builds a new list and new DTO instances on each call. A
          /// caller can therefore change the result without affecting any later caller.
          /// </summary>
          public List<PrintGridColumnDTO> Get()
        {
            // The widths total 1153: 139 + 68 + 118 + 176 + 176 + 58 + 107 + 64 + 75 + 172. If
            // sheet_amt were removed, 75 would come off, giving 1078.
            List<PrintGridColumnDTO> grid = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){
                    // sheet_no uses the sheetNo formatter, approved uses approved, oper_date uses
                    // date and sheet_amt uses amount. approved and oper_date are centered; every
                    // other cell is left-aligned, and all headers are centered.
                    field="sheet_no",
                    title="单号",
                    width=139,
                    align="left",
                    halign="center",
                    formatter="sheetNo",
                    hidden=false,
                    orderIndex=0
                },
                new PrintGridColumnDTO(){
                    field="approved",
                    title="审核状态",
                    width=68,
                    align="center",
                    halign="center",
                    formatter="approved",
                    hidden=false,
                    orderIndex=1
                },
                new PrintGridColumnDTO(){
                    field="branch_name",
                    title="仓库",
                    width=118,
                    align="left",
                    halign="center",
                    formatter="",
                    hidden=false,
                    orderIndex=2
                },
                new PrintGridColumnDTO(){
                    field="sup_no",
                    title="供应商编码",
                    width=176,
                    align="left",
                    halign="center",
                    formatter="",
                    hidden=false,
                    orderIndex=3
                },
                new PrintGridColumnDTO(){
                    field="sup_name",
                    title="供应商",
                    width=176,
                    align="left",
                    halign="center",
                    formatter="",
                    hidden=false,
                    orderIndex=3
                },
                new PrintGridColumnDTO(){
                    field="oper_name",
                    title="操作员",
                    width=58,
                    align="left",
                    halign="center",
                    formatter="",
                    hidden=false,
                    orderIndex=5
                },
                new PrintGridColumnDTO(){
                    field="oper_date",
                    title="操作日期",
                    width=107,
                    align="center",
                    halign="center",
                    formatter="date",
                    hidden=false,
                    orderIndex=6
                },
                new PrintGridColumnDTO(){
                    field="confirm_manName",
                    title="审核人",
                    width=64,
                    align="left",
                    halign="center",
                    formatter="",
                    hidden=false,
                    orderIndex=7
                },
                new PrintGridColumnDTO(){
                    field="sheet_amt",
                    title="单据金额",
                    width=75,
                    align="left",
                    halign="center",
                    formatter="amount",
                    hidden=false,
                    orderIndex=9
                },
                new PrintGridColumnDTO(){
                    field="memo",
                    title="备注",
                    width=172,
                    align="left",
                    halign="center",
                    formatter="",
                    hidden=false,
                    orderIndex=10
                }
            };
            // Returns the initializer's list as built, with ten entries in the order written
            // above.
            return grid;
        }
    }

    /// <summary>
    /// Query layout with 11 columns for records that have a plan number and a plan name, each
    /// titled 方案编号 and 方案名称. Besides the review fields it carries stop_flag and stop_date. Every
    /// entry also sets temp_no to -1 and sum to "0".
    /// </summary>
    public class PLQueryGrid : IPrintSettings
    {
        #region IPrintSettings 成员
        /// <summary>
        /// Builds the list fresh on each call with no inputs. orderIndex runs from 0 to 10 in the
        /// same order the entries are written, so position and orderIndex agree for every entry
        /// here.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The widths total 1081: sheet_no 139, plan_name 100, approved 68, oper_id 100,
            // oper_name 100, oper_date 90, confirm_manName 64, work_date 90, stop_flag 68,
            // stop_date 90 and memo 172.
            List<PrintGridColumnDTO> grid = new List<PrintGridColumnDTO>()
            {
                  new PrintGridColumnDTO(){
                    // temp_no = -1 and sum = "0" are set the same way on all eleven entries in
                    // this class. A new entry should carry both to match its neighbours. Classes
                    // that omit them leave these properties at whatever PrintGridColumnDTO gives
                    // by default.
                    temp_no=-1,
                    field="sheet_no",
                    title="方案编号",
                    hidden=false,
                    width=139,
                    orderIndex=0,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"          },

                   new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="plan_name",
                    title="方案名称",
                    hidden=false,
                    width=100,
                    orderIndex=1,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"          },
                     new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="approved",
                    title="审核状态",
                    hidden=false,
                    width=68,
                    orderIndex=2,
                    align="center",
                    halign="center",
                    formatter="approved",
                    sum="0"          },
                     new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="oper_id",
                    title="操作员编码",
                    hidden=false,
                    width=100,
                    orderIndex=3,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"          },
                     new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="oper_name",
                    title="操作员名称",
                    hidden=false,
                    width=100,
                    orderIndex=4,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"          },
                     new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="oper_date",
                    title="操作日期",
                    hidden=false,
                    width=90,
                    orderIndex=5,
                    align="left",
                    halign="center",
                    formatter="date",
                    sum="0"          },
                     new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="confirm_manName",
                    title="审核人",
                    hidden=false,
                    width=64,
                    orderIndex=6,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"          },
                     new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="work_date",
                    title="审核日期",
                    hidden=false,
                    width=90,
                    orderIndex=7,
                    align="left",
                    halign="center",
                    formatter="date",
                    sum="0"          },
                     new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="stop_flag",
                    title="终止状态",
                    hidden=false,
                    width=68,
                    orderIndex=8,
                    align="left",
                    halign="center",
                    formatter="stoped",
                    sum="0"          },
                     new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="stop_date",
                    title="终止时间",
                    hidden=false,
                    width=90,
                    orderIndex=9,
                    align="left",
                    halign="center",
                    formatter="date",
                    sum="0"          },
                     new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="memo",
                    title="备注",
                    hidden=false,
                    width=172,
                    orderIndex=10,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"          }
            };
            // Returns the eleven-entry list as built, with no sorting or filtering applied.
            return grid;
        }
        #endregion
    }
    /// <summary>
    /// Layout with 9 columns for records keyed by plus_no and plus_name. It covers a sale price, a
    /// valid_days count, vip_type, two yes/no flags, memo and stop_flag. Only orderIndex and the
    /// listed settings are set; temp_no and sum are left out.
    /// </summary>
    public class PlusVipPlan : IPrintSettings
    {
        #region IPrintSettings 成员

        /// <summary>
        /// Rebuilds the list on each call. orderIndex runs from 0 to 8 in the same order the
        /// entries are written, so adding a column in the middle means renumbering the entries that
        /// follow.
        /// </summary>
        public List<PrintGridColumnDTO> Get()//表格列默认
        {
            // The widths total 1380, and memo alone is 500 of that, about 36 percent. plus_name is
            // 200, stop_flag is 80, and each of the other six columns is 100.
            List<PrintGridColumnDTO> grid = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){
                    // The formatter keys are sheetNo on plus_no, price on sale_price, validDays on
                    // valid_days and yesOrNo on both new_flag and static_flag. sale_price is the
                    // only right-aligned cell and stop_flag the only centered one; the rest are
                    // left-aligned.
                    field="plus_no",
                    title="方案编号",
                    width=100,
                    align="left",
                    halign="center",
                    formatter="sheetNo",
                    hidden=false,
                    orderIndex=0
                },
                new PrintGridColumnDTO(){
                    field="plus_name",
                    title="方案名称",
                    width=200,
                    align="left",
                    halign="center",
                    formatter="",
                    hidden=false,
                    orderIndex=1
                },
                new PrintGridColumnDTO(){
                    field="sale_price",
                    title="售价",
                    width=100,
                    align="right",
                    halign="center",
                    formatter="price",
                    hidden=false,
                    orderIndex=2
                },
                new PrintGridColumnDTO(){
                    field="valid_days",
                    title="有效天数",
                    width=100,
                    align="left",
                    halign="center",
                    formatter="validDays",
                    hidden=false,
                    orderIndex=3
                },
                new PrintGridColumnDTO(){
                    field="vip_type",
                    title="会员等级",
                    width=100,
                    align="left",
                    halign="center",
                    formatter="",
                    hidden=false,
                    orderIndex=4
                },                                
                new PrintGridColumnDTO(){
                    field="new_flag",
                    title="新购买送券",
                    width=100,
                    align="left",
                    halign="center",
                    formatter="yesOrNo",
                    hidden=false,
                    orderIndex=5
                },
                new PrintGridColumnDTO(){
                    field="static_flag",
                    title="固定送券",
                    width=100,
                    align="left",
                    halign="center",
                    formatter="yesOrNo",
                    hidden=false,
                    orderIndex=6
                },
                new PrintGridColumnDTO(){
                    field="memo",
                    title="备注",
                    width=500,
                    align="left",
                    halign="center",
                    formatter="",
                    hidden=false,
                    orderIndex=7
                },
                new PrintGridColumnDTO(){
                    field="stop_flag",
                    title="状态",
                    width=80,
                    align="center",
                    halign="center",
                    formatter="",
                    hidden=false,
                    orderIndex=8
                }
            };
            // Returns the nine-entry list as written, with the two yes/no flag columns next to
            // each other at positions 5 and 6.
            return grid;
        }
        #endregion
    }
    /// <summary>
    /// Query layout with 8 columns that includes a branch_name column titled 门店. Every entry sets
    /// temp_no to -1 and sum to "0", like PLQueryGrid.
    /// </summary>
    public class FBQueryGrid : IPrintSettings
    {
    /// <summary>
    /// Builds a new list on each call. In this class every entry has orderIndex 0, align "center"
    /// and halign "center". So the entries differ only in field, title, width and formatter, and
    /// their list position comes from the initializer order alone.
    /// </summary>
    public List<PrintGridColumnDTO> Get()
        {
            // The widths total 990: sheet_no 100, approved 120, sheet_amt 150, branch_name 220,
            // and 100 for each of oper_name, oper_date, confirm_manName and memo. branch_name is
            // the widest.
            List<PrintGridColumnDTO> grid = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){
                    // The only formatter keys are approved on approved, amount on sheet_amt and
                    // date on oper_date; the other five entries give an empty formatter. Unlike
                    // the query grids above, sheet_no here has no sheetNo formatter.
                    temp_no=-1,
                    field="sheet_no",
                    title="单号",
                    hidden=false,
                    width=100,
                    orderIndex=0,
                    align="center",
                    halign="center",
                    formatter="",
                    sum="0"          },
                     new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="approved",
                    title="审核状态",
                    hidden=false,
                    width=120,
                    orderIndex=0,
                    align="center",
                    halign="center",
                    formatter="approved",
                    sum="0"          },
                     new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="sheet_amt",
                    title="单据金额",
                    hidden=false,
                    width=150,
                    orderIndex=0,
                    align="center",
                    halign="center",
                    formatter="amount",
                    sum="0"          },
                    new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="branch_name",
                    title="门店",
                    hidden=false,
                    width=220,
                    orderIndex=0,
                    align="center",
                    halign="center",
                    formatter="",
                    sum="0"          },
                    new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="oper_name",
                    title="操作员名",
                    hidden=false,
                    width=100,
                    orderIndex=0,
                    align="center",
                    halign="center",
                    formatter="",
                    sum="0"          },
                     new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="oper_date",
                    title="操作日期",
                    hidden=false,
                    width=100,
                    orderIndex=0,
                    align="center",
                    halign="center",
                    formatter="date",
                    sum="0"          },
                     new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="confirm_manName",
                    title="审核人",
                    hidden=false,
                    width=100,
                    orderIndex=0,
                    align="center",
                    halign="center",
                    formatter="",
                    sum="0"          },
                     new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="memo",
                    title="备注",
                    hidden=false,
                    width=100,
                    orderIndex=0,
                    align="center",
                    halign="center",
                    formatter="",
                    sum="0"          }
                };             
            // Returns the eight-entry list as built, with no sorting by the shared orderIndex
            // value.
            return grid;
        }
    }
    /// <summary>
    /// Same layout as FBQueryGrid, except that the fourth entry is sup_name titled 供应商 instead of
    /// branch_name titled 门店, at the same width of 220. Like FBQueryGrid, every entry sets temp_no
    /// to -1, sum to "0" and orderIndex to 0.
    /// </summary>
    public class FSQueryGrid : IPrintSettings
    {
        /// <summary>
        /// Builds a new list on each call, with every cell and header centered, as in FBQueryGrid.
        /// Any change to the shared columns needs to be made in both classes if the two layouts are
        /// to stay matched.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The widths total 990, the same as in FBQueryGrid, because sup_name takes over
            // branch_name's 220 width and every other width is the same.
            List<PrintGridColumnDTO> grid = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){
                    // The formatters match FBQueryGrid: approved, amount on sheet_amt and date on
                    // oper_date. The sheet_amt and sup_name entries have their closing braces on a
                    // separate line; this makes no difference to the values they hold.
                    temp_no=-1,
                    field="sheet_no",
                    title="单号",
                    hidden=false,
                    width=100,
                    orderIndex=0,
                    align="center",
                    halign="center",
                    formatter="",
                    sum="0"          },
                     new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="approved",
                    title="审核状态",
                    hidden=false,
                    width=120,
                    orderIndex=0,
                    align="center",
                    halign="center",
                    formatter="approved",
                    sum="0"          },
                     new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="sheet_amt",
                    title="单据金额",
                    hidden=false,
                    width=150,
                    orderIndex=0,
                    align="center",
                    halign="center",
                    formatter="amount",
                    sum="0"          
                     },
                     new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="sup_name",
                    title="供应商",
                    hidden=false,
                    width=220,
                    orderIndex=0,
                    align="center",
                    halign="center",
                    formatter="",
                    sum="0"          
                     },
                    new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="oper_name",
                    title="操作员名",
                    hidden=false,
                    width=100,
                    orderIndex=0,
                    align="center",
                    halign="center",
                    formatter="",
                    sum="0"          },
                     new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="oper_date",
                    title="操作日期",
                    hidden=false,
                    width=100,
                    orderIndex=0,
                    align="center",
                    halign="center",
                    formatter="date",
                    sum="0"          },
                     new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="confirm_manName",
                    title="审核人",
                    hidden=false,
                    width=100,
                    orderIndex=0,
                    align="center",
                    halign="center",
                    formatter="",
                    sum="0"          },
                     new PrintGridColumnDTO(){
                    temp_no=-1,
                    field="memo",
                    title="备注",
                    hidden=false,
                    width=100,
                    orderIndex=0,
                    align="center",
                    halign="center",
                    formatter="",
                    sum="0"          }
                };  
            // Returns the eight-entry list as built.
            return grid;
        }
    }
    /// <summary>
    /// Document-level query layout with 10 columns. It matches ZIQueryGrid in its first eight
    /// columns and memo, but puts order_status, titled 单据状态 with the orderStatus formatter, in the
    /// slot where ZIQueryGrid has sheet_amt. This class has no amount column.
    /// </summary>
    public class ZOQueryGrid : IPrintSettings
    {
          /// <summary>
          /// Builds a new list on each call with no inputs, like the other Get methods, so each
          /// caller owns what it receives.
          /// </summary>
          public List<PrintGridColumnDTO> Get()
        {
            // The widths total 1136: 139 + 68 + 118 + 176 + 176 + 58 + 107 + 64 + 58 + 172.
            // order_status at 58 is 17 narrower than ZIQueryGrid's sheet_amt at 75, which gives
            // 1153 - 17 = 1136.
            List<PrintGridColumnDTO> grid = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){
                    // The formatter keys are sheetNo, approved, date and orderStatus. approved and
                    // oper_date are the only centered cells, and all headers are centered. The
                    // branch_name title here is 仓库, as in ZIQueryGrid.
                    field="sheet_no",
                    title="单号",
                    width=139,
                    align="left",
                    halign="center",
                    formatter="sheetNo",
                    hidden=false,
                    orderIndex=0
                },
                new PrintGridColumnDTO(){
                    field="approved",
                    title="审核状态",
                    width=68,
                    align="center",
                    halign="center",
                    formatter="approved",
                    hidden=false,
                    orderIndex=1
                },
                new PrintGridColumnDTO(){
                    field="branch_name",
                    title="仓库",
                    width=118,
                    align="left",
                    halign="center",
                    formatter="",
                    hidden=false,
                    orderIndex=2
                },
                new PrintGridColumnDTO(){
                    field="sup_no",
                    title="供应商编码",
                    width=176,
                    align="left",
                    halign="center",
                    formatter="",
                    hidden=false,
                    orderIndex=3
                },
                new PrintGridColumnDTO(){
                    field="sup_name",
                    title="供应商",
                    width=176,
                    align="left",
                    halign="center",
                    formatter="",
                    hidden=false,
                    orderIndex=3
                },
                new PrintGridColumnDTO(){
                    field="oper_name",
                    title="操作员",
                    width=58,
                    align="left",
                    halign="center",
                    formatter="",
                    hidden=false,
                    orderIndex=5
                },
                new PrintGridColumnDTO(){
                    field="oper_date",
                    title="操作日期",
                    width=107,
                    align="center",
                    halign="center",
                    formatter="date",
                    hidden=false,
                    orderIndex=6
                },
                new PrintGridColumnDTO(){
                    field="confirm_manName",
                    title="审核人",
                    width=64,
                    align="left",
                    halign="center",
                    formatter="",
                    hidden=false,
                    orderIndex=7
                },
                new PrintGridColumnDTO(){
                    field="order_status",
                    title="单据状态",
                    width=58,
                    align="left",
                    halign="center",
                    formatter="orderStatus",
                    hidden=false,
                    orderIndex=8
                },
                new PrintGridColumnDTO(){
                    field="memo",
                    title="备注",
                    width=172,
                    align="left",
                    halign="center",
                    formatter="",
                    hidden=false,
                    orderIndex=10
                }
            };
            // Returns the ten-entry list as written, ending with memo.
            return grid;
        }
    }
}
