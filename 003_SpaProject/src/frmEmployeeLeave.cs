/*
 * Records one leave period per employee in SPA_Emp_Leave. Load binds the active employees to the
 * combo and calls Clear, which resets the fields and reloads the grid. A grid click copies a row
 * back into the fields. Save deletes the employee's existing row, inserts the new one, and then
 * calls Clear again, so the grid is refreshed after every save.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SpaProject
{
    /// <summary>
    /// An employee's leave from one date to another. SPA_Emp_Leave keeps one row per employee,
    /// so saving replaces the employee's earlier leave; appointments skip an employee on leave.
    /// </summary>
    public partial class frmEmployeeLeave : Form
    {
        public frmEmployeeLeave()
        {
            InitializeComponent();
        }

        private void frmEmployeeLeave_Load(object sender, EventArgs e)
        {
            global.objmain.ColorButton(this, btnClose);
            DataSet ds = global.GetDataset("SELECT UserID,Name FROM POS_Emp_Mst where Status='A' order by Name", "tbl");
            cboEmp.DataSource = ds.Tables[0];
            cboEmp.DisplayMember = "Name";
            cboEmp.ValueMember = "UserID";
            btnClear_Click(this, new EventArgs());
        }

        private void fillgrid()
        {
            // The left outer join keeps leave rows whose UID has no employee, and their Name is
            // blank. The column names set below must match the aliases in this query.
            DataSet ds = global.GetDataset("Select a.UID,b.Name,a.From_Date,a.To_Date,a.Remark from SPA_Emp_Leave a left outer join POS_Emp_Mst b on a.UID=b.UserID order by a.From_Date", "tbl");
            grd.DataSource = ds.Tables[0];
            grd.Columns["UID"].Width = 60;
            grd.Columns["From_Date"].Width = 85;
            grd.Columns["From_Date"].DefaultCellStyle.Format = "dd/MM/yyyy";
            grd.Columns["To_Date"].Width = 85;
            grd.Columns["To_Date"].DefaultCellStyle.Format = "dd/MM/yyyy";
            grd.Columns["Remark"].Width = 140;
            // No row appears selected until the user clicks one.
            grd.ClearSelection();
        }

        private void grd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header.
            if (e.RowIndex < 0) return;
            // This selects the employee by UserID, the combo's ValueMember.
            cboEmp.SelectedValue = grd.Rows[e.RowIndex].Cells["UID"].Value.ToString();
            dtFrom.Value = Convert.ToDateTime(grd.Rows[e.RowIndex].Cells["From_Date"].Value);
            dtTo.Value = Convert.ToDateTime(grd.Rows[e.RowIndex].Cells["To_Date"].Value);
            txtRemark.Text = grd.Rows[e.RowIndex].Cells["Remark"].Value.ToString();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (cboEmp.SelectedIndex == -1)
            {
                MessageBox.Show("Employee Can't be Blank", "Employee");
                return;
            }
            // Only the dates are compared, so a From and To on the same day counts as a one-day
            // leave and is allowed.
            if (dtTo.Value.Date < dtFrom.Value.Date)
            {
                MessageBox.Show("To Date Can't be before From Date", "To Date");
                return;
            }
            using (SqlConnection cn = new SqlConnection(global.ConnString))
            {
                cn.Open();
                // Deleting first keeps at most one row per employee. Saving the same employee
                // again overwrites the earlier leave; for example, a new leave replaces last
                // week's.
                using (SqlCommand cmd = new SqlCommand("delete from SPA_Emp_Leave where UID=@uid", cn))
                {
                    cmd.Parameters.AddWithValue("@uid", cboEmp.SelectedValue.ToString());
                    cmd.ExecuteNonQuery();
                }
                using (SqlCommand cmd = new SqlCommand("insert into SPA_Emp_Leave(UID,From_Date,To_Date,Remark) values(@uid,@from,@to,@remark)", cn))
                {
                    cmd.Parameters.AddWithValue("@uid", cboEmp.SelectedValue.ToString());
                    // Dates are sent as yyyy/MM/dd text, which drops the time part.
                    cmd.Parameters.AddWithValue("@from", dtFrom.Value.ToString("yyyy/MM/dd"));
                    cmd.Parameters.AddWithValue("@to", dtTo.Value.ToString("yyyy/MM/dd"));
                    cmd.Parameters.AddWithValue("@remark", txtRemark.Text);
                    cmd.ExecuteNonQuery();
                }
            }
            btnClear_Click(this, new EventArgs());
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Twice: the first -1 moves a bound list back to its first row.
            cboEmp.SelectedIndex = -1;
            cboEmp.SelectedIndex = -1;
            // Both pickers start at the application date rather than the system clock.
            dtFrom.Value = global.AppDate;
            dtTo.Value = global.AppDate;
            txtRemark.Text = "";
            fillgrid();
            cboEmp.Focus();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmEmployeeLeave_Paint(object sender, PaintEventArgs e)
        {
            global.objmain.PaintBackground(this, e);
        }
    }
}
