/*
 * Builds the column definitions for the price-print grids and the DataTable schemas behind them.
 * Three factory methods make text-box columns with centred headers: a plain column, a
 * right-aligned decimal column with a number format, and a right-aligned column with no value
 * type. Every other method is a list of calls to them. CreateGridViewColumns picks a fixed layout
 * by sheet kind. CreateGridViewColumnsMainForm builds the item grid, whose columns depend on the
 * configured version, RetailGlobal flags, the price-permission string and attribute names read
 * from the database. CreatePrintColumns and CreatePrintColumnsKM give the DataColumn schemas for
 * the tables that feed printing.
 */
using fendeVel.EPrincPrintBiz;
using fendeVel.Infrastructure;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace fendeVel.EPricePrint
{
    /// <summary>
    /// 集合与DataGridView的Columns 相关操作工具类
    /// </summary>
    public class DataGridViewHelper
    {
        /// <summary>
        /// 创建新的列
        /// </summary>
        /// <param name="dataPropertyName">列属性名称-对应集合列</param>
        /// <param name="headerText">列显示名称</param>
        /// <param name="name">列名称</param>
        /// <param name="isReadOnley">列是否只读</param>
        /// <param name="width">默认视图宽度</param>
        /// <param name="isHide">是否隐藏</param>
        /// <returns></returns>
        public static DataGridViewTextBoxColumn CreateNewColumn(string dataPropertyName, string headerText, string name, bool isReadOnley,int width, bool isHide)
        {
            // isHide is inverted into Visible, so callers pass true to hide a column. Each column
            // binds through DataPropertyName, so that name has to match a column in the grid's
            // data source for the column to be filled.
            DataGridViewTextBoxColumn settb = new DataGridViewTextBoxColumn()
            {
                Width=width,
                DataPropertyName = dataPropertyName,
                HeaderText = headerText,
                Name = name,
                ReadOnly = isReadOnley,
                Visible = !isHide
            };
            // Only the header is centred. Cell alignment is left at the grid default, which
            // differs from the two right-aligned variants below.
            settb.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            return settb;
        }


        /// <summary>
        /// Used for amounts and quantities. The format defaults to two decimals.
        /// </summary>
        public static DataGridViewTextBoxColumn CreateNewColumnRight(string dataPropertyName, string headerText, string name, bool isReadOnley, int width, bool isHide, string format = "#0.00")
        {
            // ValueType is decimal so that cells edited in the grid are treated as numbers and the
            // format string applies to them.
            DataGridViewTextBoxColumn settb = new DataGridViewTextBoxColumn()
            {
                Width = width,
                DataPropertyName = dataPropertyName,
                HeaderText = headerText,
                Name = name,
                ReadOnly = isReadOnley,
                Visible = !isHide,
                ValueType=typeof(decimal)
            };
            // With "#0.00", 3.5 shows as "3.50" and 0.456 as "0.46". The "#0" part always keeps at
            // least one digit before the point.
            settb.DefaultCellStyle.Format = format;
            settb.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            settb.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            return settb;
        }

        /// <summary>
        /// Same as CreateNewColumnRight but with no ValueType and no format, so values appear as
        /// the source gives them. Used for whole-number counts such as print_num.
        /// </summary>
        public static DataGridViewTextBoxColumn CreateNewIntColumnRight(string dataPropertyName, string headerText, string name, bool isReadOnley, int width, bool isHide)
        {
            DataGridViewTextBoxColumn settb = new DataGridViewTextBoxColumn()
            {
                Width = width,
                DataPropertyName = dataPropertyName,
                HeaderText = headerText,
                Name = name,
                ReadOnly = isReadOnley,
                Visible = !isHide,
            };
            settb.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            settb.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            return settb;
        }


        /// <summary>
        /// Several sheet kinds share one layout. A kind not listed returns null, so callers must
        /// handle a missing column set.
        /// </summary>
        public static DataGridViewTextBoxColumn[] CreateGridViewColumns(SelSheetEmnu currentSelSheet)
        {
            switch (currentSelSheet)
            {
                case SelSheetEmnu.PC:
                    return CreateGridViewColumnsPC();
                case SelSheetEmnu.PI:
                case SelSheetEmnu.MI:
                case SelSheetEmnu.MO:
                case SelSheetEmnu.DO:
                case SelSheetEmnu.CR:
                case SelSheetEmnu.SO:
                case SelSheetEmnu.PO:
                    return CreateGridViewColumnsPI();
                case SelSheetEmnu.DI:
                case SelSheetEmnu.PS:
                case SelSheetEmnu.DM:
                    return CreateGridViewColumnsDI();
                case SelSheetEmnu.VS:
                    return CreateGridViewColumnsVS();
                default:
                    return null;
            }
        }

        /// <summary>
        /// 创建 调价单的列
        /// </summary>
        /// <returns></returns>
        static DataGridViewTextBoxColumn[] CreateGridViewColumnsPC()
        {
            // The four sheet layouts bind the same five fields: sheet_no, branch_no, oper_date,
            // oper_id and memo. They differ only in the header text for branch_no, and the DI and
            // VS layouts are identical. All of them are read-only.
            return new List<DataGridViewTextBoxColumn>
            {
                CreateNewColumn("sheet_no","单号","单号", true, 120,false),
                CreateNewColumn("branch_no","调价范围","调价范围",true, 100,false),
                CreateNewColumn("oper_date","操作日期","操作日期",true, 100,false),
                CreateNewColumn("oper_id","操作员编号","操作员编号",true, 100,false),
                CreateNewColumn("memo","备注","备注", true, 180,false)
            }.ToArray();
        }

        static DataGridViewTextBoxColumn[] CreateGridViewColumnsPI()
        {
            return new List<DataGridViewTextBoxColumn>
            {
                CreateNewColumn("sheet_no","单号","单号", true, 120,false),
                CreateNewColumn("branch_no","仓库编号","仓库编号",true, 100,false),
                CreateNewColumn("oper_date","操作日期","操作日期",true, 100,false),
                CreateNewColumn("oper_id","操作员编号","操作员编号",true, 100,false),
                CreateNewColumn("memo","备注","备注",true, 180,false)
            }.ToArray();
        }


        static DataGridViewTextBoxColumn[] CreateGridViewColumnsDI()
        {
            return new List<DataGridViewTextBoxColumn>
            {
                CreateNewColumn("sheet_no","单号","单号",true, 120,false),
                CreateNewColumn("branch_no","门店编号","门店编号",true, 100,false),
                CreateNewColumn("oper_date","操作日期","操作日期",true, 100,false),
                CreateNewColumn("oper_id","操作员编号","操作员编号",true, 100,false),
                CreateNewColumn("memo","备注","备注",true, 180,false)
            }.ToArray();
        }

        static DataGridViewTextBoxColumn[] CreateGridViewColumnsVS()
        {
            return new List<DataGridViewTextBoxColumn>
            {
                CreateNewColumn("sheet_no","单号","单号",true, 120,false),
                CreateNewColumn("branch_no","门店编号","门店编号",true, 100,false),
                CreateNewColumn("oper_date","操作日期","操作日期",true, 100,false),
                CreateNewColumn("oper_id","操作员编号","操作员编号",true, 100,false),
                CreateNewColumn("memo","备注","备注",true, 180,false)
            }.ToArray();
        }
        /// <summary>
        /// 创建打印列集合(卡密)
        /// </summary>
        /// <returns></returns>

        public static DataColumn[] CreatePrintColumnsKM()
        {
            // amt is decimal and print_num is int; every other column is a string. amt_upper is
            // the only column here with no matching column in CreateGridViewColumnsMainFormKM.
            var printColumns = new List<DataColumn> {
            new DataColumn("card_id",typeof(string)),
            new DataColumn("km",typeof(string)),
            new DataColumn("amt",typeof(decimal)),
            new DataColumn("amt_upper",typeof(string)),
            new DataColumn("valid_date",typeof(string)),
            new DataColumn("other1",typeof(string)),
            new DataColumn("other2",typeof(string)),
            new DataColumn("branch_no",typeof(string)),
            new DataColumn("print_num",typeof(int)),

            };

            // Returns new DataColumn objects on each call. A DataColumn can belong to only one
            // DataTable, so each table needs its own call.
            return printColumns.ToArray();
        }

        /// <summary>
        /// 主界面卡密展示Grid样式
        /// </summary>
        /// <returns></returns>
        public static DataGridViewTextBoxColumn[] CreateGridViewColumnsMainFormKM()
        {
            // Every column here is editable, so the user can change card rows directly in the
            // grid. amt shows two decimals and print_num is right-aligned.
            var columns = new List<DataGridViewTextBoxColumn> {
                 CreateNewColumn("card_id","卡号", "卡号", false, 100,false),
                 CreateNewColumn("km","卡密","卡密", false, 100,false),
                 CreateNewColumnRight("amt","金额","金额",false, 80,false, "#0.00"),
                 CreateNewColumn("valid_date","有效期","有效期",false,80,false),
                 CreateNewColumn("other1","其他1","其他1",false,100,false),
                 CreateNewColumn("other2", "其他2", "其他2", false,100,false),
                 CreateNewColumn("branch_no", "分店编号", "分店编号", false,100,false),
                 CreateNewIntColumnRight("print_num","打印份数","打印份数",false,80,false)

                }.ToArray();
            return columns;
        }

        //创建商品信息的列 供界面使用
        //isShowColor 是否展示颜色和尺码数据
        public static DataGridViewTextBoxColumn[] CreateGridViewColumnsMainForm(bool isShowColor)
        {
            // The order of the Add calls sets the left-to-right order of the grid columns.
            List<DataGridViewTextBoxColumn> columnsList = new List<DataGridViewTextBoxColumn>();
            // The version is read from config and defaults to empty. Only an exact match with the
            // one version string below adds the three columns that follow and leaves out min_qty
            // and max_qty later on.
            string currentVersion = Gfunc.GetConfigValue("version","");
            columnsList.Add(CreateNewColumn("item_no","货号","货号",false,120,false));
            columnsList.Add(CreateNewColumn("item_name", "商品名称", "商品名称", true,180,false));
            columnsList.Add(CreateNewColumn("item_subname", "商品简称", "商品简称", true,150,true));
            if (currentVersion == "思迅eShop服装管理系统5")
            {
                // These three columns are always added for that version but stay hidden unless
                // isShowColor is true.
                columnsList.Add(CreateNewColumn("color_code", "花色", "花色", true, 100, !isShowColor));
                columnsList.Add(CreateNewColumn("size_code", "尺码", "尺码", true, 100, !isShowColor));
                columnsList.Add(CreateNewColumn("item_barcode", "子码", "条码", true, 130, !isShowColor));
            }
            columnsList.Add(CreateNewColumn("item_subno", "自编码", "自编码", true,100,false));
            // In simple mode, pick and source quantity columns are added, with as many decimals as
            // RetailGlobal.WetDct.
            if (RetailGlobal.SimpleMode)
            {
                // PadRight pads the format to length 3 + WetDct. With WetDct = 3, "#0." becomes
                // "#0.000"; with 2 it becomes "#0.00".
                columnsList.Add(CreateNewColumnRight("pick_qty","已拣数量/重量","已拣数量/重量",false, 100,false, "#0.".PadRight(3 + RetailGlobal.WetDct, '0')));
                columnsList.Add(CreateNewColumnRight("source_qty", "源单数量", "源单数量", false, 100, false, "#0.".PadRight(3 + RetailGlobal.WetDct, '0')));
                columnsList.Add(CreateNewColumn("branch_name", "门店名称", "门店名称", true, 100, false));
            }
           
            // print_num and large_qty are editable. The price and detail columns that follow are
            // read-only.
            columnsList.Add(CreateNewIntColumnRight("print_num","打印份数","打印份数", false,80,false));
            columnsList.Add(CreateNewColumnRight("large_qty", "箱数", "箱数", false, 80, false));
            columnsList.Add(CreateNewColumnRight("purchase_spec","进货规格","进货规格",true, 80,false));
            columnsList.Add(CreateNewColumn("vip_acc_flag","是否积分", "是否积分", true,80,false));
            columnsList.Add(CreateNewColumn("unit_no","单位","单位",true,70,false));
            columnsList.Add(CreateNewColumn("item_size", "规格", "规格", true,100,false));
            columnsList.Add(CreateNewColumn("product_area", "原产地", "原产地", true,100,false));

            // Price_grant is read one character at a time: index 2 controls sale_price, index 3
            // base_price and index 4 all five vip prices. A "0" hides the column; any other
            // character, or a null Price_grant, shows it. A non-null string needs at least five
            // characters, or Substring throws. For example, "11010" hides sale_price and the vip
            // prices but shows base_price.
            if (RetailGlobal.Price_grant != null && RetailGlobal.Price_grant.Substring(2, 1) == "0")
            {
                columnsList.Add(CreateNewColumnRight("sale_price", "零售价", "零售价", true, 80, true));

            }
            else
            {
                columnsList.Add(CreateNewColumnRight("sale_price", "零售价", "零售价", true, 80, false));

            }
            if (RetailGlobal.Price_grant != null && RetailGlobal.Price_grant.Substring(3, 1) == "0")
            {
                columnsList.Add(CreateNewColumnRight("base_price", "批发价", "批发价", true, 80, true));

            }
            else
            {
                columnsList.Add(CreateNewColumnRight("base_price", "批发价", "批发价", true, 80, false));

            }
            if (RetailGlobal.Price_grant != null && RetailGlobal.Price_grant.Substring(4, 1) == "0")
            {
                columnsList.Add(CreateNewColumnRight("vip_price", "会员价", "会员价", true, 80, true));
                columnsList.Add(CreateNewColumnRight("vip_price2", "会员价2", "会员价2", true, 80, true));
                columnsList.Add(CreateNewColumnRight("vip_price3", "会员价3", "会员价3", true, 80, true));
                columnsList.Add(CreateNewColumnRight("vip_price4", "会员价4", "会员价4", true, 80, true));
                columnsList.Add(CreateNewColumnRight("vip_price5", "会员价5", "会员价5", true, 80, true));
            }
            else
            {
                columnsList.Add(CreateNewColumnRight("vip_price", "会员价", "会员价", true, 80, false));
                columnsList.Add(CreateNewColumnRight("vip_price2", "会员价2", "会员价2", true, 80, false));
                columnsList.Add(CreateNewColumnRight("vip_price3", "会员价3", "会员价3", true, 80, false));
                columnsList.Add(CreateNewColumnRight("vip_price4", "会员价4", "会员价4", true, 80, false));
                columnsList.Add(CreateNewColumnRight("vip_price5", "会员价5", "会员价5", true, 80, false));
            }
            // spec_price is never controlled by Price_grant and is always visible.
            columnsList.Add(CreateNewColumnRight("spec_price", "特价", "特价", true, 80, false));
            columnsList.Add(CreateNewColumn("item_clsno", "类别编码", "类别编码", true,80,false));
            columnsList.Add(CreateNewColumn("item_clsname", "类别名称", "类别名称", true,80,false));
            columnsList.Add(CreateNewColumn("item_brand", "品牌编码", "品牌编码", true,80,false));
            columnsList.Add(CreateNewColumn("item_brandname", "品牌", "品牌", true,80,false));
            columnsList.Add(CreateNewColumn("main_supcust", "供应商", "供应商",true,150,false));
            columnsList.Add(CreateNewColumn("supcust_no", "供应商编码", "供应商编码",true,150,false));
            columnsList.Add(CreateNewColumn("sub_no", "供应商助记码", "供应商助记码",true,80,false));
            columnsList.Add(CreateNewColumn("measure_flag", "计价方式", "计价方式",true,60,false));
            columnsList.Add(CreateNewColumn("build_date", "创建日期", "创建日期", true,80,false));
            columnsList.Add(CreateNewColumn("print_date", "打印日期", "打印日期",true,80,false));
            // print_time is bound but hidden by default.
            columnsList.Add(CreateNewColumn("print_time", "打印时分", "打印时分",true,80,true));
            columnsList.Add(CreateNewColumn("valid_days", "保质期", "保质期", true,80,false));
            columnsList.Add(CreateNewColumn("item_supcust", "第三方编码","第三方编码",true,80,false));
            // memo is the only editable column among the detail fields.
            columnsList.Add(CreateNewColumn("memo", "备注", "备注", false,80,false));
            // The headers for pro_code1 to pro_code9 start as generic labels and are replaced by
            // names from the barcode-type lookup where one exists.
            DataTable propertyName = GetPropertyName();
            string index1 = "属性1";
            string index2 = "属性2";
            string index3 = "属性3";
            string index4 = "属性4";
            string index5 = "属性5";
            string index6 = "属性6";
            string index7 = "属性7";
            string index8 = "属性8";
            string index9 = "属性9";
            // A null or empty table leaves every header at its default.
            if(propertyName!=null&& propertyName.Rows.Count > 0)
            {
                // Each row is matched on its trimmed type_no, S1 to S9. Any other code is ignored.
                // A blank type_name keeps the default label. If a code appears twice, the last row
                // wins. The table must contain type_no and type_name columns, or the row indexer
                // throws.
                foreach (DataRow item in propertyName.Rows)
                {
                    if (item["type_no"].ToString().Trim() == "S1")
                        index1 = item["type_name"].ToString().Trim()==""? "属性1": item["type_name"].ToString().Trim();
                    else if (item["type_no"].ToString().Trim() == "S2")
                        index2 = item["type_name"].ToString().Trim() == "" ? "属性2" : item["type_name"].ToString().Trim();
                    else if (item["type_no"].ToString().Trim() == "S3")
                        index3 = item["type_name"].ToString().Trim() == "" ? "属性3" : item["type_name"].ToString().Trim();
                    else if (item["type_no"].ToString().Trim() == "S4")
                        index4 = item["type_name"].ToString().Trim() == "" ? "属性4" : item["type_name"].ToString().Trim();
                    else if (item["type_no"].ToString().Trim() == "S5")
                        index5 = item["type_name"].ToString().Trim() == "" ? "属性5" : item["type_name"].ToString().Trim();
                    else if (item["type_no"].ToString().Trim() == "S6")
                        index6 = item["type_name"].ToString().Trim() == "" ? "属性6" : item["type_name"].ToString().Trim();
                    else if (item["type_no"].ToString().Trim() == "S7")
                        index7 = item["type_name"].ToString().Trim() == "" ? "属性7" : item["type_name"].ToString().Trim();
                    else if (item["type_no"].ToString().Trim() == "S8")
                        index8 = item["type_name"].ToString().Trim() == "" ? "属性8" : item["type_name"].ToString().Trim();
                    else if (item["type_no"].ToString().Trim() == "S9")
                        index9 = item["type_name"].ToString().Trim() == "" ? "属性9" : item["type_name"].ToString().Trim();
                }
            }
            // Only the header text comes from the database. The column Name stays the generic
            // label, so Name does not change with database data.
            columnsList.Add(CreateNewColumn("pro_code1", index1, "属性1",true,80,false));
            columnsList.Add(CreateNewColumn("pro_code2", index2, "属性2",true,80,false));
            columnsList.Add(CreateNewColumn("pro_code3", index3, "属性3",true,80,false));
            columnsList.Add(CreateNewColumn("pro_code4", index4, "属性4",true,80,false));
            columnsList.Add(CreateNewColumn("pro_code5", index5, "属性5",true,80,false));
            columnsList.Add(CreateNewColumn("pro_code6", index6, "属性6",true,80,false));
            columnsList.Add(CreateNewColumn("pro_code7", index7, "属性7",true,80,false));
            columnsList.Add(CreateNewColumn("pro_code8", index8, "属性8",true,80,false));
            columnsList.Add(CreateNewColumn("pro_code9", index9, "属性9",true,80,false));
            // The stock limit columns appear for every version except the one matched above.
            if (currentVersion != "思迅eShop服装管理系统5")
            {
                columnsList.Add(CreateNewColumn("min_qty", "库存下限", "库存下限",true,80,false));
                columnsList.Add(CreateNewColumn("max_qty", "库存上限", "库存上限",true,80,false));
            }
            columnsList.Add(CreateNewColumn("sales_begin_date", "促销起始日期", "促销起始日期",true,100,false));
            columnsList.Add(CreateNewColumn("sales_end_date", "促销结束日期", "促销结束日期",true,100,false));
            // plus_price is added last, so it sits at the far right of the grid.
            columnsList.Add(CreateNewColumnRight("plus_price", "PLUS会员价", "PLUS会员价", true, 80, false));
 
            return columnsList.ToArray();
        }


        /// <summary>
        /// A minimal, read-only layout with only the item number and name.
        /// </summary>
        public static DataGridViewTextBoxColumn[] CreateGridViewBarcodeColumns()
        {
            var columns = new List<DataGridViewTextBoxColumn>{
                 CreateNewColumn("item_no", "货号", "货号",true,120,false),
                 CreateNewColumn("item_name", "商品名称","商品名称",true,180,false)
                }.ToArray();

            return columns;
        }

        /// <summary>
        /// 创建打印列集合 供集合初始化使用
        /// </summary>
        /// <returns></returns>

        public static DataColumn[] CreatePrintColumns()
        {
            // Unlike the grid, the print schema stores prices and quantities as strings. The
            // exceptions are measure_flag and print_num, which are int, and the simple-mode
            // quantities, which are decimal.
            var printColumns = new List<DataColumn>();
            printColumns.Add(new DataColumn("item_no",typeof(string)));
            printColumns.Add(new DataColumn("item_subno", typeof(string)));
            printColumns.Add(new DataColumn("item_barcode", typeof(string)));
            printColumns.Add(new DataColumn("item_name", typeof(string)));
            printColumns.Add(new DataColumn("sale_amt", typeof(string)));
            printColumns.Add(new DataColumn("sale_price", typeof(string)));
            printColumns.Add(new DataColumn("base_price", typeof(string)));
            printColumns.Add(new DataColumn("spec_price", typeof(string)));
            printColumns.Add(new DataColumn("vip_price", typeof(string)));
            printColumns.Add(new DataColumn("vip_price2", typeof(string)));
            printColumns.Add(new DataColumn("vip_price3", typeof(string)));
            printColumns.Add(new DataColumn("vip_price4", typeof(string)));
            printColumns.Add(new DataColumn("vip_price5", typeof(string)));
            printColumns.Add(new DataColumn("item_size", typeof(string)));
            printColumns.Add(new DataColumn("product_area", typeof(string)));
            printColumns.Add(new DataColumn("unit_no", typeof(string)));
            printColumns.Add(new DataColumn("large_qty", typeof(string)));
            printColumns.Add(new DataColumn("purchase_spec", typeof(string)));
            printColumns.Add(new DataColumn("supcust_no", typeof(string)));
            printColumns.Add(new DataColumn("main_supcust", typeof(string)));
            printColumns.Add(new DataColumn("item_brandname", typeof(string)));
            printColumns.Add(new DataColumn("item_clsname", typeof(string)));
            printColumns.Add(new DataColumn("sub_no", typeof(string)));
            printColumns.Add(new DataColumn("build_date", typeof(string)));
            printColumns.Add(new DataColumn("print_date", typeof(string)));
            printColumns.Add(new DataColumn("print_time", typeof(string)));
            printColumns.Add(new DataColumn("memo", typeof(string)));
            printColumns.Add(new DataColumn("vip_acc_flag", typeof(string)));
            printColumns.Add(new DataColumn("pro_code1", typeof(string)));
            printColumns.Add(new DataColumn("pro_code2", typeof(string)));
            printColumns.Add(new DataColumn("pro_code3", typeof(string)));
            printColumns.Add(new DataColumn("pro_code4", typeof(string)));
            printColumns.Add(new DataColumn("pro_code5", typeof(string)));
            printColumns.Add(new DataColumn("pro_code6", typeof(string)));
            printColumns.Add(new DataColumn("pro_code7", typeof(string)));
            printColumns.Add(new DataColumn("pro_code8", typeof(string)));
            printColumns.Add(new DataColumn("pro_code9", typeof(string)));
            printColumns.Add(new DataColumn("min_qty", typeof(string)));
            printColumns.Add(new DataColumn("max_qty", typeof(string)));
            printColumns.Add(new DataColumn("plus_price", typeof(string)));
            printColumns.Add(new DataColumn("item_supcust", typeof(string)));
            printColumns.Add(new DataColumn("sales_begin_date", typeof(string)));
            printColumns.Add(new DataColumn("sales_end_date", typeof(string)));
            printColumns.Add(new DataColumn("valid_days", typeof(string)));
            printColumns.Add(new DataColumn("measure_flag", typeof(int)));
            printColumns.Add(new DataColumn("print_num", typeof(int)));
            // The version here comes from CommOper.CurrVersion, not from the config lookup used in
            // CreateGridViewColumnsMainForm. For a match it adds 11 columns, starting with
            // color_code and size_code.
            if (CommOper.CurrVersion == "思迅eShop服装管理系统5")
            {
                printColumns.Add(new DataColumn("color_code", typeof(string)));
                printColumns.Add(new DataColumn("size_code", typeof(string)));
                printColumns.Add(new DataColumn("tags_price", typeof(string)));
                printColumns.Add(new DataColumn("safe_standard", typeof(string)));
                printColumns.Add(new DataColumn("model", typeof(string)));
                printColumns.Add(new DataColumn("exec_standard", typeof(string)));
                printColumns.Add(new DataColumn("item_level", typeof(string)));
                printColumns.Add(new DataColumn("inside_metrial", typeof(string)));
                printColumns.Add(new DataColumn("metrial_no", typeof(string)));
                printColumns.Add(new DataColumn("year_no", typeof(string)));
                printColumns.Add(new DataColumn("season_name", typeof(string)));

            }
            // Adds the same three fields as the grid's simple-mode columns, with the quantities
            // typed as decimal.
            if (RetailGlobal.SimpleMode)
            {
                printColumns.Add(new DataColumn("pick_qty", typeof(decimal)));
                printColumns.Add(new DataColumn("source_qty", typeof(decimal)));
                printColumns.Add(new DataColumn("branch_name", typeof(string)));
            }
            // These two are appended after the optional columns, so their position in the schema
            // changes with version and mode.
            printColumns.Add(new DataColumn("item_clsno", typeof(string)));
            printColumns.Add(new DataColumn("item_brand", typeof(string)));
            return printColumns.ToArray();
        }

        /// <summary>
        /// 获取属性名称
        /// </summary>
        /// <returns></returns>
        public static DataTable GetPropertyName()
        {
            // Queries the database on every call. CreateGridViewColumnsMainForm calls it once each
            // time it builds the grid, and may receive null.
            GetItemInfoBll getItemInfoBll = new GetItemInfoBll();
            DataTable dataTable = new DataTable();
            dataTable = getItemInfoBll.QueryItemBarcodeTypes();
            return dataTable;

        }
    }
}
