using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Ax.UI;

namespace PubConsole
{
    /// <summary>
    /// 按调用方模块取数据库和参数
    /// </summary>
    public static class GPubClass
    {
        public static DBHelper GetHelper(SpContext spCon, InterfaceFlag iFlag)
        {
            // Only the Prom module is served. Any other flag throws instead of returning a helper.
            if (iFlag != InterfaceFlag.Prom)
                throw new NotSupportedException(iFlag.ToString());
            return spCon.SParam.dbHelper;
        }

        public static string GetParam(SpContext spCon, StrFlag flag, InterfaceFlag iFlag)
        {
            if (iFlag != InterfaceFlag.Prom)
                throw new NotSupportedException(iFlag.ToString());
            switch (flag)
            {
                case StrFlag.OperID:
                    return spCon.SParam.OperId;
            }
            // Only OperID is mapped; every other flag yields an empty string, never null.
            return string.Empty;
        }
    }

    /// <summary>
    /// 操作员的表格列设置（t_pub_sys_columns）
    /// </summary>
    public class SYSColumnsBll
    {
        private readonly DBHelper _helper;

        public SYSColumnsBll(DBHelper helper)
        {
            _helper = helper;
        }

        public DataTable SelectTableColumn(string operId, string frmId, int tableId)
        {
            string sql = "select col_id,col_name,col_width,col_visible,col_print from t_pub_sys_columns where frm_id=@frm_id and table_id=@table_id and oper_id=@oper_id";
            // Null ids become empty strings, so the query matches rows saved with empty keys.
            return _helper.GetData(sql, new SqlParameter[] { new SqlParameter("@frm_id", frmId ?? ""), new SqlParameter("@table_id", tableId), new SqlParameter("@oper_id", operId ?? "") });
        }

        /// <summary>保存列设置（各项为逗号分隔的列表）</summary>
        public void SaveTableColumn(string operId, string frmId, string frmName, int tableId, string colId, string colName, string colWidth, string colVisible, string colPrint)
        {
            // The delete and insert run as one batch, so each operator, form and table keeps at
            // most one row, and saving replaces it whole.
            string sql = @"delete from t_pub_sys_columns where frm_id=@frm_id and table_id=@table_id and oper_id=@oper_id;
                           insert into t_pub_sys_columns(frm_id,table_id,oper_id,frm_name,oper_date,col_id,col_name,col_width,col_visible,col_print)
                           values(@frm_id,@table_id,@oper_id,@frm_name,getdate(),@col_id,@col_name,@col_width,@col_visible,@col_print)";
            _helper.ExecuteSql(sql, new SqlParameter[] {
                new SqlParameter("@frm_id", frmId ?? ""), new SqlParameter("@table_id", tableId), new SqlParameter("@oper_id", operId ?? ""),
                new SqlParameter("@frm_name", frmName ?? ""), new SqlParameter("@col_id", colId ?? ""), new SqlParameter("@col_name", colName ?? ""),
                new SqlParameter("@col_width", colWidth ?? ""), new SqlParameter("@col_visible", colVisible ?? ""), new SqlParameter("@col_print", colPrint ?? "") });
        }

        /// <summary>删除列设置（恢复默认）</summary>
        public void DeleteTableColumn(string operId, string frmId, int tableId)
        {
            _helper.ExecuteSql("delete from t_pub_sys_columns where frm_id=@frm_id and table_id=@table_id and oper_id=@oper_id",
                new SqlParameter[] { new SqlParameter("@frm_id", frmId ?? ""), new SqlParameter("@table_id", tableId), new SqlParameter("@oper_id", operId ?? "") });
        }
    }

    /// <summary>
    /// 商品资料
    /// </summary>
    public class BDItemInfoBll
    {
        private readonly DBHelper _helper;

        public BDItemInfoBll(DBHelper helper)
        {
            _helper = helper;
        }

