using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace NetErpDll
{
    /// <summary>
    /// What the screens call through global.objmain.
    /// </summary>
    public partial interface iErpDll
    {
        void UpdateTables();
    }

    /// <summary>
    /// The table update: each table definition (CommonTable, SpaTableUpdate, RUpdateTable,
    /// InventoryTableUpdate, FOTableUpdate) fills these members and calls updateFile.
    /// </summary>
    public partial class ErpDll : iErpDll
    {
        /// <summary>The database every table and service works on: the connection setting "ErpDb".</summary>
        public string ConnString = ConfigurationManager.ConnectionStrings["ErpDb"]?.ConnectionString;
        /// <summary>The server the SQL is written for; here MariaDB, reached through the SqlClient stand-in.</summary>
        public string BackEnd = "MYSQL";
        int Fields;
        int NOI;
        string data_table;
        string[] Index_Name;
        string[] Field_Index_Name;
        bool[] Primary_Key;
        bool[] Unique_Key;

        /// <summary>Creates every table that is missing and upgrades those that exist.</summary>
        public void UpdateTables()
        {
            CommonTable();
            SpaTableUpdate();
            RUpdateTable();
            FOTableUpdate();
        }

        /// <summary>
        /// Creates the table when it is missing, else adds the columns it lacks; sets the primary
        /// key on the columns flagged in keys (when the table has none) and creates the first
        /// noi listed indexes that are not there yet. A column flagged in identity numbers itself.
        /// </summary>
        void updateFile(string table, int lastField, string[] names, string[] types, int[] sizes, bool[] keys, bool[] identity,
            int noi, string[] indexNames, string[] indexColumns, bool[] indexPrimary, bool[] indexUnique)
        {
            using (SqlConnection conn = new SqlConnection(ConnString))
            {
                conn.Open();
                List<string> columns = Names(conn, "select COLUMN_NAME from information_schema.COLUMNS where TABLE_SCHEMA=database() and TABLE_NAME=@t", table);
                bool exists = columns.Count > 0;
                List<string> key = new List<string>();
                List<string> added = new List<string>();
                for (int i = 0; i <= lastField; i++)
                {
                    if (keys[i] && !key.Contains("`" + names[i] + "`")) key.Add("`" + names[i] + "`");
                    // A column listed twice is added once.
                    if (columns.Exists(c => c.Equals(names[i], StringComparison.OrdinalIgnoreCase))) continue;
                    columns.Add(names[i]);
                    string type = ColumnType(types[i], sizes[i]);
                    bool auto = identity[i] && (type == "INT" || type == "BIGINT");
                    added.Add("`" + names[i] + "` " + type + (auto ? " AUTO_INCREMENT, KEY (`" + names[i] + "`)" : ""));
                }
                if (!exists)
                    Execute(conn, "create table `" + table + "` (" + string.Join(", ", added) + (key.Count > 0 ? ", PRIMARY KEY (" + string.Join(", ", key) + ")" : "") + ")");
                else if (added.Count > 0)
                    Execute(conn, "alter table `" + table + "` add " + string.Join(", add ", added));
                List<string> indexes = Names(conn, "select distinct INDEX_NAME from information_schema.STATISTICS where TABLE_SCHEMA=database() and TABLE_NAME=@t", table);
                if (exists && key.Count > 0 && !indexes.Contains("PRIMARY"))
                    Execute(conn, "alter table `" + table + "` add PRIMARY KEY (" + string.Join(", ", key) + ")");
                for (int i = 0; i < noi; i++)
                {
                    if (string.IsNullOrEmpty(indexNames[i]) || indexes.Exists(x => x.Equals(indexNames[i], StringComparison.OrdinalIgnoreCase))) continue;
                    Execute(conn, "create " + (indexPrimary[i] || indexUnique[i] ? "unique " : "") + "index `" + indexNames[i] + "` on `" + table + "` (" + indexColumns[i] + ")");
                }
            }
        }

        static string ColumnType(string type, int size)
        {
            switch (type)
            {
                case "TextData": return "VARCHAR(" + Math.Max(size, 1) + ")";
                case "MemoData": return "LONGTEXT";
                case "LongDataBinary": return "LONGBLOB";
                case "IntegerData": return "INT";
                case "LongData": return "BIGINT";
                case "SingleData": return "FLOAT";
                case "DoubleData": return "DOUBLE";
                case "CurrencyData": return "DECIMAL(19,4)";
                case "DateData": return "DATETIME";
                case "BooleanData": return "TINYINT(1)";
                default: throw new ArgumentException("Unknown column type " + type);
            }
        }

        static List<string> Names(SqlConnection conn, string sql, string table)
        {
            SqlDataAdapter da = new SqlDataAdapter(sql, conn);
            da.SelectCommand.Parameters.AddWithValue("@t", table.ToLowerInvariant());
            DataTable dt = new DataTable();
            da.Fill(dt);
            List<string> names = new List<string>();
            foreach (DataRow r in dt.Rows) names.Add(r[0].ToString());
            return names;
        }

        static void Execute(SqlConnection conn, string sql)
        {
            using (SqlCommand cmd = new SqlCommand(sql, conn)) cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Creates a stored procedure from its text. With BackEnd "MYSQL" the bodies are left
        /// empty (ErpDllFrontOfficeProcedures.cs), so nothing is created.
        /// </summary>
        void CreateProcedure(string name, string sql)
        {
            if (BackEnd == "MYSQL" || sql.Trim() == "") return;
            using (SqlConnection conn = new SqlConnection(ConnString))
            {
                conn.Open();
                Execute(conn, "drop procedure if exists " + name);
                Execute(conn, sql);
            }
        }

        // The views, functions and procedures of the common and inventory modules: none has a
        // body for BackEnd "MYSQL", so these create nothing.
        void CreateView() { }
        void CreateProcedureFunction() { }
        void CreateInventoryProcedure() { }
        void updateInventoryQty() { }
        void createCommonProcedure() { }
    }
}
