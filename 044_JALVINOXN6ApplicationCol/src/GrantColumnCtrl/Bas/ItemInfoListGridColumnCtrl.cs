/*
 * Appends the item list grid's price, supplier and online-store columns to the list the caller
 * passes in, based on the operator's price rights and branch. It first reads the operator's price
 * grant types and works out a branch number. It then builds each price and supplier column with a
 * fixed field, title, width and orderIndex. Only the columns the rights, the branch check or the
 * grant service's store flag allow are appended. Nothing is returned; the caller sees the result
 * only through the mutated list.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.Bas.Implement;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.GrantColumnCtrl.Bas
{
    /// <summary>
    /// 商品列表 grid字段权限管理
    /// </summary>
    public class ItemInfoListGridColumnCtrl : IGridColumnCtrl
    {
        /// <summary>
        /// Appends to cols in place and leaves entries already in it untouched. For any operator id
        /// other than "1001", GetOperator must return a record, because its branch_no is read
        /// directly.
        /// </summary>
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            OperGrantService opGrantService = new OperGrantService();
            OperService operService = new OperService();
            BranchService branchService = new BranchService();
            SysSettingService sysSettingService = new SysSettingService();

            //权限
            List<PriceGrantType> gtList = opGrantService.GetPriceRights(operId);
            t_sys_operator oper = operService.GetOperator(operId);
            // Operator id "1001" is mapped to branch "0000" without reading its record. Every
            // other operator uses the branch_no stored on its operator record, and that branch
            // number later decides the supplier columns.
            string branchNo = operId == "1001" ? "0000" : oper.branch_no;
            branchService.GetBranchInfo(branchNo);

            #region 构建列（不包括门店调价的列）

            // Every candidate column carries flag "ItemInfoListGrid" so it belongs to this grid.
            // The price columns take orderIndex 9 to 19 and are right-aligned with the "price"
            // formatter. Building them all up front lets the rights checks below just pick which
            // objects to append.
            t_sys_grid_column_setting childCol = new t_sys_grid_column_setting();
            childCol.flag = "ItemInfoListGrid";
            childCol.field = "price";
            childCol.title = "进货价";
            childCol.width = 80;
            childCol.align = "right";
            childCol.formatter = "price";
            childCol.orderIndex = 9;

            t_sys_grid_column_setting childCol1 = new t_sys_grid_column_setting();
            childCol1.flag = "ItemInfoListGrid";
            childCol1.field = "base_price";
            childCol1.title = "批发价";
            childCol1.width = 80;
            childCol1.align = "right";
            childCol1.formatter = "price";
            childCol1.orderIndex = 10;

            t_sys_grid_column_setting childCol2 = new t_sys_grid_column_setting();
            childCol2.flag = "ItemInfoListGrid";
            childCol2.field = "base_price1";
            childCol2.title = "批发价1";
            childCol2.width = 80;
            childCol2.align = "right";
            childCol2.formatter = "price";
            childCol2.orderIndex = 11;

            t_sys_grid_column_setting childCol3 = new t_sys_grid_column_setting();
            childCol3.flag = "ItemInfoListGrid";
            childCol3.field = "base_price2";
            childCol3.title = "批发价2";
            childCol3.width = 80;
            childCol3.align = "right";
            childCol3.formatter = "price";
            childCol3.orderIndex = 12;

            t_sys_grid_column_setting childCol4 = new t_sys_grid_column_setting();
            childCol4.flag = "ItemInfoListGrid";
            childCol4.field = "base_price3";
            childCol4.title = "批发价3";
            childCol4.width = 80;
            childCol4.align = "right";
            childCol4.formatter = "price";
            childCol4.orderIndex = 13;

            t_sys_grid_column_setting childCol5 = new t_sys_grid_column_setting();
            childCol5.flag = "ItemInfoListGrid";
            childCol5.field = "base_price4";
            childCol5.title = "批发价4";
            childCol5.width = 80;
            childCol5.align = "right";
            childCol5.formatter = "price";
            childCol5.orderIndex = 14;

            t_sys_grid_column_setting childCol6 = new t_sys_grid_column_setting();
            childCol6.flag = "ItemInfoListGrid";
            childCol6.field = "base_price5";
            childCol6.title = "批发价5";
            childCol6.width = 80;
            childCol6.align = "right";
            childCol6.formatter = "price";
            childCol6.orderIndex = 15;

            t_sys_grid_column_setting childCol5_sch = new t_sys_grid_column_setting();
            childCol5_sch.flag = "ItemInfoListGrid";
            childCol5_sch.field = "scheme_price";
            childCol5_sch.title = "配送价";
            childCol5_sch.width = 80;
            childCol5_sch.align = "right";
            childCol5_sch.formatter = "price";
            childCol5_sch.orderIndex = 16;

            t_sys_grid_column_setting childCol7 = new t_sys_grid_column_setting();
            childCol7.flag = "ItemInfoListGrid";
            childCol7.field = "sale_price";
            childCol7.title = "零售价";
            childCol7.width = 80;
            childCol7.align = "right";
            childCol7.formatter = "price";
            childCol7.orderIndex = 17;

            // The gross margin column differs from the price columns: it is 90 wide and uses the
            // "onRate" formatter instead of "price".
            t_sys_grid_column_setting childCol8 = new t_sys_grid_column_setting();
            childCol8.flag = "ItemInfoListGrid";
            childCol8.field = "avg_rate";
            childCol8.title = "毛利率";
            childCol8.width = 90;
            childCol8.align = "right";
            childCol8.formatter = "onRate";
            childCol8.orderIndex = 18;

            t_sys_grid_column_setting childCol13 = new t_sys_grid_column_setting();
            childCol13.flag = "ItemInfoListGrid";
            childCol13.field = "vip_price";
            childCol13.title = "会员价";
            childCol13.width = 80;
            childCol13.align = "right";
            childCol13.formatter = "price";
            childCol13.orderIndex = 19;
            #endregion

            // The supplier code and name columns set no align or formatter and sit at orderIndex
            // 26 and 27, after the price block. Only the branch check near the end decides whether
            // they are added.
            t_sys_grid_column_setting supCol = new t_sys_grid_column_setting();
            supCol.flag = "ItemInfoListGrid";
            supCol.field = "main_supcust";
            supCol.title = "供应商编码";
            supCol.width = 90;
            supCol.orderIndex = 26;

            t_sys_grid_column_setting supnameCol = new t_sys_grid_column_setting();
            supnameCol.flag = "ItemInfoListGrid";
            supnameCol.field = "supcust_name";
            supnameCol.title = "供应商名称";
            supnameCol.width = 120;
            supnameCol.orderIndex = 27;

            #region 添加相关权限列

            // All appends every price column at once. The checks after it are separate ifs, not
            // else branches, so they are still evaluated after All has matched.
            if (gtList.Contains(PriceGrantType.All))
            {
                cols.Add(childCol);
                cols.Add(childCol7);
                cols.Add(childCol13);
                cols.Add(childCol5_sch);
                cols.Add(childCol1);
                cols.Add(childCol8);
                cols.Add(childCol2);
                cols.Add(childCol3);
                cols.Add(childCol4);
                cols.Add(childCol5);
                cols.Add(childCol6);
            }
            if (gtList.Contains(PriceGrantType.Jhj))
            {
                cols.Add(childCol);
            }
            if (gtList.Contains(PriceGrantType.Lsj))
            {
                cols.Add(childCol7);
            }
            // The margin column needs both purchase and retail rights. For example, Jhj alone adds
            // only price, while Jhj plus Lsj adds price, sale_price and avg_rate.
            if (gtList.Contains(PriceGrantType.Jhj) && gtList.Contains(PriceGrantType.Lsj))
            {
                cols.Add(childCol8);
            }
            if (gtList.Contains(PriceGrantType.Hyj))
            {
                cols.Add(childCol13);
            }
            // The wholesale right is all or nothing: it appends base_price and base_price1 through
            // base_price5 together.
            if (gtList.Contains(PriceGrantType.Pfj))
            {
                cols.Add(childCol1);
                cols.Add(childCol2);
                cols.Add(childCol3);
                cols.Add(childCol4);
                cols.Add(childCol5);
                cols.Add(childCol6);
            }
            if (gtList.Contains(PriceGrantType.Psj))
            {
                cols.Add(childCol5_sch);
            }
            // Branch "0000" always gets the supplier columns. Other branches get them only when
            // GetIsSupVisible returns the string "1". The || short-circuits, so no visibility
            // lookup is made for "0000".
            if (branchNo == "0000" || branchService.GetIsSupVisible(branchNo) == "1")
            {
                cols.Add(supCol);
                cols.Add(supnameCol);
            }

            // The two online-store columns are created only inside this branch, at orderIndex 51
            // and 52. The edit_url column uses a formatter of the same name.
            if(opGrantService.IsWxdEnabled)
            {
                t_sys_grid_column_setting wxdNetFlagDescCol = new t_sys_grid_column_setting();
                wxdNetFlagDescCol.flag = "ItemInfoListGrid";
                wxdNetFlagDescCol.field = "net_flag_desc";
                wxdNetFlagDescCol.title = "网店状态";
                wxdNetFlagDescCol.width = 60;
                wxdNetFlagDescCol.orderIndex = 51;
              
                t_sys_grid_column_setting wxdEditUrlDescCol = new t_sys_grid_column_setting();
                wxdEditUrlDescCol.flag = "ItemInfoListGrid";
                wxdEditUrlDescCol.field = "edit_url";
                wxdEditUrlDescCol.title = "编辑网店商品";
                wxdEditUrlDescCol.width = 100;
                wxdEditUrlDescCol.formatter = "edit_url";
                wxdEditUrlDescCol.orderIndex = 52;

                cols.Add(wxdNetFlagDescCol);
                cols.Add(wxdEditUrlDescCol);
            }
            #endregion
        }
    }
}
