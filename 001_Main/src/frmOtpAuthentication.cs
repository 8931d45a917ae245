/*
 * Loads and saves one settings row of POS_Config: an activation flag, a cloud backup flag, an
 * encrypted mobile number, a branch name and an encrypted '#'-separated string of twelve 0/1
 * operation flags. Load decrypts and splits that string into the checkboxes, and OK rebuilds it in
 * the same order before writing everything back and closing. Unlock asks for a password through
 * another dialog and, on success, enables the four OTP checkboxes the designer leaves disabled.
 * Paint draws a vertical gradient with an outset border.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NetErpDll;

namespace Main
{
    public partial class frmOtpAuthentication : Form
    {
        public frmOtpAuthentication()
        {
            InitializeComponent();
        }

        private void frmOtpAuthentication_Load(object sender, EventArgs e)
        {
            try
            {
                DataSet ds = globalclass.GetDataset("select Otp_Auth,Otp_Mobile,Otp_OPeration,Branch_Name,FBK from POS_Config", "tbl");

                // If the table holds more than one row, each row overwrites the controls, so the
                // last row's values are what show.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    if (dr["Otp_Auth"].ToString() != "")
                        chkActivate.Checked = Convert.ToBoolean(dr["Otp_Auth"]);
                   
                    if (dr["FBK"].ToString() != "")
                        chkftpbackup.Checked = Convert.ToBoolean(dr["FBK"]);

                    // Decrypt_Password reverses the Encrypt_Password used in btnok_Click for the
                    // mobile and operation columns.
                    ErpDll objm = new ErpDll();
                    if (dr["Otp_Mobile"].ToString() != "")
                    {
                        txtMobile.Text = objm.Decrypt_Password(dr["Otp_Mobile"].ToString());
                    }
                    txtBranch.Text = dr["Branch_name"].ToString();

                    string s = dr["Otp_Operation"].ToString();
                    if (s != "")
                    {
                        // Indexes 0 to 4 must exist; a shorter string throws here and the outer
                        // catch shows the error, leaving later boxes untouched.
                        string[] str = objm.Decrypt_Password(s).Split('#');
                        chkbillmodify.Checked = Convert.ToBoolean(Convert.ToInt32(str[0]));
                        chkbillcancel.Checked = Convert.ToBoolean(Convert.ToInt32(str[1]));
                        chkbillreprint.Checked = Convert.ToBoolean(Convert.ToInt32(str[2]));
                        chkundosett.Checked = Convert.ToBoolean(Convert.ToInt32(str[3]));
                        chkbill.Checked = Convert.ToBoolean(Convert.ToInt32(str[4]));

                        // Lets strings holding only the first five flags still load, e.g.
                        // "1#0#1#1#0#" splits to five flags plus an empty part, str[5] is "" so
                        // Convert.ToInt32 throws, and the message boxes stay unchecked.
                        try
                        {
                            chkbillmodifymsg.Checked = Convert.ToBoolean(Convert.ToInt32(str[5]));
                            chkbillvoidmsg.Checked = Convert.ToBoolean(Convert.ToInt32(str[6]));
                            chkdiscountmsg.Checked = Convert.ToBoolean(Convert.ToInt32(str[7]));
                            chkscremovalmsg.Checked = Convert.ToBoolean(Convert.ToInt32(str[8]));
                            chkdiscountotp.Checked = Convert.ToBoolean(Convert.ToInt32(str[9]));
                            chkncBill.Checked = Convert.ToBoolean(Convert.ToInt32(str[10]));
                            chkRedeemLoyalty.Checked= Convert.ToBoolean(Convert.ToInt32(str[11]));
                            
                        }
                        catch
                        {

                        }
                    }


                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error");
            }

        }

        private void btnok_Click(object sender, EventArgs e)
        {
            ErpDll objm = new ErpDll();
            String s = "";
            // Order here must match the indexes read in Load; twelve flags give "x#" each, e.g.
            // only bill modify and send bill checked gives "1#0#0#0#1#0#0#0#0#0#0#0#", whose
            // trailing '#' yields an empty thirteenth part on split.
            if (chkbillmodify.Checked) s = "1#"; else s = "0#";
            if (chkbillcancel.Checked) s = s + "1#"; else s = s + "0#";
            if (chkbillreprint.Checked) s = s + "1#"; else s = s + "0#";
            if (chkundosett.Checked) s = s + "1#"; else s = s + "0#";
            if (chkbill.Checked) s = s + "1#"; else s = s + "0#";
            if (chkbillmodifymsg.Checked) s = s + "1#"; else s = s + "0#";
            if (chkbillvoidmsg.Checked) s = s + "1#"; else s = s + "0#";
            if (chkdiscountmsg.Checked) s = s + "1#"; else s = s + "0#";
            if (chkscremovalmsg.Checked) s = s + "1#"; else s = s + "0#";
            if (chkdiscountotp.Checked) s = s + "1#"; else s = s + "0#";
            if (chkncBill.Checked) s = s + "1#"; else s = s + "0#";
            if (chkRedeemLoyalty.Checked) s = s + "1#"; else s = s + "0#";
            // No WHERE clause, so every row of POS_Config gets these values; bool.ToString writes
            // "True" or "False", which Convert.ToBoolean reads back on load, and quotes are
            // doubled after encryption so the text fits in a SQL literal.
            globalclass.ExecuteNon("update POS_Config set FBK='" + chkftpbackup.Checked.ToString() + "', Otp_Auth='" + chkActivate.Checked.ToString() + "',Otp_Mobile='" + objm.Encrypt_Password(txtMobile.Text).Replace("'", "''") + "',Otp_Operation='" + objm.Encrypt_Password(s).Replace("'", "''") + "',Branch_Name='"  + txtBranch.Text.Replace("'", "''") + "'");
            
            Close();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnunlock_Click(object sender, EventArgs e)
        {
            // Cleared first so a success from an earlier unlock cannot enable the boxes without a
            // new password.
            globalclass.IsPasswordok = false;
            frminput f = new frminput();
            f.ShowDialog();
            f.Dispose();
            if (globalclass.IsPasswordok)
            {
                chkbillmodify.Enabled = true;
                chkbillcancel.Enabled = true;
                chkbillreprint.Enabled = true;
                chkundosett.Enabled = true;
               
            }
            
        }

        private void frmOtpAuthentication_Paint(object sender, PaintEventArgs e)
        {
        
             
            try
            {
                // The catch skips the gradient when the brush cannot be built, such as for an
                // empty client area.
                using (System.Drawing.Drawing2D.LinearGradientBrush bru = new System.Drawing.Drawing2D.LinearGradientBrush(ClientRectangle, globalclass.formbackcolor1, globalclass.formbackcolor2, 90.0f))
                {
                    e.Graphics.FillRectangle(bru, ClientRectangle);
                }
            }
            catch
            {
            }
            // Outside the try so the border is drawn even when the gradient fails.
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle,
                  SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset,
                  SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset,
                  SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset,
                  SystemColors.ControlDarkDark, 10, ButtonBorderStyle.Outset);
        }
    }
}
