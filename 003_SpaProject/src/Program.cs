using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using NetErpDll;

namespace SpaProject
{
    /// <summary>
    /// With several handlers attached, only the last handler's returned string is kept.
    /// </summary>
    public delegate string getsubitem(string code);

    static class Program
    {
        /// <summary>
        /// Creates or upgrades the tables of the database the connection setting names, gives a
        /// new database (one without a company) the first-run rows, then shows Login and, after a
        /// good login, the MDI window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            ErpDll erp = new ErpDll();
            erp.ConnString = global.ConnString;
            global.objmain = erp;
            erp.UpdateTables();
            if (global.GetDataset("Select count(*) from POS_COMP", "tbl").Tables[0].Rows[0][0].ToString() == "0")
                LoadFirstRunData(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FirstRun.xml"));
            bool loggedIn;
            using (Login login = new Login())
            {
                login.UserLoggedIn += erp.SetUID;
                loggedIn = login.ShowDialog() == DialogResult.OK;
            }
            if (loggedIn)
                Application.Run(new frmmdispa());
        }

        /// <summary>Inserts each row of the data file into the table its element names.</summary>
        public static void LoadFirstRunData(string file)
        {
            DataSet data = new DataSet();
            data.ReadXml(file);
            using (SqlConnection cn = new SqlConnection(global.ConnString))
            {
                cn.Open();
                foreach (DataTable table in data.Tables)
                {
                    foreach (DataRow row in table.Rows)
                    {
                        List<string> names = new List<string>();
                        SqlCommand cmd = new SqlCommand("", cn);
                        foreach (DataColumn column in table.Columns)
                        {
                            names.Add(column.ColumnName);
                            cmd.Parameters.AddWithValue("@" + column.ColumnName, row[column]);
                        }
                        cmd.CommandText = "insert into " + table.TableName + "(" + string.Join(",", names) + ") values(@" + string.Join(",@", names) + ")";
                        cmd.ExecuteNonQuery();
                    }
                }
            }
        }
    }
}