        /// <summary>
        /// 按货号、自编码、条码或名称模糊查找正常状态的商品，返回个数；只有一个时 itemNo 为它的货号
        /// </summary>
        public int GetItemNumByLike(string text, string transNo, string statusSql, out string itemNo)
        {
            itemNo = string.Empty;
            // Top 2 is enough to tell none, one or many apart. A result of 2 means "two or more",
            // not an exact count.
            string sql = "select top 2 a.item_no from t_bd_item_info a where (a.item_no like @like or a.item_subno like @like or a.barcode like @like or a.item_name like @like)";
            if (!string.IsNullOrEmpty(statusSql))
                sql += " and a." + statusSql.Replace("t_bd_item_info.", "");
            // The text is wrapped in % on both sides for a contains search. Empty text becomes
            // "%%", which matches any non-null value.
            DataTable dt = _helper.GetData(sql, new SqlParameter[] { new SqlParameter("@like", "%" + (text ?? "") + "%") });
            if (dt.Rows.Count == 1)
                itemNo = SISString.TryStr(dt.Rows[0]["item_no"]).Trim();
            return dt.Rows.Count;
        }

        /// <summary>
        /// 选择商品用的列表：按货号、自编码、条码或名称模糊查找，带门店售价、进价和库存（qtyBranch 为 GenBranchList 的门店列表，空表示全部）
        /// </summary>
        public DataTable GetItemSelectData(string text, string branchNo, string statusSql, string qtyBranch, int branchLen, string productId)
        {
            // This is a correlated sum per item. The outer isnull turns "no stock rows" into 0
            // instead of null.
            string stock = "select sum(isnull(s.stock_qty,0)) from t_im_branch_stock s where s.item_no=a.item_no";
            if (!string.IsNullOrEmpty(qtyBranch))
            {
                // For products listed in PrefixBranchProducts, stock is matched on the first
                // branchLen characters of branch_no, so qtyBranch then holds prefixes. For
                // example, branchLen 4 compares "000101" as "0001". In both cases qtyBranch must
                // already be a parenthesised list.
                if (!string.IsNullOrEmpty(productId) && PromSheetMasterBll.PrefixBranchProducts.IndexOf(productId) >= 0)
                    stock += " and left(s.branch_no," + branchLen.ToString() + ") in " + qtyBranch;
                else
                    stock += " and s.branch_no in " + qtyBranch;
            }
            // A branch price overrides the item's own price. The left join keeps items that have
            // no branch price.
            string sql = "select top 500 a.item_no,a.item_subno,a.item_name,a.unit_no,a.item_size,sale_price=isnull(b.sale_price,a.sale_price),price=isnull(b.price,a.price),stock_qty=isnull((" + stock + "),0)"
                + " from t_bd_item_info a left join t_pc_branch_price b on a.item_no=b.item_no and b.branch_no=@branch_no"
                + " where (a.item_no like @like or a.item_subno like @like or a.barcode like @like or a.item_name like @like)";
            if (!string.IsNullOrEmpty(statusSql))
                sql += " and a." + statusSql.Replace("t_bd_item_info.", "");
            return _helper.GetData(sql + " order by a.item_no", new SqlParameter[] { new SqlParameter("@branch_no", branchNo ?? ""), new SqlParameter("@like", "%" + (text ?? "") + "%") });
        }
    }

    /// <summary>
    /// AES 加解密（CBC，密钥和向量为 16 字节文本，密文为 Base64）
    /// </summary>
    public static class SIEntrypt
    {
        public static string EncodeAES(string text, string key, string iv)
        {
            using (Aes aes = Aes.Create())
            {
                // Key and IV are the UTF-8 bytes of the text, so multi-byte characters change the
                // length. The key must come out 16, 24 or 32 bytes and the IV 16 bytes, or the
                // setter throws.
                aes.Key = Encoding.UTF8.GetBytes(key);
                aes.IV = Encoding.UTF8.GetBytes(iv);
                byte[] data = Encoding.UTF8.GetBytes(text ?? string.Empty);
                using (ICryptoTransform enc = aes.CreateEncryptor())
                    return Convert.ToBase64String(enc.TransformFinalBlock(data, 0, data.Length));
            }
        }

        public static string DecodeAES(string text, string key, string iv)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Key = Encoding.UTF8.GetBytes(key);
                aes.IV = Encoding.UTF8.GetBytes(iv);
                // Malformed Base64 throws FormatException. A wrong key or IV usually surfaces as a
                // padding CryptographicException.
                byte[] data = Convert.FromBase64String(text ?? string.Empty);
                using (ICryptoTransform dec = aes.CreateDecryptor())
                    return Encoding.UTF8.GetString(dec.TransformFinalBlock(data, 0, data.Length));
            }
        }
    }
}
