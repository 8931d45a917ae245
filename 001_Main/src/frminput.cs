/*
 * Asks the logged-in user for their password and checks it against active POS_EMP_MST rows, using
 * the user id held by ErpDll and the shared connection from globalclass. A match sets
 * globalclass.IsPasswordok and closes the form. A miss clears the box for another try. Close
 * leaves the flag as it was.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using NetErpDll;

namespace Main
{
    /// <summary>
    /// Asks for the password of the user who logged in; globalclass.IsPasswordok is set only when
    /// it matches POS_EMP_MST.
    /// </summary>
    public class frminput : Form
    {
        private Label label1;
        private TextBox txtPassword;
        private Button btnok;
        private Button btnclose;

        public frminput()
        {
            InitializeComponent();
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            // Only rows with Status 'A' count, so an inactive user is refused even with the right
            // password.
            SqlCommand sqlCommand = new SqlCommand("Select count(*) from POS_EMP_MST where USERID=@uid and PWD=@pwd and Status='A'", globalclass.conn);
            sqlCommand.Parameters.AddWithValue("@uid", new ErpDll().GetUID());
            sqlCommand.Parameters.AddWithValue("@pwd", txtPassword.Text);
            // Any count above zero passes, so duplicate rows for one user still match.
            if (Convert.ToInt32(sqlCommand.ExecuteScalar()) > 0)
            {
                globalclass.IsPasswordok = true;
                Close();
            }
            else
            {
                MessageBox.Show("Wrong Password", "Password");
                txtPassword.Text = "";
                txtPassword.Focus();
            }
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frminput_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // The brush throws on an empty client rectangle, as when the form is minimised;
                // the empty catch then skips painting.
                using (System.Drawing.Drawing2D.LinearGradientBrush bru = new System.Drawing.Drawing2D.LinearGradientBrush(ClientRectangle, globalclass.formbackcolor1, globalclass.formbackcolor2, 90.0f))
                {
                    e.Graphics.FillRectangle(bru, ClientRectangle);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Setting AcceptButton makes Enter in the password box run btnok_Click.
        /// </summary>
        private void InitializeComponent()
        {
            label1 = new Label { AutoSize = true, BackColor = Color.Transparent, Location = new Point(15, 22), Text = "Password" };
            txtPassword = new TextBox { Location = new Point(90, 19), Size = new Size(160, 23), PasswordChar = '*' };
            btnok = new Button { Location = new Point(94, 55), Size = new Size(75, 30), Text = "OK" };
            btnclose = new Button { Location = new Point(175, 55), Size = new Size(75, 30), Text = "Close" };
            btnok.Click += new EventHandler(btnok_Click);
            btnclose.Click += new EventHandler(btnclose_Click);
            AcceptButton = btnok;
            ClientSize = new Size(270, 100);
            Controls.AddRange(new Control[] { label1, txtPassword, btnok, btnclose });
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Password";
            Paint += new PaintEventHandler(frminput_Paint);
        }
    }
}
