using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using NetErpDll;

namespace SpaProject
{
    /// <summary>
    /// The spa's shared state and helpers. The database is the connection setting "ErpDb".
    /// </summary>
    public static class global
    {
        public static string ConnString = ConfigurationManager.ConnectionStrings["ErpDb"]?.ConnectionString;
        /// <summary>The application date: SPA_CONFIG.App_Date, or today with Auto_Date.</summary>
        public static DateTime AppDate = DateTime.Today;
        /// <summary>The ERP library, created at start.</summary>
        public static iErpDll objmain;
        /// <summary>The ID of the client FrmClientCreate last saved.</summary>
        public static int ClientID;

        public static DataSet GetDataset(string sql, string table)
        {
            using (SqlConnection conn = new SqlConnection(ConnString))
            {
                DataSet ds = new DataSet();
                new SqlDataAdapter(sql, conn).Fill(ds, table);
                return ds;
            }
        }

        /// <summary>The client's name in POS_Guest, or "".</summary>
        public static string findClientName(string id)
        {
            SqlDataAdapter da = new SqlDataAdapter("Select GuestName from POS_Guest where ID=@id", new SqlConnection(ConnString));
            da.SelectCommand.Parameters.AddWithValue("@id", id);
            DataTable dt = new DataTable();
            da.Fill(dt);
            return dt.Rows.Count == 0 ? "" : dt.Rows[0][0].ToString();
        }

        /// <summary>Fits an MDI child into the window size frmmdispa passed on at load.</summary>
        public static void ResizeAllMdi(Form form)
        {
            if (objmain.Get_Mdi_width() <= 0) return;
            form.Location = new Point(0, 0);
            form.Size = new Size((int)objmain.Get_Mdi_width() - 20, (int)objmain.Get_Mdi_Height() - 130);
        }

        /// <summary>
        /// The document number after no: its trailing number plus one, keeping the prefix and the
        /// width, e.g. SB0009 gives SB0010 and A99 gives A100.
        /// </summary>
        public static string GetNextNumber(string no)
        {
            Match m = Regex.Match(no, @"^(.*?)(\d*)$");
            string digits = m.Groups[2].Value;
            long next = digits == "" ? 1 : long.Parse(digits) + 1;
            return m.Groups[1].Value + next.ToString().PadLeft(digits.Length, '0');
        }
    }
}
