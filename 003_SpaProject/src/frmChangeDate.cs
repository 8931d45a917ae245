/*
 * Shows global.AppDate in dtp on opening. Save first writes the picked date to SPA_Config, then
 * copies it into global.AppDate, and ends the dialog with OK. Because the database write comes
 * first, global.AppDate keeps its old value if that write throws.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SpaProject
{
    /// <summary>
    /// Changes the application date: SPA_CONFIG.App_Date, read at start, and global.AppDate, which
    /// the screens opened afterwards take as their date.
    /// </summary>
    public partial class frmChangeDate : Form
    {
        public frmChangeDate()
        {
            InitializeComponent();
        }

        private void frmChangeDate_Load(object sender, EventArgs e)
        {
            global.objmain.ColorButton(this, btnClose);
            dtp.Value = global.AppDate;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            using (SqlConnection cn = new SqlConnection(global.ConnString))
            {
                // One open connection serves both commands: the count chooses the statement and
                // the second command runs it.
                cn.Open();
                // SPA_Config holds one row; a database without one gets it here.
                string sql = "update SPA_Config set App_Date=@dt";
                using (SqlCommand cmd = new SqlCommand("select count(*) from SPA_Config", cn))
                {
                    // Count 0 gives an insert with Auto_Date 0. Any count of 1 or more keeps the
                    // update, which has no WHERE and so sets App_Date on every row.
                    if (Convert.ToInt32(cmd.ExecuteScalar()) == 0) sql = "insert into SPA_Config(App_Date,Auto_Date) values(@dt,0)";
                }
                using (SqlCommand cmd = new SqlCommand(sql, cn))
                {
                    cmd.Parameters.AddWithValue("@dt", dtp.Value.ToString("yyyy/MM/dd"));
                    cmd.ExecuteNonQuery();
                }
            }
            // .Date drops the picker's time part, so global.AppDate holds midnight of the picked
            // day.
            global.AppDate = dtp.Value.Date;
            DialogResult = DialogResult.OK;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmChangeDate_Paint(object sender, PaintEventArgs e)
        {
            global.objmain.PaintBackground(this, e);
        }
    }
}
