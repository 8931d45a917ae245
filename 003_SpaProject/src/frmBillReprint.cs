/*
 * Lists the bills of the date picked in dt in cboBill and hands the chosen number, with that date,
 * to BillPrint.PrintBill. Load sets the date to global.AppDate and fills the list, and each later
 * date change refills it from SPA_Bill_Mst.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SpaProject
{
    /// <summary>
    /// Prints a bill again, chosen by date and number; cancelled bills are not offered.
    /// </summary>
    public partial class frmBillReprint : Form
    {
        public frmBillReprint()
        {
            InitializeComponent();
        }

        private void frmBillReprint_Load(object sender, EventArgs e)
        {
            global.objmain.ColorButton(this, btnClose);
            // Setting the date raises dt_ValueChanged only if the value changes; the explicit
            // fillBill after it covers the case where it does not.
            dt.Value = global.AppDate;
            fillBill();
        }

        private void fillBill()
        {
            using (SqlConnection cn = new SqlConnection(global.ConnString))
            {
                SqlDataAdapter adp = new SqlDataAdapter("SELECT Bill_No FROM SPA_Bill_Mst where DT=@dt and Status<>'C' order by Bill_No", cn);
                // Only the picker's date is sent, as a yyyy/MM/dd string.
                adp.SelectCommand.Parameters.AddWithValue("@dt", dt.Value.ToString("yyyy/MM/dd"));
                DataTable tbl = new DataTable();
                adp.Fill(tbl);
                cboBill.DataSource = tbl;
                cboBill.DisplayMember = "Bill_No";
                cboBill.ValueMember = "Bill_No";
                // With SelectedIndex -1 no bill is chosen after binding, so the Print button's
                // blank check stops a print until the user picks one.
                cboBill.SelectedIndex = -1;
            }
        }

        private void dt_ValueChanged(object sender, EventArgs e)
        {
            fillBill();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (cboBill.Text == "")
            {
                MessageBox.Show("Bill No Can't be Blank", "Bill No");
                return;
            }
            // PrintBill gets the shown bill number as text together with the picker's date, not
            // global.AppDate.
            new BillPrint().PrintBill(cboBill.Text, dt.Value);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmBillReprint_Paint(object sender, PaintEventArgs e)
        {
            global.objmain.PaintBackground(this, e);
        }
    }
}
