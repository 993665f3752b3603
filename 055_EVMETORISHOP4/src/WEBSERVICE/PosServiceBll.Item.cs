using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using JALVINO.XN6.Entity;

namespace EVMETOR.ISHOP4.WEBSERVICE
{
    /// <summary>
    /// 商品档案与基础资料: t_bd_item_info, t_bd_item_barcode, t_bd_item_cls, t_bd_item_brand, t_bd_supcust_info,
    /// t_bd_base_code (type_no: "JJ" 季节, "CZ" 尺码组 / "SI" 尺码, "CO" 花色, "MA" 材质), t_bd_color_group,
    /// t_bd_payment_info, t_bd_auto_subno (automatic item numbers).
    /// </summary>
    public partial class PosServiceBll
    {
        #region 检查

        /// <summary>
        /// A count above zero means in use; the same test serves item names and barcodes below.
        /// </summary>
        public bool ExistItemNo(string itemNo)
        {
            return PosDb.Int(PosDb.Scalar("select count(*) from t_bd_item_info where item_no=@item_no", "@item_no", itemNo)) > 0;
        }

        public bool ExistItemName(string itemName)
        {
            return PosDb.Int(PosDb.Scalar("select count(*) from t_bd_item_info where item_name=@item_name", "@item_name", itemName)) > 0;
        }

        public bool ExistBarCode(string barCode)
        {
            return PosDb.Int(PosDb.Scalar("select count(*) from t_bd_item_barcode where item_barcode=@item_barcode", "@item_barcode", barCode)) > 0;
        }

        #endregion

        #region 商品档案

        /// <summary>
        /// Name/value pairs for PosDb. Every column in ItemFields needs its "@" pair here, because
        /// both the insert and the update build their parameter names from ItemFields.
        /// </summary>
        private static object[] ItemArgs(t_bd_item_info item)
        {
            return new object[]
            {
                "@item_no", item.item_no, "@item_subno", item.item_subno, "@item_name", item.item_name, "@item_subname", item.item_subname,
                "@item_rem", item.item_rem, "@item_clsno", item.item_clsno, "@item_brand", item.item_brand, "@main_supcust", item.main_supcust,
                "@unit_no", item.unit_no, "@item_size", item.item_size, "@product_area", item.product_area, "@purchase_spec", item.purchase_spec,
                "@price", item.price, "@sale_price", item.sale_price, "@base_price", item.base_price, "@vip_price", item.vip_price,
                "@sale_min_price", item.sale_min_price, "@measure_flag", item.measure_flag, "@combine_sta", item.combine_sta,
                "@en_dis", item.en_dis, "@change_price", item.change_price, "@vip_acc_flag", item.vip_acc_flag, "@item_sup_flag", item.item_sup_flag,
                "@branch_sale", item.branch_sale, "@status", item.status, "@item_season", item.item_season, "@item_mater", item.item_mater,
                "@color_group", item.color_group, "@size_group", item.size_group, "@oper_id", item.oper_id, "@now", DateTime.Now
            };
        }

        /// <summary>
        /// item_no is left out on purpose: the insert names it first, and the update uses it as the
        /// key.
        /// </summary>
        private const string ItemFields = "item_subno,item_name,item_subname,item_rem,item_clsno,item_brand,main_supcust,unit_no,item_size,product_area,purchase_spec,price,sale_price,base_price,vip_price,sale_min_price,measure_flag,combine_sta,en_dis,change_price,vip_acc_flag,item_sup_flag,branch_sale,status,item_season,item_mater,color_group,size_group,oper_id";

