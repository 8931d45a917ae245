/*
 * Records an employee's basic salary and advance and lists every saved row in a grid. Clicking a
 * grid row copies it into the editor. Save checks the employee and the amounts, deletes that
 * employee's row and inserts the new one, and Clear then empties the editor and reloads the grid.
 * No earlier key is kept, so the employee selected at save time alone decides which row is
 * replaced.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SpaProject
{
    /// <summary>
    /// Each employee's basic salary and advance, one SPA_Emp_Salary row per employee.
    /// </summary>
    public partial class frmEmployeeSalary : Form
    {
        public frmEmployeeSalary()
        {
            InitializeComponent();
        }

        private void frmEmployeeSalary_Load(object sender, EventArgs e)
        {
            global.objmain.ColorButton(this, btnClose);
            // Every active employee is offered, whatever the designation, in name order; UserID is
            // saved and Name shown.
            DataSet ds = global.GetDataset("SELECT UserID,Name FROM POS_Emp_Mst where Status='A' order by Name", "tbl");
            cboEmp.DataSource = ds.Tables[0];
            cboEmp.DisplayMember = "Name";
            cboEmp.ValueMember = "UserID";
            btnClear_Click(this, new EventArgs());
        }

        /// <summary>
        /// The left outer join keeps salary rows whose UID has no match in POS_Emp_Mst; those rows
        /// show a blank Name.
        /// </summary>
        private void fillgrid()
        {
            DataSet ds = global.GetDataset("Select a.UID,b.Name,a.Basic,a.Advance from SPA_Emp_Salary a left outer join POS_Emp_Mst b on a.UID=b.UserID order by b.Name", "tbl");
            grd.DataSource = ds.Tables[0];
            grd.ClearSelection();
        }

        /// <summary>
        /// Copies the clicked row into the editor, ignoring the header row (index -1). If another
        /// employee is picked before saving, the save writes a row for that employee and leaves the
        /// clicked row in place.
        /// </summary>
        private void grd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            cboEmp.SelectedValue = grd.Rows[e.RowIndex].Cells["UID"].Value.ToString();
            txtBasic.Text = grd.Rows[e.RowIndex].Cells["Basic"].Value.ToString();
            txtAdvance.Text = grd.Rows[e.RowIndex].Cells["Advance"].Value.ToString();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (cboEmp.SelectedIndex == -1)
            {
                MessageBox.Show("Employee Can't be Blank", "Employee");
                return;
            }
            // advance starts at 0 because the parse below is skipped for a blank box: Basic 12000
            // with Advance blank saves 12000 and 0.
            double basic, advance = 0;
            // Any text that double.TryParse rejects, not only a blank box, gets the blank message;
            // parsing follows the current culture.
            if (!double.TryParse(txtBasic.Text, out basic))
            {
                MessageBox.Show("Basic Can't be Blank", "Basic");
                return;
            }
            if (txtAdvance.Text != "" && !double.TryParse(txtAdvance.Text, out advance))
            {
                MessageBox.Show("Advance must be a number", "Advance");
                return;
            }
            using (SqlConnection cn = new SqlConnection(global.ConnString))
            {
                cn.Open();
                // One row per employee: saving replaces the employee's earlier row.
                using (SqlCommand cmd = new SqlCommand("delete from SPA_Emp_Salary where UID=@uid", cn))
                {
                    cmd.Parameters.AddWithValue("@uid", cboEmp.SelectedValue.ToString());
                    cmd.ExecuteNonQuery();
                }
                // Amounts go as double parameters, so the row stores the parsed numbers rather
                // than the text typed in the boxes.
                using (SqlCommand cmd = new SqlCommand("insert into SPA_Emp_Salary(UID,Basic,Advance) values(@uid,@basic,@advance)", cn))
                {
                    cmd.Parameters.AddWithValue("@uid", cboEmp.SelectedValue.ToString());
                    cmd.Parameters.AddWithValue("@basic", basic);
                    cmd.Parameters.AddWithValue("@advance", advance);
                    cmd.ExecuteNonQuery();
                }
            }
            btnClear_Click(this, new EventArgs());
        }

        /// <summary>
        /// Resets the editor to no employee and empty amounts, then reloads the grid so the latest
        /// save shows.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            // Twice: the first -1 moves a bound list back to its first row.
            cboEmp.SelectedIndex = -1;
            cboEmp.SelectedIndex = -1;
            txtBasic.Text = "";
            txtAdvance.Text = "";
            fillgrid();
            cboEmp.Focus();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmEmployeeSalary_Paint(object sender, PaintEventArgs e)
        {
            global.objmain.PaintBackground(this, e);
        }
    }
}
