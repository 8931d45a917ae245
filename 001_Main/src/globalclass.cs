using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using NetErpDll;

namespace Main
{
    /// <summary>
    /// The main module's shared connection and helpers: the database is the connection setting
    /// "ErpDb".
    /// </summary>
    public static class globalclass
    {
        static SqlConnection connection;

        /// <summary>Set by frminput when the password of the user who logged in is entered.</summary>
        public static bool IsPasswordok;
        public static Color formbackcolor1 = new ErpDll().Get_FormBackColor1();
        public static Color formbackcolor2 = new ErpDll().Get_FormBackColor2();

        /// <summary>An open connection to the configured database.</summary>
        public static SqlConnection conn
        {
            get
            {
                if (connection == null)
                {
                    connection = new SqlConnection(ConfigurationManager.ConnectionStrings["ErpDb"].ConnectionString);
                    connection.Open();
                }
                return connection;
            }
        }

        public static DataSet GetDataset(string sql, string table)
        {
            DataSet ds = new DataSet();
            new SqlDataAdapter(sql, conn).Fill(ds, table);
            return ds;
        }

        public static void ExecuteNon(string sql)
        {
            using (SqlCommand cmd = new SqlCommand(sql, conn)) cmd.ExecuteNonQuery();
        }
    }
}