        /// <summary>
        /// A new item and its barcode (item_subno): false when the item number, or the barcode, stands already.
        /// </summary>
        public bool InsertItem(t_bd_item_info item)
        {
            // item_subno also serves as the item's first barcode, so a barcode already in
            // t_bd_item_barcode blocks the insert just as an existing item number does.
            if (item == null || string.IsNullOrEmpty(item.item_no) || ExistItemNo(item.item_no)
                || (!string.IsNullOrEmpty(item.item_subno) && ExistBarCode(item.item_subno)))
            {
                return false;
            }
            // The same field list with "@" in front, e.g. "item_subno,item_name" becomes
            // "@item_subno,@item_name".
            string values = string.Join(",", ItemFields.Split(',').Select(f => "@" + f));
            // The item row and its barcode row are written under one transaction.
            return PosDb.InTransaction((conn, tran) =>
            {
                PosDb.Execute(conn, tran, "insert into t_bd_item_info(item_no," + ItemFields + ",build_date,modify_date) values(@item_no," + values + ",@now,@now)", ItemArgs(item));
                if (!string.IsNullOrEmpty(item.item_subno))
                {
                    PosDb.Execute(conn, tran, "insert into t_bd_item_barcode(item_no,item_barcode) values(@item_no,@item_barcode)",
                        "@item_no", item.item_no, "@item_barcode", item.item_subno);
                }
                return true;
            });
        }

        /// <summary>Changes the item's fields; false for an unknown item.</summary>
        public bool UpdateItem(t_bd_item_info item)
        {
            if (item == null || string.IsNullOrEmpty(item.item_no))
            {
                return false;
            }
            string sets = string.Join(",", ItemFields.Split(',').Select(f => f + "=@" + f));
            // build_date is not set, so an update keeps the creation date. Returns false when no
            // row has this item_no.
            return PosDb.Execute("update t_bd_item_info set " + sets + ",modify_date=@now where item_no=@item_no", ItemArgs(item)) > 0;
        }

        #endregion

        #region 基础资料

        /// <summary>
        /// Tables are named before they are returned, since a DataTable without a TableName cannot
        /// be written as XML.
        /// </summary>
        private static DataTable Named(DataTable dt, string name)
        {
            dt.TableName = name;
            return dt;
        }

        public DataTable GetItemCls()
        {
            return Named(PosDb.Query("select item_clsno, item_clsname, item_flag, cls_parent, display_flag from t_bd_item_cls order by item_clsno"), "t_bd_item_cls");
        }

        public DataTable GetItemClsByID(string itemCls)
        {
            return Named(PosDb.Query("select * from t_bd_item_cls where item_clsno=@item_clsno", "@item_clsno", itemCls), "t_bd_item_cls");
        }

        public DataTable GetItemBrand()
        {
            return Named(PosDb.Query("select * from t_bd_item_brand order by item_brand"), "t_bd_item_brand");
        }

        public DataTable GetItemBrandByID(string itemBrand)
        {
            return Named(PosDb.Query("select * from t_bd_item_brand where item_brand=@item_brand", "@item_brand", itemBrand), "t_bd_item_brand");
        }

        /// <summary>The suppliers (t_bd_supcust_info, supcust_flag "S").</summary>
        public DataTable GetItemSup()
        {
            return Named(PosDb.Query("select * from t_bd_supcust_info where supcust_flag='S' order by supcust_no"), "t_bd_supcust_info");
        }

        public DataTable GetSupCustInfoByID(string supcustNo)
        {
            return Named(PosDb.Query("select * from t_bd_supcust_info where supcust_no=@supcust_no", "@supcust_no", supcustNo), "t_bd_supcust_info");
        }

        /// <summary>The supplier's sale way (经销/代销/联营 ...), "" when unknown.</summary>
        public string GetSupSaleWay(string supcustNo)
        {
            return PosDb.Str(PosDb.Scalar("select sale_way from t_bd_supcust_info where supcust_no=@supcust_no and supcust_flag='S'", "@supcust_no", supcustNo));
        }

        private static DataTable BaseCodes(string typeNo, string codeId, string name)
        {
            // A null codeId is sent as "" so that the "@code_id=''" branch returns every code of
            // the type. A null would match no row.
            return Named(PosDb.Query("select type_no, code_id, code_name, english_name, code_type, memo from t_bd_base_code where type_no=@type_no and (@code_id='' or code_id=@code_id) order by code_id",
                "@type_no", typeNo, "@code_id", codeId ?? string.Empty), name);
        }

        /// <summary>Seasons (base code "JJ"); codeId "" = all.</summary>
        public DataTable GetItemSeason(string codeId)
        {
            return BaseCodes("JJ", codeId, "ItemSeason");
        }

