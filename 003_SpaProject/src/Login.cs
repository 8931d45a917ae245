/*
 * Login dialog that checks the typed id and password against active rows of POS_EMP_MST. On a
 * match it passes the stored id to the UserLoggedIn handlers, then returns OK to the caller of
 * ShowDialog.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SpaProject
{
    public delegate void getUserID(string uid);

    /// <summary>
    /// Checks the user id and password against POS_EMP_MST (active users only); a good login
    /// hands the user id to the getUserID handlers and closes with OK.
    /// </summary>
    public partial class Login : Form
    {
        /// <summary>
        /// Handlers get the USERID value read from the matched row, not the text typed into the
        /// box.
        /// </summary>
        public event getUserID UserLoggedIn;

        public Login()
        {
            InitializeComponent();
        }

        private void Login_Load(object sender, EventArgs e)
        {
            global.objmain.ColorButton(this, btnClose);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtUserID.Text == "")
            {
                MessageBox.Show("User ID Can't be Blank", "User ID");
                return;
            }
            DataSet ds = new DataSet();
            using (SqlConnection cn = new SqlConnection(global.ConnString))
            {
                SqlDataAdapter adp = new SqlDataAdapter("Select USERID from POS_EMP_MST where USERID=@uid and PWD=@pwd and Status='A'", cn);
                adp.SelectCommand.Parameters.AddWithValue("@uid", txtUserID.Text);
                adp.SelectCommand.Parameters.AddWithValue("@pwd", txtPassword.Text);
                adp.Fill(ds, "tbl");
            }
            // No row means the id, the password or the active status did not match. Only the
            // password is cleared, so the id can be kept.
            if (ds.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("Invalid User ID or Password", "Login");
                txtPassword.Text = "";
                return;
            }
            // Handlers run before DialogResult is set, while the dialog is still open.
            UserLoggedIn?.Invoke(ds.Tables[0].Rows[0][0].ToString());
            DialogResult = DialogResult.OK;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closes without setting DialogResult, so a modal caller sees Cancel rather than OK.
            Close();
        }

        private void Login_Paint(object sender, PaintEventArgs e)
        {
            global.objmain.PaintBackground(this, e);
        }
    }
}
