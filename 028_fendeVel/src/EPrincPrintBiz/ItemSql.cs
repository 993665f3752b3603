namespace fendeVel.EPrincPrintBiz
{
    /// <summary>
    /// 价签所需的商品列（与主界面表格、打印数据列同名；第 0 列为打印份数，第 1 列为货号）。特价取 @branch_no 门店在 @oper_date 有效的特价。
    /// containColor 为 true 时按条码（花色、尺码）展开为每条码一行。
    /// </summary>
    internal static class ItemSql
    {
        public static string Select(bool containColor, string printNum = "1", string largeQty = "0")
        {
            // Aliases must match PrintItemInfo property names, because Fill copies values by
            // column name. OUTER APPLY keeps items that have no special price; for those,
            // spec_price is 0 and the sales dates are NULL. When special prices overlap, the one
            // with the latest start_date wins, and a branch row ranks the same as an 'ALL' row.
            return "SELECT " + printNum + " print_num, i.item_no, " + largeQty + @" large_qty, isnull(i.item_subno,'') item_subno, i.item_name, isnull(i.item_subname,'') item_subname,
       isnull(i.product_area,'') product_area,
       case i.measure_flag when '1' then '计重' when '2' then '计件' else '普通' end measure_flag,
       isnull(i.unit_no,'') unit_no, isnull(i.sale_price,0) sale_price, isnull(i.base_price,0) base_price,
       isnull(i.vip_price,0) vip_price, isnull(i.vip_price2,0) vip_price2, isnull(i.vip_price3,0) vip_price3,
       isnull(i.vip_price4,0) vip_price4, isnull(i.vip_price5,0) vip_price5,
       isnull(sp.spec_price,0) spec_price, sp.start_date sales_begin_date, sp.end_date sales_end_date,
       isnull(i.item_size,'') item_size, isnull(i.item_brand,'') item_brand, isnull(pp.code_name,'') item_brandname,
       isnull(i.main_supcust,'') supcust_no, isnull(s.sup_name,'') main_supcust, isnull(s.sub_no,'') sub_no,
       isnull(convert(varchar(10),i.build_date,120),'') build_date, convert(varchar(10),getdate(),120) print_date,
       isnull(i.valid_day,0) valid_days, isnull(i.memo,'') memo,
       isnull(i.pro_code1,'') pro_code1, isnull(i.pro_code2,'') pro_code2, isnull(i.pro_code3,'') pro_code3,
       isnull(i.pro_code4,'') pro_code4, isnull(i.pro_code5,'') pro_code5, isnull(i.pro_code6,'') pro_code6,
       isnull(i.pro_code7,'') pro_code7, isnull(i.pro_code8,'') pro_code8, isnull(i.pro_code9,'') pro_code9,
       isnull(convert(varchar(20),st.min_qty),'') min_qty, isnull(convert(varchar(20),st.max_qty),'') max_qty,
       " + (containColor
                ? "isnull(bc.item_barcode,i.item_no) item_barcode, isnull(bc.color_code,'') color_code, isnull(bc.size_code,'') size_code,"
                : "isnull((select top 1 b.item_barcode from t_bd_item_barcode b where b.item_no=i.item_no),i.item_no) item_barcode, '' color_code, '' size_code,") + @"
       isnull(i.item_clsno,'') item_clsno, isnull(c.item_clsname,'') item_clsname,
       isnull(i.item_supcust,'') item_supcust, isnull(i.vip_acc_flag,'1') vip_acc_flag,
       isnull(i.plus_price,0) plus_price, isnull(i.purchase_spec,1) purchase_spec
  FROM t_bd_item_info i
  LEFT JOIN t_bd_item_cls c ON c.item_clsno = i.item_clsno
  LEFT JOIN t_bd_base_code pp ON pp.type_no = 'PP' AND pp.code_id = i.item_brand
  LEFT JOIN t_bd_supcust_info s ON s.supcust_no = i.main_supcust
  LEFT JOIN t_im_branch_stock st ON st.item_no = i.item_no AND st.branch_no = @branch_no
  OUTER APPLY (SELECT TOP 1 r.spec_price, r.start_date, r.end_date FROM t_rm_spec_price r
                WHERE r.item_no = i.item_no AND (r.branch_no = @branch_no OR r.branch_no = 'ALL')
                  AND @oper_date BETWEEN r.start_date AND r.end_date ORDER BY r.start_date DESC) sp"
                + (containColor ? @"
  LEFT JOIN t_bd_item_barcode bc ON bc.item_no = i.item_no" : "");
        }

        /// <summary>淘汰/停售商品的过滤（showEliminate 为 false 时只取正常商品）</summary>
        public static string Status(bool showEliminate)
        {
            // Begins with AND, so the query must already have a WHERE. A NULL status counts as '1'
            // and the item is kept.
            return showEliminate ? "" : " AND isnull(i.status,'1') NOT IN ('2','3')";
        }
    }
}