        /// <summary>Materials (base code "MA"); codeId "" = all.</summary>
        public DataTable GetItemMater(string codeId)
        {
            return BaseCodes("MA", codeId, "ItemMater");
        }

        public DataTable GetColorGroup()
        {
            return Named(PosDb.Query("select color_group_id, color_group_name from t_bd_color_group order by color_group_id"), "ColorGroup");
        }

        /// <summary>The colours (base code "CO") of a colour group; colorId "" = all of it.</summary>
        public DataTable GetColorGroupDetail(string colorGroup, string colorId)
        {
            return Named(PosDb.Query(@"select c.code_id, c.code_name, g.color_group_id from t_bd_color_group_detail g
 inner join t_bd_base_code c on c.code_id=g.color_id and c.type_no='CO' where g.color_group_id=@group and (@code_id='' or c.code_id=@code_id) order by c.code_id",
                "@group", colorGroup, "@code_id", colorId ?? string.Empty), "ColorGroupDetail");
        }

        /// <summary>Size groups (base code "CZ").</summary>
        public DataTable GetSizeGroup()
        {
            return BaseCodes("CZ", string.Empty, "SizeGroup");
        }

        /// <summary>The sizes (base code "SI") of a size group; sizeId "" = all of it.</summary>
        public DataTable GetSizeGroupDetail(string sizeGroup, string sizeId)
        {
            return Named(PosDb.Query("select code_id, code_name, size_group_id from t_bd_base_code where type_no='SI' and size_group_id=@group and (@code_id='' or code_id=@code_id) order by code_id",
                "@group", sizeGroup, "@code_id", sizeId ?? string.Empty), "SizeGroupDetail");
        }

        /// <summary>The payment ways; strWhere is the tool's filter on t_bd_payment_info, as sent.</summary>
        public DataTable GetPaymentInfo(string strWhere)
        {
            string sql = "select * from t_bd_payment_info";
            // A blank or whitespace-only filter means no where clause, so every payment way is
            // returned.
            if (!string.IsNullOrWhiteSpace(strWhere))
            {
                sql += " where " + strWhere;
            }
            return Named(PosDb.Query(sql + " order by pay_way"), "t_bd_payment_info");
        }

        #endregion

        #region 助记码

        /// <summary>The spelling initials (助记码) of a text: the pinyin initial of each Chinese character, other letters and digits as they are.</summary>
        public string getZJMCode(string strChar)
        {
            var sb = new StringBuilder();
            Encoding gb;
            try
            {
                // GetEncoding throws where the GB2312 code page is not available. Then only ASCII
                // letters and digits come out.
                gb = Encoding.GetEncoding("GB2312");
            }
            catch (Exception)
            {
                gb = null;
            }
            foreach (char c in strChar ?? string.Empty)
            {
                // ASCII letters and digits are kept in upper case; spaces and punctuation are
                // dropped.
                if (c < 128)
                {
                    if (char.IsLetterOrDigit(c)) sb.Append(char.ToUpperInvariant(c));
                    continue;
                }
                if (gb == null) continue;
                byte[] b = gb.GetBytes(c.ToString());
                // A character GB2312 cannot encode becomes a single replacement byte, so it is
                // skipped here.
                if (b.Length < 2) continue;
                // Lead byte times 256 plus trail byte, e.g. bytes 0xB1 and 0x20 give 0xB120. Codes
                // outside the table give '\0' and add nothing.
                char initial = PinyinInitial(b[0] * 256 + b[1]);
                if (initial != '\0') sb.Append(initial);
            }
            return sb.ToString();
        }

