/*
 * Lists the spa's clients from POS_Guest and lets them be added or edited in one form. Loading the
 * form fills the grid. Clicking a row copies that client into the text boxes and keeps its ID in
 * id. Save inserts a new client when id is "" and otherwise updates the row with that ID, then
 * clears the form and reloads the grid, so id is the one piece of state that decides between
 * insert and update.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SpaProject
{
    /// <summary>
    /// The spa's clients in POS_Guest. They are saved with Flag 'A', the clients the client help
    /// of billing and appointments lists; guests of other modules (other flags) are not shown.
    /// </summary>
    public partial class frmGuestMaster : Form
    {
        /// <summary>The ID of the client loaded from the grid; "" while a new one is entered.</summary>
        string id = "";

        public frmGuestMaster()
        {
            InitializeComponent();
        }

        private void frmGuestMaster_Load(object sender, EventArgs e)
        {
            global.objmain.ColorButton(this, btnClose);
            fillgrid();
        }

        void fillgrid()
        {
            // Only rows with Flag 'A' are listed; a client inserted here gets that flag, so it
            // appears after the reload.
            grd.DataSource = global.GetDataset("Select ID,GuestName,Phone,Email,Address_Line1,Address_Line2 from POS_Guest where Flag='A' order by GuestName", "tbl").Tables[0];
        }

        private void grd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the column header, so clicking it leaves the form and id
            // untouched.
            if (e.RowIndex < 0) return;
            DataGridViewRow r = grd.Rows[e.RowIndex];
            // From here the next Save updates this client. Cells are read by the column names the
            // fillgrid query selects, and a NULL cell comes in as "" because DBNull's text is
            // empty.
            id = r.Cells["ID"].Value.ToString();
            txtName.Text = r.Cells["GuestName"].Value.ToString();
            txtPhone.Text = r.Cells["Phone"].Value.ToString();
            txtEmail.Text = r.Cells["Email"].Value.ToString();
            txtAddress1.Text = r.Cells["Address_Line1"].Value.ToString();
            txtAddress2.Text = r.Cells["Address_Line2"].Value.ToString();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only the name is required; the other fields may be saved as empty strings.
            if (txtName.Text == "")
            {
                MessageBox.Show("Client Name Can't be Blank", "Client Name");
                return;
            }
            // The insert also stamps Flag and Status 'A' and G_Date; the update changes only the
            // name, phone, email and address columns.
            string sql = id == "" ? "insert into POS_Guest(GuestName,Phone,Email,Address_Line1,Address_Line2,Flag,Status,G_Date) values(@name,@phone,@email,@add1,@add2,'A','A',@dt)"
                                  : "update POS_Guest set GuestName=@name,Phone=@phone,Email=@email,Address_Line1=@add1,Address_Line2=@add2 where ID=@id";
            using (SqlConnection cn = new SqlConnection(global.ConnString))
            {
                cn.Open();
                using (SqlCommand cmd = new SqlCommand(sql, cn))
                {
                    cmd.Parameters.AddWithValue("@name", txtName.Text);
                    cmd.Parameters.AddWithValue("@phone", txtPhone.Text);
                    cmd.Parameters.AddWithValue("@email", txtEmail.Text);
                    cmd.Parameters.AddWithValue("@add1", txtAddress1.Text);
                    cmd.Parameters.AddWithValue("@add2", txtAddress2.Text);
                    cmd.Parameters.AddWithValue("@dt", global.AppDate.ToString("yyyy/MM/dd"));
                    cmd.Parameters.AddWithValue("@id", id);
                    cmd.ExecuteNonQuery();
                }
            }
            // Clearing resets id to "", so saving again after this creates another client instead
            // of overwriting the one just saved.
            btnClear_Click(this, new EventArgs());
            fillgrid();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            id = "";
            txtName.Text = "";
            txtPhone.Text = "";
            txtEmail.Text = "";
            txtAddress1.Text = "";
            txtAddress2.Text = "";
            txtName.Focus();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmGuestMaster_Paint(object sender, PaintEventArgs e)
        {
            global.objmain.PaintBackground(this, e);
        }
    }
}
