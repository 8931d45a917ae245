using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SpaProject
{
    /// <summary>
    /// Issues the discount card bought on a bill: the caller fills the client, card type,
    /// discount, validity (dtp) and bill number (refno); the card number is entered here and the
    /// card is stored in SPA_CARD_DISCOUNT.
    /// </summary>
    public partial class frmDiscountCard : Form
    {
        public string refno = "";

        public frmDiscountCard()
        {
            InitializeComponent();
        }

        private void frmDiscountCard_Load(object sender, EventArgs e)
        {
            global.objmain.ColorButton(this, btnClose);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtCardNo.Text == "")
            {
                MessageBox.Show("Card No Can't be Blank", "Card No");
                return;
            }
            using (SqlConnection cn = new SqlConnection(global.ConnString))
            {
                cn.Open();
                using (SqlCommand cmd = new SqlCommand("insert into SPA_CARD_DISCOUNT(Card_No,Validity,Client_ID,Card_Type,Ref_No) values(@cardno,@validity,@clientid,@cardtype,@refno)", cn))
                {
                    cmd.Parameters.AddWithValue("@cardno", txtCardNo.Text);
                    cmd.Parameters.AddWithValue("@validity", dtp.Value.ToString("yyyy/MM/dd"));
                    cmd.Parameters.AddWithValue("@clientid", txtclientid.Text);
                    cmd.Parameters.AddWithValue("@cardtype", txtCardType.Text);
                    cmd.Parameters.AddWithValue("@refno", refno);
                    cmd.ExecuteNonQuery();
                }
            }
            DialogResult = DialogResult.OK;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmDiscountCard_Paint(object sender, PaintEventArgs e)
        {
            global.objmain.PaintBackground(this, e);
        }
    }
}
