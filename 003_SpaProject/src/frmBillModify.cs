/*
 * Reopens a stored spa bill by its number, lets the user change its item and payment lines, and
 * writes it back in place. Load builds the shared tax table m_strTax and fills the pick lists;
 * btnRefHelp_Click picks a bill and filldata loads its lines, payments and any prepaid card it
 * created. Lines come in through btnAdd_Click and payments through btnPayAdd_Click, and showData
 * rebuilds line amounts, per-tax sums and totals after item changes. btnSave_Click calls showData
 * first, then in one transaction deletes the bill's old rows, gives back its card payments and
 * inserts the new rows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SpaProject
{
    public partial class frmBillModify : Form
    {
        /// <summary>
        /// One row per active tax code, sized in frmBillModify_Load. Column 0 is the tax name, 1 the
        /// running tax amount, 2 the running taxable amount, 3 the tax type ("0" or "1" pick the
        /// CGST or SGST cell, anything else goes to OTH), 4 the tax ID and 5 IS_Manual. The field
        /// is static, so every open instance of this form shares it.
        /// </summary>
        public static string[,] m_strTax;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private DataGridView grd;
        private RadioButton optProduct;
        private RadioButton optService;
        private Label label3;
        private Button btnRefHelp;
        private TextBox txtRefNo;
        private Label label2;
        private DateTimePicker dt;
        private Label label1;
        private Button btnclientNew;
        private TextBox txtClientName;
        private Button btnClientHelp;
        private TextBox txtClientID;
        private ComboBox cboItem;
        private Label label4;
        private Label label6;
        private Button btnbeutyhelp;
        private ComboBox cboTech;
        private Label label5;
        private Button btnitemhelp;
        private TextBox txtDiscAmt;
        private Label label9;
        private TextBox txtDisper;
        private Label label8;
        private TextBox txtRate;
        private Label label7;
        private TextBox txtQty;
        private Button btnAdd;
        private TextBox txtAmount;
        private Label label10;
        private GroupBox groupBox4;
        private Label label14;
        private Label label13;
        private Label label12;
        private Label label11;
        private TextBox txtGrandTotal;
        private TextBox txtTaxes;
        private TextBox txtDiscount;
        private TextBox txtSubTotal;
        private GroupBox groupBox5;
        private ComboBox cboPaymentMode;
        private Label label15;
        private DataGridView grdPayment;
        private Button btnPayAdd;
        private TextBox txtpayamt;
        private Label label16;
        private Button btnSave;
        private Button btnClear;
        private Button btnClose;
        private ComboBox cboServiceSlip;
        private Label label17;
        private DataGridViewTextBoxColumn SN;
        private DataGridViewTextBoxColumn ID;
        private DataGridViewTextBoxColumn ServiceProduct;
        private DataGridViewTextBoxColumn TherapistID;
        private DataGridViewTextBoxColumn TherepistName;
        private DataGridViewTextBoxColumn Qty;
        private DataGridViewTextBoxColumn Rate;
        private DataGridViewTextBoxColumn Disc;
        private DataGridViewTextBoxColumn Amount;
        private DataGridViewTextBoxColumn TAX;
        private DataGridViewButtonColumn Delete;
        private DataGridViewTextBoxColumn CGST;
        private DataGridViewTextBoxColumn SGST;
        private DataGridViewTextBoxColumn OTH;
        private Panel panelcard;
        private TextBox txtCardNo;
        private Label label18;
        private Panel panelcardbalance;
        private TextBox txtCardBalance;
        private Label label20;
        private ComboBox cbocardno;
        private Label label19;
        private DataGridViewTextBoxColumn PaymentID;
        private DataGridViewTextBoxColumn PaymentMode;
        private DataGridViewTextBoxColumn PAmount;
        private DataGridViewTextBoxColumn CardNo;
        private DataGridViewButtonColumn Del;
        private Button btnCardDiscount;
        /// <summary>
        /// Tax ID of the item whose combo last lost focus, read by cboItem_Leave; btnAdd_Click
        /// copies it into the new row's hidden TAX cell (index 9), which showData passes to
        /// CalculateTax.
        /// </summary>
        private string taxid = "";
        /// <summary>
        /// IS_Open of that same item, also set by cboItem_Leave; when true, Enter in the quantity
        /// box enables and moves to the rate box, otherwise it skips to the discount percentage.
        /// </summary>
        private bool bolopen = false;
        /// <summary>
        /// Number of active tax codes counted in Load; it sizes m_strTax and bounds every loop over
        /// it in showData and btnSave_Click. It stays 0 until Load runs, which makes those loops do
        /// nothing.
        /// </summary>
        private int taxcount = 0;
        /// <summary>The transaction of the save under way, or null.</summary>
        private SqlTransaction saveTransaction;

        /// <summary>
        /// InitializeComponent only builds and wires the controls; the lists, the tax table and the
        /// date are loaded later in frmBillModify_Load.
        /// </summary>
        public frmBillModify()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Runs one parameterized query on a fresh connection and returns its rows as table "tbl"
        /// at Tables[0]; Fill opens and closes the connection itself. It never takes part in
        /// saveTransaction, so reads made during a save go through a separate connection.
        /// </summary>
        private DataSet GetParamDataset(string query, params SqlParameter[] parameters)
        {
            using (SqlConnection connection = new SqlConnection(global.ConnString))
            {
                SqlCommand sqlCommand = new SqlCommand(query, connection);
                sqlCommand.Parameters.AddRange(parameters);
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
                DataSet dataSet = new DataSet();
                sqlDataAdapter.Fill(dataSet, "tbl");
                return dataSet;
            }
        }

        /// <summary>
        /// During a save the statement runs in the save's transaction. Otherwise each call opens
        /// its own connection and runs on its own.
        /// </summary>
        private void ExecuteParamNonQuery(string query, params SqlParameter[] parameters)
        {
            // With a save under way the command gets both the transaction's connection and the
            // transaction itself; SqlClient refuses to run a command on a connection with a
            // pending local transaction unless the command is enlisted in it.
            if (this.saveTransaction != null)
            {
                using (SqlCommand sqlCommand = new SqlCommand(query, this.saveTransaction.Connection, this.saveTransaction))
                {
                    sqlCommand.Parameters.AddRange(parameters);
                    sqlCommand.ExecuteNonQuery();
                }
                return;
            }
            // Outside a save each statement commits on its own as soon as it runs.
            using (SqlConnection connection = new SqlConnection(global.ConnString))
            {
                connection.Open();
                using (SqlCommand sqlCommand = new SqlCommand(query, connection))
                {
                    sqlCommand.Parameters.AddRange(parameters);
                    sqlCommand.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Rebinds cboItem to the active items of the kind chosen by the radio buttons, showing
        /// Name and carrying ID as SelectedValue.
        /// </summary>
        private void fillservice()
        {
            if (this.optService.Checked)
            {
                using (SqlConnection connection = new SqlConnection(global.ConnString))
                {
                    // Service list: every active item whose category group is anything but
                    // 'Product', so 'Prepaid' items also appear here.
                    string selectCommandText = "SELECT ID,Name FROM SPA_Product_Mst where Status='A' and CATID In(Select ID From SPA_CAT_MST where Group_Name<>'Product')";
                    SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(selectCommandText, connection);
                    DataTable dataTable = new DataTable();
                    sqlDataAdapter.Fill(dataTable);
                    this.cboItem.DataSource = dataTable;
                    this.cboItem.DisplayMember = "Name";
                    this.cboItem.ValueMember = "ID";
                    // Binding selects the first row; -1 leaves the combo empty until the user
                    // picks an item.
                    this.cboItem.SelectedIndex = -1;
                }
            }
            else
            {
                using (SqlConnection connection = new SqlConnection(global.ConnString))
                {
                    // Product list: only items whose category group is exactly 'Product'.
                    string selectCommandText = "SELECT ID,Name FROM SPA_Product_Mst where Status='A' and CATID In(Select ID From SPA_CAT_MST where Group_Name='Product')";
                    SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(selectCommandText, connection);
                    DataTable dataTable = new DataTable();
                    sqlDataAdapter.Fill(dataTable);
                    this.cboItem.DataSource = dataTable;
                    this.cboItem.DisplayMember = "Name";
                    this.cboItem.ValueMember = "ID";
                    this.cboItem.SelectedIndex = -1;
                }
            }
        }

        /// <summary>
        /// Loads active employees whose designation is 'Technician'; UserID becomes SelectedValue,
        /// and btnAdd_Click stores it in the hidden TherapistID cell.
        /// </summary>
        private void fillTechnician()
        {
            using (SqlConnection connection = new SqlConnection(global.ConnString))
            {
                string selectCommandText = "SELECT UserID,Name FROM POS_Emp_Mst where Desg='Technician' and Status='A'";
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(selectCommandText, connection);
                DataTable dataTable = new DataTable();
                sqlDataAdapter.Fill(dataTable);
                this.cboTech.DataSource = dataTable;
                this.cboTech.DisplayMember = "Name";
                this.cboTech.ValueMember = "UserID";
                this.cboTech.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Binds the slip combo to slips with status 'O', using Slip_No as both text and value;
        /// cboServiceSlip_SelectedIndexChanged then loads the chosen slip.
        /// </summary>
        private void fillserviceSlip()
        {
            using (SqlConnection connection = new SqlConnection(global.ConnString))
            {
                string selectCommandText = "SELECT Slip_No FROM SPA_Slip_Mst where Status='O'";
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(selectCommandText, connection);
                DataTable dataTable = new DataTable();
                sqlDataAdapter.Fill(dataTable);
                this.cboServiceSlip.DataSource = dataTable;
                this.cboServiceSlip.DisplayMember = "Slip_No";
                this.cboServiceSlip.ValueMember = "Slip_No";
                this.cboServiceSlip.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Loads active settlement modes; ID becomes SelectedValue, which btnPayAdd_Click puts in
        /// the hidden PaymentID cell and save writes as SPA_REC_TRN.ID.
        /// </summary>
        private void fillpaymentMode()
        {
            using (SqlConnection connection = new SqlConnection(global.ConnString))
            {
                string selectCommandText = "SELECT ID,SETT_DESC FROM POS_SETTLEMENT_Mst where Status='A'";
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(selectCommandText, connection);
                DataTable dataTable = new DataTable();
                sqlDataAdapter.Fill(dataTable);
                this.cboPaymentMode.DataSource = dataTable;
                this.cboPaymentMode.DisplayMember = "SETT_DESC";
                this.cboPaymentMode.ValueMember = "ID";
                this.cboPaymentMode.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Paints one vertical gradient bitmap in the main form's button colors and sets it as
        /// background on every button placed directly on the form, then gives btnClose its own red
        /// gradient. Buttons inside group boxes, such as btnAdd and btnPayAdd, are not in
        /// this.Controls and keep their default look.
        /// </summary>
        private void ColorButton()
        {
            Bitmap bitmap = new Bitmap(this.btnSave.Width, this.btnSave.Height);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                Rectangle rect = new Rectangle(0, 0, bitmap.Width, bitmap.Height);
                using (Brush brush = new System.Drawing.Drawing2D.LinearGradientBrush(rect, global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                    graphics.FillRectangle(brush, rect);
            }
            foreach (Button button in this.Controls.OfType<Button>())
            {
                if (button.Name != "btnclose")
                {
                    button.BackgroundImage = bitmap;
                    button.ForeColor = global.objmain.Get_btnForecolor();
                }
            }
            // btnClose is set after the loop, so its red image replaces whatever the loop assigned
            // to it.
            Bitmap image = new Bitmap(this.btnClose.Width, this.btnClose.Height);
            using (Graphics graphics = Graphics.FromImage(image))
            {
                Rectangle rect = new Rectangle(0, 0, image.Width, image.Height);
                using (Brush brush = new System.Drawing.Drawing2D.LinearGradientBrush(rect, Color.Red, Color.DarkRed, System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                    graphics.FillRectangle(brush, rect);
            }
            this.btnClose.BackgroundImage = image;
            this.btnClose.ForeColor = Color.White;
        }

        /// <summary>
        /// Order matters: m_strTax must exist before any showData call, so the tax table is built
        /// first, then the lists, the date and the empty form.
        /// </summary>
        private void frmBillModify_Load(object sender, EventArgs e)
        {
            global.ResizeAllMdi(this);
            // count(*) returns one row; its value sizes m_strTax.
            foreach (DataRow dataRow in global.GetDataset("Select count(*) from POS_TAXCODE where status='A'", "tbl").Tables[0].Rows)
                this.taxcount = Convert.ToInt32(dataRow[0].ToString());
            frmBillModify.m_strTax = new string[this.taxcount, 6];
            int index = 0;
            // Each active tax code fills columns 0, 3, 4 and 5 of its row; columns 1 and 2 stay
            // null until showData resets them to "0" and adds up the taxes.
            foreach (DataRow dataRow in global.GetDataset("Select Taxname,TaxType,ID,IS_Manual from POS_TAXCODE where status='A'", "tbl").Tables[0].Rows)
            {
                frmBillModify.m_strTax[index, 0] = dataRow[0].ToString();
                frmBillModify.m_strTax[index, 3] = dataRow[1].ToString();
                frmBillModify.m_strTax[index, 4] = dataRow[2].ToString();
                frmBillModify.m_strTax[index, 5] = dataRow[3].ToString();
                ++index;
            }
            this.fillservice();
            this.fillTechnician();
            this.fillpaymentMode();
            // The start date comes from global.AppDate; the bill lookup and every saved row use
            // this picker's date.
            this.dt.Value = global.AppDate;
            // Only the two admin names tested here may change the date; other users list and save
            // bills on the application date.
            if (global.objmain.GetUserAdmin() == "VELRITOR" || global.objmain.GetUserAdmin() == "AMAZE")
                this.dt.Enabled = true;
            else
                this.dt.Enabled = false;
            this.ColorButton();
            // Starts with an empty bill, the same state the Clear button gives.
            this.btnClear_Click(this, new EventArgs());
        }

        /// <summary>
        /// Runs on every change of optProduct, checked or unchecked. Checking one radio button
        /// unchecks the other, so a switch runs this handler and optService_CheckedChanged both. It
        /// puts SPA_Config's PBill_No into txtRefNo and rebinds the item list, which follows
        /// optService.Checked.
        /// </summary>
        private void optProduct_CheckedChanged(object sender, EventArgs e)
        {
            using (SqlConnection connection = new SqlConnection(global.ConnString))
            {
                string selectCommandText = "SELECT PBill_No FROM SPA_Config";
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(selectCommandText, connection);
                DataTable dataTable = new DataTable();
                sqlDataAdapter.Fill(dataTable);
                // Each config row overwrites txtRefNo, so the last one read wins; with no rows
                // txtRefNo keeps its text.
                foreach (DataRow dataRow in dataTable.Rows)
                    this.txtRefNo.Text = dataRow[0].ToString();
            }
            this.fillservice();
        }

        /// <summary>
        /// Same steps with SBill_No; both handlers write txtRefNo, so after a switch it holds
        /// whichever value was written last.
        /// </summary>
        private void optService_CheckedChanged(object sender, EventArgs e)
        {
            using (SqlConnection connection = new SqlConnection(global.ConnString))
            {
                string selectCommandText = "SELECT SBill_No FROM SPA_Config";
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(selectCommandText, connection);
                DataTable dataTable = new DataTable();
                sqlDataAdapter.Fill(dataTable);
                foreach (DataRow dataRow in dataTable.Rows)
                    this.txtRefNo.Text = dataRow[0].ToString();
            }
            this.fillservice();
        }

        /// <summary>
        /// Looks the guest up by the ID in txtClientID; with no match, txtClientName keeps its
        /// previous text.
        /// </summary>
        private void fillClient()
        {
            foreach (DataRow dataRow in this.GetParamDataset("Select GuestName from POS_Guest where ID=@id", new SqlParameter("@id", this.txtClientID.Text)).Tables[0].Rows)
                this.txtClientName.Text = dataRow[0].ToString();
        }

        /// <summary>
        /// Opens the multi-column guest picker over guests with Flag 'A', showing ID, name and
        /// phone at the given widths. The returned text becomes the client ID; a blank return means
        /// nothing was picked and the name is not looked up.
        /// </summary>
        private void btnClientHelp_Click(object sender, EventArgs e)
        {
            ArrayList fields = new ArrayList();
            fields.Add("a.ID");
            fields.Add("a.GuestName");
            fields.Add("a.Phone");
            ArrayList labels = new ArrayList();
            labels.Add("ID");
            labels.Add("Guest Name");
            labels.Add("Phone");
            ArrayList widths = new ArrayList();
            widths.Add(120);
            widths.Add(300);
            widths.Add(150);
            string str = "select " + Convert.ToChar(1).ToString() + "  from POS_Guest a where Flag='A' ";
            this.txtClientID.Text = global.objmain.Help_MultiColumn(str, fields, labels, "Guest Help", 100, 300, widths);
            if (this.txtClientID.Text == "")
                return;
            this.fillClient();
        }

        /// <summary>
        /// Whatever global.ClientID holds after the creation dialog closes becomes the client ID,
        /// whether or not a client was created, and its name is then looked up.
        /// </summary>
        private void btnclientNew_Click(object sender, EventArgs e)
        {
            FrmClientCreate frmClientCreate = new FrmClientCreate();
            frmClientCreate.ShowDialog();
            frmClientCreate.Dispose();
            this.txtClientID.Text = global.ClientID.ToString();
            this.fillClient();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Resets the bill as a whole: both grids, card panel and number, client, totals and bill
        /// number. Item-entry fields are reset by clear(), and the radio buttons, the date and
        /// m_strTax are left as they are.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            this.grd.Rows.Clear();
            this.panelcard.Visible = false;
            this.txtCardNo.Text = "";
            this.grdPayment.Rows.Clear();
            this.txtClientID.Text = "";
            this.txtClientName.Text = "";
            this.txtSubTotal.Text = "";
            this.txtDiscAmt.Text = "";
            this.txtDiscount.Text = "";
            this.txtTaxes.Text = "";
            this.txtGrandTotal.Text = "";
            this.txtRefNo.Text = "";
            this.txtRefNo.Focus();
        }

        /// <summary>
        /// Readies the entry row for the next line: no item or beautician, quantity back to "1",
        /// rate, discount and amount blank, focus on the item.
        /// </summary>
        private void clear()
        {
            this.cboItem.SelectedIndex = -1;
            this.cboTech.SelectedIndex = -1;
            this.txtQty.Text = "1";
            this.txtRate.Text = "";
            this.txtDisper.Text = "";
            this.txtDiscAmt.Text = "";
            this.txtAmount.Text = "";
            this.cboItem.Focus();
        }

        /// <summary>
        /// Checks that item, beautician, quantity and rate are filled in, appends the line, updates
        /// the prepaid card panel, then reruns showData and clears the entry row. Rate and tax ID
        /// come from cboItem_Leave, not from a lookup here.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (this.cboItem.Text == "")
            {
                MessageBox.Show("Item Can't be Blank", "Item");
            }
            else if (this.cboTech.Text == "")
            {
                MessageBox.Show("Technician Can't be Blank", "Technician");
            }
            else if (this.txtQty.Text == "")
            {
                MessageBox.Show("Qty CAn't be Blank", "Qty");
            }
            else if (this.txtRate.Text == "")
            {
                MessageBox.Show("Rate Can't be Blank", "Rate");
            }
            else
            {
                // A blank discount is written back as "0" so the Disc cell always parses as a
                // percentage in showData.
                if (this.txtDisper.Text == "")
                    this.txtDisper.Text = "0";
                // sn ends as the SN of the first row with the same item name, or otherwise as
                // the number of rows scanned, including the blank new-row entry. An item that is
                // already listed is not merged; a second row is appended with the same SN.
                int sn = 0;
                foreach (DataGridViewRow row in this.grd.Rows)
                {
                    if (row.Cells[1].Value != null && this.cboItem.Text == row.Cells[2].Value.ToString())
                    {
                        sn = Convert.ToInt32(row.Cells[0].Value.ToString());
                        break;
                    }
                    ++sn;
                }
                // Example: with lines SN 1 and 2 plus the blank entry row, a new item scans three
                // rows and gets SN 3; sn stays 0, and so becomes 1, only when the grid holds no
                // rows. The Amount cell is quantity times rate, 2 × 750 giving "1500.00", before
                // discount; the Disc cell keeps the percentage as typed.
                string[] values = new string[10]
                {
                    (sn != 0 ? sn : 1).ToString(),
                    this.cboItem.SelectedValue.ToString(),
                    this.cboItem.Text,
                    this.cboTech.SelectedValue.ToString(),
                    this.cboTech.Text,
                    this.txtQty.Text,
                    this.txtRate.Text,
                    this.txtDisper.Text,
                    (Convert.ToDouble(this.txtQty.Text) * Convert.ToDouble(this.txtRate.Text)).ToString("0.00"),
                    this.taxid
                };
                // The string array is passed as the params object array, one cell per element in
                // column order; the four cells after TAX stay empty until showData fills CGST,
                // SGST and OTH. The Delete button gets no text, but the delete handler checks the
                // column header, not the cell.
                this.grd.Rows.Add(values);
                // An item in the 'Prepaid' category shows the card panel with the next card number
                // from SPA_Config. Adding any other item hides it again unless a prepaid item is
                // still listed, and save creates a card only while the panel is visible.
                DataSet dataset = this.GetParamDataset("select ID from spa_Product_mst where ID=@id and CATID in(Select ID From SPA_Cat_MST where Group_Name='Prepaid')", new SqlParameter("@id", this.cboItem.SelectedValue.ToString()));
                if (dataset.Tables[0].Rows.Count > 0)
                {
                    this.panelcard.Visible = true;
                    foreach (DataRow dataRow in global.GetDataset("Select Prepaid_CardNo from SPA_Config", "tbl").Tables[0].Rows)
                        this.txtCardNo.Text = dataRow[0].ToString();
                }
                else
                {
                    // Another item keeps the panel while a prepaid item is still listed.
                    bool prepaid = false;
                    // Runs one product lookup per listed line; the blank entry row has a null ID
                    // and is skipped.
                    foreach (DataGridViewRow row in this.grd.Rows)
                        if (row.Cells[1].Value != null && this.GetParamDataset("select ID from spa_Product_mst where ID=@id and CATID in(Select ID From SPA_Cat_MST where Group_Name='Prepaid')", new SqlParameter("@id", row.Cells[1].Value.ToString())).Tables[0].Rows.Count > 0) prepaid = true;
                    this.panelcard.Visible = prepaid;
                }
                this.showData();
                this.clear();
            }
        }

        /// <summary>
        /// Recomputes the whole bill from the grid, fills the running columns of m_strTax and each
        /// line's CGST, SGST and OTH cells, shows the totals and returns the rounded grand total.
        /// btnSave_Click relies on it for m_strTax and those cells, so it must run after any change
        /// to the lines.
        /// </summary>
        public double showData()
        {
            double Subtotal = 0.0;
            double discount = 0.0;
            string str = "";
            double taxes = 0.0;
            // Columns 1 and 2 are reset to "0" on every call, so the sums are rebuilt rather than
            // added onto the previous run's.
            for (int index = 0; index <= this.taxcount - 1; ++index)
            {
                frmBillModify.m_strTax[index, 1] = "0";
                frmBillModify.m_strTax[index, 2] = "0";
            }
            for (int index1 = 0; index1 <= this.grd.Rows.Count - 1; ++index1)
            {
                // Lines without a rate, such as the blank entry row, are skipped entirely and add
                // nothing to any total.
                if (this.grd.Rows[index1].Cells[6].FormattedValue.ToString() != "")
                {
                    bool bolsplitcgst = false;
                    double oldcgst = 0.0;
                    double oldsgst = 0.0;
                    double oldother = 0.0;
                    // Amount is recomputed as quantity times rate, so loaded or edited lines agree
                    // with their cells: 2 × 500 gives "1000.00".
                    this.grd.Rows[index1].Cells[8].Value = (Convert.ToDouble(this.grd.Rows[index1].Cells[5].FormattedValue.ToString()) * Convert.ToDouble(this.grd.Rows[index1].Cells[6].FormattedValue.ToString())).ToString("0.00");
                    Subtotal += Convert.ToDouble(this.grd.Rows[index1].Cells[8].FormattedValue.ToString());
                    // Discount is the line amount times the Disc percentage over 100: 1000 at 10
                    // gives 100. Line amounts themselves stay before discount.
                    discount += Convert.ToDouble(this.grd.Rows[index1].Cells[8].FormattedValue.ToString()) * Convert.ToDouble(this.grd.Rows[index1].Cells[7].FormattedValue.ToString()) / 100.0;
                    // CalculateTax gets the line's TAX ID, its amount and its discount amount as
                    // text; its result string is taken apart below.
                    str = global.objmain.CalculateTax(this.grd.Rows[index1].Cells[9].FormattedValue.ToString(), this.grd.Rows[index1].Cells[8].FormattedValue.ToString(), (Convert.ToDouble(this.grd.Rows[index1].Cells[8].FormattedValue.ToString()) * Convert.ToDouble(this.grd.Rows[index1].Cells[7].FormattedValue.ToString()) / 100.0).ToString(), null);
                    // Records are separated by one control character and fields by another; field
                    // 0 names the tax, field 1 is its amount and field 2 its taxable base.
                    string[] taxRecords = str.Split(Convert.ToChar(2));
                    // The loop stops one short of the last piece, so whatever follows the final
                    // record separator is ignored.
                    for (int index2 = 0; index2 <= taxRecords.Length - 2; ++index2)
                    {
                        string[] taxFields = taxRecords[index2].Split(Convert.ToChar(1));
                        for (int index3 = 0; index3 <= this.taxcount - 1; ++index3)
                        {
                            // A record whose name matches no active tax code adds nothing to taxes
                            // or to m_strTax.
                            if (taxFields[1] != null && taxFields[0] == frmBillModify.m_strTax[index3, 0])
                            {
                                // Sums are stored back as "0.00" text and parsed again on the next
                                // match. Example: two lines each returning 45 under the same tax
                                // leave "90.00" in column 1.
                                frmBillModify.m_strTax[index3, 1] = (Convert.ToDouble(frmBillModify.m_strTax[index3, 1]) + Convert.ToDouble(taxFields[1])).ToString("0.00");
                                frmBillModify.m_strTax[index3, 2] = (Convert.ToDouble(frmBillModify.m_strTax[index3, 2]) + Convert.ToDouble(taxFields[2])).ToString("0.00");
                                // Each type cell keeps only the last matching tax of that type for
                                // the row, while taxes adds up every matched tax.
                                if (frmBillModify.m_strTax[index3, 3] == "0")
                                    oldcgst = Convert.ToDouble(taxFields[1]);
                                else if (frmBillModify.m_strTax[index3, 3] == "1")
                                    oldsgst = Convert.ToDouble(taxFields[1]);
                                else
                                    oldother = Convert.ToDouble(taxFields[1]);
                                taxes += Convert.ToDouble(taxFields[1]);
                            }
                        }
                    }
                    // These cells feed the bill master's CGST, SGST and OTH totals and each
                    // SPA_BILL_TRN row in btnSave_Click. Example: a line whose matched taxes are a
                    // type-"0" tax of 45 and a type-"1" tax of 45 gets CGST 45.00, SGST 45.00 and
                    // OTH 0.00.
                    this.grd.Rows[index1].Cells[11].Value = oldcgst.ToString("0.00");
                    this.grd.Rows[index1].Cells[12].Value = oldsgst.ToString("0.00");
                    this.grd.Rows[index1].Cells[13].Value = oldother.ToString("0.00");
                }
            }
            this.txtSubTotal.Text = Subtotal.ToString("0.00");
            this.txtDiscount.Text = discount.ToString("0.00");
            this.txtTaxes.Text = taxes.ToString("0.00");
            // Grand total is GetRoundOff of subtotal plus taxes minus discount; subtotal 1000,
            // taxes 90 and discount 100 pass 990. The same value is returned, and btnSave_Click
            // compares the payments with this text.
            this.txtGrandTotal.Text = global.objmain.GetRoundOff(Subtotal + taxes - discount).ToString("0.00");
            return global.objmain.GetRoundOff(Subtotal + taxes - discount);
        }

        /// <summary>
        /// Loads a service slip in place of the current lines: client from the slip, then one line
        /// per slip item with its product's current TaxID and a 0 percent discount, followed by
        /// showData.
        /// </summary>
        private void cboServiceSlip_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Setting SelectedIndex to -1, as the binding code does, also raises this event;
            // nothing is loaded then.
            if (this.cboServiceSlip.SelectedIndex == -1)
                return;
            foreach (DataRow dataRow in this.GetParamDataset("Select * from SPA_Slip_Mst where Slip_No=@slipno", new SqlParameter("@slipno", this.cboServiceSlip.Text)).Tables[0].Rows)
            {
                this.txtClientID.Text = dataRow["Client_ID"].ToString();
                this.fillClient();
                // The item grid is emptied for each slip row found. Each loaded line's SN is the
                // grid's row count before adding, which counts the blank entry row, so lines
                // number 1, 2, 3.
                this.grd.Rows.Clear();
                foreach (DataRow row in this.GetParamDataset("Select a.*,b.Name as ItemName,c.Name as TechName,b.TaxID,a.Technician from SPA_Slip_Trn a inner join SPA_Product_Mst b on a.ID=b.ID inner join POS_Emp_Mst c on a.Technician=c.UserID where a.Slip_No=@slipno", new SqlParameter("@slipno", this.cboServiceSlip.Text)).Tables[0].Rows)
                {
                    string[] values = new string[10]
                    {
                        this.grd.Rows.Count.ToString(),
                        row["ID"].ToString(),
                        row["ItemName"].ToString(),
                        row["Technician"].ToString(),
                        row["TechName"].ToString(),
                        row["Qty"].ToString(),
                        row["Rate"].ToString(),
                        "0",
                        (Convert.ToDouble(row["Qty"]) * Convert.ToDouble(row["Rate"])).ToString("0.00"),
                        row["TaxID"].ToString()
                    };
                    this.grd.Rows.Add(values);
                }
                this.showData();
            }
        }

        /// <summary>
        /// When focus leaves the item combo, reads the chosen item's rate into txtRate and its
        /// TAXID and IS_Open into taxid and bolopen. With no item selected, the rate and both
        /// fields keep the previous item's values.
        /// </summary>
        private void cboItem_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.cboItem.SelectedValue == null)
                    return;
                foreach (DataRow dataRow in this.GetParamDataset("Select Rate,TAXID,IS_Open from SPA_Product_MST where ID=@id", new SqlParameter("@id", this.cboItem.SelectedValue.ToString())).Tables[0].Rows)
                {
                    this.txtRate.Text = dataRow[0].ToString();
                    this.taxid = dataRow[1].ToString();
                    // Any error is swallowed; an IS_Open that cannot convert to bool, such as a
                    // NULL, leaves bolopen unchanged after rate and taxid were already updated.
                    this.bolopen = Convert.ToBoolean(dataRow["IS_Open"]);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Shows the card panel only for a settlement type of "P", loading the client's cards with
        /// a non-zero balance, then suggests the still-unpaid amount. Example: a grand total of
        /// 945.00 with one payment of 500 already listed fills txtpayamt with 445.00.
        /// </summary>
        private void cboPaymentMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // btnPayAdd_Click resets the combo to -1 after each payment, which lands here and
            // returns, so the card panel keeps its visibility until another mode is picked.
            if (this.cboPaymentMode.SelectedIndex == -1)
                return;
            string str = "";
            // The mode is found by its description text; if several share it, the last type read
            // wins.
            foreach (DataRow dataRow in this.GetParamDataset("Select Sett_Typ from POS_Settlement_Mst where Sett_Desc=@desc", new SqlParameter("@desc", this.cboPaymentMode.Text)).Tables[0].Rows)
                str = dataRow[0].ToString();
            if (str == "P")
            {
                this.panelcardbalance.Visible = true;
                DataSet dataset = this.GetParamDataset("Select card_No from Spa_Card_Mst where Client_ID=@clientid and Balance <>0", new SqlParameter("@clientid", this.txtClientID.Text));
                this.cbocardno.ValueMember = "Card_No";
                this.cbocardno.DisplayMember = "Card_No";
                this.cbocardno.DataSource = dataset.Tables[0];
                // -1 leaves no card chosen, so a balance appears only once the user picks a card.
                this.cbocardno.SelectedIndex = -1;
            }
            else
                this.panelcardbalance.Visible = false;
            double paid = 0.0;
            // The last grid row is the blank entry row, so the loop stops before it.
            for (int index = 0; index < this.grdPayment.Rows.Count - 1; ++index)
                paid += Convert.ToDouble(this.grdPayment.Rows[index].Cells[2].FormattedValue);
            // With no totals yet there is nothing to suggest, and the amount box is left as it is.
            if (this.txtGrandTotal.Text == "")
                return;
            this.txtpayamt.Text = (Convert.ToDouble(this.txtGrandTotal.Text) - paid).ToString("0.00");
        }

        /// <summary>
        /// Shows quantity times rate before discount as a preview, 3 × 400 giving 1200.00; a blank
        /// quantity or rate leaves it alone. btnAdd_Click computes its own amount and does not read
        /// this box.
        /// </summary>
        private void txtQty_Leave(object sender, EventArgs e)
        {
            if (this.txtQty.Text == "" || this.txtRate.Text == "")
                return;
            this.txtAmount.Text = (Convert.ToDouble(this.txtQty.Text) * Convert.ToDouble(this.txtRate.Text)).ToString("0.00");
        }

        /// <summary>
        /// Same preview, refreshed when the rate box loses focus.
        /// </summary>
        private void txtRate_Leave(object sender, EventArgs e)
        {
            if (this.txtQty.Text == "" || this.txtRate.Text == "")
                return;
            this.txtAmount.Text = (Convert.ToDouble(this.txtQty.Text) * Convert.ToDouble(this.txtRate.Text)).ToString("0.00");
        }

        /// <summary>
        /// Adds one payment line after checking mode and amount; for a card mode a card must be
        /// chosen and its shown balance must cover the amount, so a balance of 300 rejects a
        /// payment of 445. Payments are not checked against the bill here; btnSave_Click does that.
        /// </summary>
        private void btnPayAdd_Click(object sender, EventArgs e)
        {
            if (this.cboPaymentMode.Text == "")
            {
                MessageBox.Show("Payment Mode Can't be Blank", "Payment Mode");
            }
            else if (this.txtpayamt.Text == "")
            {
                MessageBox.Show("Payment Amount Can't be Blank", "Payment Amount");
            }
            else
            {
                if (this.panelcardbalance.Visible)
                {
                    if (this.cbocardno.Text == "")
                    {
                        MessageBox.Show("Select Card No", "Card No");
                        return;
                    }
                    if (Convert.ToDouble(this.txtCardBalance.Text) < Convert.ToDouble(this.txtpayamt.Text))
                    {
                        MessageBox.Show("Card Balance Not Sufficient", "Card Balance");
                        return;
                    }
                }
                // The row holds the settlement ID (hidden), its description, the amount as typed,
                // the card number and the Delete label.
                string[] values = new string[5]
                {
                    this.cboPaymentMode.SelectedValue.ToString(),
                    this.cboPaymentMode.Text,
                    this.txtpayamt.Text,
                    // Only a card payment mode carries the card chosen for it.
                    this.panelcardbalance.Visible ? this.cbocardno.Text : "",
                    "Delete"
                };
                this.grdPayment.Rows.Add(values);
                // Resets the entry controls for the next payment and returns focus to the mode
                // combo.
                this.cboPaymentMode.SelectedIndex = -1;
                this.txtpayamt.Text = "";
                this.cbocardno.Text = "";
                this.txtCardBalance.Text = "";
                this.cboPaymentMode.Focus();
            }
        }

        /// <summary>
        /// Saves the edited bill under the number in txtRefNo. After the client and item checks it
        /// reruns showData, so m_strTax and the per-line tax cells match the grid, then requires
        /// the listed payments to equal the grand total before writing anything.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (this.txtClientID.Text == "")
            {
                MessageBox.Show("Client Can't be Blank", "Client");
            }
            else if (this.txtClientName.Text == "")
            {
                MessageBox.Show("Client Name Can't be Blank", "Client");
            }
            else if (this.grd.Rows.Count == 0 || this.grd.Rows[0].IsNewRow)
            {
                MessageBox.Show("No Item Added", "Item");
            }
            else
            {
                this.showData();
                double paid = 0.0;
                // Rows with a blank mode, such as the entry row, are skipped. Example: payments of
                // 500 and 445 against a grand total of 945.00 pass the check below.
                for (int index = 0; index <= this.grdPayment.Rows.Count - 1; ++index)
                {
                    if (this.grdPayment.Rows[index].Cells[1].FormattedValue.ToString() != "")
                        paid += Convert.ToDouble(this.grdPayment.Rows[index].Cells[2].FormattedValue.ToString());
                }
                // Paid rows, summed to the paisa, must equal the value shown in txtGrandTotal.
                if (Math.Round(paid, 2) != Convert.ToDouble(this.txtGrandTotal.Text))
                {
                    MessageBox.Show("Bill Amount and Payment Amount Not Same");
                }
                else
                {
                    try
                    {
                        // The deletes and writes below run in one transaction, so a failure
                        // before its commit leaves the stored bill and card balances as they were.
                        SqlConnection saveConnection = new SqlConnection(global.ConnString);
                        // This connection carries the whole save; it is disposed by the using
                        // block below or, for an earlier failure, by the catch.
                        saveConnection.Open();
                        this.saveTransaction = saveConnection.BeginTransaction();
                        // The four deletes clear every stored row of this bill number before the
                        // fresh rows go in, so a removed line leaves nothing behind. For a number
                        // with no stored bill they delete nothing.
                        this.ExecuteParamNonQuery("delete from SPA_Bill_Mst where Bill_No=@billno", new SqlParameter("@billno", this.txtRefNo.Text));
                        this.ExecuteParamNonQuery("delete from SPA_Bill_TRN where Bill_No=@billno", new SqlParameter("@billno", this.txtRefNo.Text));
                        this.ExecuteParamNonQuery("delete from SPA_Bill_TAX where Bill_No=@billno", new SqlParameter("@billno", this.txtRefNo.Text));
                        this.ExecuteParamNonQuery("delete from SPA_REC_TRN where Bill_No=@billno", new SqlParameter("@billno", this.txtRefNo.Text));
                        // Before this bill's card transactions are deleted, each Pay they recorded
                        // is added back to its card, so the new payments below come off the
                        // restored balance. Example: a card at 200 after paying 300 here returns
                        // to 500, and a new payment of 250 leaves 250. The read goes through
                        // GetParamDataset, outside the transaction, before the transaction has
                        // touched spa_card_trn.
                        foreach (DataRow dataRow in this.GetParamDataset("Select * from spa_card_trn where Ref_No=@refno", new SqlParameter("@refno", this.txtRefNo.Text)).Tables[0].Rows)
                            this.ExecuteParamNonQuery("update spa_card_mst set Balance=Balance + @pay where card_No=@cardno", new SqlParameter("@pay", dataRow["Pay"]), new SqlParameter("@cardno", dataRow["Card_No"].ToString()));
                        this.ExecuteParamNonQuery("delete from Spa_Card_Trn where Ref_No=@refno", new SqlParameter("@refno", this.txtRefNo.Text));
                        // Removes the prepaid card this bill created; it is inserted again below
                        // if the card panel is still visible.
                        this.ExecuteParamNonQuery("Delete from SPA_Card_Mst where Ref_no=@refno", new SqlParameter("@refno", this.txtRefNo.Text));
                        // For a product bill, each listed item with rows in SPA_Disc_Card opens a
                        // discount-card dialog per row, filled with the client, card type,
                        // discount, a date the row's Days after the bill date, and this bill
                        // number. Each dialog is modal, so the save waits for it with the
                        // transaction open.
                        if (this.optProduct.Checked)
                        {
                            for (int index1 = 0; index1 <= this.grd.Rows.Count - 1; ++index1)
                            {
                                if (this.grd.Rows[index1].Cells[1].FormattedValue.ToString() != "")
                                {
                                    foreach (DataRow dataRow in this.GetParamDataset("Select * from SPA_Disc_Card where ID=@id", new SqlParameter("@id", this.grd.Rows[index1].Cells[1].FormattedValue.ToString())).Tables[0].Rows)
                                    {
                                        frmDiscountCard frmDiscountCard = new frmDiscountCard();
                                        frmDiscountCard.txtclientid.Text = this.txtClientID.Text;
                                        frmDiscountCard.txtClientName.Text = this.txtClientName.Text;
                                        frmDiscountCard.txtCardType.Text = dataRow["Card_Type"].ToString();
                                        frmDiscountCard.txtDisc.Text = dataRow["disc"].ToString();
                                        frmDiscountCard.dtp.Value = this.dt.Value.AddDays(Convert.ToDouble(dataRow["Days"]));
                                        frmDiscountCard.refno = this.txtRefNo.Text;
                                        frmDiscountCard.ShowDialog();
                                        frmDiscountCard.Dispose();
                                    }
                                }
                            }
                        }
                        // Leaving this block, by the commit or by an exception, disposes the save
                        // connection; disposal before commit undoes the transaction.
                        using (SqlConnection sqlConnection = saveConnection)
                        {
                            string cmdText = "INSERT INTO SPA_BILL_MST \r\n                          (DT, Bill_No, Flag, Status, UserID, Time, Sub_Total, Discount,CGST,SGST,Roundoff,Total,Client_ID,OTH)\r\n                          VALUES (@dt, @BillNo, @flag, @status, @userid, @time, @subtotal, @discount,@cgst,@sgst,@roundoff,@Total,@clientid,@Oth)";
                            double cgst = 0.0;
                            double sgst = 0.0;
                            double oth = 0.0;
                            // Bill-level CGST, SGST and OTH are the sums of the line cells that
                            // showData just filled; lines with no ID are skipped.
                            for (int index = 0; index <= this.grd.Rows.Count - 1; ++index)
                            {
                                if (this.grd.Rows[index].Cells[1].FormattedValue.ToString() != "")
                                {
                                    cgst += Convert.ToDouble(this.grd.Rows[index].Cells[11].FormattedValue.ToString());
                                    sgst += Convert.ToDouble(this.grd.Rows[index].Cells[12].FormattedValue.ToString());
                                    oth += Convert.ToDouble(this.grd.Rows[index].Cells[13].FormattedValue.ToString());
                                }
                            }
                            using (SqlCommand sqlCommand = new SqlCommand(cmdText, sqlConnection, this.saveTransaction))
                            {
                                // Dates are sent as yyyy/MM/dd text and the time as HH:mm of the
                                // moment of saving.
                                sqlCommand.Parameters.AddWithValue("@dt", this.dt.Value.ToString("yyyy/MM/dd"));
                                sqlCommand.Parameters.AddWithValue("@slipno", this.txtRefNo.Text);
                                sqlCommand.Parameters.AddWithValue("@clientid", this.txtClientID.Text);
                                if (this.optService.Checked)
                                    sqlCommand.Parameters.AddWithValue("@flag", "S");
                                else
                                    sqlCommand.Parameters.AddWithValue("@flag", "P");
                                // This insert always stores status "P"; bills with status 'C' are
                                // not offered by btnRefHelp_Click.
                                sqlCommand.Parameters.AddWithValue("@status", "P");
                                sqlCommand.Parameters.AddWithValue("@userid", global.objmain.GetUID());
                                sqlCommand.Parameters.AddWithValue("@time", DateTime.Now.ToString("HH:mm"));
                                sqlCommand.Parameters.AddWithValue("@subtotal", this.txtSubTotal.Text);
                                sqlCommand.Parameters.AddWithValue("@discount", this.txtDiscount.Text);
                                sqlCommand.Parameters.AddWithValue("@cgst", cgst);
                                sqlCommand.Parameters.AddWithValue("@sgst", sgst);
                                // Round-off is what GetRoundOff changed: grand total minus
                                // subtotal plus discount minus taxes. Example: subtotal 1000,
                                // discount 100, taxes 45.40 and grand total 945.00 give −0.40.
                                sqlCommand.Parameters.AddWithValue("@roundoff", (Convert.ToDouble(this.txtGrandTotal.Text) - Convert.ToDouble(this.txtSubTotal.Text) + Convert.ToDouble(this.txtDiscount.Text) - Convert.ToDouble(this.txtTaxes.Text)).ToString("0.00"));
                                sqlCommand.Parameters.AddWithValue("@oth", oth);
                                sqlCommand.Parameters.AddWithValue("@Total", Convert.ToDouble(this.txtGrandTotal.Text));
                                sqlCommand.Parameters.AddWithValue("@BillNo", this.txtRefNo.Text);
                                sqlCommand.ExecuteNonQuery();
                            }
                            // One SPA_BILL_TAX row per tax code whose taxable sum in m_strTax is
                            // not zero, with the taxable base and tax amount as showData left
                            // them.
                            for (int index = 0; index <= this.taxcount - 1; ++index)
                            {
                                if (Convert.ToDouble(frmBillModify.m_strTax[index, 2]) != 0.0)
                                {
                                    cmdText = "insert into SPA_BILL_TAX(DT,Bill_No,TAXID,TAXABLE,TAX) values(@dt,@billno,@taxid,@taxable,@tax)";
                                    using (SqlCommand sqlCommand = new SqlCommand(cmdText, sqlConnection, this.saveTransaction))
                                    {
                                        sqlCommand.Parameters.AddWithValue("@dt", this.dt.Value.ToString("yyyy/MM/dd"));
                                        sqlCommand.Parameters.AddWithValue("@billno", this.txtRefNo.Text);
                                        sqlCommand.Parameters.AddWithValue("@taxid", frmBillModify.m_strTax[index, 4]);
                                        sqlCommand.Parameters.AddWithValue("@taxable", frmBillModify.m_strTax[index, 2]);
                                        sqlCommand.Parameters.AddWithValue("@tax", frmBillModify.m_strTax[index, 1]);
                                        sqlCommand.ExecuteNonQuery();
                                    }
                                }
                            }
                            // One SPA_BILL_TRN row per line with an ID. SN is taken from the grid
                            // as is, so two lines that btnAdd_Click numbered alike are stored with
                            // the same SN. Amount is before discount and Disc is the percentage.
                            for (int index = 0; index <= this.grd.Rows.Count - 1; ++index)
                            {
                                if (this.grd.Rows[index].Cells[1].FormattedValue.ToString() != "")
                                {
                                    cmdText = "INSERT INTO SPA_BILL_TRN \r\n                            (DT, Bill_No, SN, ID, Qty, Rate, Disc, Amount,CGST,SGST,TECHNICIAN,Oth,TaxID)\r\n                            VALUES (@dt, @billno, @sn, @id, @qty, @rate, @disc, @amount,@cgst,@sgst,@technician,@oth,@taxid)";
                                    using (SqlCommand sqlCommand = new SqlCommand(cmdText, sqlConnection, this.saveTransaction))
                                    {
                                        sqlCommand.Parameters.AddWithValue("@dt", this.dt.Value.ToString("yyyy/MM/dd"));
                                        sqlCommand.Parameters.AddWithValue("@billno", this.txtRefNo.Text);
                                        sqlCommand.Parameters.AddWithValue("@sn", this.grd.Rows[index].Cells[0].FormattedValue.ToString());
                                        sqlCommand.Parameters.AddWithValue("@ID", this.grd.Rows[index].Cells[1].FormattedValue.ToString());
                                        sqlCommand.Parameters.AddWithValue("@qty", this.grd.Rows[index].Cells[5].FormattedValue.ToString());
                                        sqlCommand.Parameters.AddWithValue("@rate", this.grd.Rows[index].Cells[6].FormattedValue.ToString());
                                        sqlCommand.Parameters.AddWithValue("@disc", this.grd.Rows[index].Cells[7].FormattedValue.ToString());
                                        sqlCommand.Parameters.AddWithValue("@amount", this.grd.Rows[index].Cells[8].FormattedValue.ToString());
                                        sqlCommand.Parameters.AddWithValue("@cgst", this.grd.Rows[index].Cells[11].FormattedValue.ToString());
                                        sqlCommand.Parameters.AddWithValue("@sgst", this.grd.Rows[index].Cells[12].FormattedValue.ToString());
                                        sqlCommand.Parameters.AddWithValue("@technician", this.grd.Rows[index].Cells[3].FormattedValue.ToString());
                                        sqlCommand.Parameters.AddWithValue("@oth", this.grd.Rows[index].Cells[13].FormattedValue.ToString());
                                        sqlCommand.Parameters.AddWithValue("@taxid", this.grd.Rows[index].Cells[9].FormattedValue.ToString());
                                        sqlCommand.ExecuteNonQuery();
                                    }
                                }
                            }
                            // One receipt row per payment line with a mode; SN is the row's
                            // position plus one, so payments are numbered 1, 2, 3 in grid order.
                            for (int index = 0; index <= this.grdPayment.Rows.Count - 1; ++index)
                            {
                                if (this.grdPayment.Rows[index].Cells[1].FormattedValue.ToString() != "")
                                {
                                    cmdText = "INSERT INTO SPA_REC_TRN \r\n                            (DT, Bill_No, SN, ID, Amount, cardNo, Remark)\r\n                            VALUES (@dt, @billno, @sn, @id, @amount, @cardno,@remark)";
                                    using (SqlCommand sqlCommand = new SqlCommand(cmdText, sqlConnection, this.saveTransaction))
                                    {
                                        sqlCommand.Parameters.AddWithValue("@dt", this.dt.Value.ToString("yyyy/MM/dd"));
                                        sqlCommand.Parameters.AddWithValue("@billno", this.txtRefNo.Text);
                                        sqlCommand.Parameters.AddWithValue("@sn", (index + 1));
                                        sqlCommand.Parameters.AddWithValue("@ID", this.grdPayment.Rows[index].Cells[0].FormattedValue.ToString());
                                        sqlCommand.Parameters.AddWithValue("@amount", this.grdPayment.Rows[index].Cells[2].FormattedValue.ToString());
                                        sqlCommand.Parameters.AddWithValue("@cardNo", this.grdPayment.Rows[index].Cells[3].FormattedValue.ToString());
                                        sqlCommand.Parameters.AddWithValue("@remark", "");
                                        sqlCommand.ExecuteNonQuery();
                                    }
                                    // A card payment also logs a Pay entry against the card with
                                    // Rec 0 and this bill as Ref_No, and takes the amount off the
                                    // card balance; both run in the save transaction through
                                    // ExecuteParamNonQuery. These entries are what the give-back
                                    // step above reads on the next save.
                                    if (this.grdPayment.Rows[index].Cells[3].FormattedValue.ToString() != "")
                                    {
                                        this.ExecuteParamNonQuery("insert into spa_card_trn(card_No,DT,Rec,Pay,Client_ID,Ref_No) Values(@cardno,@dt,0,@pay,@clientid,@refno)",
                                            new SqlParameter("@cardno", this.grdPayment.Rows[index].Cells[3].FormattedValue.ToString()),
                                            new SqlParameter("@dt", this.dt.Value.ToString("yyyy/MM/dd")),
                                            new SqlParameter("@pay", this.grdPayment.Rows[index].Cells[2].FormattedValue.ToString()),
                                            new SqlParameter("@clientid", this.txtClientID.Text),
                                            new SqlParameter("@refno", this.txtRefNo.Text));
                                        this.ExecuteParamNonQuery("Update spa_card_mst set Balance=balance-@pay where Card_no=@cardno",
                                            new SqlParameter("@pay", this.grdPayment.Rows[index].Cells[2].FormattedValue.ToString()),
                                            new SqlParameter("@cardno", this.grdPayment.Rows[index].Cells[3].FormattedValue.ToString()));
                                    }
                                }
                            }
                            // A new prepaid card starts with First and Balance both set to the
                            // subtotal, which is before discount and tax; its payments on other
                            // bills then come off the balance.
                            if (this.panelcard.Visible)
                            {
                                // Example: a subtotal of 5000.00 stores First 5000.00, and if the
                                // card's remaining transactions pay 1200 in total, the update
                                // below sets Balance to 3800.00.
                                cmdText = "Insert into Spa_Card_Mst(Card_No,DT,First,Balance,Client_ID,Ref_No) values(@cardno,@dtdt,@subtotal,@subtotal1,@clientid,@ref)";
                                using (SqlCommand sqlCommand = new SqlCommand(cmdText, sqlConnection, this.saveTransaction))
                                {
                                    sqlCommand.Parameters.AddWithValue("@cardno", this.txtCardNo.Text);
                                    sqlCommand.Parameters.AddWithValue("@dtdt", this.dt.Value.ToString("yyyy/MM/dd"));
                                    sqlCommand.Parameters.AddWithValue("@subtotal", this.txtSubTotal.Text);
                                    sqlCommand.Parameters.AddWithValue("@subtotal1", this.txtSubTotal.Text);
                                    sqlCommand.Parameters.AddWithValue("@clientid", this.txtClientID.Text);
                                    sqlCommand.Parameters.AddWithValue("@ref", this.txtRefNo.Text);
                                    sqlCommand.ExecuteNonQuery();
                                }
                                // What the card already paid on other bills stays spent.
                                this.ExecuteParamNonQuery("update Spa_Card_Mst set Balance=First-coalesce((select sum(Pay) from Spa_Card_Trn where Card_No=@cardno),0) where Card_No=@cardno", new SqlParameter("@cardno", this.txtCardNo.Text));
                            }
                            // Only after this commit are the deletes and inserts kept.
                            this.saveTransaction.Commit();
                        }
                        // Cleared before printing, so ExecuteParamNonQuery goes back to its own
                        // connections and an error in printing or clearing only shows its message.
                        this.saveTransaction = null;
                        // The bill is printed from its number and date, then the form is emptied
                        // for the next bill.
                        BillPrint billPrint = new BillPrint();
                        billPrint.PrintBill(this.txtRefNo.Text, this.dt.Value);
                        this.btnClear_Click(this, new EventArgs());
                    }
                    catch (Exception ex)
                    {
                        // A failure before the commit closes the connection, which undoes the
                        // save's deletes and writes; then its message is shown.
                        this.saveTransaction?.Connection?.Dispose();
                        this.saveTransaction = null;
                        MessageBox.Show(ex.Message, "Error");
                    }
                }
            }
        }

        /// <summary>
        /// Removes a line when its Delete button is clicked, found by the column's header text, and
        /// rebuilds the totals. Clicks on the blank entry row, whose ID is empty, do nothing.
        /// </summary>
        private void grd_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.grd.Columns[e.ColumnIndex].HeaderText != "Delete" || this.grd.Rows[e.RowIndex].Cells[1].FormattedValue.ToString() == "")
                return;
            this.grd.Rows.RemoveAt(e.RowIndex);
            this.showData();
        }

        private void groupBox2_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Loads the stored bill named in txtRefNo: its lines into grd, its payments into
        /// grdPayment and the prepaid card it created into the card panel, then rebuilds totals
        /// with showData. Lines come from joins with the item, guest and employee tables, so a line
        /// missing any of those rows is not shown.
        /// </summary>
        private void filldata()
        {
            DataSet lines = this.GetParamDataset("Select b.ID,c.Name as Item,b.Technician,e.Name as Beautician,b.Qty,b.Rate,b.Qty*b.Rate as Amount,b.Disc,b.TAXID,a.Client_ID,d.GuestName from SPA_BILL_MST a,SPA_Bill_TRN b, SPA_PRODUCT_MST c, POS_Guest d,Pos_Emp_Mst e where b.Technician=e.userid and  a.Bill_No=b.Bill_No and a.Client_ID=d.ID and b.ID=c.ID and a.Bill_No=@billno", new SqlParameter("@billno", this.txtRefNo.Text));
            // Client ID and name come from the first line; a bill with no lines leaves the client
            // blank.
            if (lines.Tables[0].Rows.Count > 0)
            {
                this.txtClientID.Text = lines.Tables[0].Rows[0]["Client_ID"].ToString();
                this.txtClientName.Text = lines.Tables[0].Rows[0]["GuestName"].ToString();
                foreach (DataRow row in lines.Tables[0].Rows)
                {
                    // SN is the row count before adding, which includes the blank entry row, so
                    // lines are numbered 1, 2, 3; Amount comes from the query as Qty times Rate
                    // and Disc is the stored percentage.
                    string[] values = new string[11]
                    {
                        this.grd.Rows.Count.ToString(),
                        row["ID"].ToString(),
                        row["Item"].ToString(),
                        row["Technician"].ToString(),
                        row["Beautician"].ToString(),
                        row["Qty"].ToString(),
                        row["Rate"].ToString(),
                        row["Disc"].ToString(),
                        Convert.ToDouble(row["Amount"]).ToString("0.00"),
                        row["TAXID"].ToString(),
                        "Delete"
                    };
                    this.grd.Rows.Add(values);
                }
            }
            // Each receipt row is matched to its settlement mode by ID to show the description;
            // the card number comes back as stored, empty for non-card modes.
            DataSet payments = this.GetParamDataset("select a.ID,b.Sett_Desc,a.Amount,a.cardno from Spa_Rec_trn a,Pos_Settlement_Mst b where a.ID=b.ID and Bill_No=@billno", new SqlParameter("@billno", this.txtRefNo.Text));
            foreach (DataRow row in payments.Tables[0].Rows)
            {
                string[] values = new string[5]
                {
                    row["ID"].ToString(),
                    row["Sett_Desc"].ToString(),
                    row["Amount"].ToString(),
                    row["cardno"].ToString(),
                    "Delete"
                };
                this.grdPayment.Rows.Add(values);
            }
            // A card whose Ref_No is this bill shows the panel with its number, so saving again
            // recreates that card.
            foreach (DataRow dataRow in this.GetParamDataset("Select Card_No from Spa_Card_Mst where Ref_No=@refno", new SqlParameter("@refno", this.txtRefNo.Text)).Tables[0].Rows)
            {
                this.panelcard.Visible = true;
                this.txtCardNo.Text = dataRow[0].ToString();
            }
            this.showData();
        }

        /// <summary>
        /// Offers the bills dated on the picker's date whose Flag matches the chosen radio button
        /// ('S' service, 'P' product) and whose status is not 'C'. A picked bill number goes into
        /// txtRefNo and filldata loads it; a blank return leaves the form cleared.
        /// </summary>
        private void btnRefHelp_Click(object sender, EventArgs e)
        {
            ArrayList fields = new ArrayList();
            fields.Add("a.Bill_No");
            fields.Add("b.GuestName");
            fields.Add("a.DT");
            ArrayList labels = new ArrayList();
            labels.Add("Bill No.");
            labels.Add("Guest Name");
            labels.Add("Bill Date");
            ArrayList widths = new ArrayList();
            widths.Add(120);
            widths.Add(300);
            widths.Add(150);
            string str;
            if (this.optService.Checked)
                str = "select " + Convert.ToChar(1).ToString() + "  from SPA_Bill_Mst a,POS_Guest b where a.Client_ID=b.ID and a.DT='" + this.dt.Value.ToString("yyyy/MM/dd") + "' and a.Flag='S' and a.Status<>'C' ";
            else
                str = "select " + Convert.ToChar(1).ToString() + "  from SPA_Bill_Mst a,POS_Guest b where a.Client_ID=b.ID and a.DT='" + this.dt.Value.ToString("yyyy/MM/dd") + "' and a.Flag='P' and a.Status<>'C' ";
            // The bill shown before gives way to the chosen one.
            this.btnClear_Click(this, new EventArgs());
            this.txtRefNo.Text = global.objmain.Help_MultiColumn(str, fields, labels, "Guest Help", 100, 300, widths);
            if (this.txtRefNo.Text == "")
                return;
            this.filldata();
        }

        /// <summary>
        /// Copies a clicked row's item, beautician, quantity, rate and discount into the entry
        /// fields. The row stays in the grid, so adding again appends a second line, and taxid
        /// keeps whatever cboItem_Leave last read.
        /// </summary>
        private void grd_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            this.cboItem.Text = this.grd.Rows[e.RowIndex].Cells[2].FormattedValue.ToString();
            this.cboTech.Text = this.grd.Rows[e.RowIndex].Cells[4].FormattedValue.ToString();
            this.txtQty.Text = this.grd.Rows[e.RowIndex].Cells[5].FormattedValue.ToString();
            this.txtRate.Text = this.grd.Rows[e.RowIndex].Cells[6].FormattedValue.ToString();
            this.txtDisper.Text = this.grd.Rows[e.RowIndex].Cells[7].FormattedValue.ToString();
        }

        /// <summary>
        /// Enter moves from the client ID to the item combo and F1 opens the guest picker.
        /// </summary>
        private void txtClientID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                this.cboItem.Focus();
            else if (e.KeyCode == Keys.F1)
                this.btnClientHelp_Click(this, new EventArgs());
        }

        /// <summary>
        /// Enter on a filled item moves to the beautician; on an empty item it skips to the payment
        /// entry, ending item input.
        /// </summary>
        private void cboItem_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            if (this.cboItem.Text != "")
                this.cboTech.Focus();
            else
                this.cboPaymentMode.Focus();
        }

        private void cboTech_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            this.txtQty.Focus();
        }

        /// <summary>
        /// Enter after the quantity goes to the rate only for an open-rate item (bolopen), enabling
        /// the box first; otherwise it goes straight to the discount percentage.
        /// </summary>
        private void txtQty_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            if (this.bolopen)
            {
                this.txtRate.Enabled = true;
                this.txtRate.Focus();
            }
            else
                this.txtDisper.Focus();
        }

        private void cboItem_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void txtRate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            this.txtDisper.Focus();
        }

        /// <summary>
        /// Enter in the discount box adds the line, with the same checks as the Add button.
        /// </summary>
        private void txtDisper_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            this.btnAdd_Click(this, new EventArgs());
        }

        /// <summary>
        /// Enter on a chosen mode moves to the amount; on an empty mode it moves to Save, ending
        /// payment input.
        /// </summary>
        private void cboPaymentMode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            if (this.cboPaymentMode.Text != "")
                this.txtpayamt.Focus();
            else
                this.btnSave.Focus();
        }

        /// <summary>
        /// Enter in the amount box adds the payment, with the same checks as the Add button.
        /// </summary>
        private void txtpayamt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            this.btnPayAdd_Click(this, new EventArgs());
        }

        /// <summary>
        /// Removes a payment line when its Delete button is clicked; the blank entry row is
        /// ignored. Totals do not change, but the next amount suggested by
        /// cboPaymentMode_SelectedIndexChanged counts only the remaining lines.
        /// </summary>
        private void grdPayment_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.grdPayment.Columns[e.ColumnIndex].HeaderText != "Delete" || this.grdPayment.Rows[e.RowIndex].Cells[1].FormattedValue.ToString() == "")
                return;
            this.grdPayment.Rows.RemoveAt(e.RowIndex);
        }

        /// <summary>
        /// Shows the chosen card's stored balance, blank when no card matches; btnPayAdd_Click
        /// checks payments against this text.
        /// </summary>
        private void cbocardno_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.txtCardBalance.Text = "";
            foreach (DataRow dataRow in this.GetParamDataset("Select * from SPA_Card_Mst where Card_No=@cardno", new SqlParameter("@cardno", this.cbocardno.Text)).Tables[0].Rows)
                this.txtCardBalance.Text = dataRow["Balance"].ToString();
        }

        /// <summary>
        /// Picks an item name from all of SPA_PRODUCT_MST, whatever its status or group, and only
        /// sets the combo text; rate and tax load when the combo loses focus.
        /// </summary>
        private void btnitemhelp_Click(object sender, EventArgs e)
        {
            this.cboItem.Text = global.objmain.Help_TwoColumn("SPA_PRODUCT_MST", "NAME", "RATE", "NAME", "RATE", "Item Help", 100, 300, "");
            this.cboItem.Focus();
        }

        /// <summary>
        /// Picks a beautician name from every row of pos_emp_mst rather than only technicians, and
        /// only sets the combo text.
        /// </summary>
        private void btnbeutyhelp_Click(object sender, EventArgs e)
        {
            this.cboTech.Text = global.objmain.Help_TwoColumn("pos_emp_mst", "NAME", "userid", "NAME", "USERID", "Beautician Help", 100, 300, "");
            this.cboTech.Focus();
        }

        /// <summary>
        /// Opens the card-discount dialog for the current client and reads ReturnedValue before
        /// disposing it. A non-empty value overwrites the Disc percentage of every line except the
        /// last grid row, the blank entry row, and showData recomputes the bill: a value of 10
        /// makes each line's discount 10% of its amount.
        /// </summary>
        private void btnCardDiscount_Click(object sender, EventArgs e)
        {
            frmCardDiscount frmCardDiscount = new frmCardDiscount();
            frmCardDiscount.txtclientid.Text = this.txtClientID.Text;
            frmCardDiscount.txtClientName.Text = this.txtClientName.Text;
            frmCardDiscount.ShowDialog();
            string returnedValue = frmCardDiscount.ReturnedValue;
            frmCardDiscount.Dispose();
            if (string.IsNullOrEmpty(returnedValue))
                return;
            for (int index = 0; index < this.grd.Rows.Count - 1; ++index)
                this.grd.Rows[index].Cells[7].Value = returnedValue;
            this.showData();
        }

        /// <summary>
        /// Fills the form's client area with a vertical gradient between the main form's two
        /// background colors; any error while painting is ignored and the form is left as drawn.
        /// </summary>
        private void frmBillModify_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (System.Drawing.Drawing2D.LinearGradientBrush gradientBrush = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90f))
                    e.Graphics.FillRectangle(gradientBrush, this.ClientRectangle);
            }
            catch
            {
            }
        }
    }
}
