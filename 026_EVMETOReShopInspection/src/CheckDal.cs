/*
 * Holds the SQL behind the scan and repair. getErrorData maps a type key ("item", "branchprice",
 * "changeprice") to a query and returns the offending rows. ModifyErrorData maps the same keys to
 * a repair; for price-change sheets the sheet number is appended to the key. GetSameItemNum counts
 * item-number collisions for flagged items.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using EVMETOR.Common;

namespace EVMETOR.eShop.Inspection
{
    public class CheckDal
    {
        /// <summary>
        /// 获取异常数据
        /// </summary>
        /// <param name="dataType">档案数据类型</param>
        /// <returns></returns>
        public static DataTable getErrorData(string dataType)
        {
            // Unknown keys and null query results both return this empty table, so callers can
            // read Rows.Count without a null check.
            DataTable dt = new DataTable();
            dataType = dataType.ToLower();
            string sql = "";
            if (dataType == "item")
            {
                // The bracketed LIKE pattern matches any single listed character anywhere in the
                // item number, or any of a shorter set in the item name; '' is an escaped single
                // quote.
                sql = @" select item_no from t_bd_item_info  where  item_no  like '%[!@#$%^&*()+'']%' or item_name  like '%[%@$'']%' ";
            }
            else if (dataType == "branchprice")
            {
                // Pairs every item with every branch of the listed trade types and keeps the pairs
                // that lack a t_pc_branch_price row. Grouping reduces the result to one row per
                // branch (no, name).
                sql = @" select b.branch_no,b.branch_name
			                from t_bd_item_info a,  t_bd_branch_info b 
		                    where b.trade_type in ('0','1', '2', '3', '8')
			                      and not exists (select 1 from t_pc_branch_price c where c.branch_no = b.branch_no and c.item_no = a.item_no)
			                 group by b.branch_no,b.branch_name ";
            }
            else if (dataType == "changeprice")
            {
                // Sheets approved but not yet in effect whose valid_date has passed, oldest first.
                // The join to the detail table drops sheets without detail lines, and the GROUP BY
                // collapses detail rows to one row per sheet.
                sql = @" select a.sheet_no from t_pc_price_flow_master a,t_pc_price_flow_detail b   
                            where ( a.sheet_no = b.sheet_no ) and valid_flag = '0' and approve_flag='1'  and valid_date<GETDATE() 
                            group by a.sheet_no,valid_date
                            order by valid_date ";
            }
            if (sql != "")
            {
                DataTable tempDt = DBCommon.db.GetData(sql, new SqlParameter[0]);
                if (tempDt != null)
                {
                    dt = tempDt;
                }
            }
            return dt;
        }

        /// <summary>
        /// 修改异常数据
        /// </summary>
        /// <param name="dataType">档案数据类型</param>
        /// <returns></returns>
        public static int ModifyErrorData(string dataType)
        {
            // Keys are lower-cased, and the change-price case is matched with Contains because the
            // sheet number travels inside the key.
            bool isWrite = DBCommon.GetSystemValue("IsWriteLog", "0") == "1";
            dataType = dataType.ToLower();
            int resultInt = 0;
            string sql = "";
            if (dataType == "item")
            {
                sql = "sp_AllItems_Modify";
                object obj = DBCommon.db.spModifyAllItems(sql, "U");
                if (obj != null)
                {
                    resultInt = SIString.TryInt(obj);
                }
            }
            else if (dataType == "branchprice")
            {
                // Inserts the missing branch/item price rows that the branchprice query detects,
                // copying the item's prices from t_bd_item_info and setting price_list and
                // sale_flag to fixed literals.
                sql = @"  insert t_pc_branch_price (branch_no,item_no,price, base_price,sale_price,vip_price,scheme_price,vip_price2,vip_price3,
	                          vip_price4,vip_price5,price_list,sale_flag,base_price1, base_price2, base_price3, base_price4, base_price5, base_price6, base_price7, base_price8)
                           select b.branch_no ,a.item_no,a.price,a.base_price,a.sale_price,a.vip_price,a.scheme_price,a.vip_price2,a.vip_price3,
		                          a.vip_price4,a.vip_price5,'111111111','0',base_price1, base_price2, base_price3, base_price4, base_price5, base_price6, base_price7, base_price8
	                        from t_bd_item_info a,  t_bd_branch_info b 
                           where b.trade_type in ('0','1', '2', '3', '8')
	                         and not exists (select 1 from t_pc_branch_price c where c.branch_no = b.branch_no and c.item_no = a.item_no)";
                object obj = DBCommon.db.ExecuteSql(sql);
                if (obj != null)
                {
                    resultInt = SIString.TryInt(obj);
                }
            }
            else if (dataType.Contains("changeprice"))
            {
                // First deletes the change_price row from t_sys_system. The sheet procedure runs
                // only when ExecuteSql returns a non-null value, and the returned count comes from
                // that delete.
                sql = " delete t_sys_system where lower(sys_var_id)='change_price' ";
                object obj = DBCommon.db.ExecuteSql(sql);
                if (obj != null)
                {
                    resultInt = SIString.TryInt(obj);
                    // Stripping "changeprice" from the key leaves the sheet number as the
                    // procedure's only parameter.
                    SqlParameter[] sqlParams = {
						    new SqlParameter("@insheet_no", dataType.Replace("changeprice",""))
						    };
                    if (isWrite) FileOper.WriteLog("到期调价单未生效修复开始:" + dataType.Replace("changeprice", ""));
                    DBCommon.db.RunProcedureWithTrans("pr_pc_price_flow_effect_tool", sqlParams);
                    if (isWrite) FileOper.WriteLog("到期调价单未生效修复结束:" + dataType.Replace("changeprice", ""));
                }
            }
            return resultInt;
        }

        /// <summary>
        /// 获取包含特殊字符如：!#$%^&*()+'的货号数据总数
        /// </summary>
        /// <returns></returns>
        public static int GetSameItemNum()
        {
            // Strips the listed characters from each flagged item number and counts existing items
            // whose number equals the stripped form. For example, "A#1" becomes "A1"; if "A1"
            // already exists, the count rises by one.
            string sql = @"select COUNT(a.item_no) as itemCount
                              from t_bd_item_info a 
                              inner join 
                              (  
	                              select replace(replace(replace(replace(replace(replace(replace(replace(replace(replace(replace(replace(item_no,'''',''),'!',''),'@',''),'#',''),'$',''),'%',''),'^',''),'&',''),'*',''),'(',''),')',''),'+','') as item_no
	                              from t_bd_item_info
	                              where  item_no  like '%[!@#$%^&*()+'']%'
                              )b on a.item_no=b.item_no ";
            return SIString.TryInt(DBCommon.db.GetSingle(sql));
        }
    }
}
