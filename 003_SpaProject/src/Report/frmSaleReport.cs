/*
 * Builds the sale report: every line of each bill in a date range, with its guest and item name,
 * quantity, rate, discount and amount. The rows are loaded into a typed DataTable and shown in a
 * Crystal report through global.objmain, with the company address rows in its first subreport.
 * Load presets both pickers to global.AppDate. Each Show click reads them again and builds a new
 * report.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace SpaProject.Report
{
    /// <summary>
    /// The bill lines of a date range, with the service or product name of each line.
    /// </summary>
    public partial class frmSaleReport : Form
    {
        public frmSaleReport()
        {
            InitializeComponent();
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmSaleReport_Paint(object sender, PaintEventArgs e)
        {
            global.objmain.PaintBackground(this, e);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDarkDark, 7, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 7, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 7, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 7, ButtonBorderStyle.Outset);
        }
        private void frmSaleReport_Load(object sender, EventArgs e)
        {
            dateTimePicker1.Value = global.AppDate;
            // Same default for both ends, so an untouched form reports one day.
            dateTimePicker2.Value = global.AppDate;
            global.objmain.ColorButton(this, btnClose);
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // There are eight columns. Qty is int, while rate, disc and amount are double. The
            // report fields get these types, and Fill matches the columns to the query aliases by
            // name.
            System.Data.DataTable dt = new System.Data.DataTable("sale");
            dt.Columns.Add("billdate", typeof(System.DateTime));
            dt.Columns.Add("billno", typeof(string));
            dt.Columns.Add("clientname", typeof(string));
            dt.Columns.Add("item", typeof(string));
            dt.Columns.Add("qty", typeof(int));
            dt.Columns.Add("rate", typeof(double));
            dt.Columns.Add("disc", typeof(double));
            dt.Columns.Add("amount", typeof(double));
            using (SqlConnection cn = new SqlConnection(global.ConnString))
            {
                // The joins to products and guests are both left joins, so every line of a bill in
                // range is kept, with item or clientname null when there is no match. Ordering by
                // date, bill number and SN keeps each bill's lines together in SN order. Bills
                // with status 'C' or a null status are left out.
                SqlDataAdapter adp = new SqlDataAdapter("Select a.DT as billdate,a.Bill_No as billno,g.GuestName as clientname,p.Name as item,x.Qty as qty,x.Rate as rate,x.Disc as disc,x.Amount as amount from SPA_BILL_TRN x inner join SPA_BILL_MST a on x.DT=a.DT and x.Bill_No=a.Bill_No left join SPA_PRODUCT_MST p on x.ID=p.ID left join POS_Guest g on a.Client_ID=g.ID where a.DT>=@from and a.DT<=@to and a.Status<>'C' order by a.DT,a.Bill_No,x.SN", cn);
                // Only the date is sent, as year-first text, and both bounds are inclusive.
                adp.SelectCommand.Parameters.AddWithValue("@from", dateTimePicker1.Value.ToString("yyyy/MM/dd"));
                adp.SelectCommand.Parameters.AddWithValue("@to", dateTimePicker2.Value.ToString("yyyy/MM/dd"));
                adp.Fill(dt);
            }

            ReportDocument crdocument = new SPA_SALE_REPORT();
            crdocument.SetDataSource(dt);
            DataSet ds_com = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
            // The first subreport gets the company rows, so the report needs at least one
            // subreport.
            crdocument.Subreports[0].SetDataSource(ds_com.Tables[0]);
            // The header reads "Sale Report  From", then the from date, "To" and the to date, both
            // day first. The text is copied as is, two spaces included, and quoted as a string
            // literal.
            crdocument.DataDefinition.FormulaFields["header"].Text = "'Sale Report  From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";
            global.objmain.showReportViewer(crdocument);
        }
    }
}
