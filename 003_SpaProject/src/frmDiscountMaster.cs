/*
 * Maintains the discount card types offered for sale. The grid lists every row of SPA_DISC_CARD,
 * and clicking a row copies it into the fields and records its type in cardtype, which makes Save
 * update that row instead of inserting. Save checks the fields, rejects a new type that already
 * exists, writes the row, then clears the fields and reloads the grid. Clear resets cardtype, so
 * the next Save inserts.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SpaProject
{
    /// <summary>
    /// The discount cards for sale, SPA_DISC_CARD: a card type gives Disc % for Days days and is
    /// sold by billing its product (ID) on a product bill, which then issues the card.
    /// </summary>
    public partial class frmDiscountMaster : Form
    {
        /// <summary>
        /// The card type loaded from the grid; "" while a new one is entered. Issued cards
        /// (SPA_CARD_DISCOUNT) find their discount by card type, so a saved type is not renamed.
        /// </summary>
        string cardtype = "";

        public frmDiscountMaster()
        {
            InitializeComponent();
        }

        private void frmDiscountMaster_Load(object sender, EventArgs e)
        {
            global.objmain.ColorButton(this, btnClose);
            // Only items of the 'Product' group are on product bills.
            cboProduct.DataSource = global.GetDataset("SELECT ID,Name FROM SPA_Product_Mst where Status='A' and CATID In(Select ID From SPA_CAT_MST where Group_Name='Product') order by Name", "tbl").Tables[0];
            cboProduct.DisplayMember = "Name";
            cboProduct.ValueMember = "ID";
            // Setting -1 leaves no product chosen, so Save stops until the user picks one.
            cboProduct.SelectedIndex = -1;
            fillgrid();
        }

        void fillgrid()
        {
            // The left join keeps a card whose ID has no product row, and its Product cell is
            // blank. The ID column must stay in this query because a row click reads it to select
            // the product.
            grd.DataSource = global.GetDataset("Select a.Card_Type,a.Disc,a.Days,b.Name as Product,a.ID from SPA_DISC_CARD a left join SPA_PRODUCT_MST b on a.ID=b.ID order by a.Card_Type", "tbl").Tables[0];
        }

        private void grd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the header row gives row index -1.
            if (e.RowIndex < 0) return;
            DataGridViewRow r = grd.Rows[e.RowIndex];
            cardtype = r.Cells["Card_Type"].Value.ToString();
            txtCardType.Text = cardtype;
            // The box is locked because the update finds the row by this text. Clear unlocks it.
            txtCardType.Enabled = false;
            txtDisc.Text = r.Cells["Disc"].Value.ToString();
            txtDays.Text = r.Cells["Days"].Value.ToString();
            // The product is matched by its ID, which is the combo's ValueMember.
            cboProduct.SelectedValue = r.Cells["ID"].Value;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtCardType.Text == "")
            {
                MessageBox.Show("Card Type Can't be Blank", "Card Type");
                return;
            }
            if (txtDisc.Text == "")
            {
                MessageBox.Show("Discount % Can't be Blank", "Discount");
                return;
            }
            double disc;
            // The text is parsed with the current culture. For example, "12.5" gives 12.5, while
            // "12%" fails and stops the save.
            if (!double.TryParse(txtDisc.Text, out disc))
            {
                MessageBox.Show("Discount % must be a number", "Discount");
                return;
            }
            if (txtDays.Text == "")
            {
                MessageBox.Show("Days Can't be Blank", "Days");
                return;
            }
            double days;
            // Days is also parsed as a double, so a value such as 7.5 passes.
            if (!double.TryParse(txtDays.Text, out days))
            {
                MessageBox.Show("Days must be a number", "Days");
                return;
            }
            if (cboProduct.SelectedValue == null)
            {
                MessageBox.Show("Product Can't be Blank", "Product");
                return;
            }
            string sql = "update SPA_DISC_CARD set Disc=@disc,Days=@days,ID=@id where Card_Type=@cardtype";
            // Only a new type is checked for a duplicate and inserted, always with Status 'A'. A
            // type loaded from the grid keeps the update statement.
            if (cardtype == "")
            {
                DataSet ds = new DataSet();
                using (SqlConnection cn = new SqlConnection(global.ConnString))
                {
                    // The adapter opens and closes the connection itself during Fill.
                    SqlDataAdapter adp = new SqlDataAdapter("Select Card_Type from SPA_DISC_CARD where Card_Type=@cardtype", cn);
                    adp.SelectCommand.Parameters.AddWithValue("@cardtype", txtCardType.Text);
                    adp.Fill(ds, "tbl");
                }
                if (ds.Tables[0].Rows.Count > 0)
                {
                    MessageBox.Show("Card Type Already Exists", "Card Type");
                    return;
                }
                sql = "insert into SPA_DISC_CARD(Card_Type,Disc,Days,ID,Status) values(@cardtype,@disc,@days,@id,'A')";
            }
            using (SqlConnection cn = new SqlConnection(global.ConnString))
            {
                cn.Open();
                using (SqlCommand cmd = new SqlCommand(sql, cn))
                {
                    cmd.Parameters.AddWithValue("@cardtype", txtCardType.Text);
                    cmd.Parameters.AddWithValue("@disc", disc);
                    cmd.Parameters.AddWithValue("@days", days);
                    cmd.Parameters.AddWithValue("@id", cboProduct.SelectedValue);
                    cmd.ExecuteNonQuery();
                }
            }
            // Clearing first resets cardtype so the next save is an insert. The reload then shows
            // the row just written.
            btnClear_Click(this, new EventArgs());
            fillgrid();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            cardtype = "";
            txtCardType.Text = "";
            txtCardType.Enabled = true;
            txtDisc.Text = "";
            txtDays.Text = "";
            cboProduct.SelectedIndex = -1;
            txtCardType.Focus();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmDiscountMaster_Paint(object sender, PaintEventArgs e)
        {
            global.objmain.PaintBackground(this, e);
        }
    }
}
