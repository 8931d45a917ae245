/*
 * Lists the bills of a day that are not cancelled, lets the user pick one in the grid and cancels
 * it. Choosing a date reloads the grid and clears the picked bill. A grid click copies that bill's
 * number, client and total into the read-only boxes, and Cancel Bill acts only on those.
 * Cancelling marks the bill, returns its card payments to their cards and deletes its card rows,
 * then reloads the grid.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SpaProject
{
    /// <summary>
    /// Cancels a bill: its status becomes 'C', which the reports, reprint and bill modify leave
    /// out, and its prepaid card use is undone as bill modify undoes it before saving again.
    /// </summary>
    public partial class frmBillCancel : Form
    {
        public frmBillCancel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs a parameterised select and returns its rows as table "tbl". Fill opens and closes
        /// the connection itself, and the using block disposes it. Each call must get new
        /// SqlParameter objects, because a parameter can belong to only one command.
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

        private void frmBillCancel_Load(object sender, EventArgs e)
        {
            global.ResizeAllMdi(this);
            global.objmain.ColorButton(this, btnClose);
            dt.Value = global.AppDate;
            fillgrid();
        }

        /// <summary>The date's bills not yet cancelled.</summary>
        private void fillgrid()
        {
            // The aliases Bill_No, Client and Total become the grid's column names, which
            // grd_CellClick reads by name.
            DataSet ds = GetParamDataset("Select a.Bill_No,b.GuestName as Client,a.Total from SPA_Bill_Mst a left outer join POS_Guest b on a.Client_ID=b.ID where a.DT=@dt and a.Status<>'C' order by a.Bill_No", new SqlParameter("@dt", dt.Value.ToString("yyyy/MM/dd")));
            grd.DataSource = ds.Tables[0];
            // The selection and the boxes are cleared so no bill from the earlier list stays
            // picked. While the number is empty, Cancel Bill refuses to run.
            grd.ClearSelection();
            txtBillNo.Text = "";
            txtClientName.Text = "";
            txtTotal.Text = "";
        }

        private void dt_ValueChanged(object sender, EventArgs e)
        {
            fillgrid();
        }

        private void grd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the header row gives a row index of -1.
            if (e.RowIndex < 0) return;
            txtBillNo.Text = grd.Rows[e.RowIndex].Cells["Bill_No"].Value.ToString();
            // A bill with no matching guest has a DBNull client, which becomes empty text.
            txtClientName.Text = grd.Rows[e.RowIndex].Cells["Client"].Value.ToString();
            txtTotal.Text = grd.Rows[e.RowIndex].Cells["Total"].Value.ToString();
        }

        private void btnCancelBill_Click(object sender, EventArgs e)
        {
            if (txtBillNo.Text == "")
            {
                MessageBox.Show("Bill No Can't be Blank", "Bill No");
                return;
            }
            DialogResult dr = MessageBox.Show("Sure to Cancel Bill " + txtBillNo.Text, "Cancel Bill", MessageBoxButtons.YesNo);
            if (dr != DialogResult.Yes) return;
            // The steps run in order on one open connection. An exception stops at the failing
            // step, leaves the earlier steps in effect and shows its message. The grid is reloaded
            // only when every step succeeds.
            try
            {
                using (SqlConnection cn = new SqlConnection(global.ConnString))
                {
                    cn.Open();
                    using (SqlCommand cmd = new SqlCommand("update SPA_Bill_Mst set Status='C' where Bill_No=@billno and DT=@dt", cn))
                    {
                        cmd.Parameters.AddWithValue("@billno", txtBillNo.Text);
                        cmd.Parameters.AddWithValue("@dt", dt.Value.ToString("yyyy/MM/dd"));
                        cmd.ExecuteNonQuery();
                    }
                    // As bill modify: each card payment under the bill goes back to its card,
                    // read before the card rows are deleted, and prepaid cards the bill sold go.
                    foreach (DataRow r in GetParamDataset("Select * from spa_card_trn where Ref_No=@refno", new SqlParameter("@refno", txtBillNo.Text)).Tables[0].Rows)
                    {
                        // Example: a card with a balance of 500 and a Pay of 200 under this bill
                        // ends at 700.
                        using (SqlCommand cmd = new SqlCommand("update spa_card_mst set Balance=Balance + @pay where card_No=@cardno", cn))
                        {
                            cmd.Parameters.AddWithValue("@pay", r["Pay"]);
                            cmd.Parameters.AddWithValue("@cardno", r["Card_No"].ToString());
                            cmd.ExecuteNonQuery();
                        }
                    }
                    // This delete runs only after the loop above, which needs these rows to know
                    // what to give back.
                    using (SqlCommand cmd = new SqlCommand("delete from Spa_Card_Trn where Ref_No=@refno", cn))
                    {
                        cmd.Parameters.AddWithValue("@refno", txtBillNo.Text);
                        cmd.ExecuteNonQuery();
                    }
                    using (SqlCommand cmd = new SqlCommand("Delete from SPA_Card_Mst where Ref_no=@refno", cn))
                    {
                        cmd.Parameters.AddWithValue("@refno", txtBillNo.Text);
                        cmd.ExecuteNonQuery();
                    }
                }
                fillgrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            fillgrid();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmBillCancel_Paint(object sender, PaintEventArgs e)
        {
            global.objmain.PaintBackground(this, e);
        }
    }
}