        /// <summary>The initial of a GB2312 level-1 character by its code range.</summary>
        internal static char PinyinInitial(int code)
        {
            // starts has one entry more than letters. starts[i] is the first code of letters[i],
            // and the last entry only closes the final range.
            int[] starts = { 0xB0A1, 0xB0C5, 0xB2C1, 0xB4EE, 0xB6EA, 0xB7A2, 0xB8C1, 0xB9FE, 0xBBF7, 0xBFA6, 0xC0AC, 0xC2E8,
                0xC4C3, 0xC5B6, 0xC5BE, 0xC6DA, 0xC8BB, 0xC8F6, 0xCBFA, 0xCDDA, 0xCEF4, 0xD1B9, 0xD4D1, 0xD7FA };
            // letters has no I, U or V, so its index follows starts, not the alphabet.
            const string letters = "ABCDEFGHJKLMNOPQRSTWXYZ";
            if (code < starts[0] || code >= starts[starts.Length - 1]) return '\0';
            // Scanning down from the top returns the letter of the highest start at or below the
            // code.
            for (int i = letters.Length - 1; i >= 0; i--)
            {
                if (code >= starts[i]) return letters[i];
            }
            return '\0';
        }

        #endregion

        #region 自动编码

        /// <summary>An automatic item number (autoFlg "itemno") or barcode ("subno") by the rule supSet.</summary>
        public string AutoItemNo(string supSet, string clsNo, string autoFlg)
        {
            return AutoItemNo(supSet, clsNo, autoFlg, string.Empty, string.Empty);
        }

