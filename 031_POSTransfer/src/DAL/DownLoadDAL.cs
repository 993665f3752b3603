/*
 * Copies master and setup tables from the SQL Server back office into the local SQLite store, and
 * adds a few helpers for those two databases. Each download reads rows through dbHelper.SqlConn
 * into model objects. It then clears the matching local table through dbPosItem and rewrites it,
 * one parameterized INSERT per row, handed to ExecuteSqlTran as one batch. Items, special prices,
 * branch prices and members are read 1000 rows at a time in key order, and the last key written
 * starts the next query. Every download except branch prices leaves the local table alone when the
 * server returns no rows. The other members check or create server tables, compact the local file,
 * read parameters from whichever side is reachable, stamp a version value and fetch a stored zip
 * blob.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using POSTransfer.MODEL;

namespace POSTransfer.DAL
{
    /// <summary>
    /// 下载数据表的DAL层
    /// </summary>
    internal class DownLoadDAL : DalBase
    {
        /// <summary>
        /// 获取收银员表资料
        /// </summary>
        /// <returns></returns>
        public int DownLoadCashierInfo()
        {
            // RecordCount is never incremented here, so every path out of this method returns 0,
            // whether or not any cashier rows were copied.
            int RecordCount = 0;
            // The COUNT statement is only a probe. Its result is thrown away, and any exception it
            // raises makes the method return 0 before the local table is touched. That covers a
            // server table that does not exist, and it also covers a closed connection, since
            // SqlCommand refuses to run on one.
            string strSql1 = "SELECT COUNT(*) FROM t_rm_cashier ";
            List<t_rm_cashier> list = new List<t_rm_cashier>();

            // Only cashiers in one of the two listed statuses are selected. The local table is
            // emptied before the insert, so cashiers in any other status disappear from the local
            // copy instead of keeping an older row.
            string strSql2 = "SELECT cashier_id, cashier_grant, cashier_pword, cashier_name, discount_rate,\r\n                              num1, cashier_status, branch_no FROM t_rm_cashier\r\n                              WHERE cashier_status in ( '正常','登录') ";

            SqlCommand cmd;
            SqlDataReader sdr;
            t_rm_cashier model;

            try
            {
                // dbHelper.SqlConn is used as it is and is neither opened nor closed here, so it
                // must already be open for the probe to succeed.
                cmd = new SqlCommand(strSql1, dbHelper.SqlConn);
                try
                {
                    cmd.ExecuteScalar();
                }
                catch
                {
                    return 0;
                }
                // The probe command object is reused for the row query by swapping its
                // CommandText. ExecuteScalar has already finished, so no reader is pending on the
                // connection.
                cmd.CommandText = strSql2;
                sdr = cmd.ExecuteReader();
                // The reader is closed before the early return as well as after the loop. Without
                // multiple active result sets, a SqlConnection accepts only one open reader, and
                // every later download reuses this connection.
                if (!sdr.HasRows)
                {
                    sdr.Close();
                    return RecordCount;
                }
                while (sdr.Read())
                {

                    model = new t_rm_cashier();
                    // Text columns go through ToString().Trim(). A NULL column arrives as
                    // DBNull.Value, whose ToString is the empty string, so null text becomes ""
                    // rather than failing.
                    model.Cashier_id = sdr["cashier_id"].ToString().Trim();
                    model.Cashier_grant = sdr["cashier_grant"].ToString().Trim();
                    model.Cashier_pw = sdr["cashier_pword"].ToString().Trim();
                    model.Cashier_name = sdr["cashier_name"].ToString().Trim();
                    // Convert.ToDecimal throws on DBNull, so discount_rate and num1 must be
                    // non-null in every selected row. One null aborts the download before any
                    // local row is deleted.
                    model.Discount_rate = Convert.ToDecimal(sdr["discount_rate"]);
                    model.Num1 = Convert.ToDecimal(sdr["num1"]);
                    model.Cashier_status = sdr["cashier_status"].ToString().Trim();
                    model.Branch_no = sdr["branch_no"].ToString().Trim();
                    list.Add(model);
                }
                sdr.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // The local table is replaced only when at least one row was read. An empty result
            // keeps the previous local cashiers.
            if (list.Count > 0)
            {
                string strInsSql = "INSERT INTO t_rm_cashier (cashier_id, cashier_grant, cashier_pword,\r\n                                    cashier_name, discount_rate, num1, cashier_status, branch_no)\r\n                                    Values(@cashier_id, @cashier_grant, @cashier_pword,\r\n                                    @cashier_name, @discount_rate, @num1, @cashier_status, @branch_no)";
                try
                {
                    // The delete is a separate call made before the insert batch, not one of the
                    // statements given to ExecuteSqlTran, so it has already run by the time the
                    // batch starts.
                    dbPosItem.ExecuteSql("DELETE FROM t_rm_cashier");
                    List<SqlLiteTranParam> paramList = new List<SqlLiteTranParam>();
                    SqlLiteTranParam p;
                    System.Data.SQLite.SQLiteParameter[] param;
                    // Each row gets its own SqlLiteTranParam. It carries the shared INSERT text
                    // and a fresh parameter array whose names match the placeholders in strInsSql.
                    foreach (t_rm_cashier m in list)
                    {
                        p = new SqlLiteTranParam();
                        param = new System.Data.SQLite.SQLiteParameter[]{new System.Data.SQLite.SQLiteParameter("@cashier_id", m.Cashier_id), 
                                                          new System.Data.SQLite.SQLiteParameter("@cashier_grant", m.Cashier_grant),
                                                          new System.Data.SQLite.SQLiteParameter("@cashier_pword", m.Cashier_pw),
                                                          new System.Data.SQLite.SQLiteParameter("@cashier_name", m.Cashier_name),
                                                          new System.Data.SQLite.SQLiteParameter("@discount_rate", m.Discount_rate),
                                                          new System.Data.SQLite.SQLiteParameter("@num1", m.Num1),
                                                          new System.Data.SQLite.SQLiteParameter("@cashier_status", m.Cashier_status),
                                                          new System.Data.SQLite.SQLiteParameter("@branch_no", m.Branch_no)
                        };
                        p.sql = strInsSql;
                        p.param = param;
                        paramList.Add(p);
                    }
                    // The whole list of statements goes to dbPosItem in a single ExecuteSqlTran
                    // call. Exceptions from it, or from the delete, propagate to the caller.
                    dbPosItem.ExecuteSqlTran(paramList);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            return RecordCount;
        }

        /// <summary>
        /// 获取收银机表资料
        /// </summary>
        /// <returns></returns>
        public int DownLoadCounterInfo()
        {
            int RecordCount = 0;
            List<t_rm_counter> list = new List<t_rm_counter>();

            // As with cashiers, a failing COUNT probe makes this method return 0 and leaves the
            // local counter table unchanged.
            string strSql1 = "SELECT COUNT(*) FROM t_rm_counter ";
            // Every counter row is selected, with no status filter, and only its id, name and sale
            // status are carried over.
            string strSql2 = "SELECT counter_id, counter_name, sale_status FROM t_rm_counter ";

            SqlCommand cmd;
            SqlDataReader sdr;
            t_rm_counter model;

            try
            {
                cmd = new SqlCommand(strSql1, dbHelper.SqlConn);
                try
                {
                    cmd.ExecuteScalar();
                }
                catch
                {
                    return 0;
                }
                cmd.CommandText = strSql2;
                sdr = cmd.ExecuteReader();
                // Closing the reader before returning frees the shared connection for the next
                // command.
                if (!sdr.HasRows)
                {
                    sdr.Close();
                    return RecordCount;
                }
                while (sdr.Read())
                {
                    model = new t_rm_counter();
                    model.counter_id = sdr["counter_id"].ToString().Trim();
                    model.counter_name = sdr["counter_name"].ToString().Trim();
                    model.sale_status = sdr["sale_status"].ToString().Trim();
                    list.Add(model);
                }
                sdr.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }

            // An empty server result skips the delete, so the local counters stay as they were.
            if (list.Count > 0)
            {
                string strInsSql = "INSERT INTO t_rm_counter (counter_id, counter_name, sale_status)\r\n                                    Values(@counter_id, @counter_name, @sale_status)";
                try
                {
                    dbPosItem.ExecuteSql("DELETE FROM t_rm_counter");
                    List<SqlLiteTranParam> paramList = new List<SqlLiteTranParam>();
                    SqlLiteTranParam p;
                    System.Data.SQLite.SQLiteParameter[] param;
                    foreach (t_rm_counter m in list)
                    {
                        p = new SqlLiteTranParam();
                        param = new System.Data.SQLite.SQLiteParameter[]{new System.Data.SQLite.SQLiteParameter("@counter_id", m.counter_id), 
                                                          new System.Data.SQLite.SQLiteParameter("@counter_name", m.counter_name),
                                                          new System.Data.SQLite.SQLiteParameter("@sale_status", m.sale_status)
                        };
                        p.sql = strInsSql;
                        p.param = param;
                        paramList.Add(p);
                    }
                    dbPosItem.ExecuteSqlTran(paramList);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            } 

            return RecordCount;
        }

        /// <summary>
        /// 获取收银机功能键设置表资料
        /// </summary>
        /// <returns></returns>
        public int DownLoadFucKeyInfo()
        {
            // objTmp is reused for each nullable column in turn before the value is converted into
            // the model field.
            object objTmp = null;
            int RecordCount = 0;
            string strSql1 = "SELECT COUNT(*) FROM t_rm_function ";

            List<t_rm_function> list = new List<t_rm_function>();

            // Only rows with type '1' are kept, and rows whose other1 contains the quoted text are
            // excluded. ISNULL turns a null other1 into an empty string, so those rows pass the
            // NOT LIKE test instead of dropping out on a NULL comparison.
            string strSql2 = "SELECT func_id, func_name, func_udname, pos_key, flag,type, memo, func_type\r\n                              FROM t_rm_function WHERE type = '1' AND ISNULL(other1, '') NOT LIKE '%不支持%'";

            SqlCommand cmd;
            SqlDataReader sdr;
            t_rm_function m;
            try
            {
                cmd = new SqlCommand(strSql1, dbHelper.SqlConn);
                try
                {
                    // Failure of this probe returns 0 without reading or writing anything.
                    cmd.ExecuteScalar();
                }
                catch
                {
                    return 0;
                }
                cmd.CommandText = strSql2;
                sdr = cmd.ExecuteReader();
                if (!sdr.HasRows)
                {
                    sdr.Close();
                    return RecordCount;
                }
                while (sdr.Read())
                {
                    m = new t_rm_function();
                    m.func_id = sdr["func_id"].ToString().Trim();
                    m.func_name = sdr["func_name"].ToString().Trim();
                    // A NULL func_udname arrives as DBNull.Value, whose ToString is "", so the
                    // trimmed name becomes empty for a null column.
                    objTmp = sdr["func_udname"];
                    if (objTmp.Equals(null))
                        objTmp = "";
                    m.func_udname = objTmp.ToString().Trim();
                    m.pos_key = sdr["pos_key"].ToString().Trim();
                    m.flag = sdr["flag"].ToString().Trim();
                    objTmp = sdr["type"];
                    if (objTmp.Equals(null))
                        objTmp = "";
                    // The WHERE clause limits rows to type '1'. Convert.ToChar needs a value that
                    // converts to exactly one character, and a string of any other length throws.
                    m.type = Convert.ToChar(objTmp);
                    objTmp = sdr["memo"];
                    if (objTmp.Equals(null))
                        objTmp = "";
                    // memo is copied without trimming, unlike the other text fields of this row.
                    m.memo = objTmp.ToString();
                    // func_type goes through SIString.TryStr, with "0" as its fallback argument,
                    // before SIString.TryChar turns the result into a char. The char is written
                    // back as a one-character string below.
                    m.func_type = SIString.TryChar(SIString.TryStr(sdr["func_type"], "0"));
                    list.Add(m);
                }
                sdr.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }

            if (list.Count > 0)
            {
                string strInsSql = "INSERT INTO t_rm_function(func_id, func_name, func_udname, pos_key, flag, type, memo, func_type)\r\n                                     Values(@func_id, @func_name, @func_udname, @pos_key, @flag, @type, @memo, @func_type)";
                try
                {
                    // The local function-key table is emptied only after at least one row was
                    // read.
                    dbPosItem.ExecuteSql("DELETE FROM t_rm_function");
                    List<SqlLiteTranParam> paramList = new List<SqlLiteTranParam>();
                    SqlLiteTranParam p;
                    System.Data.SQLite.SQLiteParameter[] param;
                    foreach (t_rm_function tm in list)
                    {
                        p = new SqlLiteTranParam();
                        param = new System.Data.SQLite.SQLiteParameter[]{new System.Data.SQLite.SQLiteParameter("@func_id", tm.func_id), 
                                                          new System.Data.SQLite.SQLiteParameter("@func_name", tm.func_name),
                                                          new System.Data.SQLite.SQLiteParameter("@func_udname", tm.func_udname),
                                                          new System.Data.SQLite.SQLiteParameter("@pos_key", tm.pos_key),
                                                          new System.Data.SQLite.SQLiteParameter("@flag", tm.flag),
                                                          new System.Data.SQLite.SQLiteParameter("@type", tm.type.ToString()),
                                                          new System.Data.SQLite.SQLiteParameter("@memo", tm.memo),
                                                          new System.Data.SQLite.SQLiteParameter("@func_type", tm.func_type.ToString())
                        };
                        p.sql = strInsSql;
                        p.param = param;
                        paramList.Add(p);
                    }
                    dbPosItem.ExecuteSqlTran(paramList);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }

            return RecordCount;
        }

        /// <summary>
        /// 获取系统参数表
        /// </summary>
        /// <returns></returns>
        public int DownLoadSysParam()
        {
            int RecordCount = 0;
            string strSql1 = "SELECT COUNT(*) FROM t_sys_system ";
            List<t_sys_system> list = new List<t_sys_system>();
            // vch_file is read next to sys_var_value so that selected keys can take their stored
            // text from that column instead.
            string strSql2 = "SELECT sys_var_id, sys_var_value, vch_file FROM t_sys_system ";

            SqlCommand cmd;
            SqlDataReader sdr;
            t_sys_system model;

            try
            {
                cmd = new SqlCommand(strSql1, dbHelper.SqlConn);
                try
                {
                    // A failing COUNT probe returns 0, and the local parameter table keeps its old
                    // rows.
                    cmd.ExecuteScalar();
                }
                catch
                {
                    return 0;
                }
                cmd.CommandText = strSql2;
                sdr = cmd.ExecuteReader();
                if (!sdr.HasRows)
                {
                    sdr.Close();
                    return RecordCount;
                }
                while (sdr.Read())
                {
                    model = new t_sys_system();
                    model.sys_var_id = sdr["sys_var_id"].ToString().Trim();
                    // sys_var_value is set first. For the two keys matched case-insensitively
                    // through ToLower, it is then overwritten with the trimmed vch_file text, so
                    // for those keys the file column wins even when sys_var_value is filled.
                    model.sys_var_value = sdr["sys_var_value"].ToString().Trim();
                    //处理存储文件流的字段
                    if (model.sys_var_id.ToLower() == "alipay_public_key" || model.sys_var_id.ToLower() == "alipay_key")
                        model.sys_var_value = sdr["vch_file"].ToString().Trim();
                    list.Add(model);
                }
                sdr.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }

            if (list.Count > 0)
            {
                // The local table receives only the id and the value. vch_file content reaches it
                // only through the overwritten value of the two matched keys.
                string strInsSql = "INSERT INTO t_sys_system (sys_var_id, sys_var_value)\r\n                                     Values(@sys_var_id, @sys_var_value)";

                try
                {
                    // All local parameters are deleted before the new set is inserted, so a
                    // parameter removed on the server also disappears locally.
                    dbPosItem.ExecuteSql("DELETE FROM t_sys_system");
                    List<SqlLiteTranParam> paramList = new List<SqlLiteTranParam>();
                    SqlLiteTranParam p;
                    System.Data.SQLite.SQLiteParameter[] param;
                    foreach (t_sys_system m in list)
                    {
                        p = new SqlLiteTranParam();
                        param = new System.Data.SQLite.SQLiteParameter[]{new System.Data.SQLite.SQLiteParameter("@sys_var_id", m.sys_var_id), 
                                                          new System.Data.SQLite.SQLiteParameter("@sys_var_value", m.sys_var_value)
                        };
                        p.sql = strInsSql;
                        p.param = param;
                        paramList.Add(p);
                    }
                    dbPosItem.ExecuteSqlTran(paramList);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }

            return RecordCount;

        }

        /// <summary>
        /// 获取商品档的资料表资料
        /// </summary>
        /// <returns></returns>
        public int DownLoadItemInfo()
        {
            // RecordCount adds up the results of DownLoadItemInfoByThousand, which always returns
            // 0, so this method returns 0 as well.
            int RecordCount = 0;
            // CurPage counts the queries issued. The value passed with each flush tells the batch
            // writer whether this is the first batch and the local table must be cleared first.
            int CurPage = 0;
            // strWhereItemNo carries the item_no of the last row in a full batch into the next
            // pass. An empty value after a pass ends the do-while loop.
            string strWhereItemNo = string.Empty;

            string strSql2 = "";
            // TOP 1000 matches the flush threshold below. A full page therefore triggers exactly
            // one flush, at its last row, and that row's item_no becomes the next key.
            string strSql = "SELECT top 1000  item_no, item_subno, item_subname, sale_price, en_dis, change_price, combine_sta, ";
            strSql += " vip_price, num3, item_clsno, sale_min_price, main_supcust, price, base_price, item_counter, ";
            // isnull(branch_sale,'1') keeps items whose branch_sale is NULL. Only items explicitly
            // marked '0' are left out.
            strSql += " item_brand, status, item_name, item_rem, unit_no, item_size,other1,other2,card_discount FROM t_bd_item_info  WHERE ( isnull(t_bd_item_info.branch_sale,'1') <> '0' ) ";

            List<t_bd_item_info> list = new List<t_bd_item_info>();

            do
            {
                try
                {
                    CurPage++;
                    // The key is copied for this query and then cleared at the start of the pass,
                    // so it stays empty unless this page fills a whole batch. A short or empty
                    // page therefore ends the loop.
                    string strLastItemNo = strWhereItemNo;
                    if (CurPage > 1)
                    {
                        // This is keyset paging: each later page starts strictly after the last
                        // item_no written, in ascending order. With 2500 items, page 1 flushes
                        // 1000 rows after clearing the local table, page 2 resumes after the
                        // 1000th item_no and flushes 1000 more, and page 3 returns 500 rows and
                        // leaves the key empty. Those 500 are written after the loop with CurPage
                        // 3.
                        strSql2 = strSql + " and item_no > @last_item_no order by item_no asc";
                        strWhereItemNo = string.Empty;
                    }
                    else
                        strSql2 = strSql + " order by item_no asc";

                    SqlCommand cmd = new SqlCommand(strSql2, dbHelper.SqlConn);
                    // The parameter is bound on every pass. On the first page the SQL has no
                    // @last_item_no placeholder, so the empty value is simply not referenced.
                    cmd.Parameters.Add("@last_item_no", SqlDbType.VarChar).Value = strLastItemNo;
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    // SqlDataAdapter.Fill buffers the whole page into a DataTable. It also opens
                    // and then closes the connection itself when that connection starts closed,
                    // and no reader stays open on the server connection while batches go to
                    // SQLite.
                    da.Fill(dt);
                    t_bd_item_info info;

                    decimal decTmp;
                    foreach (DataRow dr in dt.Rows)
                    {
                        info = new t_bd_item_info();
                        info.item_no = dr["item_no"].ToString().Trim();
                        info.item_subno = dr["item_subno"].ToString().Trim();
                        info.item_subname = dr["item_subname"].ToString().Trim();
                        info.sale_price = SIString.TryDec(dr["sale_price"]);
                        info.en_dis = dr["en_dis"].ToString().Trim();
                        // change_price is parsed from its trimmed text. A NULL column gives "",
                        // which, like any non-numeric text, fails TryParse and leaves 0. The other
                        // prices go through SIString.TryDec instead.
                        if (decimal.TryParse(dr["change_price"].ToString().Trim(), out decTmp))
                            info.change_price = decTmp;
                        else
                            info.change_price = 0;


                        info.combine_sta = dr["combine_sta"].ToString().Trim();
                        info.vip_price = SIString.TryDec(dr["vip_price"]);
                        info.num3 = SIString.TryDec(dr["num3"]);
                        info.item_clsno = dr["item_clsno"].ToString().Trim();
                        info.sale_min_price = SIString.TryDec(dr["sale_min_price"]);
                        info.main_supcust = dr["main_supcust"].ToString().Trim();
                        info.price = SIString.TryDec(dr["price"]);
                        info.base_price = SIString.TryDec(dr["base_price"]);
                        info.item_counter = dr["item_counter"].ToString().Trim();
                        info.item_brand = dr["item_brand"].ToString().Trim();
                        info.status = dr["status"].ToString().Trim();
                        info.item_name = dr["item_name"].ToString().Trim();
                        info.item_rem = dr["item_rem"].ToString().Trim();
                        info.unit_no = dr["unit_no"].ToString().Trim();
                        info.item_size = dr["item_size"].ToString().Trim();
                        info.card_discount = dr["card_discount"].ToString().Trim();
                        info.other1 = dr["other1"].ToString().Trim();
                        info.other2 = dr["other2"].ToString().Trim();
                        list.Add(info);
                        // When the list reaches 1000 the batch is written and cleared, and this
                        // row's item_no becomes the lower bound of the next query.
                        if (list.Count >= 1000)
                        {
                            RecordCount += DownLoadItemInfoByThousand(list, CurPage);
                            list.Clear();
                            strWhereItemNo = info.item_no;
                        }
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            } while (strWhereItemNo != string.Empty);

            // If the total is an exact multiple of 1000, for example 2000, page 3 returns nothing,
            // the list is empty here and no extra write happens. With no rows at all nothing is
            // written and the local item table keeps its old contents.
            if (list.Count > 0)
            {
                RecordCount += DownLoadItemInfoByThousand(list, CurPage);
            }
            return RecordCount;
        }

        /// <summary>
        /// Pages through items the same way as DownLoadItemInfo, with three changes to the query.
        /// It also drops items with status '5' or '6', substitutes '1' for a null card_discount,
        /// and qualifies each column with the table name. item_sup_flag and branch_sale are
        /// selected but not mapped into the model.
        /// </summary>
        public int DownLoadItemInfo2()
        {
            int RecordCount = 0;
            int CurPage = 0;
            string strWhereItemNo = string.Empty;

            string strSql2 = "";
            string strSql = @"  SELECT top 1000 t_bd_item_info.item_no,   
         t_bd_item_info.item_subno,   
         t_bd_item_info.item_subname,   
         t_bd_item_info.sale_price,   
         t_bd_item_info.en_dis,   
         t_bd_item_info.change_price,   
         t_bd_item_info.combine_sta,   
         t_bd_item_info.vip_price,   
         t_bd_item_info.num3,   
         t_bd_item_info.item_clsno,   
         t_bd_item_info.sale_min_price,   
         t_bd_item_info.main_supcust,   
         t_bd_item_info.price,   
         t_bd_item_info.base_price,   
         t_bd_item_info.item_counter,   
         t_bd_item_info.item_brand,   
         t_bd_item_info.status,   
         t_bd_item_info.item_name,   
         t_bd_item_info.item_rem,   
         t_bd_item_info.unit_no,   
         t_bd_item_info.item_sup_flag,   
         t_bd_item_info.item_size,   
         t_bd_item_info.branch_sale, 
         t_bd_item_info.other1,  
         t_bd_item_info.other2,  
         isnull(t_bd_item_info.card_discount,'1') card_discount  
    FROM t_bd_item_info  
   WHERE ( isnull(t_bd_item_info.branch_sale,'1') <> '0' ) AND  
         ( t_bd_item_info.status not in ('5','6') ) ";

            List<t_bd_item_info> list = new List<t_bd_item_info>();

            do
            {
                try
                {
                    CurPage++;
                    // As above, the key is copied for this query and cleared, so only a page that
                    // fills a full batch of 1000 sets it again and keeps the loop going.
                    string strLastItemNo = strWhereItemNo;
                    if (CurPage > 1)
                    {
                        // The resume condition uses the qualified item_no, and the ordering
                        // matches the first page's, so rows continue in the same ascending
                        // sequence.
                        strSql2 = strSql + " and t_bd_item_info.item_no > @last_item_no order by t_bd_item_info.item_no asc";
                        strWhereItemNo = string.Empty;
                    }
                    else
                        strSql2 = strSql + " order by item_no asc";

                    SqlCommand cmd = new SqlCommand(strSql2, dbHelper.SqlConn);
                    cmd.Parameters.Add("@last_item_no", SqlDbType.VarChar).Value = strLastItemNo;
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    // The page is buffered in a DataTable, so the connection carries no open
                    // reader while a batch is written.
                    da.Fill(dt);
                    t_bd_item_info info;

                    decimal decTmp;
                    foreach (DataRow dr in dt.Rows)
                    {
                        info = new t_bd_item_info();
                        info.item_no = dr["item_no"].ToString().Trim();
                        info.item_subno = dr["item_subno"].ToString().Trim();
                        info.item_subname = dr["item_subname"].ToString().Trim();
                        info.sale_price = SIString.TryDec(dr["sale_price"]);
                        info.en_dis = dr["en_dis"].ToString().Trim();
                        // A NULL or non-numeric change_price gives 0, because its empty or
                        // unparsable text fails TryParse.
                        if (decimal.TryParse(dr["change_price"].ToString().Trim(), out decTmp))
                            info.change_price = decTmp;
                        else
                            info.change_price = 0;


                        info.combine_sta = dr["combine_sta"].ToString().Trim();
                        info.vip_price = SIString.TryDec(dr["vip_price"]);
                        info.num3 = SIString.TryDec(dr["num3"]);
                        // item_clsno is stored here without Trim, unlike in DownLoadItemInfo, so
                        // any padding in the server value is kept in the local row.
                        info.item_clsno = dr["item_clsno"].ToString();
                        info.sale_min_price = SIString.TryDec(dr["sale_min_price"]);
                        info.main_supcust = dr["main_supcust"].ToString().Trim();
                        info.price = SIString.TryDec(dr["price"]);
                        info.base_price = SIString.TryDec(dr["base_price"]);
                        info.item_counter = dr["item_counter"].ToString().Trim();
                        info.item_brand = dr["item_brand"].ToString().Trim();
                        info.status = dr["status"].ToString().Trim();
                        info.item_name = dr["item_name"].ToString().Trim();
                        info.item_rem = dr["item_rem"].ToString().Trim();
                        info.unit_no = dr["unit_no"].ToString().Trim();
                        info.item_size = dr["item_size"].ToString().Trim();
                        // Because of the isnull in the query, card_discount is never empty because
                        // of a NULL; a null value arrives as '1'.
                        info.card_discount = dr["card_discount"].ToString().Trim();
                        info.other1 = dr["other1"].ToString().Trim();
                        info.other2 = dr["other2"].ToString().Trim();
                        list.Add(info);
                        // Reaching 1000 rows flushes the batch and records this item_no as the
                        // next page's starting point.
                        if (list.Count >= 1000)
                        {
                            RecordCount += DownLoadItemInfoByThousand(list, CurPage);
                            list.Clear();
                            strWhereItemNo = info.item_no;
                        }
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            } while (strWhereItemNo != string.Empty);

            // Rows left over from a short last page are written here. An empty list writes
            // nothing, and with no rows at all the local item table is not cleared.
            if (list.Count > 0)
            {
                RecordCount += DownLoadItemInfoByThousand(list, CurPage);
            }
            return RecordCount;
        }

        /// <summary>
        /// 下载商品档数据1000条
        /// </summary>
        /// <param name="listItem"></param>
        private int DownLoadItemInfoByThousand(List<t_bd_item_info> listItem, int CurPage)
        {
            // The 24 columns and parameter names correspond to the fields set by both item
            // downloads. The other columns in the select lists are not stored locally.
            string strInsSql = @"INSERT INTO t_bd_item_info (item_no, item_subno, item_subname, sale_price, en_dis, change_price, combine_sta, 
                                 vip_price, num3, item_clsno, sale_min_price, main_supcust, price, base_price, item_counter, 
                                 item_brand, status, item_name, item_rem, unit_no, item_size, card_discount ,other1, other2)
                                 Values(@item_no, @item_subno, @item_subname, @sale_price, @en_dis, @change_price, @combine_sta, 
                                 @vip_price, @num3, @item_clsno, @sale_min_price, @main_supcust, @price, @base_price, @item_counter, 
                                 @item_brand, @status, @item_name, @item_rem, @unit_no, @item_size, @card_discount,@other1,@other2)";

            // Nothing increments this counter, so the method returns 0 for any batch size.
            int RecordCount = 0;

            try
            {
                // Only the first batch of a download clears the local item table, and later
                // batches append to it. CurPage starts at 1 in both callers, so this test matches
                // the == 1 checks in the other batch writers.
                if (CurPage <= 1)
                    dbPosItem.ExecuteSql("DELETE FROM t_bd_item_info");

                List<SqlLiteTranParam> paramList = new List<SqlLiteTranParam>();
                SqlLiteTranParam p;
                System.Data.SQLite.SQLiteParameter[] param;

                // One SqlLiteTranParam per item is built with the shared INSERT text. Decimal
                // prices are passed as decimals and the rest as the trimmed strings read earlier.
                foreach (t_bd_item_info m in listItem)
                {
                    p = new SqlLiteTranParam();
                    param = new System.Data.SQLite.SQLiteParameter[]{new System.Data.SQLite.SQLiteParameter("@item_no", m.item_no), 
                                                          new System.Data.SQLite.SQLiteParameter("@item_subno", m.item_subno),
                                                          new System.Data.SQLite.SQLiteParameter("@item_subname", m.item_subname),
                                                          new System.Data.SQLite.SQLiteParameter("@sale_price", m.sale_price),
                                                          new System.Data.SQLite.SQLiteParameter("@en_dis", m.en_dis),
                                                          new System.Data.SQLite.SQLiteParameter("@change_price", m.change_price),
                                                          new System.Data.SQLite.SQLiteParameter("@combine_sta", m.combine_sta),
                                                          new System.Data.SQLite.SQLiteParameter("@vip_price", m.vip_price),
                                                          new System.Data.SQLite.SQLiteParameter("@num3", m.num3),
                                                          new System.Data.SQLite.SQLiteParameter("@item_clsno", m.item_clsno),
                                                          new System.Data.SQLite.SQLiteParameter("@sale_min_price", m.sale_min_price),
                                                          new System.Data.SQLite.SQLiteParameter("@main_supcust", m.main_supcust),
                                                          new System.Data.SQLite.SQLiteParameter("@price", m.price),
                                                          new System.Data.SQLite.SQLiteParameter("@base_price", m.base_price),
                                                          new System.Data.SQLite.SQLiteParameter("@item_counter", m.item_counter),
                                                          new System.Data.SQLite.SQLiteParameter("@item_brand", m.item_brand),
                                                          new System.Data.SQLite.SQLiteParameter("@status", m.status),
                                                          new System.Data.SQLite.SQLiteParameter("@item_name", m.item_name),
                                                          new System.Data.SQLite.SQLiteParameter("@item_rem", m.item_rem),
                                                          new System.Data.SQLite.SQLiteParameter("@unit_no", m.unit_no),
                                                          new System.Data.SQLite.SQLiteParameter("@item_size", m.item_size),
                                                          new System.Data.SQLite.SQLiteParameter("@card_discount", m.card_discount),
                                                          new System.Data.SQLite.SQLiteParameter("@other1", m.other1),
                                                          new System.Data.SQLite.SQLiteParameter("@other2", m.other2)
                                                      };
                    p.sql = strInsSql;
                    p.param = param;
                    paramList.Add(p);
                }
                // The batch covers only the items in listItem. The caller clears the list after
                // this call returns.
                dbPosItem.ExecuteSqlTran(paramList);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return RecordCount;
        }


        /// <summary>
        /// 获取特价商品表资料
        /// </summary>
        /// <returns></returns>
        public int DownLoadSpecInfo(string strBranchNo)
        {
            object objTmp = null;
            // curFlowNo holds the flow_no of the last row in a flushed batch. A value of 0 ends
            // the loop, so the paging relies on flow_no values above 0.
            decimal curFlowNo = 0;
            int RecordCount = 0;
            int CurPage = 0;

            // strdltItemNo and strSql start empty, and strSql is rebuilt on each pass from the
            // fixed base text in strSql2.
            string strdltItemNo = string.Empty;
            string strSql = "";
            // A promotion is kept while its end_date or its gift_enddate is today or later. The
            // comparison is against today formatted as yyyy-mm-dd text (CONVERT style 120 cut to
            // char(10)). Rows of special_type 'E' are kept only when other1 is '1'.
            string strSql2 = "SELECT top 1000 flow_no,item_no, special_type, old_price, spe_price, old_price1, new_price1, discount, sale_qty, sold_qty,\r\n                            start_date, end_date, begin_time, end_time, gift_item, gift_qty, gift_amt,\r\n                            gift_startdate, gift_enddate, other1, other3, limited_qty, week, sort_no, branch_no,item_clsno,cls_brand_list \r\n                            FROM t_rm_spec_price WHERE     (convert(char(10),GETDATE(),120) <= end_date  OR convert(char(10),GETDATE(),120) <= gift_enddate)  AND (special_type <>'E' or (special_type='E' and other1='1')) ";

            List<t_rm_spec_price> list = new List<t_rm_spec_price>();
            do
            {
                try
                {
                    CurPage++;
                    if (CurPage > 1)
                    {
                        // Later pages continue after the last flow_no written. curFlowNo is then
                        // reset, so only a page that fills a full batch sets it again.
                        strSql = strSql2 + " and (flow_no > " + curFlowNo + ")  order by flow_no asc";
                        curFlowNo = 0;
                    }
                    else
                        strSql = strSql2 + " order by flow_no asc";

                    SqlCommand cmd = new SqlCommand(strSql, dbHelper.SqlConn);
                    cmd.Parameters.Add(new SqlParameter("@branch_no", strBranchNo));
                    // Unlike the item downloads, this page is read through a live SqlDataReader. A
                    // full batch is flushed to SQLite inside the read loop, and that flush goes
                    // only to dbPosItem, not to the server connection holding the reader.
                    SqlDataReader sdr = cmd.ExecuteReader();
                    // An empty page returns at once. On page 1 that leaves the local special-price
                    // table unchanged. On a later page, which happens when the total is an exact
                    // multiple of 1000, every row has already been flushed.
                    if (!sdr.HasRows)
                    {
                        sdr.Close();
                        return RecordCount;
                    }
                    t_rm_spec_price model;
                    while (sdr.Read())
                    {
                        model = new t_rm_spec_price();
                        // Convert.ToDecimal throws on DBNull. flow_no, the four prices, sale_qty,
                        // sold_qty and limited_qty must therefore be non-null, or the download
                        // stops with an exception.
                        model.flow_no = Convert.ToDecimal(sdr["flow_no"]);
                        model.item_no = sdr["item_no"].ToString().Trim();
                        model.special_type = sdr["special_type"].ToString().Trim();
                        model.old_price = Convert.ToDecimal(sdr["old_price"]);
                        model.spe_price = Convert.ToDecimal(sdr["spe_price"]);
                        model.old_price1 = Convert.ToDecimal(sdr["old_price1"]);
                        model.new_price1 = Convert.ToDecimal(sdr["new_price1"]);
                        model.cls_brand_list = sdr["cls_brand_list"].ToString().Trim();

                        // A NULL discount is stored as 1, not 0, before conversion.
                        objTmp = sdr["discount"];
                        if (Object.Equals(objTmp, null) || Object.Equals(objTmp, System.DBNull.Value))
                            objTmp = 1;

                        model.discount = Convert.ToDecimal(objTmp);
                        model.sale_qty = Convert.ToDecimal(sdr["sale_qty"]);
                        model.sold_qty = Convert.ToDecimal(sdr["sold_qty"]);
                        // NULL dates become null model values, and non-null ones go through
                        // Convert.ToDateTime. The time columns below become empty strings when
                        // NULL.
                        objTmp = sdr["start_date"];
                        if (Object.Equals(objTmp, null) || Object.Equals(objTmp, System.DBNull.Value))
                            model.start_date = null;
                        else
                            model.start_date = Convert.ToDateTime(objTmp);

                        objTmp = sdr["end_date"];
                        if (Object.Equals(objTmp, null) || Object.Equals(objTmp, System.DBNull.Value))
                            model.end_date = null;
                        else
                            model.end_date = Convert.ToDateTime(objTmp);

                        objTmp = sdr["begin_time"];
                        if (Object.Equals(objTmp, null) || Object.Equals(objTmp, System.DBNull.Value))
                            model.begin_time = "";
                        else
                            model.begin_time = objTmp.ToString().Trim();

                        objTmp = sdr["end_time"];
                        if (Object.Equals(objTmp, null) || Object.Equals(objTmp, System.DBNull.Value))
                            model.end_time = "";
                        else
                            model.end_time = objTmp.ToString().Trim();

                        // gift_item, gift_qty and gift_amt are kept as trimmed text, whatever
                        // their server type.
                        model.gift_item = sdr["gift_item"].ToString().Trim();
                        model.gift_qty = sdr["gift_qty"].ToString().Trim();
                        model.gift_amt = sdr["gift_amt"].ToString().Trim();
                        objTmp = sdr["gift_startdate"];
                        if (Object.Equals(objTmp, null) || Object.Equals(objTmp, System.DBNull.Value))
                            model.gift_startdate = null;
                        else
                            model.gift_startdate = Convert.ToDateTime(objTmp);

                        objTmp = sdr["gift_enddate"];
                        if (Object.Equals(objTmp, null) || Object.Equals(objTmp, System.DBNull.Value))
                            model.gift_enddate = null;
                        else
                            model.gift_enddate = Convert.ToDateTime(objTmp);

                        model.other1 = sdr["other1"].ToString().Trim();
                        model.other3 = sdr["other3"].ToString().Trim();
                        model.limited_qty = Convert.ToDecimal(sdr["limited_qty"]);
                        model.week = sdr["week"].ToString().Trim();
                        model.sort_no = sdr["sort_no"].ToString().Trim();
                        model.branch_no = sdr["branch_no"].ToString().Trim();
                        model.item_clsno = sdr["item_clsno"].ToString().Trim();
                        list.Add(model);
                        // Reaching 1000 rows writes the batch, clears the list and remembers this
                        // flow_no as the lower bound for the next page.
                        if (list.Count >= 1000)
                        {
                            RecordCount += DownLoadSpecInfoByThousand(list, CurPage);
                            list.Clear();
                            curFlowNo = model.flow_no;
                        }
                    }
                    sdr.Close();
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            } while (curFlowNo > 0);
            // A list count is never negative, so this write always runs. When the list is empty it
            // passes an empty batch, and it cannot clear the table then, because an empty first
            // page has already returned earlier.
            if (list.Count >= 0)
            {
                RecordCount += DownLoadSpecInfoByThousand(list, CurPage);
            }
            return RecordCount;
        }

        /// <summary>
        /// 下载特价设置档数据1000条
        /// </summary>
        /// <param name="listSpecPrice"></param>
        private int DownLoadSpecInfoByThousand(List<t_rm_spec_price> listSpecPrice, int curPage)
        {
            // The parameter array below lists names in a different order from these columns. Named
            // SQLite parameters are bound by name, so the order does not matter.
            string strInsSql = @"INSERT INTO t_rm_spec_price (item_no, special_type, old_price, spe_price,discount, sale_qty, sold_qty,
                                 start_date, end_date, begin_time, end_time, gift_item, gift_qty, gift_amt,
                                 gift_startdate, gift_enddate, other1, other3, limited_qty, week, sort_no, flow_no, branch_no,item_clsno, old_price1, new_price1,cls_brand_list)
                                 Values(@item_no, @special_type, @old_price, @spe_price, @discount, @sale_qty, @sold_qty,
                                 @start_date, @end_date, @begin_time, @end_time, @gift_item, @gift_qty, @gift_amt,
                                 @gift_startdate, @gift_enddate, @other1, @other3, @limited_qty, @week, @sort_no, @flow_no, @branch_no,@item_clsno, @old_price1, @new_price1,@cls_brand_list)";
            // The counter is never changed, so each batch reports 0.
            int RecordCount = 0;
            try
            {
                // Only the first page's batch deletes the existing local special prices. Later
                // batches are appended.
                if (curPage == 1)
                    dbPosItem.ExecuteSql("DELETE FROM t_rm_spec_price");
                List<SqlLiteTranParam> paramList = new List<SqlLiteTranParam>();
                SqlLiteTranParam p;
                System.Data.SQLite.SQLiteParameter[] param;

                foreach (t_rm_spec_price m in listSpecPrice)
                {
                    p = new SqlLiteTranParam();
                    // The nullable date fields are passed as they are, so a null model date is
                    // passed as a null parameter value.
                    param = new System.Data.SQLite.SQLiteParameter[]{new System.Data.SQLite.SQLiteParameter("@item_clsno", m.item_clsno),
                                                          new System.Data.SQLite.SQLiteParameter("@item_no", m.item_no), 
                                                          new System.Data.SQLite.SQLiteParameter("@special_type", m.special_type),
                                                          new System.Data.SQLite.SQLiteParameter("@old_price", m.old_price),
                                                          new System.Data.SQLite.SQLiteParameter("@spe_price", m.spe_price),
                                                          new System.Data.SQLite.SQLiteParameter("@discount", m.discount),
                                                          new System.Data.SQLite.SQLiteParameter("@sale_qty", m.sale_qty),
                                                          new System.Data.SQLite.SQLiteParameter("@sold_qty", m.sold_qty),
                                                          new System.Data.SQLite.SQLiteParameter("@start_date", m.start_date),
                                                          new System.Data.SQLite.SQLiteParameter("@end_date", m.end_date),
                                                          new System.Data.SQLite.SQLiteParameter("@begin_time", m.begin_time),
                                                          new System.Data.SQLite.SQLiteParameter("@end_time", m.end_time),
                                                          new System.Data.SQLite.SQLiteParameter("@gift_item", m.gift_item),
                                                          new System.Data.SQLite.SQLiteParameter("@gift_qty", m.gift_qty),
                                                          new System.Data.SQLite.SQLiteParameter("@gift_amt", m.gift_amt),
                                                          new System.Data.SQLite.SQLiteParameter("@gift_startdate", m.gift_startdate),
                                                          new System.Data.SQLite.SQLiteParameter("@gift_enddate", m.gift_enddate),
                                                          new System.Data.SQLite.SQLiteParameter("@other3", m.other3),
                                                          new System.Data.SQLite.SQLiteParameter("@limited_qty", m.limited_qty),
                                                          new System.Data.SQLite.SQLiteParameter("@week", m.week),
                                                          new System.Data.SQLite.SQLiteParameter("@sort_no", m.sort_no),
                                                          new System.Data.SQLite.SQLiteParameter("@flow_no", m.flow_no),
                                                          new System.Data.SQLite.SQLiteParameter("@branch_no", m.branch_no),
                                                          new System.Data.SQLite.SQLiteParameter("@old_price1", m.old_price1),
                                                          new System.Data.SQLite.SQLiteParameter("@new_price1", m.new_price1),
                                                          new System.Data.SQLite.SQLiteParameter("@cls_brand_list", m.cls_brand_list),
                                                          new System.Data.SQLite.SQLiteParameter("@other1", m.other1)
                                                      };
                    p.sql = strInsSql;
                    p.param = param;
                    paramList.Add(p);
                }
                // The batch holds one INSERT per promotion in listSpecPrice, in the order the
                // server returned them.
                dbPosItem.ExecuteSqlTran(paramList);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return RecordCount;
        }


        /// <summary>
        /// 获取门店商品价格表资料
        /// </summary>
        /// <returns></returns>
        public int DownLoadBranchPrice(string strBranchNo)
        {
            // strWhereItemNo and strWhereBranchNo together form the resume key, because price rows
            // are ordered by item and then by branch. An empty item key after a pass ends the
            // loop.
            string strWhereItemNo = string.Empty;
            string strWhereBranchNo = string.Empty;
            int RecordCount = 0;
            int CurPage = 0;

            string strSql2 = "";
            // The EXISTS subquery keeps prices only for branches whose trade_type is '4'. Rows
            // must also have branch_sale '1' and a status from '0' to '6'. The trailing 1=1 lets
            // the paging condition be appended with a leading "and".
            string strSql = @"SELECT top 1000  branch_no, item_no, price, base_price, sale_price, vip_price,
                                    com_flag,branch_sale,status  FROM t_pc_branch_price where 
                                     EXISTS (SELECT 1 FROM dbo.t_bd_branch_info b WHERE  b.branch_no= t_pc_branch_price.branch_no
                                    AND b.trade_type ='4') AND  branch_sale='1' AND status IN ('0','1','2','3','4','5','6')
                                    AND 1=1 ";

            List<t_pc_branch_price> list = new List<t_pc_branch_price>();
            do
            {
                try
                {
                    CurPage++;
                    // Both key parts are copied for this query and then cleared, so only a page
                    // that fills a full batch supplies the next resume point.
                    string strLastItemNo = strWhereItemNo;
                    string strLastBranchNo = strWhereBranchNo;
                    if (CurPage > 1)
                    {
                        // A later page resumes after the last (item, branch) pair written. If the
                        // last pair was item X with branch 02, the next page starts with item X at
                        // branch 03 or higher, followed by every item after X.
                        strSql2 = strSql + " and (item_no > @last_item_no or (item_no = @last_item_no and branch_no > @last_branch_no))  order by item_no asc, branch_no asc";
                        strWhereItemNo = string.Empty;
                        strWhereBranchNo = string.Empty;
                    }
                    else
                        strSql2 = strSql + " order by item_no asc, branch_no asc";

                    SqlCommand cmd = new SqlCommand(strSql2, dbHelper.SqlConn);
                    // Both parameters are bound on every pass, including the first page, whose SQL
                    // does not reference them.
                    cmd.Parameters.Add("@last_item_no", SqlDbType.VarChar).Value = strLastItemNo;
                    cmd.Parameters.Add("@last_branch_no", SqlDbType.VarChar).Value = strLastBranchNo;
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    // The adapter buffers the page, so no reader is open on the server connection
                    // while batches are written to SQLite.
                    da.Fill(dt);
                    t_pc_branch_price info;
                    foreach (DataRow dr in dt.Rows)
                    {
                        info = new t_pc_branch_price();
                        info.branch_no = dr["branch_no"].ToString().Trim();
                        info.item_no = dr["item_no"].ToString().Trim();
                        // The four prices go through Convert.ToDecimal, which throws on DBNull, so
                        // a null price aborts the download.
                        info.price = Convert.ToDecimal(dr["price"]);
                        info.base_price = Convert.ToDecimal(dr["base_price"]);
                        info.sale_price = Convert.ToDecimal(dr["sale_price"]);
                        info.vip_price = Convert.ToDecimal(dr["vip_price"]);
                        info.com_flag = dr["com_flag"].ToString().Trim();
                        info.branch_sale = dr["branch_sale"].ToString().Trim();
                        // Only status is null-checked explicitly, and a NULL becomes "".
                        info.status = (dr["status"] != System.DBNull.Value) ? dr["status"].ToString().Trim() : "";
                        list.Add(info);
                        // Reaching 1000 rows writes the batch, and this row's item and branch
                        // become the next page's resume pair.
                        if (list.Count >= 1000)
                        {
                            RecordCount += DownLoadBranchPriceByThousand(list, CurPage);
                            list.Clear();
                            strWhereItemNo = info.item_no;
                            strWhereBranchNo = info.branch_no;
                        }
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            } while (strWhereItemNo != string.Empty);

            // A list count is never negative, so this write always runs. When the server matches
            // no rows at all, it is the first call, with CurPage 1, so the local branch-price
            // table is cleared and stays empty. When the total is an exact multiple of 1000, it
            // writes an empty batch without deleting anything.
            if (list.Count >= 0)
            {
                RecordCount += DownLoadBranchPriceByThousand(list, CurPage);
            }

            return RecordCount;

        }

        /// <summary>
        /// 下载门店商品价格表数据1000条
        /// </summary>
        /// <param name="listBranchPrice"></param>
        private int DownLoadBranchPriceByThousand(List<t_pc_branch_price> listBranchPrice, int curPage)
        {
            string strInsSql = @"INSERT INTO t_pc_branch_price (branch_no, item_no, price, base_price, sale_price, vip_price, com_flag,branch_sale,status)
                                Values(@branch_no, @item_no, @price, @base_price, @sale_price, @vip_price, @com_flag,@branch_sale,@status)";

            // The counter is never incremented, so the caller's total stays 0.
            int RecordCount = 0;

            try
            {
                // The local branch-price table is cleared only by the first batch of a download.
                if (curPage == 1)
                    dbPosItem.ExecuteSql("DELETE FROM t_pc_branch_price");

                List<SqlLiteTranParam> paramList = new List<SqlLiteTranParam>();
                SqlLiteTranParam p;
                System.Data.SQLite.SQLiteParameter[] param;

                // Every price row becomes one INSERT with the same nine named parameters.
                foreach (t_pc_branch_price m in listBranchPrice)
                {
                    p = new SqlLiteTranParam();
                    param = new System.Data.SQLite.SQLiteParameter[]{new System.Data.SQLite.SQLiteParameter("@branch_no", m.branch_no), 
                                                          new System.Data.SQLite.SQLiteParameter("@item_no", m.item_no),
                                                          new System.Data.SQLite.SQLiteParameter("@price", m.price),
                                                          new System.Data.SQLite.SQLiteParameter("@base_price", m.base_price),
                                                          new System.Data.SQLite.SQLiteParameter("@sale_price", m.sale_price),
                                                          new System.Data.SQLite.SQLiteParameter("@vip_price", m.vip_price),
                                                          new System.Data.SQLite.SQLiteParameter("@com_flag", m.com_flag),
                                                          new System.Data.SQLite.SQLiteParameter("@branch_sale", m.branch_sale),
                                                          new System.Data.SQLite.SQLiteParameter("@status", m.status)
                    };
                    p.sql = strInsSql;
                    p.param = param;
                    paramList.Add(p);
                }
                dbPosItem.ExecuteSqlTran(paramList);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return RecordCount;
        }


        /// <summary>
        /// 获取会员类型资料
        /// </summary>
        /// <returns></returns>
        public int DownLoadVipTypeInfo()
        {
            int RecordCount = 0;
            List<t_rm_vip_type> list = new List<t_rm_vip_type>();
            // There is no COUNT probe here. A missing table or a closed connection makes
            // ExecuteReader throw, and that exception reaches the caller.
            string strSql1 = "SELECT type_id, sale_way, discount, type_name,discount2,acc_pay,acc_pay_amt,acc_pay_dec FROM t_rm_vip_type";

            SqlCommand cmd;
            SqlDataReader sdr;
            t_rm_vip_type model;

            try
            {
                cmd = new SqlCommand(strSql1, dbHelper.SqlConn);
                sdr = cmd.ExecuteReader();
                // With no rows the reader is closed and the local member types are kept.
                if (!sdr.HasRows)
                {
                    sdr.Close();
                    return RecordCount;
                }
                while (sdr.Read())
                {
                    model = new t_rm_vip_type();
                    // Each column is checked for DBNull before conversion. Missing text becomes ""
                    // and a missing discount becomes 0.
                    model.type_id = (sdr["type_id"] != System.DBNull.Value) ? sdr["type_id"].ToString().Trim() : "";
                    model.sale_way = (sdr["sale_way"] != System.DBNull.Value) ? sdr["sale_way"].ToString().Trim() : "";
                    model.discount = (sdr["discount"] != System.DBNull.Value) ? Convert.ToDecimal(sdr["discount"]) : 0;
                    model.type_name = (sdr["type_name"] != System.DBNull.Value) ? sdr["type_name"].ToString().Trim() : "";
                    // A NULL discount2 copies the discount assigned just above, so that assignment
                    // must stay first. A NULL acc_pay becomes "0", and the two amounts become 0.
                    model.discount2 = (sdr["discount2"] == System.DBNull.Value || sdr["discount2"] == null) ? model.discount : Convert.ToDecimal((sdr["discount2"]));
                    model.acc_pay = (sdr["acc_pay"] == System.DBNull.Value || sdr["acc_pay"] == null) ? "0" : sdr["acc_pay"].ToString().Trim();
                    model.acc_pay_amt = (sdr["acc_pay_amt"] == System.DBNull.Value || sdr["acc_pay_amt"]==null) ? 0 : Convert.ToDecimal(sdr["acc_pay_amt"]);
                    model.acc_pay_dec = (sdr["acc_pay_dec"] == System.DBNull.Value || sdr["acc_pay_dec"] == null) ? 0 : Convert.ToDecimal(sdr["acc_pay_dec"]); 

                    list.Add(model);
                }
                sdr.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }

            if (list.Count > 0)
            {
                string strInsSql = "INSERT INTO t_rm_vip_type (type_id, sale_way, discount, type_name,discount2,acc_pay,acc_pay_amt,acc_pay_dec)\r\n                                    Values(@type_id, @sale_way, @discount, @type_name,@discount2,@acc_pay,@acc_pay_amt,@acc_pay_dec)";
                try
                {
                    // The local table is cleared only when the server returned member types.
                    dbPosItem.ExecuteSql("DELETE FROM t_rm_vip_type");
                    List<SqlLiteTranParam> paramList = new List<SqlLiteTranParam>();
                    SqlLiteTranParam p;
                    System.Data.SQLite.SQLiteParameter[] param;
                    foreach (t_rm_vip_type m in list)
                    {
                        p = new SqlLiteTranParam();
                        param = new System.Data.SQLite.SQLiteParameter[]{new System.Data.SQLite.SQLiteParameter("@type_id", m.type_id), 
                                                          new System.Data.SQLite.SQLiteParameter("@sale_way", m.sale_way),
                                                          new System.Data.SQLite.SQLiteParameter("@discount", m.discount),
                                                          new System.Data.SQLite.SQLiteParameter("@type_name", m.type_name),
                                                          new System.Data.SQLite.SQLiteParameter("@discount2", m.discount2),
                                                          new System.Data.SQLite.SQLiteParameter("@acc_pay", m.acc_pay),
                                                          new System.Data.SQLite.SQLiteParameter("@acc_pay_amt", m.acc_pay_amt),
                                                          new System.Data.SQLite.SQLiteParameter("@acc_pay_dec", m.acc_pay_dec)
                        };

                        p.sql = strInsSql;
                        p.param = param;
                        paramList.Add(p);
                    }
                    dbPosItem.ExecuteSqlTran(paramList);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }

            return RecordCount;
        }

        /// <summary>
        /// 获取会员商品折扣表资料
        /// </summary>
        /// <returns></returns>
        public int DownLoadVipTypeDisInfo()
        {
            int RecordCount = 0;
            List<t_rm_vip_type_dis> list = new List<t_rm_vip_type_dis>();
            // All member-type discount rows are read, with no filter and no COUNT probe.
            string strSql1 = "SELECT type_id, item_clsno, discount,discount2 FROM t_rm_vip_type_dis";

            SqlCommand cmd;
            SqlDataReader sdr;
            t_rm_vip_type_dis model;

            try
            {
                cmd = new SqlCommand(strSql1, dbHelper.SqlConn);
                sdr = cmd.ExecuteReader();
                if (!sdr.HasRows)
                {
                    sdr.Close();
                    return RecordCount;
                }
                while (sdr.Read())
                {

                    model = new t_rm_vip_type_dis();
                    model.type_id = sdr["type_id"].ToString().Trim();
                    model.item_clsno = sdr["item_clsno"].ToString().Trim();
                    // discount must be non-null, because Convert.ToDecimal throws on DBNull.
                    // discount2 falls back to discount when NULL.
                    model.discount = Convert.ToDecimal(sdr["discount"]);
                    model.discount2 = (sdr["discount2"] == System.DBNull.Value || sdr["discount2"] == null) ? model.discount : Convert.ToDecimal((sdr["discount2"]));

                    list.Add(model);
                }
                sdr.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }

            if (list.Count > 0)
            {
                string strInsSql = "INSERT INTO t_rm_vip_type_dis (type_id, item_clsno, discount,discount2)\r\n                                     Values(@type_id, @item_clsno, @discount,@discount2)";
                try
                {
                    // The local discount table is emptied only after at least one row was read.
                    dbPosItem.ExecuteSql("DELETE FROM t_rm_vip_type_dis");
                    List<SqlLiteTranParam> paramList = new List<SqlLiteTranParam>();
                    SqlLiteTranParam p;
                    System.Data.SQLite.SQLiteParameter[] param;
                    foreach (t_rm_vip_type_dis m in list)
                    {
                        p = new SqlLiteTranParam();
                        // type_id and item_clsno are given DbType.String explicitly. The two
                        // decimals take the type inferred from their values.
                        param = new System.Data.SQLite.SQLiteParameter[]{new System.Data.SQLite.SQLiteParameter("@type_id", DbType.String, m.type_id), 
                                                          new System.Data.SQLite.SQLiteParameter("@item_clsno", DbType.String, m.item_clsno),
                                                          new System.Data.SQLite.SQLiteParameter("@discount", m.discount),
                                                          new System.Data.SQLite.SQLiteParameter("@discount2", m.discount2)
                        };
                        p.sql = strInsSql;
                        p.param = param;
                        paramList.Add(p);

                    }
                    dbPosItem.ExecuteSqlTran(paramList);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }

            return RecordCount;

        }

        /// <summary>
        /// 获取会员资料表资料
        /// </summary>
        /// <returns></returns>
        public int DownLoadVipInfo()
        {
            // curCardId carries the card_id of the last row in a full batch into the next query.
            // An empty value ends the paging.
            string curCardId = string.Empty;
            int RecordCount = 0;
            int CurPage = 0;
            string strSql2 = "";
            // objTmp is reused for each column that needs a default before it is converted.
            object objTmp = null;
            // The base query has no WHERE clause, so later pages append their condition with
            // "where". isnull gives 0 for null consum_amt, acc_num and dec_num, so
            // Convert.ToDecimal succeeds on those three.
            string strSql = "SELECT top 1000  card_id, card_type, card_status, vip_start_date, vip_end_date, vip_name,\r\n                                 use_num, social_id, residual_amt, isnull(consum_amt,0) as consum_amt, isnull(acc_num,0) as acc_num, isnull(dec_num,0) as dec_num, card_flowno, vip_add, vip_email, vip_tel, mobile  FROM t_rm_vip_info";

            List<t_rm_vip_info> list = new List<t_rm_vip_info>();
            do
            {
                CurPage++;
                // The key is copied for this query and then cleared, so only a page that fills a
                // full batch continues the loop.
                string strLastCardId = curCardId;
                if (CurPage > 1)
                {
                    strSql2 = strSql + " where (card_id > @last_card_id) order by card_id asc";
                    curCardId = string.Empty;
                }
                else
                    strSql2 = strSql + " order by card_id asc ";
                try
                {
                    SqlCommand cmd = new SqlCommand(strSql2, dbHelper.SqlConn);
                    cmd.Parameters.Add("@last_card_id", SqlDbType.VarChar).Value = strLastCardId;

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    // Fill buffers the page and manages the connection state itself, so batches
                    // can be written while no reader is open.
                    da.Fill(dt);

                    t_rm_vip_info model;
                    foreach (DataRow dr in dt.Rows)
                    {
                        model = new t_rm_vip_info();
                        // card_id is kept untrimmed. It is both the stored key and the resume
                        // value passed to the next query.
                        model.card_id = dr["card_id"].ToString();
                        model.card_type = dr["card_type"].ToString().Trim();
                        objTmp = dr["card_status"];
                        // A DBNull card_status becomes "0". Convert.ToChar on a string accepts
                        // only a one-character string, so the server value must be exactly one
                        // character.
                        if (objTmp.Equals(null) || objTmp is System.DBNull)
                            objTmp = "0";
                        model.card_status = Convert.ToChar(objTmp);
                        objTmp = dr["vip_start_date"];
                        // A missing start date becomes today. A missing end date becomes today
                        // plus 360 days, so a member read on day D with no end date gets D + 360.
                        if (objTmp.Equals(null) || objTmp is System.DBNull)
                            objTmp = DateTime.Today;
                        model.vip_start_date = Convert.ToDateTime(objTmp);
                        objTmp = dr["vip_end_date"];
                        if (objTmp.Equals(null) || objTmp is System.DBNull)
                            objTmp = DateTime.Today.AddDays(360);

                        model.vip_end_date = Convert.ToDateTime(objTmp);
                        objTmp = dr["vip_name"];
                        if (objTmp.Equals(null) || objTmp is System.DBNull)
                            objTmp = "";

                        model.vip_name = objTmp.ToString();
                        // use_num must be non-null, since Convert.ToInt32 throws on DBNull.
                        model.use_num = Convert.ToInt32(dr["use_num"]);
                        objTmp = dr["social_id"];
                        if (objTmp.Equals(null) || objTmp is System.DBNull)
                            objTmp = "";
                        model.social_id = objTmp.ToString();
                        // residual_amt is stored as trimmed text, while the three amounts after it
                        // are decimals.
                        model.residual_amt = dr["residual_amt"].ToString().Trim();
                        model.consum_amt = Convert.ToDecimal(dr["consum_amt"]);
                        model.acc_num = Convert.ToDecimal(dr["acc_num"]);
                        model.dec_num = Convert.ToDecimal(dr["dec_num"]);
                        model.card_flowno = dr["card_flowno"].ToString().Trim();
                        model.vip_addr = dr["vip_add"].ToString().Trim();
                        model.vip_email = dr["vip_email"].ToString().Trim();
                        model.vip_tel = dr["vip_tel"].ToString().Trim();
                        // mobile goes through SIString.TryStr instead of ToString().Trim().
                        model.mobile = SIString.TryStr(dr["mobile"]);
                        list.Add(model);
                        // Reaching 1000 rows writes the batch, and this card_id marks where the
                        // next page begins.
                        if (list.Count >= 1000)
                        {
                            RecordCount += DownLoadVipInfoByThousand(list, CurPage);
                            list.Clear();
                            curCardId = model.card_id;
                        }
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            } while (curCardId != string.Empty);

            // Leftover rows from the last short page are written here. With no members at all
            // nothing is written and the local table is not cleared.
            if (list.Count > 0)
            {
                RecordCount += DownLoadVipInfoByThousand(list, CurPage);
            }

            return RecordCount;
        }

        /// <summary>
        /// 下载会员档数据1000条
        /// </summary>
        /// <param name="listVipInfo"></param>
        private int DownLoadVipInfoByThousand(List<t_rm_vip_info> listVipInfo, int curPage)
        {
            // This value is never changed, so each batch returns 0.
            int RecordCount = 0;
            string strInsSql = @"INSERT INTO t_rm_vip_info (card_id, card_type, card_status, vip_start_date, vip_end_date, vip_name,
                               use_num, social_id, residual_amt, consum_amt, acc_num, dec_num, card_flowno, vip_add, vip_email, vip_tel,mobile) 
                               Values(@card_id, @card_type, @card_status, @vip_start_date, @vip_end_date, @vip_name,
                               @use_num, @social_id, @residual_amt, @consum_amt, @acc_num, @dec_num, @card_flowno, @vip_add, @vip_email, @vip_tel, @mobile)";
            try
            {
                // Only the first page's batch clears the local member table. Later batches append
                // to it.
                if (curPage == 1)
                    dbPosItem.ExecuteSql("DELETE FROM t_rm_vip_info");

                List<SqlLiteTranParam> paramList = new List<SqlLiteTranParam>();
                SqlLiteTranParam p;
                System.Data.SQLite.SQLiteParameter[] param;

                foreach (t_rm_vip_info m in listVipInfo)
                {
                    p = new SqlLiteTranParam();
                    // The model field vip_addr is bound to the local column vip_add, and
                    // card_status is converted from its char to a string.
                    param = new System.Data.SQLite.SQLiteParameter[]{new System.Data.SQLite.SQLiteParameter("@card_id", m.card_id), 
                                                          new System.Data.SQLite.SQLiteParameter("@card_type", m.card_type),
                                                          new System.Data.SQLite.SQLiteParameter("@card_status", m.card_status.ToString()),
                                                          new System.Data.SQLite.SQLiteParameter("@vip_start_date", m.vip_start_date),
                                                          new System.Data.SQLite.SQLiteParameter("@vip_end_date", m.vip_end_date),
                                                          new System.Data.SQLite.SQLiteParameter("@vip_name", m.vip_name),
                                                          new System.Data.SQLite.SQLiteParameter("@use_num", m.use_num),
                                                          new System.Data.SQLite.SQLiteParameter("@social_id", m.social_id),
                                                          new System.Data.SQLite.SQLiteParameter("@residual_amt", m.residual_amt),
                                                          new System.Data.SQLite.SQLiteParameter("@consum_amt", m.consum_amt),
                                                          new System.Data.SQLite.SQLiteParameter("@acc_num", m.acc_num),
                                                          new System.Data.SQLite.SQLiteParameter("@dec_num", m.dec_num),
                                                          new System.Data.SQLite.SQLiteParameter("@card_flowno", m.card_flowno),
                                                          new System.Data.SQLite.SQLiteParameter("@vip_add", m.vip_addr),
                                                          new System.Data.SQLite.SQLiteParameter("@vip_email", m.vip_email),
                                                          new System.Data.SQLite.SQLiteParameter("@vip_tel", m.vip_tel),
                                                          new System.Data.SQLite.SQLiteParameter("@mobile", m.mobile)
                    };
                    p.sql = strInsSql;
                    p.param = param;
                    paramList.Add(p);
                }
                // The batch holds one INSERT per member in listVipInfo.
                dbPosItem.ExecuteSqlTran(paramList);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return RecordCount;
        }


        /// <summary>
        /// 获取支付方式表资料
        /// </summary>
        /// <returns></returns>
        public int DownLoadPayMentInfo()
        {
            int RecordCount = 0;
            List<t_bd_payment_info> list = new List<t_bd_payment_info>();
            // Only payment methods with pay_flag '0' or '1' are copied, and the local table is
            // replaced by exactly that set.
            string strSql1 = "SELECT pay_name, pay_flag, rate, pay_way,other_flag, is_opdrawer, sort\r\n                              FROM t_bd_payment_info WHERE ( pay_flag = '0') OR ( pay_flag = '1') ";

            SqlCommand cmd;
            SqlDataReader sdr;
            t_bd_payment_info model;

            try
            {
                cmd = new SqlCommand(strSql1, dbHelper.SqlConn);
                sdr = cmd.ExecuteReader();
                if (!sdr.HasRows)
                {
                    sdr.Close();
                    return RecordCount;
                }
                while (sdr.Read())
                {
                    model = new t_bd_payment_info();
                    model.pay_name = sdr["pay_name"].ToString().Trim();
                    // Convert.ToChar on a string requires exactly one character, so pay_flag must
                    // hold a single character. rate must be non-null for Convert.ToDecimal.
                    model.pay_flag = Convert.ToChar(sdr["pay_flag"]);
                    model.rate = Convert.ToDecimal(sdr["rate"]);
                    model.pay_way = sdr["pay_way"].ToString().Trim();

                    // A NULL other_flag becomes "" and a NULL sort becomes "99999". is_opdrawer is
                    // taken as trimmed text, and NULL becomes "".
                    model.other_flag = (sdr["other_flag"] == System.DBNull.Value ? "" : sdr["other_flag"].ToString().Trim());
                    model.is_opdrawer = sdr["is_opdrawer"].ToString().Trim();
                    model.sort = (sdr["sort"] == DBNull.Value ? "99999" : sdr["sort"].ToString().Trim());
                    list.Add(model);
                }
                sdr.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }

            if (list.Count > 0)
            {
                string strInsSql = "INSERT INTO t_bd_payment_info (pay_name, pay_flag, rate, pay_way,other_flag, is_opdrawer, sort)\r\n                                    Values(@pay_name, @pay_flag, @rate, @pay_way ,@other_flag, @is_opdrawer, @sort)";
                try
                {
                    // The local payment table is cleared only when at least one payment row was
                    // read.
                    dbPosItem.ExecuteSql("DELETE FROM t_bd_payment_info");
                    List<SqlLiteTranParam> paramList = new List<SqlLiteTranParam>();
                    SqlLiteTranParam p;
                    System.Data.SQLite.SQLiteParameter[] param;
                    foreach (t_bd_payment_info m in list)
                    {
                        p = new SqlLiteTranParam();
                        // pay_flag is converted back from its char to a string, while rate is
                        // passed as a decimal.
                        param = new System.Data.SQLite.SQLiteParameter[]{new System.Data.SQLite.SQLiteParameter("@pay_name", m.pay_name), 
                                                          new System.Data.SQLite.SQLiteParameter("@pay_flag", m.pay_flag.ToString()),
                                                          new System.Data.SQLite.SQLiteParameter("@rate", m.rate),
                                                          new System.Data.SQLite.SQLiteParameter("@pay_way", m.pay_way),
                                                          new System.Data.SQLite.SQLiteParameter("@other_flag", m.other_flag),
                                                          new System.Data.SQLite.SQLiteParameter("@is_opdrawer", m.is_opdrawer),
                                                          new System.Data.SQLite.SQLiteParameter("@sort", m.sort)
                        };

                        p.sql = strInsSql;
                        p.param = param;
                        paramList.Add(p);
                    }
                    dbPosItem.ExecuteSqlTran(paramList);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }

            return RecordCount;

        }

        /// <summary>
        /// 获取基本代码档资料
        /// </summary>
        /// <returns></returns>
        public int DownLoadBaseCode()
        {
            int RecordCount = 0;
            List<t_bd_base_code> list = new List<t_bd_base_code>();
            // The whole base-code table is read, with no filter and no COUNT probe, so a failed
            // query raises an exception to the caller.
            string strSql1 = "SELECT type_no, code_id, code_name, english_name, code_type, memo FROM t_bd_base_code";

            SqlCommand cmd;
            SqlDataReader sdr;
            t_bd_base_code model;

            try
            {
                cmd = new SqlCommand(strSql1, dbHelper.SqlConn);
                sdr = cmd.ExecuteReader();
                // An empty server table keeps the local base codes unchanged.
                if (!sdr.HasRows)
                {
                    sdr.Close();
                    return RecordCount;
                }
                while (sdr.Read())
                {
                    model = new t_bd_base_code();
                    model.type_no = sdr["type_no"].ToString().Trim();
                    model.code_id = sdr["code_id"].ToString().Trim();
                    model.code_name = sdr["code_name"].ToString().Trim();
                    model.english_name = sdr["english_name"].ToString().Trim();
                    model.code_type = sdr["code_type"].ToString().Trim();
                    model.memo = sdr["memo"].ToString().Trim();

                    list.Add(model);
                }
                sdr.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }

            if (list.Count > 0)
            {
                string strInsSql = "INSERT INTO t_bd_base_code (type_no, code_id, code_name, english_name, code_type, memo)\r\n                                     Values(@type_no, @code_id, @code_name, @english_name, @code_type, @memo)";
                try
                {
                    // The local base codes are deleted and then re-inserted in full.
                    dbPosItem.ExecuteSql("DELETE FROM t_bd_base_code");
                    List<SqlLiteTranParam> paramList = new List<SqlLiteTranParam>();
                    SqlLiteTranParam p;
                    System.Data.SQLite.SQLiteParameter[] param;
                    foreach (t_bd_base_code m in list)
                    {
                        p = new SqlLiteTranParam();
                        param = new System.Data.SQLite.SQLiteParameter[]{new System.Data.SQLite.SQLiteParameter("@type_no", m.type_no), 
                                                          new System.Data.SQLite.SQLiteParameter("@code_id", m.code_id),
                                                          new System.Data.SQLite.SQLiteParameter("@code_name", m.code_name),
                                                          new System.Data.SQLite.SQLiteParameter("@english_name", m.english_name),
                                                          new System.Data.SQLite.SQLiteParameter("@code_type", m.code_type),
                                                          new System.Data.SQLite.SQLiteParameter("@memo", m.memo)
                        };

                        p.sql = strInsSql;
                        p.param = param;
                        paramList.Add(p);
                    }
                    dbPosItem.ExecuteSqlTran(paramList);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }

            return RecordCount;

        }

        /// <summary>
        /// 获取商店基本表资料
        /// </summary>
        /// <returns></returns>
        public int DownLoadStoreInfo(bool isPosBranch)
        {
            int RecordCount = 0;
            List<t_bd_branch_info> list = new List<t_bd_branch_info>();
            // All branches are read, ordered by branch_no, and only number, name and property are
            // kept.
            string strSql1 = " SELECT branchinfo_1.branch_no, branchinfo_1.branch_name, branchinfo_1.property FROM t_bd_branch_info branchinfo_1";
            strSql1 += "  ORDER BY branchinfo_1.branch_no ASC";

            SqlCommand cmd;
            SqlDataReader sdr;
            t_bd_branch_info model;

            try
            {
                cmd = new SqlCommand(strSql1, dbHelper.SqlConn);
                sdr = cmd.ExecuteReader();
                if (!sdr.HasRows)
                {
                    sdr.Close();
                    return RecordCount;
                }
                while (sdr.Read())
                {
                    model = new t_bd_branch_info();
                    model.branch_no = sdr["branch_no"].ToString().Trim();
                    model.branch_name = sdr["branch_name"].ToString().Trim();
                    // property must be non-null and convert to a single character, or the read
                    // aborts with an exception.
                    model.property = Convert.ToChar(sdr["property"]);
                    list.Add(model);
                }
                sdr.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }

            if (list.Count > 0)
            {
                string strInsSql = "INSERT INTO t_bd_branch_info (branch_no, branch_name, property)\r\n                                     Values(@branch_no, @branch_name, @property)";
                try
                {
                    // The local branch table is replaced only after at least one branch was read.
                    dbPosItem.ExecuteSql("DELETE FROM t_bd_branch_info");
                    List<SqlLiteTranParam> paramList = new List<SqlLiteTranParam>();
                    SqlLiteTranParam p;
                    System.Data.SQLite.SQLiteParameter[] param;
                    foreach (t_bd_branch_info m in list)
                    {
                        p = new SqlLiteTranParam();
                        param = new System.Data.SQLite.SQLiteParameter[]{new System.Data.SQLite.SQLiteParameter("@branch_no", m.branch_no), 
                                                          new System.Data.SQLite.SQLiteParameter("@branch_name", m.branch_name),
                                                          new System.Data.SQLite.SQLiteParameter("@property", m.property.ToString())
                        };

                        p.sql = strInsSql;
                        p.param = param;
                        paramList.Add(p);
                    }
                    dbPosItem.ExecuteSqlTran(paramList);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }

            return RecordCount;
        }

        /// <summary>
        /// 获取商品分类资料
        /// </summary>
        /// <returns></returns>
        public int DownLoadItemCls()
        {
            int RecordCount = 0;
            List<t_bd_item_cls> list = new List<t_bd_item_cls>();
            // Only categories with item_flag 0 are copied, and since the local table is emptied
            // first, categories with other flags are not kept locally.
            string strSql1 = "SELECT item_clsno, item_clsname, item_flag, cls_parent, display_flag FROM t_bd_item_cls where item_flag=0 ";

            SqlCommand cmd;
            SqlDataReader sdr;
            t_bd_item_cls model;

            try
            {
                cmd = new SqlCommand(strSql1, dbHelper.SqlConn);
                sdr = cmd.ExecuteReader();
                if (!sdr.HasRows)
                {
                    sdr.Close();
                    return RecordCount;
                }
                while (sdr.Read())
                {
                    model = new t_bd_item_cls();
                    model.item_clsno = sdr["item_clsno"].ToString().Trim();
                    model.item_clsname = sdr["item_clsname"].ToString().Trim();
                    // item_flag and display_flag must each convert to a single character, and a
                    // NULL makes Convert.ToChar throw.
                    model.item_flag = Convert.ToChar(sdr["item_flag"]);
                    model.cls_parent = sdr["cls_parent"].ToString().Trim();
                    model.display_flag = Convert.ToChar(sdr["display_flag"]);
                    list.Add(model);
                }
                sdr.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }

            if (list.Count > 0)
            {
                string strInsSql = "INSERT INTO t_bd_item_cls (item_clsno, item_clsname, item_flag, cls_parent, display_flag)\r\n                                    Values(@item_clsno, @item_clsname, @item_flag, @cls_parent, @display_flag)";
                try
                {
                    // The delete runs only when the server returned categories.
                    dbPosItem.ExecuteSql("DELETE FROM t_bd_item_cls");
                    List<SqlLiteTranParam> paramList = new List<SqlLiteTranParam>();
                    SqlLiteTranParam p;
                    System.Data.SQLite.SQLiteParameter[] param;
                    foreach (t_bd_item_cls m in list)
                    {
                        p = new SqlLiteTranParam();
                        param = new System.Data.SQLite.SQLiteParameter[]{new System.Data.SQLite.SQLiteParameter("@item_clsno", m.item_clsno), 
                                                          new System.Data.SQLite.SQLiteParameter("@item_clsname", m.item_clsname),
                                                          new System.Data.SQLite.SQLiteParameter("@item_flag", m.item_flag.ToString()),
                                                          new System.Data.SQLite.SQLiteParameter("@cls_parent", m.cls_parent),
                                                          new System.Data.SQLite.SQLiteParameter("@display_flag", m.display_flag.ToString())
                        };

                        p.sql = strInsSql;
                        p.param = param;
                        paramList.Add(p);
                    }
                    dbPosItem.ExecuteSqlTran(paramList);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            return RecordCount;
        }

        /// <summary>
        /// 获取商品条码资料
        /// </summary>
        /// <returns></returns>
        public int DownLoadItemBarCode()
        {
            int RecordCount = 0;
            List<t_bd_item_barcode> list = new List<t_bd_item_barcode>();
            // Every barcode row is read and copied, and only the item number and barcode text are
            // kept.
            string strSql1 = "SELECT item_no, item_barcode FROM t_bd_item_barcode ";

            SqlCommand cmd;
            SqlDataReader sdr;
            t_bd_item_barcode model;

            try
            {
                cmd = new SqlCommand(strSql1, dbHelper.SqlConn);
                sdr = cmd.ExecuteReader();
                if (!sdr.HasRows)
                {
                    sdr.Close();
                    return RecordCount;
                }
                while (sdr.Read())
                {
                    model = new t_bd_item_barcode();
                    model.item_no = sdr["item_no"].ToString().Trim();
                    model.item_barcode = sdr["item_barcode"].ToString().Trim();
                    list.Add(model);
                }
                sdr.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }

            if (list.Count > 0)
            {
                string strInsSql = "INSERT INTO t_bd_item_barcode (item_no, item_barcode)\r\n                                     Values(@item_no, @item_barcode)";
                try
                {
                    // An empty server table skips this delete, so the old local barcodes remain.
                    dbPosItem.ExecuteSql("DELETE FROM t_bd_item_barcode");
                    List<SqlLiteTranParam> paramList = new List<SqlLiteTranParam>();
                    SqlLiteTranParam p;
                    System.Data.SQLite.SQLiteParameter[] param;
                    foreach (t_bd_item_barcode m in list)
                    {
                        p = new SqlLiteTranParam();
                        param = new System.Data.SQLite.SQLiteParameter[]{new System.Data.SQLite.SQLiteParameter("@item_no", m.item_no), 
                                                          new System.Data.SQLite.SQLiteParameter("@item_barcode", m.item_barcode)
                                                      };
                        p.sql = strInsSql;
                        p.param = param;
                        paramList.Add(p);
                    }
                    dbPosItem.ExecuteSqlTran(paramList);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            return RecordCount;
        }

        /// <summary>
        /// 获取商品组合/拆分档资料
        /// </summary>
        /// <returns></returns>
        public int DownLoadItemComb()
        {
            int RecordCount = 0;
            string strSql1 = "SELECT COUNT(*) FROM t_bd_item_combsplit ";
            List<t_bd_item_combsplit> list = new List<t_bd_item_combsplit>();
            // Only combination rows with other1 '1' are selected, and the local table keeps only
            // those.
            string strSql2 = @"SELECT comb_item_no, item_no, item_qty, memo, other1, other2, other3 
                              FROM t_bd_item_combsplit WHERE other1 = '1'";

            SqlCommand cmd;
            SqlDataReader sdr;
            t_bd_item_combsplit model;

            try
            {
                cmd = new SqlCommand(strSql1, dbHelper.SqlConn);
                try
                {
                    // A failing probe returns 0 before any read, leaving the local combination
                    // table as it was.
                    cmd.ExecuteScalar();
                }
                catch
                {
                    return 0;
                }
                cmd.CommandText = strSql2;
                sdr = cmd.ExecuteReader();
                if (!sdr.HasRows)
                {
                    sdr.Close();
                    return RecordCount;
                }
                while (sdr.Read())
                {
                    model = new t_bd_item_combsplit();
                    model.item_no = sdr["item_no"].ToString().Trim();
                    model.comb_item_no = sdr["comb_item_no"].ToString().Trim();
                    // item_qty must be non-null for Convert.ToDecimal. The remaining columns are
                    // trimmed text.
                    model.item_qty = Convert.ToDecimal(sdr["item_qty"]);
                    model.memo = sdr["memo"].ToString().Trim();
                    model.other1 = sdr["other1"].ToString().Trim();
                    model.other2 = sdr["other2"].ToString().Trim();
                    model.other3 = sdr["other3"].ToString().Trim();
                    list.Add(model);
                }
                sdr.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }

            if (list.Count > 0)
            {
                string strInsSql = "INSERT INTO t_bd_item_combsplit (comb_item_no, item_no, item_qty, memo, other1, other2, other3)\r\n                                     Values(@comb_item_no, @item_no, @item_qty, @memo, @other1, @other2, @other3)";
                try
                {
                    // The local combination rows are cleared only after at least one row was read.
                    dbPosItem.ExecuteSql("DELETE FROM t_bd_item_combsplit");
                    List<SqlLiteTranParam> paramList = new List<SqlLiteTranParam>();
                    SqlLiteTranParam p;
                    System.Data.SQLite.SQLiteParameter[] param;

                    foreach (t_bd_item_combsplit m in list)
                    {
                        p = new SqlLiteTranParam();
                        param = new System.Data.SQLite.SQLiteParameter[]{new System.Data.SQLite.SQLiteParameter("@comb_item_no", m.comb_item_no), 
                                                          new System.Data.SQLite.SQLiteParameter("@item_no", m.item_no),
                                                          new System.Data.SQLite.SQLiteParameter("@item_qty", m.item_qty),
                                                          new System.Data.SQLite.SQLiteParameter("@memo", m.memo),
                                                          new System.Data.SQLite.SQLiteParameter("@other1", m.other1),
                                                          new System.Data.SQLite.SQLiteParameter("@other2", m.other2),
                                                          new System.Data.SQLite.SQLiteParameter("@other3", m.other3)
                        };

                        p.sql = strInsSql;
                        p.param = param;
                        paramList.Add(p);
                    }
                    dbPosItem.ExecuteSqlTran(paramList);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }

            return RecordCount;
        }

        /// <summary>
        /// 获取促销员表资料
        /// </summary>
        /// <returns></returns>
        public int DownLoadSaleManInfo()
        {
            int RecordCount = 0;
            string strSql1 = "SELECT COUNT(*) FROM t_rm_saleman ";
            List<t_rm_saleman> list = new List<t_rm_saleman>();
            // Only salesmen with the single listed status are copied. Salesmen in any other status
            // are dropped from the local copy, because the table is emptied first.
            string strSql2 = "SELECT sale_id, sale_name, sale_status FROM t_rm_saleman WHERE sale_status = '正常'";

            SqlCommand cmd;
            SqlDataReader sdr;
            t_rm_saleman model;

            try
            {
                cmd = new SqlCommand(strSql1, dbHelper.SqlConn);
                try
                {
                    // A failing COUNT probe returns 0 without changing local data.
                    cmd.ExecuteScalar();
                }
                catch
                {
                    return 0;
                }
                cmd.CommandText = strSql2;
                sdr = cmd.ExecuteReader();
                if (!sdr.HasRows)
                {
                    sdr.Close();
                    return RecordCount;
                }
                while (sdr.Read())
                {
                    model = new t_rm_saleman();
                    model.sale_id = sdr["sale_id"].ToString().Trim();
                    model.sale_name = sdr["sale_name"].ToString().Trim();
                    model.sale_status = sdr["sale_status"].ToString().Trim();
                    list.Add(model);
                }
                sdr.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }

            if (list.Count > 0)
            {
                string strInsSql = "INSERT INTO t_rm_saleman (sale_id, sale_name, sale_status)\r\n                                     Values(@sale_id, @sale_name, @sale_status)";

                try
                {
                    // The local salesman table is replaced only when the server returned rows.
                    dbPosItem.ExecuteSql("DELETE FROM t_rm_saleman");
                    List<SqlLiteTranParam> paramList = new List<SqlLiteTranParam>();
                    SqlLiteTranParam p;
                    System.Data.SQLite.SQLiteParameter[] param;
                    foreach (t_rm_saleman m in list)
                    {
                        p = new SqlLiteTranParam();
                        param = new System.Data.SQLite.SQLiteParameter[]{new System.Data.SQLite.SQLiteParameter("@sale_id", m.sale_id), 
                                                          new System.Data.SQLite.SQLiteParameter("@sale_name", m.sale_name),
                                                          new System.Data.SQLite.SQLiteParameter("@sale_status", m.sale_status)
                        };

                        p.sql = strInsSql;
                        p.param = param;
                        paramList.Add(p);
                    }
                    dbPosItem.ExecuteSqlTran(paramList);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            return RecordCount;

        }

        /// <summary>
        /// 获取打印机表资料
        /// </summary>
        /// <returns></returns>
        public int DownLoadPrinterInfo()
        {
            int RecordCount = 0;
            string strSql1 = "SELECT COUNT(*) FROM t_sys_pos_printer ";
            List<t_sys_pos_printer> list = new List<t_sys_pos_printer>();
            // Every printer row is read. The probe above decides only whether the table can be
            // queried at all.
            string strSql2 = "SELECT dev_name, dev_std, port_type, baudrate, parity, databit, stopbit, flag_dtr,\r\n                             flag_rts,printer_hz, printer_type, printer_delay, printer_init, printer_big, printer_cut\r\n                             FROM t_sys_pos_printer";

            SqlCommand cmd;
            SqlDataReader sdr;

            t_sys_pos_printer model;

            try
            {
                cmd = new SqlCommand(strSql1, dbHelper.SqlConn);
                try
                {
                    cmd.ExecuteScalar();
                }
                catch
                {
                    return 0;
                }
                cmd.CommandText = strSql2;
                sdr = cmd.ExecuteReader();
                if (!sdr.HasRows)
                {
                    sdr.Close();
                    return RecordCount;
                }
                while (sdr.Read())
                {

                    model = new t_sys_pos_printer();
                    model.dev_name = sdr["dev_name"].ToString().Trim();
                    // Each numeric and char column is converted with Convert, which throws on
                    // DBNull. Every selected printer row therefore needs values in all these
                    // columns.
                    model.dev_std = Convert.ToInt16(sdr["dev_std"]);
                    model.port_type = sdr["port_type"].ToString().Trim();
                    model.baudrate = Convert.ToInt32(sdr["baudrate"]);
                    model.parity = Convert.ToChar(sdr["parity"]);
                    model.databit = Convert.ToInt16(sdr["databit"]);
                    model.stopbit = Convert.ToInt16(sdr["stopbit"]);
                    model.flag_dtr = Convert.ToInt16(sdr["flag_dtr"]);
                    model.flag_rts = Convert.ToInt16(sdr["flag_rts"]);
                    model.printer_hz = Convert.ToChar(sdr["printer_hz"]);
                    model.printer_type = Convert.ToInt32(sdr["printer_type"]);
                    model.printer_delay = Convert.ToInt32(sdr["printer_delay"]);
                    model.printer_init = sdr["printer_init"].ToString().Trim();
                    model.printer_big = sdr["printer_big"].ToString().Trim();
                    model.printer_cut = sdr["printer_cut"].ToString().Trim();
                    list.Add(model);
                }
                sdr.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }

            if (list.Count > 0)
            {
                string strInsSql = "INSERT INTO t_sys_pos_printer (dev_name, dev_std, port_type, baudrate, parity, databit, stopbit, flag_dtr,\r\n                                    flag_rts,printer_hz, printer_type, printer_delay, printer_init, printer_big, printer_cut)\r\n                                    Values(@dev_name, @dev_std, @port_type, @baudrate, @parity, @databit, @stopbit, @flag_dtr,\r\n                                    @flag_rts, @printer_hz, @printer_type, @printer_delay, @printer_init, @printer_big, @printer_cut)";
                try
                {
                    // The local printer table is cleared only after at least one printer was read.
                    dbPosItem.ExecuteSql("DELETE FROM t_sys_pos_printer");
                    List<SqlLiteTranParam> paramList = new List<SqlLiteTranParam>();
                    SqlLiteTranParam p;
                    System.Data.SQLite.SQLiteParameter[] param;
                    foreach (t_sys_pos_printer m in list)
                    {
                        p = new SqlLiteTranParam();
                        // printer_type and printer_delay are read back through .Value. Both were
                        // assigned from Convert results in the read loop, so they hold values
                        // here.
                        param = new System.Data.SQLite.SQLiteParameter[]{new System.Data.SQLite.SQLiteParameter("@dev_name", m.dev_name), 
                                                          new System.Data.SQLite.SQLiteParameter("@dev_std", m.dev_std),
                                                          new System.Data.SQLite.SQLiteParameter("@port_type", m.port_type),
                                                          new System.Data.SQLite.SQLiteParameter("@baudrate", m.baudrate),
                                                          new System.Data.SQLite.SQLiteParameter("@parity", m.parity.ToString()),
                                                          new System.Data.SQLite.SQLiteParameter("@databit", m.databit),
                                                          new System.Data.SQLite.SQLiteParameter("@stopbit", m.stopbit),
                                                          new System.Data.SQLite.SQLiteParameter("@flag_dtr", m.flag_dtr),
                                                          new System.Data.SQLite.SQLiteParameter("@flag_rts", m.flag_rts),
                                                          new System.Data.SQLite.SQLiteParameter("@printer_hz", m.printer_hz.ToString()),
                                                          new System.Data.SQLite.SQLiteParameter("@printer_type", m.printer_type.Value),
                                                          new System.Data.SQLite.SQLiteParameter("@printer_delay", m.printer_delay.Value),
                                                          new System.Data.SQLite.SQLiteParameter("@printer_init", m.printer_init),
                                                          new System.Data.SQLite.SQLiteParameter("@printer_big", m.printer_big),
                                                          new System.Data.SQLite.SQLiteParameter("@printer_cut", m.printer_cut)
                        };

                        p.sql = strInsSql;
                        p.param = param;
                        paramList.Add(p);
                    }
                    dbPosItem.ExecuteSqlTran(paramList);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }

            return RecordCount;
        }

        /// <summary>
        /// 获取顾客显示屏表资料
        /// </summary>
        /// <returns></returns>
        public int DownLoadDisplayInfo()
        {
            int RecordCount = 0;
            string strSql1 = "SELECT COUNT(*) FROM t_sys_pos_display ";
            List<t_sys_pos_display> list = new List<t_sys_pos_display>();
            // All display rows are read, and every listed column is copied across.
            string strSql2 = "SELECT dev_name, dev_std, port_type, baudrate, parity, databit, stopbit, flag_dtr, flag_rts,\r\n                              disp_lines, disp_lang, disp_length, init_cmd, disp_cmd_10, disp_cmd_11, disp_cmd_12,\r\n                              disp_cmd_20, disp_cmd_21, disp_cmd_22, disp_light, disp_black, disp_price, disp_total,\r\n                              disp_paid, disp_chge, func_sound, sound_cmd1, sound_cmd2, sound_cmd3\r\n                              FROM t_sys_pos_display";

            SqlCommand cmd;
            SqlDataReader sdr;
            t_sys_pos_display model;

            try
            {
                cmd = new SqlCommand(strSql1, dbHelper.SqlConn);
                try
                {
                    cmd.ExecuteScalar();
                }
                catch
                {
                    return 0;
                }
                cmd.CommandText = strSql2;
                sdr = cmd.ExecuteReader();
                if (!sdr.HasRows)
                {
                    sdr.Close();
                    return RecordCount;
                }
                while (sdr.Read())
                {

                    model = new t_sys_pos_display();
                    model.dev_name = sdr["dev_name"].ToString().Trim();
                    // The numeric columns, the parity char and func_sound go through Convert,
                    // which throws on DBNull, so each row needs them filled.
                    model.dev_std = Convert.ToInt16(sdr["dev_std"]);
                    model.port_type = sdr["port_type"].ToString().Trim();
                    model.baudrate = Convert.ToInt32(sdr["baudrate"]);
                    model.parity = Convert.ToChar(sdr["parity"]);
                    model.databit = Convert.ToInt16(sdr["databit"]);
                    model.stopbit = Convert.ToInt16(sdr["stopbit"]);
                    model.flag_dtr = Convert.ToInt16(sdr["flag_dtr"]);
                    model.flag_rts = Convert.ToInt16(sdr["flag_rts"]);
                    model.disp_lines = Convert.ToInt16(sdr["disp_lines"]);
                    model.disp_lang = sdr["disp_lang"].ToString().Trim();
                    model.disp_length = Convert.ToInt16(sdr["disp_length"]);
                    model.init_cmd = sdr["init_cmd"].ToString().Trim();
                    model.disp_cmd_10 = sdr["disp_cmd_10"].ToString().Trim();
                    model.disp_cmd_11 = sdr["disp_cmd_11"].ToString().Trim();
                    model.disp_cmd_12 = sdr["disp_cmd_12"].ToString().Trim();
                    model.disp_cmd_20 = sdr["disp_cmd_20"].ToString().Trim();
                    model.disp_cmd_21 = sdr["disp_cmd_21"].ToString().Trim();
                    model.disp_cmd_22 = sdr["disp_cmd_22"].ToString().Trim();
                    model.disp_light = Convert.ToInt16(sdr["disp_light"]);
                    model.disp_black = sdr["disp_black"].ToString().Trim();
                    model.disp_price = sdr["disp_price"].ToString().Trim();
                    model.disp_total = sdr["disp_total"].ToString().Trim();
                    model.disp_paid = sdr["disp_paid"].ToString().Trim();
                    model.disp_chge = sdr["disp_chge"].ToString().Trim();
                    model.func_sound = Convert.ToInt16(sdr["func_sound"]);
                    model.sound_cmd1 = sdr["sound_cmd1"].ToString().Trim();
                    model.sound_cmd2 = sdr["sound_cmd2"].ToString().Trim();
                    model.sound_cmd3 = sdr["sound_cmd3"].ToString().Trim();
                    list.Add(model);
                }
                sdr.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }

            if (list.Count > 0)
            {
                string strInsSql = "INSERT INTO t_sys_pos_display (dev_name, dev_std, port_type, baudrate, parity, databit, stopbit, flag_dtr,\r\n                                    flag_rts, disp_lines, disp_lang, disp_length, init_cmd, disp_cmd_10, disp_cmd_11, disp_cmd_12,\r\n                                    disp_cmd_20, disp_cmd_21, disp_cmd_22, disp_light, disp_black, disp_price, disp_total,\r\n                                    disp_paid, disp_chge, func_sound, sound_cmd1, sound_cmd2, sound_cmd3)\r\n                                    Values(@dev_name, @dev_std, @port_type, @baudrate, @parity, @databit, @stopbit, @flag_dtr,\r\n                                    @flag_rts, @disp_lines, @disp_lang, @disp_length, @init_cmd, @disp_cmd_10, @disp_cmd_11, @disp_cmd_12,\r\n                                    @disp_cmd_20, @disp_cmd_21, @disp_cmd_22, @disp_light, @disp_black, @disp_price, @disp_total,\r\n                                    @disp_paid, @disp_chge, @func_sound, @sound_cmd1, @sound_cmd2, @sound_cmd3)";

                try
                {
                    // The local display table is replaced only when rows came back from the
                    // server.
                    dbPosItem.ExecuteSql("DELETE FROM t_sys_pos_display");
                    List<SqlLiteTranParam> paramList = new List<SqlLiteTranParam>();
                    SqlLiteTranParam p;
                    System.Data.SQLite.SQLiteParameter[] param;
                    foreach (t_sys_pos_display m in list)
                    {
                        p = new SqlLiteTranParam();
                        // Fields read back through .Value were each assigned from a Convert call
                        // in the read loop, so none of them is empty here.
                        param = new System.Data.SQLite.SQLiteParameter[]{new System.Data.SQLite.SQLiteParameter("@dev_name", m.dev_name), 
                                                          new System.Data.SQLite.SQLiteParameter("@dev_std", m.dev_std),
                                                          new System.Data.SQLite.SQLiteParameter("@port_type", m.port_type),
                                                          new System.Data.SQLite.SQLiteParameter("@baudrate", m.baudrate.Value),
                                                          new System.Data.SQLite.SQLiteParameter("@parity", m.parity.ToString()),
                                                          new System.Data.SQLite.SQLiteParameter("@databit", m.databit.Value),
                                                          new System.Data.SQLite.SQLiteParameter("@stopbit", m.stopbit.Value),
                                                          new System.Data.SQLite.SQLiteParameter("@flag_dtr", m.flag_dtr.Value),
                                                          new System.Data.SQLite.SQLiteParameter("@flag_rts", m.flag_rts.Value),
                                                          new System.Data.SQLite.SQLiteParameter("@disp_lines", m.disp_lines.Value),
                                                          new System.Data.SQLite.SQLiteParameter("@disp_lang", m.disp_lang),
                                                          new System.Data.SQLite.SQLiteParameter("@disp_length", m.disp_length.Value),
                                                          new System.Data.SQLite.SQLiteParameter("@init_cmd", m.init_cmd),
                                                          new System.Data.SQLite.SQLiteParameter("@disp_cmd_10", m.disp_cmd_10),
                                                          new System.Data.SQLite.SQLiteParameter("@disp_cmd_11", m.disp_cmd_11),
                                                          new System.Data.SQLite.SQLiteParameter("@disp_cmd_12", m.disp_cmd_12),
                                                          new System.Data.SQLite.SQLiteParameter("@disp_cmd_20", m.disp_cmd_20),
                                                          new System.Data.SQLite.SQLiteParameter("@disp_cmd_21", m.disp_cmd_21),
                                                          new System.Data.SQLite.SQLiteParameter("@disp_cmd_22", m.disp_cmd_22),
                                                          new System.Data.SQLite.SQLiteParameter("@disp_light", m.disp_light.Value),
                                                          new System.Data.SQLite.SQLiteParameter("@disp_black", m.disp_black),
                                                          new System.Data.SQLite.SQLiteParameter("@disp_price", m.disp_price),
                                                          new System.Data.SQLite.SQLiteParameter("@disp_total", m.disp_total),
                                                          new System.Data.SQLite.SQLiteParameter("@disp_paid", m.disp_paid),
                                                          new System.Data.SQLite.SQLiteParameter("@disp_chge", m.disp_chge),
                                                          new System.Data.SQLite.SQLiteParameter("@func_sound", m.func_sound.Value),
                                                          new System.Data.SQLite.SQLiteParameter("@sound_cmd1", m.sound_cmd1),
                                                          new System.Data.SQLite.SQLiteParameter("@sound_cmd2", m.sound_cmd2),
                                                          new System.Data.SQLite.SQLiteParameter("@sound_cmd3", m.sound_cmd3)
                        };

                        p.sql = strInsSql;
                        p.param = param;
                        paramList.Add(p);
                    }
                    dbPosItem.ExecuteSqlTran(paramList);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }

            return RecordCount;
        }

        /// <summary>
        /// 是否存在表
        /// </summary>
        /// <param name="tableName"></param>
        /// <returns></returns>
        public bool isExistTable(string tableName)
        {
            // The name is placed inside an OBJECT_ID lookup for a dbo user table (type 'U').
            // Single quotes are doubled so the name stays inside the literal, so a'b becomes a''b,
            // and a null name becomes "".
            string strSql = "SELECT * FROM sysobjects WHERE (id = OBJECT_ID(N'[dbo].[" + (tableName ?? "").Replace("'", "''") + "]')) AND (type in (N'U'))";

            // IsConnected decides between a real lookup on the server and a fixed answer.
            if (IsConnected)
            {
                object obj = dbHelper.GetSingle(strSql);
                // A null result from GetSingle means no user table of that name exists.
                if (Object.Equals(obj, null))
                {
                    return false;
                }
                return true;
            }
            else
            {
                // When not connected this returns true without checking, so offline the table is
                // always reported as present.
                return true;
            }
        }

        /// <summary>
        /// 创建打印机表
        /// </summary>
        public void CreatePosPrinterTable()
        {
            // This DDL is run against the SQL Server connection. It gives the printer table an
            // identity flowid and makes dev_name the primary key, so device names must be unique.
            string strSql = @"create table t_sys_pos_printer (
                                flowid        integer identity,
                                dev_name      varchar(60) not null,
                                dev_std       smallint    not null,
                                port_type     varchar(3)  not null,
                                baudrate      numeric(8)  null,
                                parity        char(1)  null,
                                databit       smallint null,
                                stopbit       smallint null,
                                flag_dtr      smallint null,
                                flag_rts      smallint null,
                                printer_hz    char(1)  null,
                                printer_type  integer  null,
                                printer_delay integer  null,
                                printer_init  varchar(40) null,
                                printer_big   varchar(40) null,
                                printer_cut   varchar(40) null,
                                constraint PK_T_SYS_POS_PRINTER primary key (dev_name))";
            try
            {
                dbHelper.ExecuteSql(strSql);
            }
            catch (Exception ex)
            {
                // The original exception is replaced by a new Exception carrying only its message,
                // so its type and inner details are dropped.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 创建显示器
        /// </summary>
        public void CreatePosDisplayTable()
        {
            // The display table uses the same layout as the printer table for its port settings,
            // with disp_light defaulting to 0 and dev_name as primary key.
            string strSql = @"create table t_sys_pos_display (
                                flowid integer identity,
                                dev_name varchar(60) not null,
                                dev_std smallint  not null,
                                port_type varchar(3) not null,
                                baudrate numeric(8) null,
                                parity char(1) null,
                                databit smallint null,
                                stopbit smallint null,
                                flag_dtr smallint null,
                                flag_rts smallint null,
                                disp_lines smallint null,
                                disp_lang varchar(4) null,
                                disp_length smallint null,
                                init_cmd varchar(30) null,
                                disp_cmd_10 varchar(30) null,
                                disp_cmd_11 varchar(30) null,
                                disp_cmd_12 varchar(30) null,
                                disp_cmd_20 varchar(30) null,
                                disp_cmd_21 varchar(30) null,
                                disp_cmd_22 varchar(30) null,
                                disp_light smallint default(0),
                                disp_black varchar(40) null,
                                disp_price varchar(40) null,
                                disp_total varchar(40) null,
                                disp_paid varchar(40) null,
                                disp_chge varchar(40) null,
                                func_sound smallint null,
                                sound_cmd1 varchar(40) null,
                                sound_cmd2 varchar(40) null,
                                sound_cmd3 varchar(40) null,
                                constraint PK_T_SYS_POS_DISPLAY primary key (dev_name)
                                )";

            try
            {
                dbHelper.ExecuteSql(strSql);
            }
            catch (Exception ex)
            {
                // As with the printer table, errors are rethrown as a plain Exception with only
                // the message.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 压缩数据库
        /// </summary>
        public void Vacuum()
        {
            try
            {
                // VACUUM rebuilds the local SQLite file to reclaim free space. Any exception from
                // it is swallowed, so a failed compaction never reaches the caller.
                dbPosItem.ExecuteSql("vacuum;");
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// 获取后台系统参数表的所有参数，传到PosClass中
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, string> GetSysParameters()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // The same statement is used on both sides, so the server and the local store must
            // both hold t_sys_system with these two columns.
            string strSql = "select sys_var_id,sys_var_value from t_sys_system";
            // When connected, parameters come from the server. Otherwise they come from the local
            // copy written by DownLoadSysParam.
            if (IsConnected) //链接中
            {
                SqlDataReader sdr = dbHelper.ExecuteReader(strSql);
                string strId, strValue;
                while (sdr.Read())
                {
                    // Keys are upper-cased and trimmed, so ids that differ only in case or padding
                    // become one key. Dictionary.Add then throws on the second one, for example
                    // abc and ABC.
                    strId = sdr["sys_var_id"].ToString().ToUpper().Trim();
                    strValue = sdr["sys_var_value"].ToString().Trim();
                    dic.Add(strId, strValue);
                }
                // Exceptions on the server path propagate as they are, before this Close is
                // reached.
                sdr.Close();
            }
            else //断开脱机
            {
                try
                {
                    // dbPosItem.QueryReader runs the query on the local SQLite store.
                    System.Data.SQLite.SQLiteDataReader sdr = dbPosItem.QueryReader(strSql); 
                    string strId, strValue;
                    while (sdr.Read())
                    {
                        strId = sdr["sys_var_id"].ToString().ToUpper().Trim();
                        strValue = sdr["sys_var_value"].ToString().Trim();
                        dic.Add(strId, strValue);
                    }
                    sdr.Close();
                }
                catch (System.Data.SQLite.SQLiteException sqlEx)
                {
                    // SQLite errors are rethrown as a plain Exception carrying only their message.
                    throw new Exception(sqlEx.Message);
                }
            }
            return dic;
        }

        /// <summary>
        /// 设置服务器端商品档数据库的版本，方便更新通讯端和客户端没有下载完整数据。每次都判断不是太好办
        /// </summary>
        /// <param name="isInsert">是否插入</param>
        public bool SetItemDBVersion(bool isInsert)
        {
            // The version value is the current local time in the default string format of the
            // current culture.
            string strDbVersion = System.DateTime.Now.ToString();
            string strSql;

            // The key and the display name are fixed literals embedded in the SQL text, and only
            // the value is passed as a parameter.
            string strSysVarId = "tempitem_version";
            string sysVarName = "后台获取item.db日期";
            SqlParameter colVal;
            SqlCommand cmd;

            // isInsert selects an INSERT of a new parameter row. Otherwise the existing row with
            // this key is updated.
            if (isInsert)
            {
                strSql = "INSERT INTO t_sys_system (sys_var_id,sys_var_name, sys_var_value) Values('" + strSysVarId + "','" + sysVarName + "', @sys_var_value)";
            }
            else
            {
                // An UPDATE that matches no row affects 0 rows, so the method then returns false.
                strSql = "UPDATE t_sys_system SET sys_var_value=@sys_var_value  WHERE sys_var_id='" + strSysVarId + "'";
            }

            // Nothing is written unless connected. The method needs dbHelper.SqlConn to be open,
            // because it is used here without opening it.
            if (IsConnected)//链接中
            {
                colVal = new SqlParameter("@sys_var_value", strDbVersion);
                cmd = new SqlCommand();
                cmd.CommandText = strSql;
                cmd.Connection = dbHelper.SqlConn;
                cmd.Parameters.Add(colVal);
                // true means at least one row was inserted or updated.
                return (cmd.ExecuteNonQuery() > 0);
            }
            // When disconnected, no statement runs and false is returned.
            return false;
        }

        /// <summary>
        /// 获取下载的商品数据库zip格式的文件流，方便客户端使用进度条解压缩商品数据库
        /// </summary>
        /// <returns></returns>
        public byte[] GetItemZipFileBody()
        {
            // retbyte stays null unless a row is read successfully, so null is the result for
            // every failure or missing file.
            byte[] retbyte = null;
            bool opened = false;

            try
            {
                SqlCommand cmd = new SqlCommand();
                // The blob is looked up by a fixed system name and file name, and only the first
                // matching row is read.
                cmd.CommandText = "select filebody from sys_verfile where systemname = 'POS.net item.db' and filename = 'item.zip'";
                // A 300-second timeout gives a large blob time to transfer, since the default
                // command timeout is much shorter.
                cmd.CommandTimeout = 300;
                cmd.Connection = dbHelper.SqlConn;
                // The connection is opened here only if it is not already open, and then closed
                // in the finally block.
                if (dbHelper.SqlConn.State != ConnectionState.Open)
                {
                    dbHelper.SqlConn.Open();
                    opened = true;
                }
                SqlDataReader sdr = cmd.ExecuteReader();
                if (!Object.Equals(sdr, null))
                {
                    if (sdr.Read())
                    {
                        // GetSqlBytes(0).Value throws when filebody is NULL. The empty catch below
                        // absorbs that and any other error, so the caller gets null.
                        retbyte = sdr.GetSqlBytes(0).Value;
                    }
                    sdr.Close();
                }
            }
            catch
            { }
            finally
            {
                try
                {
                    // The connection is closed only when this method opened it, and any error from
                    // Close is ignored.
                    if (opened && dbHelper.SqlConn.State == ConnectionState.Open)
                        dbHelper.SqlConn.Close();
                }
                catch
                { }
            }
            // Callers must treat null as "no file available", since exceptions never leave this
            // method.
            return retbyte;
        }
    }
}
