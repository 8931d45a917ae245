/*
 * Builds a service slip from a client and a grid of service lines, each with a technician,
 * quantity, rate and amount. It saves the slip as one SPA_SLIP_MST header and one SPA_SLIP_TRN row
 * per line. The client comes from a typed ID, the help list or a newly created client. Add
 * validates the entry fields and either appends a line or overwrites the row in editrow. A grid
 * click loads a line back for change or deletes it, and each change recomputes the subtotal from
 * the Amount cells. The slip number is read from SPA_Config whenever the slip is cleared and is
 * advanced only after a save has written everything.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SpaProject
{
    /// <summary>
    /// A service slip for a client: the services done and who did them, saved open (Status 'O')
    /// under the next SPA_Config.SSlip_No so that billing lists it and loads its lines.
    /// </summary>
    public partial class FrmServiceSlip : Form
    {
        /// <summary>The grid row loaded for change; -1 when Add appends a new line.</summary>
        int editrow = -1;

        public FrmServiceSlip()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs a parameterized select on its own connection and returns the result as table "tbl";
        /// Fill opens and closes the connection itself.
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

        private void FrmServiceSlip_Load(object sender, EventArgs e)
        {
            global.ResizeAllMdi(this);
            // Services as billing lists them: items of any group but 'Product'.
            DataSet ds = global.GetDataset("SELECT ID,Name FROM SPA_Product_Mst where Status='A' and CATID In(Select ID From SPA_CAT_MST where Group_Name<>'Product')", "tbl");
            cboItem.DataSource = ds.Tables[0];
            cboItem.DisplayMember = "Name";
            cboItem.ValueMember = "ID";
            DataSet ds2 = global.GetDataset("SELECT UserID,Name FROM POS_Emp_Mst where Desg='Technician' and Status='A'", "tbl");
            cboTech.DataSource = ds2.Tables[0];
            cboTech.DisplayMember = "Name";
            cboTech.ValueMember = "UserID";
            dt.Value = global.AppDate;
            global.objmain.ColorButton(this, btnClose);
            // Clearing reads the current slip number and resets the entry fields, leaving both
            // lists with no selection.
            btnClear_Click(this, new EventArgs());
        }

        private void fillClient()
        {
            // Save needs both the ID and this name to be non-empty, so the name is refreshed
            // whenever the ID changes.
            txtClientName.Text = global.findClientName(txtClientID.Text);
        }

        private void txtClientID_Leave(object sender, EventArgs e)
        {
            fillClient();
        }

        private void btnClientHelp_Click(object sender, EventArgs e)
        {
            // The column, heading and width lists are passed in matching order, with one entry per
            // column of the help list.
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
            // The returned text replaces the ID, and the name is looked up only when something
            // came back.
            if (txtClientID.Text != "")
            {
                fillClient();
            }
        }

        private void btnclientNew_Click(object sender, EventArgs e)
        {
            FrmClientCreate frm = new FrmClientCreate();
            frm.ShowDialog();
            frm.Dispose();
            // global.ClientID is read after the dialog closes and is taken as the new client's ID.
            txtClientID.Text = global.ClientID.ToString();
            fillClient();
        }

        private void cboItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing sets the index to -1, which returns here and leaves the rate as it is.
            if (cboItem.SelectedIndex == -1) return;
            // The master rate; only an open-rate item lets it be typed over.
            DataSet ds = GetParamDataset("Select Rate,IS_Open from SPA_Product_MST where ID=@id", new SqlParameter("@id", cboItem.SelectedValue.ToString()));
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                txtRate.Text = r["Rate"].ToString();
                // DBNull is checked before Convert.ToBoolean, which cannot convert it; a null
                // IS_Open keeps the field disabled.
                txtRate.Enabled = r["IS_Open"] != DBNull.Value && Convert.ToBoolean(r["IS_Open"]);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (cboItem.SelectedIndex == -1)
            {
                MessageBox.Show("Service Can't be Blank", "Service");
                return;
            }
            // Billing drops slip lines whose technician is not an employee, so one is required.
            if (cboTech.SelectedIndex == -1)
            {
                MessageBox.Show("Technician Can't be Blank", "Technician");
                return;
            }
            int qty;
            double rate;
            // Qty must be a whole number above zero, so "0", "-2" and "1.5" are all refused.
            if (!int.TryParse(txtQty.Text, out qty) || qty <= 0)
            {
                MessageBox.Show("Qty Can't be Blank", "Qty");
                return;
            }
            // Any number that parses is accepted as the rate, including zero.
            if (!double.TryParse(txtRate.Text, out rate))
            {
                MessageBox.Show("Rate Can't be Blank", "Rate");
                return;
            }
            // Values follow the grid's column order, with the Delete column taking its text from
            // the column itself. Amount is qty times rate to two places: 3 × 250.5 gives "751.50".
            string[] str = { "", cboItem.SelectedValue.ToString(), cboItem.Text, cboTech.SelectedValue.ToString(), cboTech.Text, txtQty.Text, txtRate.Text, (qty * rate).ToString("0.00") };
            if (editrow >= 0)
            {
                // An edited line keeps its serial number.
                str[0] = grd.Rows[editrow].Cells[0].Value.ToString();
                grd.Rows[editrow].SetValues(str);
            }
            else
            {
                // A new line is numbered one past the current count, so a fourth line gets 4.
                str[0] = (grd.Rows.Count + 1).ToString();
                grd.Rows.Add(str);
            }
            showTotal();
            clear();
        }

        private void clear()
        {
            editrow = -1;
            // Each twice: the first -1 moves a bound list back to its first row.
            cboItem.SelectedIndex = -1;
            cboItem.SelectedIndex = -1;
            cboTech.SelectedIndex = -1;
            cboTech.SelectedIndex = -1;
            txtQty.Text = "1";
            txtRate.Text = "";
            txtRate.Enabled = false;
            cboItem.Focus();
        }

        private void showTotal()
        {
            double total = 0;
            foreach (DataGridViewRow r in grd.Rows)
            {
                // Sums the Amount column: lines of 751.50 and 200.00 give "951.50".
                total = total + Convert.ToDouble(r.Cells[7].Value);
            }
            txtSubTotal.Text = total.ToString("0.00");
        }

        private void grd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            // The button column is recognised by its header text; any other cell click loads the
            // row for change.
            if (grd.Columns[e.ColumnIndex].HeaderText == "Delete")
            {
                grd.Rows.RemoveAt(e.RowIndex);
                // Lines are renumbered so SN stays 1, 2, 3... as billing numbers them.
                for (int i = 0; i < grd.Rows.Count; i++) grd.Rows[i].Cells[0].Value = (i + 1).ToString();
                showTotal();
                // clear also resets editrow, because after a removal a stored index may point at a
                // different line or at none.
                clear();
                return;
            }
            // Selecting the service reloads its master rate through cboItem_SelectedIndexChanged,
            // so the line's own rate is written afterwards to win.
            cboItem.SelectedValue = Convert.ToInt32(grd.Rows[e.RowIndex].Cells[1].Value);
            cboTech.SelectedValue = grd.Rows[e.RowIndex].Cells[3].Value.ToString();
            txtQty.Text = grd.Rows[e.RowIndex].Cells[5].Value.ToString();
            txtRate.Text = grd.Rows[e.RowIndex].Cells[6].Value.ToString();
            // From here Add overwrites this row instead of appending.
            editrow = e.RowIndex;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // An empty number means SPA_Config gave no row when the slip was last cleared.
            if (txtRefNo.Text == "")
            {
                MessageBox.Show("Slip No Can't be Blank", "Slip No");
                return;
            }
            // Both fields are checked, so a typed ID whose name lookup came back empty is refused.
            if (txtClientID.Text == "" || txtClientName.Text == "")
            {
                MessageBox.Show("Client Can't be Blank", "Client");
                return;
            }
            if (grd.Rows.Count == 0)
            {
                MessageBox.Show("No Service Added", "Service");
                return;
            }
            try
            {
                using (SqlConnection cn = new SqlConnection(global.ConnString))
                {
                    cn.Open();
                    // The header stores Status 'O' and the subtotal shown on screen, with the date
                    // as yyyy/MM/dd text and the time as HH:mm.
                    string str = "INSERT INTO SPA_SLIP_MST (DT, SLIP_No, CLIENT_ID, Status, UserID, Time, Sub_Total) VALUES (@dt, @slipno, @clientid, 'O', @userid, @time, @subtotal)";
                    using (SqlCommand cmd = new SqlCommand(str, cn))
                    {
                        cmd.Parameters.AddWithValue("@dt", dt.Value.ToString("yyyy/MM/dd"));
                        cmd.Parameters.AddWithValue("@slipno", txtRefNo.Text);
                        cmd.Parameters.AddWithValue("@clientid", txtClientID.Text);
                        cmd.Parameters.AddWithValue("@userid", global.objmain.GetUID());
                        cmd.Parameters.AddWithValue("@time", DateTime.Now.ToString("HH:mm"));
                        cmd.Parameters.AddWithValue("@subtotal", txtSubTotal.Text);
                        cmd.ExecuteNonQuery();
                    }
                    // Each grid row becomes one line keyed by slip number and SN, carrying the
                    // technician's UserID from the hidden column.
                    foreach (DataGridViewRow r in grd.Rows)
                    {
                        str = "INSERT INTO SPA_SLIP_TRN (DT, Slip_No, SN, ID, Qty, Rate, TECHNICIAN) VALUES (@dt, @slipno, @sn, @id, @qty, @rate, @technician)";
                        using (SqlCommand cmd = new SqlCommand(str, cn))
                        {
                            cmd.Parameters.AddWithValue("@dt", dt.Value.ToString("yyyy/MM/dd"));
                            cmd.Parameters.AddWithValue("@slipno", txtRefNo.Text);
                            cmd.Parameters.AddWithValue("@sn", r.Cells[0].Value.ToString());
                            cmd.Parameters.AddWithValue("@id", r.Cells[1].Value.ToString());
                            cmd.Parameters.AddWithValue("@qty", r.Cells[5].Value.ToString());
                            cmd.Parameters.AddWithValue("@rate", r.Cells[6].Value.ToString());
                            cmd.Parameters.AddWithValue("@technician", r.Cells[3].Value.ToString());
                            cmd.ExecuteNonQuery();
                        }
                    }
                    // The number moves on only after the slip and all its lines are written.
                    using (SqlCommand cmd = new SqlCommand("UPDATE SPA_Config Set SSlip_No=@slipno", cn))
                    {
                        // The stored number is derived from this slip's number by
                        // global.GetNextNumber, so the next clear shows it.
                        cmd.Parameters.AddWithValue("@slipno", global.GetNextNumber(txtRefNo.Text));
                        cmd.ExecuteNonQuery();
                    }
                }
                // Only a save that reaches here clears the slip; after an exception the message is
                // shown and the entries stay on screen.
                btnClear_Click(this, new EventArgs());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            grd.Rows.Clear();
            txtClientID.Text = "";
            txtClientName.Text = "";
            txtSubTotal.Text = "";
            txtRefNo.Text = "";
            // If SPA_Config returned several rows, the loop would leave the last row's number in
            // the field.
            DataSet ds = global.GetDataset("SELECT SSlip_No FROM SPA_Config", "tbl");
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                txtRefNo.Text = r[0].ToString();
            }
            // clear resets the entry line and editrow, then focus moves to the client ID for the
            // next slip.
            clear();
            txtClientID.Focus();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmServiceSlip_Paint(object sender, PaintEventArgs e)
        {
            global.objmain.PaintBackground(this, e);
        }
    }
}