        /// <summary>
        /// An automatic number by the rule supSet ("scheme/start/…/order/digits/PLU check/supplier digits"):
        /// scheme "gd" a fixed start, "cls" the first digits of the class, "hh" the last digits of newAutoFunc (an
        /// item number), followed by the next serial of t_bd_auto_subno; for item numbers the supplier's last
        /// digits may follow the start and a PLU check digit may end it. Numbers in use are skipped; "" when the
        /// serial no longer fits the digits.
        /// </summary>
        public string AutoItemNo(string supSet, string clsNo, string autoFlg, string supNo, string newAutoFunc)
        {
            // Each NextAutoNo call stores its serial even when the number turns out to be taken,
            // so a taken number is used up. Gives up with "" after 1000 taken numbers.
            for (int attempt = 0; attempt < 1000; attempt++)
            {
                string no = NextAutoNo(supSet ?? string.Empty, supNo ?? string.Empty, clsNo ?? string.Empty, newAutoFunc ?? string.Empty, autoFlg ?? string.Empty);
                if (string.IsNullOrEmpty(no))
                {
                    return string.Empty;
                }
                bool itemNo = autoFlg == "itemno";
                // Item numbers must be free both as item_no and as a barcode. Barcodes are only
                // checked against item_subno.
                bool used = PosDb.Int(PosDb.Scalar(itemNo ? "select count(*) from t_bd_item_info where item_no=@no" : "select count(*) from t_bd_item_info where item_subno=@no", "@no", no)) > 0
                    || (itemNo && ExistBarCode(no));
                if (!used)
                {
                    // The check digit is added after the in-use test. parts[5] = 1 switches it on
                    // for item numbers only.
                    string[] parts = supSet.Split('/');
                    if (itemNo && parts.Length > 5 && Int(parts[5]) == 1)
                    {
                        no = AddPluCheckDigit(no);
                    }
                    return no;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Empty or non-numeric rule parts count as 0.
        /// </summary>
        private static int Int(string s)
        {
            int i;
            return int.TryParse(s, out i) ? i : 0;
        }

        /// <summary>The start of a number by the rule (see AutoItemNo).</summary>
        internal static string AutoNoStart(string[] parts, string supNo, string clsNo, string itemNo, string autoFlg)
        {
            string start = string.Empty;
            string scheme = parts[0];
            int supDigits = parts.Length > 6 ? Int(parts[6]) : 0;
            if (scheme == "gd" || scheme == "cls")
            {
                if (scheme == "gd")
                {
                    start = parts.Length > 1 ? parts[1] : string.Empty;
                }
                else
                {
                    int n = parts.Length > 1 ? Int(parts[1]) : 0;
                    // "cls": parts[1] leading digits of the class, e.g. 3 of "01020" gives "010";
                    // a shorter class is used whole.
                    start = clsNo.Length >= n ? clsNo.Substring(0, n) : clsNo;
                }
                // Item numbers only: with parts[6] = 2 and supplier "S0123", "23" is appended,
                // giving "01023". A supplier shorter than that adds nothing.
                if (autoFlg == "itemno" && supDigits > 0 && supNo.Length >= supDigits)
                {
                    start += supNo.Substring(supNo.Length - supDigits, supDigits);
                }
            }
            else if (scheme == "hh" && autoFlg == "subno")
            {
                int n = parts.Length > 1 ? Int(parts[1]) : 0;
                if (n > 0 && itemNo.Length >= n)
                {
                    start = itemNo.Substring(itemNo.Length - n, n);
                }
            }
            return start;
        }

        private static string NextAutoNo(string supSet, string supNo, string clsNo, string itemNo, string autoFlg)
        {
            string[] parts = supSet.Split('/');
            // Fewer than five parts leaves the digits (parts[4]) undefined, so there is no number.
            if (parts.Length < 5)
            {
                return string.Empty;
            }
            string start = AutoNoStart(parts, supNo, clsNo, itemNo, autoFlg);
            // A step below 1, or not a number, counts as 1.
            int step = Math.Max(1, Int(parts[3]));
            int digits = Int(parts[4]);
            int flowType = autoFlg == "itemno" ? 1 : 2;
            string no = null;
            PosDb.InTransaction((conn, tran) =>
            {
                // The serial is kept per start (in item_clsno) and per kind (auto_num 1 item
                // number, 2 barcode). Reading and storing it in one transaction keeps two callers
                // from drawing the same serial.
                object last = PosDb.Scalar(conn, tran, "select num1 from t_bd_auto_subno where item_clsno=@cls and auto_num=@auto_num", "@cls", start, "@auto_num", flowType);
                int serial = last == null || last == DBNull.Value ? 1 : PosDb.Int(last) + step;
                // The serial no longer fits the digits: the transaction returns false and no stays
                // null, which AutoItemNo turns into "".
                if (digits > start.Length && start.Length + serial.ToString().Length > digits)
                {
                    return false;
                }
                // e.g. start "010", 8 digits, serial 42 gives "01000042". With digits not above
                // the start's length the number is the start alone, though the serial still
                // advances.
                no = digits > start.Length ? start + serial.ToString().PadLeft(digits - start.Length, '0') : start;
                PosDb.Execute(conn, tran, last == null || last == DBNull.Value
                    ? "insert into t_bd_auto_subno(item_clsno,auto_num,num1) values(@cls,@auto_num,@num)"
                    : "update t_bd_auto_subno set num1=@num where item_clsno=@cls and auto_num=@auto_num",
                    "@cls", start, "@auto_num", flowType, "@num", serial);
                return true;
            });
            return no;
        }

        /// <summary>The EAN-8/EAN-13 check digit added to a 7/8 or 12/13 digit number (other numbers as they are).</summary>
        internal static string AddPluCheckDigit(string itemno)
        {
            // Only all-digit 7, 8, 12 or 13 character numbers get a check digit; an 8 or 13 digit
            // number loses its last digit, which is computed again.
            int len = itemno.Length;
            long dummy;
            if ((len != 7 && len != 8 && len != 12 && len != 13) || !long.TryParse(itemno, out dummy))
            {
                return itemno;
            }
            len = len > 8 ? 12 : 7;
            itemno = itemno.Substring(0, len);
            int a = 0, b = 0;
            if (len == 7)
            {
                a += 3 * (itemno[0] - '0');
                for (int i = 1; i <= 3; i++)
                {
                    a += 3 * (itemno[2 * i] - '0');
                    b += itemno[2 * i - 1] - '0';
                }
            }
            else
            {
                // EAN-13 weights: 3 on odd indexes 1..11, 1 on even indexes 0..10. e.g.
                // "123456789012": 3×22 + 26 = 92, so check 8 and "1234567890128".
                for (int i = 1; i <= 6; i++)
                {
                    a += 3 * (itemno[2 * i - 1] - '0');
                    b += itemno[2 * i - 2] - '0';
                }
            }
            // A sum that is a multiple of 10 would give 10; it becomes check digit 0.
            int check = 10 - (a + b) % 10;
            return itemno + (check == 10 ? 0 : check);
        }

        #endregion
    }
}
