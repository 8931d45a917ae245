/*
 * Builds and saves one spa bill: the client, the item lines in grd, the payment lines in
 * grdPayment, and the totals shown in the read-only boxes. Every change to the lines goes through
 * showData, which recomputes amounts, discount and tax from the grid and adds up the per-code tax
 * totals in the static m_strTax table. frmBilling_Load must fill m_strTax before showData can run,
 * and cboItem_Leave sets taxid and bolopen, which btnAdd_Click and txtQty_KeyDown then read.
 * btnSave_Click writes the bill, its taxes, lines, receipts, card movements and the next bill
 * number in one transaction, then prints the bill and resets the form.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
namespace SpaProject
{
    public partial class frmBilling : Form
    {
        /// <summary>
        /// One row per active tax code, loaded in frmBilling_Load. Column 0 holds the tax name, 1
        /// the tax summed by showData, 2 the taxable amount summed by showData, 3 the TaxType, 4
        /// the tax ID and 5 IS_Manual. Being static, it is shared by every instance of the form,
        /// and each Load replaces it.
        /// </summary>
        public static string[,] m_strTax;
        /// <summary>
        /// Count of active tax codes read in Load. It sizes the first dimension of m_strTax and
        /// bounds every loop over it, so it must match the rows loaded there.
        /// </summary>
        int taxcount = 0;
        /// <summary>
        /// Tax ID of the item last resolved by cboItem_Leave. btnAdd_Click stores it in column 9 of
        /// the new row, and showData passes that column to CalculateTax. It stays empty until an
        /// item has been left.
        /// </summary>
        string taxid = "";
        /// <summary>
        /// IS_Open flag of the item last resolved by cboItem_Leave. When it is true, Enter in the
        /// quantity box enables the rate box and moves the focus there, so the rate can be typed.
        /// </summary>
        bool bolopen = false;
         
        public frmBilling()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Runs a parameterised SELECT and returns the rows as the table "tbl"; callers read
        /// Tables[0]. The adapter opens and closes the connection itself during Fill, and the using
        /// block disposes it afterwards.
        /// </summary>
        private DataSet GetParamDataset(string cmdstring, params SqlParameter[] parameters)
        {
            using (SqlConnection cn = new SqlConnection(global.ConnString))
            {
                SqlDataAdapter adp = new SqlDataAdapter(cmdstring, cn);
                adp.SelectCommand.Parameters.AddRange(parameters);
                DataSet ds = new DataSet();
                adp.Fill(ds, "tbl");
                return ds;
            }
        }
        private void fillservice()
        {
            // Services are active items whose category group is anything but 'Product'. Products
            // are active items whose category group is exactly 'Product'.
            if (optService.Checked)
            {
                using (SqlConnection cn = new SqlConnection(global.ConnString))
                {
                    string cmdstring = "SELECT ID,Name FROM SPA_Product_Mst where Status='A' and CATID In(Select ID From SPA_CAT_MST where Group_Name<>'Product')";

                    SqlDataAdapter adp = new SqlDataAdapter(cmdstring, cn);
                    DataTable tbl = new DataTable();
                    adp.Fill(tbl);
                    cboItem.DataSource = tbl;
                    cboItem.DisplayMember = "Name";
                    cboItem.ValueMember = "ID";
                    // Clears the first row that binding selects, so no item is preselected and
                    // cboItem.Text stays empty until the user chooses one.
                    cboItem.SelectedIndex = -1;
                }
            }
            else
            {
                using (SqlConnection cn = new SqlConnection(global.ConnString))
                {
                    string cmdstring = "SELECT ID,Name FROM SPA_Product_Mst where Status='A' and CATID In(Select ID From SPA_CAT_MST where Group_Name='Product')";

                    SqlDataAdapter adp = new SqlDataAdapter(cmdstring, cn);
                    DataTable tbl = new DataTable();
                    adp.Fill(tbl);
                    cboItem.DataSource = tbl;
                    cboItem.DisplayMember = "Name";
                    cboItem.ValueMember = "ID";
                    cboItem.SelectedIndex = -1;
                }
            }
        }
        /// <summary>
        /// Loads the active employees whose designation is Technician. The value is UserID, which
        /// btnAdd_Click stores in grid column 3 and save writes as TECHNICIAN.
        /// </summary>
        private void fillTechnician()
        {
            using (SqlConnection cn = new SqlConnection(global.ConnString))
            {
                string cmdstring = "SELECT UserID,Name FROM POS_Emp_Mst where Desg='Technician' and Status='A'";

                SqlDataAdapter adp = new SqlDataAdapter(cmdstring, cn);
                DataTable tbl = new DataTable();
                adp.Fill(tbl);
                cboTech.DataSource = tbl;
                cboTech.DisplayMember = "Name";
                cboTech.ValueMember = "UserID";
                cboTech.SelectedIndex = -1;
            }
        }
        /// <summary>
        /// Lists the slips with status 'O'. Picking one runs cboServiceSlip_SelectedIndexChanged,
        /// which replaces the grid with that slip's lines.
        /// </summary>
        private void fillserviceSlip()
        {
            using (SqlConnection cn = new SqlConnection(global.ConnString))
            {
                string cmdstring = "SELECT Slip_No FROM SPA_Slip_Mst where Status='O'";

                SqlDataAdapter adp = new SqlDataAdapter(cmdstring, cn);
                DataTable tbl = new DataTable();
                adp.Fill(tbl);
                cboServiceSlip.DataSource = tbl;
                cboServiceSlip.DisplayMember = "Slip_No";
                cboServiceSlip.ValueMember = "Slip_No";
                cboServiceSlip.SelectedIndex = -1;
            }
        }
        /// <summary>
        /// Loads the active settlement modes. The ID becomes grdPayment column 0 and is saved to
        /// SPA_REC_TRN, while SETT_DESC is the text that cboPaymentMode_SelectedIndexChanged uses
        /// to look up Sett_Typ.
        /// </summary>
        private void fillpaymentMode()
        {

            using (SqlConnection cn = new SqlConnection(global.ConnString))
            {
                string cmdstring = "SELECT ID,SETT_DESC FROM POS_SETTLEMENT_Mst where Status='A'";

                SqlDataAdapter adp = new SqlDataAdapter(cmdstring, cn);
                DataTable tbl = new DataTable();
                adp.Fill(tbl);
                cboPaymentMode.DataSource = tbl;
                cboPaymentMode.DisplayMember = "SETT_DESC";
                cboPaymentMode.ValueMember = "ID";
                cboPaymentMode.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Paints gradient backgrounds on buttons. Controls.OfType only sees buttons placed
        /// directly on the form, so buttons inside the group boxes keep their default look. The
        /// gradient bitmap takes its size from btnSave and is shared by all those buttons.
        /// </summary>
        private void ColorButton()
        {
            //Create a new bitmap
            Bitmap bmp = new Bitmap(btnSave.Width, btnSave.Height);
            Bitmap bmp1;

            using (Graphics g = Graphics.FromImage(bmp))
            {
                // Create a Rectangle
                Rectangle rect = new Rectangle(0, 0, bmp.Width, bmp.Height);
                // Call the LinearGradientBrush with our rectangle
                using (LinearGradientBrush br = new LinearGradientBrush(rect, global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), LinearGradientMode.Vertical))
                {
                    // Fill our image (bitmap) with the brush (gradient)
                    g.FillRectangle(br, rect);
                }
            }
            // Loop over each button
            foreach (var item in Controls.OfType<Button>())
            {
                if (item.Name != "btnclose")
                {
                    item.BackgroundImage = bmp;
                    item.ForeColor = global.objmain.Get_btnForecolor();
                }
            }

            // btnClose gets its own red gradient. This runs after the loop, so it replaces
            // whatever image the loop gave it.
            bmp1 = new Bitmap(btnClose.Width, btnClose.Height);

            using (Graphics g = Graphics.FromImage(bmp1))
            {
                // Create a Rectangle
                Rectangle rect = new Rectangle(0, 0, bmp1.Width, bmp1.Height);
                // Call the LinearGradientBrush with our rectangle
                using (LinearGradientBrush br = new LinearGradientBrush(rect, Color.Red, Color.DarkRed, LinearGradientMode.Vertical))
                {
                    // Fill our image (bitmap) with the brush (gradient)
                    g.FillRectangle(br, rect);
                }
            }
            btnClose.BackgroundImage = bmp1;
            btnClose.ForeColor = Color.White;

        }

        /// <summary>
        /// The order matters here. The tax table is loaded first because showData indexes m_strTax,
        /// then the combos and the date are filled, and finally btnClear_Click resets the bill and
        /// reloads the bill number for the option that is checked.
        /// </summary>
        private void frmBilling_Load(object sender, EventArgs e)
        {


            global.ResizeAllMdi(this);

            SqlCommand cmd = new SqlCommand();
            // COUNT(*) returns one row, so the loop leaves taxcount at that count.
            DataSet ds = global.GetDataset("Select count(*) from POS_TAXCODE where status='A'", "tbl");
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                taxcount = Convert.ToInt32(r[0].ToString());
            }

            m_strTax = new string[taxcount, 6];
            // Uses the same filter as the count, so its rows fill indexes 0 to taxcount-1 as long
            // as the table is unchanged between the two queries.
            DataSet ds2 = global.GetDataset("Select Taxname,TaxType,ID,IS_Manual from POS_TAXCODE where status='A'", "tbl");
            int i = 0;

            foreach (DataRow r in ds2.Tables[0].Rows)
            {
                // Columns 1 and 2 are left null here. showData sets them to "0" before each sum.
                m_strTax[i, 0] = r[0].ToString();
                m_strTax[i, 3] = r[1].ToString();
                m_strTax[i, 4] = r[2].ToString();
                m_strTax[i, 5] = r[3].ToString();
                i++;
            }


            fillservice();
            fillTechnician();

            fillpaymentMode();
            // The bill date starts at the application date, and only the two admin user names
            // listed below may change it.
            dt.Value = global.AppDate;
            if (global.objmain.GetUserAdmin() == "VELRITOR" || global.objmain.GetUserAdmin() == "SUPPORT")
            {
                dt.Enabled = true;
            }
            else
            {
                dt.Enabled = false;
            }
            // optService is checked by default in the designer, so the service bill number
            // SBill_No is shown first.
            using (SqlConnection cn = new SqlConnection(global.ConnString))
            {
                string cmd1 = "SELECT SBill_No FROM SPA_Config";

                SqlDataAdapter adp = new SqlDataAdapter(cmd1, cn);
                DataTable tbl = new DataTable();
                adp.Fill(tbl);
                foreach (DataRow r in tbl.Rows)
                {
                    txtRefNo.Text = r[0].ToString();
                }
            }
            fillserviceSlip();
            ColorButton();
            btnClear_Click(this, new EventArgs());
        }

        /// <summary>
        /// Runs when optProduct is checked or unchecked. It shows the product bill number PBill_No
        /// and reloads the item list, and fillservice chooses services or products from
        /// optService.Checked.
        /// </summary>
        private void optProduct_CheckedChanged(object sender, EventArgs e)
        {
            using (SqlConnection cn = new SqlConnection(global.ConnString))
            {
                string cmd1 = "SELECT PBill_No FROM SPA_Config";

                SqlDataAdapter adp = new SqlDataAdapter(cmd1, cn);
                DataTable tbl = new DataTable();
                adp.Fill(tbl);
                foreach (DataRow r in tbl.Rows)
                {
                    txtRefNo.Text = r[0].ToString();
                }
            }
            fillservice();
        }

        /// <summary>
        /// The service counterpart of optProduct_CheckedChanged: it shows SBill_No and reloads the
        /// item list.
        /// </summary>
        private void optService_CheckedChanged(object sender, EventArgs e)
        {
            using (SqlConnection cn = new SqlConnection(global.ConnString))
            {
                string cmd1 = "SELECT SBill_No FROM SPA_Config";

                SqlDataAdapter adp = new SqlDataAdapter(cmd1, cn);
                DataTable tbl = new DataTable();
                adp.Fill(tbl);
                foreach (DataRow r in tbl.Rows)
                {
                    txtRefNo.Text = r[0].ToString();
                }
            }

            fillservice();
        }
        /// <summary>
        /// Looks up the guest name for the ID typed in txtClientID. If no row matches,
        /// txtClientName keeps its previous text, and save only checks that the name box is not
        /// empty.
        /// </summary>
        private void fillClient()
        {
            DataSet ds = GetParamDataset("Select GuestName from POS_Guest where ID=@id", new SqlParameter("@id", txtClientID.Text));
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                txtClientName.Text = r[0].ToString();
            }

        }
        private void btnClientHelp_Click(object sender, EventArgs e)
        {
            // realname, TableHeading and arrwidth are parallel lists, one entry per column: the
            // column selected, its heading and its width in the help grid.
            ArrayList realname = new ArrayList();
            realname.Add("a.ID");
            realname.Add("a.GuestName");
            realname.Add("a.Phone");
            ArrayList TableHeading = new ArrayList();
            TableHeading.Add("ID");
            TableHeading.Add("Guest Name");
            TableHeading.Add("Phone");

            ArrayList arrwidth = new ArrayList();
            arrwidth.Add(120);
            arrwidth.Add(300);
            arrwidth.Add(150); 
            string str = "select " + Convert.ToChar(1) + "  from POS_Guest a where Flag='A' ";
            txtClientID.Text = global.objmain.Help_MultiColumn(str, realname, TableHeading, "Guest Help", 100, 300, arrwidth);
            // An empty result leaves the client name untouched and skips the lookup.
            if (txtClientID.Text != "")
            {
                fillClient();
            }

        }

        private void btnclientNew_Click(object sender, EventArgs e)
        {
            // The creation dialog is modal. After it closes, the ID is taken from global.ClientID
            // and its name is looked up.
            FrmClientCreate frm = new FrmClientCreate();
            frm.ShowDialog();
            frm.Dispose();
            txtClientID.Text = global.ClientID.ToString();
            fillClient();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Resets the whole bill and reloads from config the bill number of the checked option,
        /// service or product.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            grd.Rows.Clear();
            panelcard.Visible = false;
            txtCardNo.Text = "";
            grdPayment.Rows.Clear();
            txtClientID.Text = "";
            txtClientName.Text = "";
            txtSubTotal.Text = "";
            txtDiscAmt.Text = "";
            txtDiscount.Text = "";
            txtTaxes.Text = "";
            txtGrandTotal.Text = "";
            // The bill number shown follows the option that is checked, because save later
            // advances the same counter.
            using (SqlConnection cn = new SqlConnection(global.ConnString))
            {
                string cmd1 = "SELECT SBill_No FROM SPA_Config";
                if (optProduct.Checked) cmd1 = "SELECT PBill_No FROM SPA_Config";

                SqlDataAdapter adp = new SqlDataAdapter(cmd1, cn);
                DataTable tbl = new DataTable();
                adp.Fill(tbl);
                foreach (DataRow r in tbl.Rows)
                {
                    txtRefNo.Text = r[0].ToString();
                }
            }
            // Only the bill-level fields are reset here. The item entry boxes and the slip combo
            // keep their values, and clear() resets the entry boxes.
            txtClientID.Focus();
         

        }

        /// <summary>
        /// Resets the line-entry fields after a row is added; quantity goes back to 1, as in the
        /// designer. taxid and bolopen are not reset, so they keep the last item's values until
        /// cboItem_Leave runs again.
        /// </summary>
        private void clear()
        {
            cboItem.SelectedIndex = -1;
            cboTech.SelectedIndex = -1;
            txtQty.Text = "1";
            txtRate.Text = "";
            txtDisper.Text = "";
            txtDiscAmt.Text = "";
            txtAmount.Text = "";
            cboItem.Focus();
        }
        /// <summary>
        /// Checks the entry fields, chooses a serial number, appends the row, shows or hides the
        /// prepaid card panel, then recomputes the totals and resets the entry fields.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (cboItem.Text == "")
            {
                MessageBox.Show("Item Can't be Blank", "Item");
                return;
            }
            if (cboTech.Text == "")
            {
                MessageBox.Show("Technician Can't be Blank", "Technician");
                return;
            }
            if (txtQty.Text == "")
            {
                MessageBox.Show("Qty CAn't be Blank", "Qty");
                return;
            }
            if (txtRate.Text == "")
            {
                MessageBox.Show("Rate Can't be Blank", "Rate");
                return;
            }
            // An empty discount percent becomes 0, so showData can parse column 7.
            if (txtDisper.Text == "") txtDisper.Text = "0";
            int i = 0;
            bool b = false;
            // Chooses the serial number. A row whose name matches the chosen item gives its SN,
            // and a second row with the same SN is still added. Otherwise i counts the rows
            // scanned, including the empty new row. For example, with two items listed there are
            // three rows, so the new item gets SN 3; on an empty grid the single new row gives SN
            // 1.
            foreach (DataGridViewRow r in grd.Rows)
            {
                if (r.Cells[1].Value != null)
                {
                    if (cboItem.Text == r.Cells[2].Value.ToString())
                    {
                        i = Convert.ToInt32(r.Cells[0].Value.ToString());
                        b = true;
                        break;
                    }
                }
                i++;
            }
            // i stays 0 only when the grid has no rows at all, and then the first SN is 1.
            if (i == 0)
            {
                i = 1;
            }

            string[] str = { i.ToString(), cboItem.SelectedValue.ToString(), cboItem.Text, cboTech.SelectedValue.ToString(), cboTech.Text, txtQty.Text, txtRate.Text, txtDisper.Text, (Convert.ToDouble(txtQty.Text) * Convert.ToDouble(txtRate.Text)).ToString("0.00"), taxid };
            grd.Rows.Add(str);
            // An item whose category group is 'Prepaid' shows the card panel with the next prepaid
            // card number from config. If the panel is visible at save time, a card is created.
            DataSet ds2 = GetParamDataset("select ID from spa_Product_mst where ID=@id and CATID in(Select ID From SPA_Cat_MST where Group_Name='Prepaid')", new SqlParameter("@id", cboItem.SelectedValue.ToString()));
            if (ds2.Tables[0].Rows.Count > 0)
            {
                panelcard.Visible = true;
                DataSet ds3 = global.GetDataset("Select Prepaid_CardNo from SPA_Config", "tbl");
                foreach (DataRow r in ds3.Tables[0].Rows)
                {
                    txtCardNo.Text = r[0].ToString();
                }
            }
            else
            {
                // Another item keeps the panel while a prepaid item is still listed.
                bool prepaid = false;
                // Each listed row costs one query here. The empty new row is skipped because its
                // ID cell is null.
                foreach (DataGridViewRow r in grd.Rows)
                    if (r.Cells[1].Value != null && GetParamDataset("select ID from spa_Product_mst where ID=@id and CATID in(Select ID From SPA_Cat_MST where Group_Name='Prepaid')", new SqlParameter("@id", r.Cells[1].Value.ToString())).Tables[0].Rows.Count > 0) prepaid = true;
                panelcard.Visible = prepaid;
            }

            showData();
            clear();
        }
        /// <summary>
        /// Recomputes every total from the grid and returns the rounded grand total. It resets the
        /// tax sums in m_strTax, then for each filled row recomputes the amount, adds the row's
        /// discount and asks CalculateTax for the row's taxes. Save depends on columns 11–13 and
        /// m_strTax columns 1–2 being current, which is why btnSave_Click calls this first.
        /// </summary>
        public double showData()
        {
            double gtotal = 0;
            double t;
            double subtotal = 0;
            double disctotal = 0;

            double discamt = 0;
            double total = 0;
            double alltaxtotal = 0;
            double TaxableTotalCGST = 0;
            double TaxableTotalSGST = 0;
            double TaxableTotalOTH = 0;

            SqlCommand cmd = new SqlCommand();
            ArrayList arr = new ArrayList();
            string strValue = "";
            bool flag = false;
            int cnt = 0;
            // Zeroes the running tax and taxable sums, so repeated calls do not add to the old
            // values.
            for (int r = 0; r < taxcount; r++)
            {
                m_strTax[r, 1] = "0";
                m_strTax[r, 2] = "0";
            }
            for (int i = 0; i <= grd.Rows.Count - 1; i++)
            {
                // Rows whose rate cell is empty, such as the new row, are skipped.
                if (grd.Rows[i].Cells[6].FormattedValue.ToString() != "")
                {
                    flag = false;
                    double CGST = 0;
                    double SGST = 0;
                    double OTHER = 0;
                    // The amount is recomputed from qty and rate, and the discount is kept apart.
                    // For example, qty 2 at rate 500 with 10% gives amount 1000.00 and adds 100 to
                    // disctotal.
                    grd.Rows[i].Cells[8].Value = (Convert.ToDouble(grd.Rows[i].Cells[5].FormattedValue.ToString()) * Convert.ToDouble(grd.Rows[i].Cells[6].FormattedValue.ToString())).ToString("0.00");
                    total = total + Convert.ToDouble(grd.Rows[i].Cells[8].FormattedValue.ToString());
                    disctotal = disctotal + ((Convert.ToDouble(grd.Rows[i].Cells[8].FormattedValue.ToString())) * Convert.ToDouble(grd.Rows[i].Cells[7].FormattedValue.ToString()) / 100);
                    subtotal = subtotal + (Convert.ToDouble(grd.Rows[i].Cells[6].FormattedValue.ToString()) * Convert.ToDouble(grd.Rows[i].Cells[5].FormattedValue.ToString()));
                    flag = false;

                    // CalculateTax receives the tax ID, the line amount and the discount amount,
                    // which is the line amount times the discount percent divided by 100.
                    strValue = global.objmain.CalculateTax(grd.Rows[i].Cells[9].FormattedValue.ToString(), grd.Rows[i].Cells[8].FormattedValue.ToString(), ((Convert.ToDouble(grd.Rows[i].Cells[8].FormattedValue.ToString())) * Convert.ToDouble(grd.Rows[i].Cells[7].FormattedValue.ToString()) / 100).ToString(), null);
                    // The result is split into records on character 2 and each record into fields
                    // on character 1: name, tax, taxable. The loop bound skips the last piece, the
                    // one after the final separator.
                    string[] str2 = strValue.Split(Convert.ToChar(2));
                    for (int j = 0; j <= str2.Length - 2; j++)
                    {
                        string[] arrval = str2[j].Split(Convert.ToChar(1));

                        for (int k = 0; k <= taxcount - 1; k++)
                        {
                            if (arrval[1] != null)
                            {
                                // A record counts only if its name equals the name of a loaded tax
                                // code. Names that match none are ignored.
                                if (arrval[0].ToString() == m_strTax[k, 0])
                                {
                                    m_strTax[k, 1] = (Convert.ToDouble(m_strTax[k, 1]) + Convert.ToDouble(arrval[1])).ToString("0.00");
                                    m_strTax[k, 2] = (Convert.ToDouble(m_strTax[k, 2]) + Convert.ToDouble(arrval[2])).ToString("0.00");

                                    // TaxType "0" fills CGST, "1" fills SGST and any other value
                                    // fills OTHER. These are plain assignments, so if one row has
                                    // two taxes of the same type, the later one is kept.
                                    if (m_strTax[k, 3].ToString() == "0") CGST = Convert.ToDouble(arrval[1]);
                                    else if (m_strTax[k, 3].ToString() == "1") SGST = Convert.ToDouble(arrval[1]);
                                    else OTHER = Convert.ToDouble(arrval[1]);

                                    alltaxtotal = alltaxtotal + Convert.ToDouble(arrval[1]);

                                }
                            }
                        }
                    }

                    // Per-row tax amounts, summed by save for the bill header and written to each
                    // SPA_BILL_TRN row.
                    grd.Rows[i].Cells[11].Value = CGST.ToString("0.00");
                    grd.Rows[i].Cells[12].Value = SGST.ToString("0.00");
                    grd.Rows[i].Cells[13].Value = OTHER.ToString("0.00");
                }
            }
            // Sub Total is the amount before discount.
            txtSubTotal.Text = total.ToString("0.00");
            txtDiscount.Text = disctotal.ToString("0.00");


            txtTaxes.Text = alltaxtotal.ToString("0.00");
            // The grand total is sub total plus taxes minus discount, passed through GetRoundOff.
            // For example, 1000 + 90 − 100 passes 990.
            t = global.objmain.GetRoundOff(total + alltaxtotal - disctotal);
            txtGrandTotal.Text = t.ToString("0.00");
            return t;
        }
        /// <summary>
        /// Loading an open slip sets the client, replaces all grid rows with the slip's lines at 0%
        /// discount and recomputes the totals. The tax ID comes from the product master.
        /// </summary>
        private void cboServiceSlip_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboServiceSlip.SelectedIndex != -1)
            {
                DataSet ds = GetParamDataset("Select * from SPA_Slip_Mst where Slip_No=@slipno", new SqlParameter("@slipno", cboServiceSlip.Text));
                foreach (DataRow r in ds.Tables[0].Rows)
                {
                    txtClientID.Text = r["Client_ID"].ToString();
                    fillClient();
                    grd.Rows.Clear();
                    DataSet ds2 = GetParamDataset("Select a.*,b.Name as ItemName,c.Name as TechName,b.TaxID,a.Technician from SPA_Slip_Trn a inner join SPA_Product_Mst b on a.ID=b.ID inner join POS_Emp_Mst c on a.Technician=c.UserID where a.Slip_No=@slipno", new SqlParameter("@slipno", cboServiceSlip.Text));
                    foreach (DataRow r2 in ds2.Tables[0].Rows)
                    {
                        // grd.Rows.Count includes the new row that remains after Clear, so the
                        // first slip line gets SN 1, the next 2, and so on.
                        string[] str = { grd.Rows.Count.ToString(), r2["ID"].ToString(), r2["ItemName"].ToString(), r2["Technician"].ToString(), r2["TechName"].ToString(), r2["Qty"].ToString(), r2["Rate"].ToString(), "0", (Convert.ToDouble(r2["Qty"]) * Convert.ToDouble(r2["Rate"])).ToString("0.00"), r2["TaxID"].ToString() };
                        grd.Rows.Add(str);
                    }
                    showData();
                }
            }
        }

        /// <summary>
        /// When focus leaves the item box, this loads the item's rate into txtRate, overwriting any
        /// typed rate, and sets taxid and bolopen. Text that matches no list item leaves
        /// SelectedValue null and changes nothing. Errors are swallowed; a failed IS_Open
        /// conversion still leaves the new rate and taxid set.
        /// </summary>
        private void cboItem_Leave(object sender, EventArgs e)
        {
            try
            {
                if (cboItem.SelectedValue != null)
                {
                    DataSet ds = GetParamDataset("Select Rate,TAXID,IS_Open from SPA_Product_MST where ID=@id", new SqlParameter("@id", cboItem.SelectedValue.ToString()));
                    foreach (DataRow r in ds.Tables[0].Rows)
                    {
                        txtRate.Text = r[0].ToString();
                        taxid = r[1].ToString();
                        bolopen = Convert.ToBoolean(r["IS_Open"]);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Picking a mode looks up its type. Type 'P' shows the card panel and lists the client's
        /// cards with a nonzero balance. The amount box is then filled with the amount still due.
        /// </summary>
        private void cboPaymentMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboPaymentMode.SelectedIndex != -1)
            {
                string mode = "";
                DataSet ds = GetParamDataset("Select Sett_Typ from POS_Settlement_Mst where Sett_Desc=@desc", new SqlParameter("@desc", cboPaymentMode.Text.ToString()));
                foreach (DataRow r in ds.Tables[0].Rows)
                {
                    mode = r[0].ToString();
                }
                if (mode == "P")
                {
                    panelcardbalance.Visible = true;
                    DataSet ds2 = GetParamDataset("Select card_No from Spa_Card_Mst where Client_ID=@clientid and Balance <>0", new SqlParameter("@clientid", txtClientID.Text));
                    cbocardno.ValueMember = "Card_No";
                    cbocardno.DisplayMember = "Card_No";
                    cbocardno.DataSource = ds2.Tables[0];
                    cbocardno.SelectedIndex = -1;
                }
                else panelcardbalance.Visible = false;

                double totalpayment = 0;
                // The bound stops before the last row, the empty new row.
                for (int i = 0; i < grdPayment.Rows.Count - 1; i++)
                {
                    totalpayment = totalpayment + Convert.ToDouble(grdPayment.Rows[i].Cells[2].FormattedValue);
                }
                if (txtGrandTotal.Text != "")
                {
                    // For example, a grand total of 1180.00 with 1000 already entered suggests
                    // 180.00.
                    double bal = Convert.ToDouble(txtGrandTotal.Text) - totalpayment;
                    txtpayamt.Text = bal.ToString("0.00");
                }


            }
        }

        /// <summary>
        /// Only previews the line amount. btnAdd_Click computes its own amount from qty and rate
        /// and does not read txtAmount.
        /// </summary>
        private void txtQty_Leave(object sender, EventArgs e)
        {
            if (txtQty.Text != "" && txtRate.Text != "")
            {
                double amt = Convert.ToDouble(txtQty.Text) * Convert.ToDouble(txtRate.Text);
                txtAmount.Text = amt.ToString("0.00");
            }
        }

        /// <summary>
        /// The same preview as txtQty_Leave, run when the rate box loses focus.
        /// </summary>
        private void txtRate_Leave(object sender, EventArgs e)
        {
            if (txtQty.Text != "" && txtRate.Text != "")
            {
                double amt = Convert.ToDouble(txtQty.Text) * Convert.ToDouble(txtRate.Text);
                txtAmount.Text = amt.ToString("0.00");
            }
        }

        /// <summary>
        /// Checks the mode and amount, and for card modes checks the card and its balance, then
        /// appends a payment row. The amount is stored as typed and parsed again at save.
        /// </summary>
        private void btnPayAdd_Click(object sender, EventArgs e)
        {
            if (cboPaymentMode.Text == "")
            {
                MessageBox.Show("Payment Mode Can't be Blank", "Payment Mode");
                return;
            }
            if (txtpayamt.Text == "")
            {
                MessageBox.Show("Payment Amount Can't be Blank", "Payment Amount");
                return;
            }
            if (panelcardbalance.Visible == true)
            {
                if (cbocardno.Text == "")
                {
                    MessageBox.Show("Select Card No", "Card No");
                    return;
                }
                // txtCardBalance is filled by cbocardno_SelectedIndexChanged. A card number
                // matching no card leaves it empty, and the parse then throws.
                if (Convert.ToDouble(txtCardBalance.Text) < Convert.ToDouble(txtpayamt.Text))
                {
                    MessageBox.Show("Card Balance Not Sufficient", "Card Balance");
                    return;
                }
            }
            // Only a card payment mode carries the card chosen for it.
            string[] str = { cboPaymentMode.SelectedValue.ToString(), cboPaymentMode.Text, txtpayamt.Text, panelcardbalance.Visible ? cbocardno.Text : "", "Delete" };
            grdPayment.Rows.Add(str);

            // Setting the index to -1 raises cboPaymentMode_SelectedIndexChanged, which does
            // nothing for -1.
            cboPaymentMode.SelectedIndex = -1;
            txtpayamt.Text = "";
            cbocardno.Text = "";
            txtCardBalance.Text = "";
            cboPaymentMode.Focus();
        }

        /// <summary>
        /// Refuses to save without a client, without items, or when the payments do not equal the
        /// grand total. For product bills it opens the discount-card dialogs. It then writes every
        /// table in one transaction, prints the bill and clears the form.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtClientID.Text == "")
            {
                MessageBox.Show("Client Can't be Blank", "Client");
                return;
            }
            if (txtClientName.Text == "")
            {
                MessageBox.Show("Client Name Can't be Blank", "Client");
                return;
            }
            // An empty grid still holds its new row, which IsNewRow.
            if (grd.Rows.Count == 0 || grd.Rows[0].IsNewRow)
            {
                MessageBox.Show("No Item Added", "Item");
                return;
            }

            // Recomputes the totals so m_strTax and columns 11–13 match the grid before they are
            // written.
            showData();
            double tot = 0;
            string mode = "";
            for (int i = 0; i <= grdPayment.Rows.Count - 1; i++)
            {
                if (grdPayment.Rows[i].Cells[1].FormattedValue.ToString() != "")
                {
                    tot = tot + Convert.ToDouble(grdPayment.Rows[i].Cells[2].FormattedValue.ToString());
                    // Any payment row carrying a card number marks the bill with flag "C", which
                    // takes priority over "S" and "P".
                    if (grdPayment.Rows[i].Cells[3].FormattedValue.ToString() != "") mode = "C";
                }
            }
            // The save is refused unless the payments, summed to the paisa, equal the grand total.
            if (Math.Round(tot, 2) != Convert.ToDouble(txtGrandTotal.Text))
            {
                MessageBox.Show("Bill Amount and Payment Amount Not Same");
                return;
            }
            try
            {
                BillPrint report;
                // For product bills, every item that has an SPA_Disc_Card row opens a prefilled
                // discount-card dialog. Its date is the bill date plus the row's Days. These
                // dialogs open before the transaction below begins.
                if (optProduct.Checked) 
                {
                    for (int i = 0; i <= grd.Rows.Count - 1; i++)
                    {
                        if (grd.Rows[i].Cells[1].FormattedValue.ToString() != "")
                        {
                            DataSet ds = GetParamDataset("Select * from SPA_Disc_Card where ID=@id", new SqlParameter("@id", grd.Rows[i].Cells[1].FormattedValue.ToString()));
                            foreach (DataRow r in ds.Tables[0].Rows)
                            {
                                frmDiscountCard frm = new frmDiscountCard();
                                frm.txtclientid.Text = txtClientID.Text;
                                frm.txtClientName.Text = txtClientName.Text;
                                frm.txtCardType.Text = r["Card_Type"].ToString();
                                frm.txtDisc.Text = r["disc"].ToString();
                                frm.dtp.Value = dt.Value.AddDays(Convert.ToDouble(r["Days"]));
                                frm.refno = txtRefNo.Text;
                                frm.ShowDialog();
                                frm.Dispose();

                            }
                        }
                    }
                }    
                
                using (SqlConnection cn = new SqlConnection(global.ConnString))
                {
                    cn.Open();
                    // Every write of the bill is made together or, on an error, not at all.
                    SqlTransaction tr = cn.BeginTransaction();
                    string str = "INSERT INTO SPA_BILL_MST \r\n                          (DT, Bill_No, Flag, Status, UserID, Time, Sub_Total, Discount,CGST,SGST,Roundoff,Total,Client_ID,OTH)\r\n                          VALUES (@dt, @BillNo, @flag, @status, @userid, @time, @subtotal, @discount,@cgst,@sgst,@roundoff,@Total,@clientid,@Oth)";
                    double cgst = 0;
                    double sgst = 0;
                    double oth = 0;
                    // Header tax totals are the sums of the per-row CGST, SGST and other columns
                    // that showData filled.
                    for (int i = 0; i <= grd.Rows.Count - 1; i++)
                    {
                        if (grd.Rows[i].Cells[1].FormattedValue.ToString() != "")
                        {
                            cgst = cgst + Convert.ToDouble(grd.Rows[i].Cells[11].FormattedValue.ToString());
                            sgst = sgst + Convert.ToDouble(grd.Rows[i].Cells[12].FormattedValue.ToString());
                            oth = oth + Convert.ToDouble(grd.Rows[i].Cells[13].FormattedValue.ToString());
                        }
                    }
                    using (SqlCommand cmd = new SqlCommand(str, cn, tr))
                    {
                        cmd.Parameters.AddWithValue("@dt", dt.Value.ToString("yyyy/MM/dd"));
                        cmd.Parameters.AddWithValue("@slipno", txtRefNo.Text.ToString());
                        cmd.Parameters.AddWithValue("@clientid", txtClientID.Text);
                        if (mode == "C") cmd.Parameters.AddWithValue("@flag", "C");
                        else if (optService.Checked) cmd.Parameters.AddWithValue("@flag", "S");
                        else cmd.Parameters.AddWithValue("@flag", "P");
                        cmd.Parameters.AddWithValue("@status", "P");
                        cmd.Parameters.AddWithValue("@userid", global.objmain.GetUID());
                        // The date is stored as yyyy/MM/dd text and the time as HH:mm.
                        cmd.Parameters.AddWithValue("@time", DateTime.Now.ToString("HH:mm"));
                        cmd.Parameters.AddWithValue("@subtotal", txtSubTotal.Text);
                        cmd.Parameters.AddWithValue("@discount", txtDiscount.Text);
                        cmd.Parameters.AddWithValue("@cgst", cgst);
                        cmd.Parameters.AddWithValue("@sgst", sgst);
                        // The round-off is grand total − sub total + discount − taxes. For
                        // example, with sub total 1000, discount 100 and taxes 90, a grand total
                        // of 990 stores 0.00 and one of 991 stores 1.00.
                        cmd.Parameters.AddWithValue("@roundoff", (Convert.ToDouble(txtGrandTotal.Text) - Convert.ToDouble(txtSubTotal.Text) + Convert.ToDouble(txtDiscount.Text) - Convert.ToDouble(txtTaxes.Text)).ToString("0.00"));
                        cmd.Parameters.AddWithValue("@oth", oth);
                        cmd.Parameters.AddWithValue("@Total", Convert.ToDouble(txtGrandTotal.Text));
                        cmd.Parameters.AddWithValue("@BillNo", txtRefNo.Text);
                        cmd.ExecuteNonQuery();
                    }

                    // One SPA_BILL_TAX row is written per tax code with a nonzero taxable sum,
                    // taken from m_strTax column 2, with its tax from column 1.
                    for (int i = 0; i <= taxcount - 1; i++)
                    {
                        if (Convert.ToDouble(m_strTax[i, 2]) != 0)
                        {
                            str = "insert into SPA_BILL_TAX(DT,Bill_No,TAXID,TAXABLE,TAX) values(@dt,@billno,@taxid,@taxable,@tax)";
                            using (SqlCommand cmd = new SqlCommand(str, cn, tr))
                            {
                                cmd.Parameters.AddWithValue("@dt", dt.Value.ToString("yyyy/MM/dd"));
                                cmd.Parameters.AddWithValue("@billno", txtRefNo.Text.ToString());
                                cmd.Parameters.AddWithValue("@taxid", m_strTax[i, 4]);
                                cmd.Parameters.AddWithValue("@taxable", m_strTax[i, 2]);
                                cmd.Parameters.AddWithValue("@tax", m_strTax[i, 1]);
                                cmd.ExecuteNonQuery();
                            }
                        }
                    }
                    // Rows with an empty item ID, such as the new row, are not written.
                    for (int i = 0; i <= grd.Rows.Count - 1; i++)
                    {
                        if (grd.Rows[i].Cells[1].FormattedValue.ToString() != "")
                        {
                            str = "INSERT INTO SPA_BILL_TRN \r\n                            (DT, Bill_No, SN, ID, Qty, Rate, Disc, Amount,CGST,SGST,TECHNICIAN,Oth,TaxID)\r\n                            VALUES (@dt, @billno, @sn, @id, @qty, @rate, @disc, @amount,@cgst,@sgst,@technician,@oth,@taxid)";
                            using (SqlCommand cmd = new SqlCommand(str, cn, tr))
                            {
                                cmd.Parameters.AddWithValue("@dt", dt.Value.ToString("yyyy/MM/dd"));
                                cmd.Parameters.AddWithValue("@billno", txtRefNo.Text.ToString());
                                cmd.Parameters.AddWithValue("@sn", grd.Rows[i].Cells[0].FormattedValue.ToString());
                                cmd.Parameters.AddWithValue("@ID", grd.Rows[i].Cells[1].FormattedValue.ToString());
                                cmd.Parameters.AddWithValue("@qty", grd.Rows[i].Cells[5].FormattedValue.ToString());
                                cmd.Parameters.AddWithValue("@rate", grd.Rows[i].Cells[6].FormattedValue.ToString());
                                cmd.Parameters.AddWithValue("@disc", grd.Rows[i].Cells[7].FormattedValue.ToString());
                                cmd.Parameters.AddWithValue("@amount", grd.Rows[i].Cells[8].FormattedValue.ToString());
                                cmd.Parameters.AddWithValue("@cgst", grd.Rows[i].Cells[11].FormattedValue.ToString());
                                cmd.Parameters.AddWithValue("@sgst", grd.Rows[i].Cells[12].FormattedValue.ToString());
                                cmd.Parameters.AddWithValue("@technician", grd.Rows[i].Cells[3].FormattedValue.ToString());
                                cmd.Parameters.AddWithValue("@oth", grd.Rows[i].Cells[13].FormattedValue.ToString());
                                cmd.Parameters.AddWithValue("@taxid", grd.Rows[i].Cells[9].FormattedValue.ToString());
                                cmd.ExecuteNonQuery();
                            }
                        }
                    }
                    for (int i = 0; i <= grdPayment.Rows.Count - 1; i++)
                    {
                        if (grdPayment.Rows[i].Cells[1].FormattedValue.ToString() != "")
                        {
                            str = "INSERT INTO SPA_REC_TRN \r\n                            (DT, Bill_No, SN, ID, Amount, cardNo, Remark)\r\n                            VALUES (@dt, @billno, @sn, @id, @amount, @cardno,@remark)";
                            using (SqlCommand cmd = new SqlCommand(str, cn, tr))
                            {
                                cmd.Parameters.AddWithValue("@dt", dt.Value.ToString("yyyy/MM/dd"));
                                cmd.Parameters.AddWithValue("@billno", txtRefNo.Text.ToString());
                                // The receipt SN is the row's position in grdPayment plus one, not
                                // a stored number.
                                cmd.Parameters.AddWithValue("@sn", i + 1);
                                cmd.Parameters.AddWithValue("@ID", grdPayment.Rows[i].Cells[0].FormattedValue.ToString());
                                cmd.Parameters.AddWithValue("@amount", grdPayment.Rows[i].Cells[2].FormattedValue.ToString());
                                cmd.Parameters.AddWithValue("@cardNo", grdPayment.Rows[i].Cells[3].FormattedValue.ToString());
                                cmd.Parameters.AddWithValue("@remark", "");
                                cmd.ExecuteNonQuery();
                            }
                            // A card payment adds a Pay entry to the card ledger and lowers the
                            // card's balance by the same amount, in the same transaction.
                            if (grdPayment.Rows[i].Cells[3].FormattedValue.ToString() != "")
                            {
                                str = "insert into spa_card_trn(card_No,DT,Rec,Pay,Client_ID,Ref_No) Values(@cardno,@dt,0,@pay,@clientid,@refno)";
                                using (SqlCommand cmd = new SqlCommand(str, cn, tr))
                                {
                                    cmd.Parameters.AddWithValue("@cardno", grdPayment.Rows[i].Cells[3].FormattedValue.ToString());
                                    cmd.Parameters.AddWithValue("@dt", dt.Value.ToString("yyyy/MM/dd"));
                                    cmd.Parameters.AddWithValue("@pay", grdPayment.Rows[i].Cells[2].FormattedValue.ToString());
                                    cmd.Parameters.AddWithValue("@clientid", txtClientID.Text);
                                    cmd.Parameters.AddWithValue("@refno", txtRefNo.Text);
                                    cmd.ExecuteNonQuery();
                                }
                                str = "Update spa_card_mst set Balance=balance-@amount where Card_no=@cardno";
                                using (SqlCommand cmd = new SqlCommand(str, cn, tr))
                                {
                                    cmd.Parameters.AddWithValue("@amount", grdPayment.Rows[i].Cells[2].FormattedValue.ToString());
                                    cmd.Parameters.AddWithValue("@cardno", grdPayment.Rows[i].Cells[3].FormattedValue.ToString());
                                    cmd.ExecuteNonQuery();
                                }
                            }


                        }
                    }
                    // Advances the counter that matches the bill type to the number after the one
                    // used. It is part of the transaction, so it moves only if the bill commits.
                    str = "UPDATE SPA_Config Set SBill_No=@slipno";
                    if (optProduct.Checked) str = "UPDATE SPA_Config Set PBill_No=@slipno";
                    using (SqlCommand cmd = new SqlCommand(str, cn, tr))
                    {
                        cmd.Parameters.AddWithValue("@slipno", global.GetNextNumber(txtRefNo.Text));
                        cmd.ExecuteNonQuery();
                    }
                    // A prepaid item on the bill creates the card shown in panelcard. Its first
                    // value and balance are both the sub total before discount and tax, and then
                    // the prepaid card counter moves on.
                    if (panelcard.Visible)
                    {
                        str = "Insert into Spa_Card_Mst(Card_No,DT,First,Balance,Client_ID,Ref_No) values(@cardno,@dtdt,@subtotal,@subtotal1,@clientid,@ref)";
                        using (SqlCommand cmd = new SqlCommand(str, cn, tr))
                        {
                            cmd.Parameters.AddWithValue("@cardno", txtCardNo.Text);
                            cmd.Parameters.AddWithValue("@dtdt", dt.Value.ToString("yyyy/MM/dd"));
                            cmd.Parameters.AddWithValue("@subtotal", txtSubTotal.Text);
                            cmd.Parameters.AddWithValue("@subtotal1", txtSubTotal.Text);
                            cmd.Parameters.AddWithValue("@clientid", txtClientID.Text);
                            cmd.Parameters.AddWithValue("@ref", txtRefNo.Text);
                            cmd.ExecuteNonQuery();
                        }
                        str = "update Spa_Config Set Prepaid_cardno=@pcardno";
                        using (SqlCommand cmd = new SqlCommand(str, cn, tr))
                        {

                            cmd.Parameters.AddWithValue("@pcardno", global.GetNextNumber(txtCardNo.Text));
                            cmd.ExecuteNonQuery();

                        }

                    }
                    tr.Commit();


                }
                // Printing and the form reset happen only when every write succeeded. On any
                // exception before the commit nothing is stored; the message is shown and the
                // screen keeps its data.
                report = new BillPrint();
                // An exception from printing also lands in the catch, so the committed bill stays
                // on screen with its error message.
                report.PrintBill(txtRefNo.Text, dt.Value);

                btnClear_Click(this, new EventArgs());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        /// <summary>
        /// A Delete click removes the line and recomputes the totals. The new row is ignored
        /// because its ID is empty. The remaining SNs are not renumbered.
        /// </summary>
        private void grd_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (grd.Columns[e.ColumnIndex].HeaderText == "Delete")
            {
                if (grd.Rows[e.RowIndex].Cells[1].FormattedValue.ToString() != "")
                {
                    grd.Rows.RemoveAt(e.RowIndex);
                    showData();
                }
            }
        }
        private void groupBox2_Enter(object sender, EventArgs e)
        {

        }

        private void btnRefHelp_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Copies the clicked row back into the entry fields. The row stays in the grid, so Add
        /// appends a new line rather than replacing it.
        /// </summary>
        private void grd_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            cboItem.Text = grd.Rows[e.RowIndex].Cells[2].FormattedValue.ToString();
            cboTech.Text = grd.Rows[e.RowIndex].Cells[4].FormattedValue.ToString();
            txtQty.Text = grd.Rows[e.RowIndex].Cells[5].FormattedValue.ToString();
            txtRate.Text = grd.Rows[e.RowIndex].Cells[6].FormattedValue.ToString();
            txtDisper.Text = grd.Rows[e.RowIndex].Cells[7].FormattedValue.ToString();
        }

        /// <summary>
        /// Enter moves on to the item box and F1 opens the guest help.
        /// </summary>
        private void txtClientID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cboItem.Focus();
            }
            else if (e.KeyCode == Keys.F1) btnClientHelp_Click(this, new EventArgs());
        }

        private void cboItem_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter on an empty item box skips to payment entry, which ends item entry.
                if (cboItem.Text != "") cboTech.Focus();
                else cboPaymentMode.Focus();
            }
        }

        private void cboTech_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtQty.Focus();
            }
        }

        private void txtQty_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Only open-rate items route the focus through the rate box; the others go
                // straight to the discount percent.
                if (bolopen == true)
                {
                    txtRate.Enabled = true;
                    txtRate.Focus();
                }
                else
                {
                    txtDisper.Focus();
                }
               
            }
        }

        private void cboItem_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void txtRate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtDisper.Focus();
            }
        }

        private void txtDisper_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the discount box adds the line, so the item can be added from the
                // keyboard alone.
                btnAdd_Click(this, new EventArgs());
            }
        }

        private void cboPaymentMode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter on an empty payment mode moves the focus to Save.
                if (cboPaymentMode.Text != "") txtpayamt.Focus();
                else btnSave.Focus();
            }
        }

        private void txtpayamt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the amount box adds the payment.
                btnPayAdd_Click(this, new EventArgs());
            }
        }

        /// <summary>
        /// Removes a payment row on a Delete click, skipping the new row. The suggested balance is
        /// refreshed the next time a mode is picked.
        /// </summary>
        private void grdPayment_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (grdPayment.Columns[e.ColumnIndex].HeaderText == "Delete")
            {
                if (grdPayment.Rows[e.RowIndex].Cells[1].FormattedValue.ToString() != "")
                {
                    grdPayment.Rows.RemoveAt(e.RowIndex);

                }
            }
        }

        /// <summary>
        /// Shows the selected card's balance, and leaves the box blank when no card matches.
        /// </summary>
        private void cbocardno_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtCardBalance.Text = "";
            DataSet ds = GetParamDataset("Select * from SPA_Card_Mst where Card_No=@cardno", new SqlParameter("@cardno", cbocardno.Text));
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                txtCardBalance.Text = r["Balance"].ToString();
            }
        }

        private void btnitemhelp_Click(object sender, EventArgs e)
        {
            // The help returns a name, which is put in cboItem. Focus goes back to the item box so
            // its Leave handler loads the rate and tax once the user moves on.
            cboItem.Text = global.objmain.Help_TwoColumn("SPA_PRODUCT_MST", "NAME", "RATE", "NAME", "RATE", "Item Help", 100, 300, "");
            cboItem.Focus();
        }

        private void btnbeutyhelp_Click(object sender, EventArgs e)
        {
            // The beautician help returns a name, which becomes the technician box text.
            cboTech.Text = global.objmain.Help_TwoColumn("pos_emp_mst", "NAME", "userid", "NAME", "USERID", "Beautician Help", 100, 300, "");
            cboTech.Focus();
        }

        /// <summary>
        /// Opens the card discount dialog modally. A non-empty returned value becomes the discount
        /// percent of every line, then the totals are recomputed.
        /// </summary>
        private void btnCardDiscount_Click(object sender, EventArgs e)
        {
            frmCardDiscount frm = new frmCardDiscount();
            frm.txtclientid.Text = txtClientID.Text;
            frm.txtClientName.Text = txtClientName.Text;
            frm.ShowDialog();
            string disc = frm.ReturnedValue;
            frm.Dispose();
            if (!string.IsNullOrEmpty(disc))
            {
                // The bound stops before the last row, the empty new row.
                for (int i = 0; i < grd.Rows.Count - 1; i++)
                {
                    grd.Rows[i].Cells[7].Value = disc;
                }
                showData();
            }
        }

        /// <summary>
        /// Fills the form with a vertical gradient from the configured colours. Any painting
        /// exception is ignored, so the form keeps its default background.
        /// </summary>
        private void frmBilling_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90f))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch
            {
            }
        }
    }
}
