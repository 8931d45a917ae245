/*
 * Inserts one POS_Guest row from the name and phone fields and returns its new ID through
 * global.ClientID, which the caller can read once the form ends with OK.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SpaProject
{
    /// <summary>
    /// Creates a client in POS_Guest and sets global.ClientID to its ID. Closed without saving,
    /// global.ClientID keeps its value.
    /// </summary>
    public partial class FrmClientCreate : Form
    {
        public FrmClientCreate()
        {
            InitializeComponent();
        }

        private void FrmClientCreate_Load(object sender, EventArgs e)
        {
            global.objmain.ColorButton(this, btnClose);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only the name is required; an empty phone is stored as an empty string.
            if (txtName.Text == "")
            {
                MessageBox.Show("Client Name Can't be Blank", "Client Name");
                return;
            }
            using (SqlConnection cn = new SqlConnection(global.ConnString))
            {
                cn.Open();
                // Flag 'A' is what the client help lists.
                using (SqlCommand cmd = new SqlCommand("insert into POS_Guest(GuestName,Phone,Flag,Status,G_Date) values(@name,@phone,'A','A',@dt); select @@IDENTITY", cn))
                {
                    cmd.Parameters.AddWithValue("@name", txtName.Text);
                    cmd.Parameters.AddWithValue("@phone", txtPhone.Text);
                    // The date comes from global.AppDate, not the clock, and the '/' in the format
                    // becomes the current culture's date separator.
                    cmd.Parameters.AddWithValue("@dt", global.AppDate.ToString("yyyy/MM/dd"));
                    // The trailing select @@IDENTITY returns the identity value from this
                    // session's insert, and ExecuteScalar yields it for Convert.ToInt32.
                    global.ClientID = Convert.ToInt32(cmd.ExecuteScalar());
                }
            }
            // On a form shown with ShowDialog, setting DialogResult closes it and tells the caller
            // a new ClientID is set.
            DialogResult = DialogResult.OK;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmClientCreate_Paint(object sender, PaintEventArgs e)
        {
            global.objmain.PaintBackground(this, e);
        }
    }
}
