using System;
using System.Data;
using System.Text.RegularExpressions;

namespace EVMETOR.ISHOP4.WEBSERVICE
{
    /// <summary>
    /// 导入工具: the import tool's progress messages (t_sys_import_message: msg_id, message, oper_date), its temporary
    /// tables (rows with an error message are the abnormal ones) and which tools run (t_sys_tool_status).
    /// </summary>
    public partial class PosServiceBll
    {
        private static readonly Regex SqlName = new Regex("^[A-Za-z_][A-Za-z0-9_#]*$");

        /// <summary>A table or column name the tool sends, bracketed; refused unless it is a plain name.</summary>
        internal static string QuoteName(string name)
        {
            if (name == null || !SqlName.IsMatch(name))
            {
                throw new ArgumentException("非法的表名或列名: " + name);
            }
            return "[" + name + "]";
        }

        /// <summary>Creates the progress table the import uses when it is missing.</summary>
        public void SetupImportModule()
        {
            DBHelper.ExecuteSql(@"if object_id('t_sys_import_message') is null
create table t_sys_import_message(msg_id int identity(1,1) primary key, message nvarchar(2000) null, oper_date datetime null)");
        }

        /// <summary>Forgets the last import's progress.</summary>
        public void ClearProgress()
        {
            PosDb.Execute("delete from t_sys_import_message");
        }

        /// <summary>Adds a progress message.</summary>
        public void WriteUIMessage(string message)
        {
            PosDb.Execute("insert into t_sys_import_message(message,oper_date) values(@message,@now)", "@message", message, "@now", DateTime.Now);
        }

        /// <summary>The progress messages after msg_id strIndex (all for "" or a non-number), in order.</summary>
        public DataTable ReadUIMessage(string strIndex)
        {
            int index;
            if (!int.TryParse(strIndex, out index)) index = 0;
            var dt = PosDb.Query("select msg_id, message, oper_date from t_sys_import_message where msg_id>@index order by msg_id", "@index", index);
            dt.TableName = "t_sys_import_message";
            return dt;
        }

        /// <summary>How many rows of the temporary table carry an error message in the column.</summary>
        public int CheckExistAbnormalData(string tableNameTemp, string errorMsgColumnName)
        {
            string col = QuoteName(errorMsgColumnName);
            return PosDb.Int(PosDb.Scalar("select count(*) from " + QuoteName(tableNameTemp) + " where coalesce(" + col + ",'')<>''"));
        }

        /// <summary>
        /// The abnormal rows of a temporary import table, named tableNameCn: those with an error message in
        /// ERROR_MSG (the XN6 product's import) or memo (the eShop _error tables).
        /// </summary>
        public DataTable GetImportBatchesExistsAbnormalData(string tableNameCn, string tempTableName, bool productIsXN)
        {
            string col = QuoteName(productIsXN ? "ERROR_MSG" : "memo");
            var dt = PosDb.Query("select * from " + QuoteName(tempTableName) + " where coalesce(" + col + ",'')<>''");
            dt.TableName = string.IsNullOrEmpty(tableNameCn) ? tempTableName : tableNameCn;
            return dt;
        }

        /// <summary>The tools may start: no tool is marked running (status "1").</summary>
        public bool CheckToolsEnable()
        {
            return PosDb.Int(PosDb.Scalar("select count(*) from t_sys_tool_status where status='1'")) == 0;
        }

        /// <summary>Records a tool's state on a machine (the last record of a tool and machine stands).</summary>
        public void InsertToolStatus(t_sys_tool_status model)
        {
            if (model == null)
            {
                return;
            }
            PosDb.InTransaction((conn, tran) =>
            {
                PosDb.Execute(conn, tran, "delete from t_sys_tool_status where tool_name=@tool and mac_addr=@mac", "@tool", model.tool_name, "@mac", model.mac_addr);
                PosDb.Execute(conn, tran, "insert into t_sys_tool_status(tool_name,mac_addr,oper_id,status,oper_date,memo) values(@tool,@mac,@oper,@status,@date,@memo)",
                    "@tool", model.tool_name, "@mac", model.mac_addr, "@oper", model.oper_id, "@status", model.status,
                    "@date", model.oper_date ?? DateTime.Now, "@memo", model.memo);
                return true;
            });
        }
    }
}
