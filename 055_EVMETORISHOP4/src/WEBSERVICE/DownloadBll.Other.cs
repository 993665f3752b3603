using System;
using System.Data;
using System.IO;
using System.Linq;
using EVMETOR.ISHOP4.MODEL;

namespace EVMETOR.ISHOP4.WEBSERVICE
{
    /// <summary>The downloads that are no package: check values, flags, the double-screen files and the photo folder.</summary>
    public partial class DownloadBll
    {
        /// <summary>The check value of the branch's downloaded data (t_sys_chk_value); null when none is kept.</summary>
        public t_sys_chk_value GetCheckValue(string branchNo)
        {
            var dt = PosDb.Query("select branch_no, chk_value, oper_date from t_sys_chk_value where branch_no=@branch_no", "@branch_no", branchNo);
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            var r = dt.Rows[0];
            return new t_sys_chk_value
            {
                branch_no = PosDb.Str(r["branch_no"]),
                chk_value = PosDb.Str(r["chk_value"]),
                oper_date = r["oper_date"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(r["oper_date"])
            };
        }

        /// <summary>
        /// Releases the item renumbering flows not yet released (t_bd_item_update_flow com_flag 0 to 1), which the
        /// terminals then take with their branch database; true when done.
        /// </summary>
        public bool UpdateItemFlag()
        {
            PosDb.Execute("update t_bd_item_update_flow set com_flag='1' where coalesce(com_flag,'0')='0'");
            return true;
        }

        /// <summary>
        /// Whether the terminals take the prepared branch database ({branch}_item.zip of the monitor service) on
        /// their own: t_sys_system pos_auto_down_data ("1" = yes), as one row and column.
        /// </summary>
        public DataTable AutoDownDataYesOrNo()
        {
            var dt = PosDb.Query("select sys_var_value from t_sys_system where sys_var_id='pos_auto_down_data'");
            dt.TableName = "t_sys_system";
            return dt;
        }

        /// <summary>副屏广告 of a type (t_rm_adver_info: adver_content the file, com_no), in com_no order.</summary>
        public DataTable GetBFNameInfo(string adverType)
        {
            var dt = PosDb.Query("select adver_content, com_no from t_rm_adver_info where adver_type=@adver_type order by com_no", "@adver_type", adverType);
            dt.TableName = "t_rm_adver_info";
            return dt;
        }

        /// <summary>副屏广告 of a type for the branch: its own and those for every branch (branch_no empty or ALL).</summary>
        public DataTable GetBFNameInfo(string adverType, string branchNo)
        {
            var dt = PosDb.Query(@"select adver_content, com_no from t_rm_adver_info where adver_type=@adver_type
 and (branch_no=@branch_no or coalesce(branch_no,'')='' or branch_no='ALL') order by com_no", "@adver_type", adverType, "@branch_no", branchNo);
            dt.TableName = "t_rm_adver_info";
            return dt;
        }

        /// <summary>
        /// Every file under path, as virtual paths under virtualRoot ("~/Photo/a/b.jpg"), joined by "&amp;"; "" when
        /// the folder is missing or empty.
        /// </summary>
        public string GetFoldAll(string path, string virtualRoot)
        {
            if (!Directory.Exists(path))
            {
                return string.Empty;
            }
            string root = Path.GetFullPath(path).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            var files = Directory.GetFiles(root, "*", SearchOption.AllDirectories)
                .Select(f => virtualRoot.TrimEnd('/') + "/" + f.Substring(root.Length + 1).Replace('\\', '/'))
                .OrderBy(f => f, StringComparer.Ordinal);
            return string.Join("&", files);
        }
    }
}
