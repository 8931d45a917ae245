/*
 * Shows the service slip lines of a chosen date range in a Crystal report. Load sets both date
 * pickers to the application date, so one day is the default. Show reads the slip lines into a
 * typed table, binds that table and the company row to the report, sets the header text and passes
 * the report to the shared viewer.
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
    /// The service slips of a date range, one row per slip line.
    /// </summary>
    public partial class frmServiceSlipReport : Form
    {
        public frmServiceSlipReport()
        {
            InitializeComponent();
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmServiceSlipReport_Paint(object sender, PaintEventArgs e)
        {
            global.objmain.PaintBackground(this, e);
            // Draws a 7-pixel outset border on all four sides after the shared background paint,
            // so the border is drawn over it.
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDarkDark, 7, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 7, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 7, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 7, ButtonBorderStyle.Outset);
        }
        private void frmServiceSlipReport_Load(object sender, EventArgs e)
        {
            dateTimePicker1.Value = global.AppDate;
            dateTimePicker2.Value = global.AppDate;
            global.objmain.ColorButton(this, btnClose);
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // Column names and types must match the aliases of the query below, because Fill puts
            // result columns into this table by name and the report reads these fields.
            System.Data.DataTable dt = new System.Data.DataTable("slip");
            dt.Columns.Add("slipdate", typeof(System.DateTime));
            dt.Columns.Add("slipno", typeof(string));
            dt.Columns.Add("clientname", typeof(string));
            dt.Columns.Add("service", typeof(string));
            dt.Columns.Add("technician", typeof(string));
            dt.Columns.Add("qty", typeof(int));
            dt.Columns.Add("rate", typeof(double));
            dt.Columns.Add("amount", typeof(double));
            // Both ends of the range are inclusive.
            using (SqlConnection cn = new SqlConnection(global.ConnString))
            {
                // The inner join keeps only lines whose slip header exists. The left joins keep a
                // line even when its product, technician or guest is missing, and leave that name
                // empty. The amount is worked out here: qty 2 at rate 150 gives 300.
                SqlDataAdapter adp = new SqlDataAdapter("Select m.DT as slipdate,m.SLIP_No as slipno,g.GuestName as clientname,p.Name as service,e.Name as technician,x.Qty as qty,x.Rate as rate,x.Qty*x.Rate as amount from SPA_SLIP_TRN x inner join SPA_SLIP_MST m on x.DT=m.DT and x.Slip_No=m.SLIP_No left join SPA_PRODUCT_MST p on x.ID=p.ID left join POS_EMP_MST e on x.TECHNICIAN=e.UserID left join POS_Guest g on m.CLIENT_ID=g.ID where m.DT>=@from and m.DT<=@to order by m.DT,m.SLIP_No,x.SN", cn);
                // The picker values go in as yyyy/MM/dd text, so the time of day is dropped and
                // only the date is compared.
                adp.SelectCommand.Parameters.AddWithValue("@from", dateTimePicker1.Value.ToString("yyyy/MM/dd"));
                adp.SelectCommand.Parameters.AddWithValue("@to", dateTimePicker2.Value.ToString("yyyy/MM/dd"));
                adp.Fill(dt);
            }

            ReportDocument crdocument = new SPA_SERVICE_SLIP();
            crdocument.SetDataSource(dt);
            DataSet ds_com = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
            crdocument.Subreports[0].SetDataSource(ds_com.Tables[0]);
            // The header is wrapped in single quotes because it becomes a string literal in the
            // report's formula.
            crdocument.DataDefinition.FormulaFields["header"].Text = "'Service Slip Report  From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";
            global.objmain.showReportViewer(crdocument);
        }
    }
}
