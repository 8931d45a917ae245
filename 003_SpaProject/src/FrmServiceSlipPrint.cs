/*
 * Lets the user pick a date, lists that date's slip numbers from SPA_Slip_Mst, and prints the
 * chosen slip. Loading the form or changing the date refills the list through fillSlip. Print
 * checks that a slip is chosen, then passes the slip number and the picker's date to PrintSlip.
 * PrintSlip copies the slip's lines into a report table, binds the company rows to subreport 0 and
 * shows the report modally.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace SpaProject
{
    /// <summary>
    /// Prints a service slip chosen by date and number, in the SPA_Config.Slip_Format layout.
    /// </summary>
    public partial class FrmServiceSlipPrint : Form
    {
        public FrmServiceSlipPrint()
        {
            InitializeComponent();
        }

        private void FrmServiceSlipPrint_Load(object sender, EventArgs e)
        {
            global.objmain.ColorButton(this, btnClose);
            // Assigning the date can itself raise ValueChanged and refill the list; the explicit
            // fillSlip call below still fills it when no change event fires.
            dt.Value = global.AppDate;
            fillSlip();
        }

        private void fillSlip()
        {
            using (SqlConnection cn = new SqlConnection(global.ConnString))
            {
                SqlDataAdapter adp = new SqlDataAdapter("SELECT SLIP_No FROM SPA_Slip_Mst where DT=@dt order by SLIP_No", cn);
                // The date goes as yyyy/MM/dd text, so any time of day on the picker is dropped
                // and only the calendar date is matched.
                adp.SelectCommand.Parameters.AddWithValue("@dt", dt.Value.ToString("yyyy/MM/dd"));
                DataTable tbl = new DataTable();
                adp.Fill(tbl);
                cboSlip.DataSource = tbl;
                cboSlip.DisplayMember = "SLIP_No";
                cboSlip.ValueMember = "SLIP_No";
                // With no selection, Text stays empty, so the blank check in btnPrint_Click forces
                // a real choice; the drop-down-list style also prevents typed numbers.
                cboSlip.SelectedIndex = -1;
            }
        }

        private void dt_ValueChanged(object sender, EventArgs e)
        {
            fillSlip();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (cboSlip.Text == "")
            {
                MessageBox.Show("Slip No Can't be Blank", "Slip No");
                return;
            }
            PrintSlip(cboSlip.Text, dt.Value);
        }

        void PrintSlip(string SlipNo, DateTime date)
        {
            // As the bill's: the last row's Slip_Format wins, format 1 without one.
            int SlipFormat = 1;
            DataSet ds = global.GetDataset("Select Slip_Format from Spa_Config", "tbl");
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                if (r[0] != DBNull.Value) SlipFormat = Convert.ToInt32(r[0]);
            }

            // The report gets this named table rather than the query result, so its column names
            // stay fixed whatever aliases the query uses.
            DataTable dtbl = new DataTable("General");
            dtbl.Columns.Add("Dt", typeof(DateTime));
            dtbl.Columns.Add("SlipNo", typeof(string));
            dtbl.Columns.Add("ClientName", typeof(string));
            dtbl.Columns.Add("Phone", typeof(string));
            dtbl.Columns.Add("ItemName", typeof(string));
            dtbl.Columns.Add("Qty", typeof(double));
            dtbl.Columns.Add("Rate", typeof(double));
            dtbl.Columns.Add("Beautician", typeof(string));
            dtbl.Columns.Add("Time", typeof(DateTime));
            dtbl.Columns.Add("uid", typeof(string));
            using (SqlConnection cn = new SqlConnection(global.ConnString))
            {
                // The inner joins to slip lines and products mean that a slip without lines, or a
                // line whose product row is missing, gives no rows. The guest and employee joins
                // are outer, so a missing guest or employee leaves client, phone or beautician
                // empty. Lines keep their SN order.
                SqlDataAdapter adp = new SqlDataAdapter("select a.DT,a.SLIP_No,a.Time,a.UserID,d.GuestName,d.Phone,c.Name,b.Qty,b.Rate,e.Name as Beautician from SPA_SLIP_MST a inner join SPA_SLIP_TRN b on a.SLIP_No=b.Slip_No and a.DT=b.DT inner join SPA_Product_Mst c on b.ID=c.ID left outer join POS_Guest d on a.CLIENT_ID=d.ID left outer join POS_Emp_Mst e on b.TECHNICIAN=e.UserID where a.SLIP_No=@slipno and a.DT=@dt order by b.SN", cn);
                adp.SelectCommand.Parameters.AddWithValue("@slipno", SlipNo);
                adp.SelectCommand.Parameters.AddWithValue("@dt", date.ToString("yyyy/MM/dd"));
                DataTable tbl = new DataTable();
                adp.Fill(tbl);
                foreach (DataRow r in tbl.Rows)
                {
                    DataRow dr = dtbl.NewRow();
                    dr["Dt"] = Convert.ToDateTime(r["DT"]);
                    dr["SlipNo"] = r["SLIP_No"].ToString();
                    // ToString turns a DBNull from the outer joins into an empty string.
                    dr["ClientName"] = r["GuestName"].ToString();
                    dr["Phone"] = r["Phone"].ToString();
                    dr["ItemName"] = r["Name"].ToString();
                    dr["Qty"] = r["Qty"];
                    dr["Rate"] = r["Rate"];
                    dr["Beautician"] = r["Beautician"].ToString();
                    dr["Time"] = r["Time"];
                    dr["uid"] = r["UserID"].ToString();
                    dtbl.Rows.Add(dr);
                }
            }
            // Only format 1 has a layout; any other value prints nothing.
            if (SlipFormat == 1)
            {
                ReportDocument cr = new Report.SPA_SLIP_FORMAT1();
                cr.SetDataSource(dtbl);
                DataSet ds4 = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                // Subreport 0 is the company block that SPA_SLIP_FORMAT1's constructor adds first;
                // it gets the POS_COMP name and address rows.
                cr.Subreports[0].SetDataSource(ds4.Tables[0]);
                global.objmain.showReportViewerModal(cr);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmServiceSlipPrint_Paint(object sender, PaintEventArgs e)
        {
            global.objmain.PaintBackground(this, e);
        }
    }
}
