/*
 * Fills grd once, on opening, with the cards of the client in txtclientid. Each card is joined to
 * its card type to get the discount, and only cards whose Validity is on or after global.AppDate
 * are kept. The caller must set the public txtclientid before showing the form, since Load reads
 * it. A double click on a data row and the OK button share one path: it copies the Disc cell into
 * ReturnedValue and ends the dialog with OK. Close leaves ReturnedValue unchanged.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SpaProject
{
    /// <summary>
    /// Lists the client's discount cards still valid on the application date; choosing one
    /// (double click or OK) returns its discount percentage in ReturnedValue, "" when none is
    /// chosen.
    /// </summary>
    public partial class frmCardDiscount : Form
    {
        public string ReturnedValue = "";

        public frmCardDiscount()
        {
            InitializeComponent();
        }

        private void frmCardDiscount_Load(object sender, EventArgs e)
        {
            global.objmain.ColorButton(this, btnClose);
            using (SqlConnection cn = new SqlConnection(global.ConnString))
            {
                // The inner join drops any card whose Card_Type has no SPA_DISC_CARD row. A card
                // valid until the application date itself is still listed because of >=.
                SqlDataAdapter adp = new SqlDataAdapter("Select a.Card_No,a.Card_Type,b.Disc,a.Validity from SPA_CARD_DISCOUNT a inner join SPA_DISC_CARD b on a.Card_Type=b.Card_Type where a.Client_ID=@clientid and a.Validity>=@dt", cn);
                adp.SelectCommand.Parameters.AddWithValue("@clientid", txtclientid.Text);
                adp.SelectCommand.Parameters.AddWithValue("@dt", global.AppDate.ToString("yyyy/MM/dd"));
                DataTable tbl = new DataTable();
                adp.Fill(tbl);
                grd.DataSource = tbl;
            }
        }

        private void grd_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the column header, so a double click there does nothing.
            if (e.RowIndex >= 0) btnOK_Click(sender, e);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // With an empty grid there is no current row, so OK does nothing and the dialog stays
            // open.
            if (grd.CurrentRow == null) return;
            ReturnedValue = grd.CurrentRow.Cells["Disc"].Value.ToString();
            // Setting DialogResult closes the modal form, and ShowDialog returns OK to the caller.
            DialogResult = DialogResult.OK;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmCardDiscount_Paint(object sender, PaintEventArgs e)
        {
            global.objmain.PaintBackground(this, e);
        }
    }
}
