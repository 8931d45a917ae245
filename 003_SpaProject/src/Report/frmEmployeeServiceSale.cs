/*
 * Builds the per-technician sale report for a date range. Each bill line is joined to its bill, to
 * the employee named as its technician and to its product. The rows are loaded into a typed
 * DataTable and shown in a Crystal report, with the company address rows in the first subreport.
 * Load presets both pickers to global.AppDate. Each Show click queries again with the current
 * picker values and builds a new report document.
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
    /// The bill lines of a date range by technician; lines whose technician is no employee are
    /// left out by the join.
    /// </summary>
    public partial class frmEmployeeServiceSale : Form
    {
        public frmEmployeeServiceSale()
        {
            InitializeComponent();
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmEmployeeServiceSale_Paint(object sender, PaintEventArgs e)
        {
            global.objmain.PaintBackground(this, e);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDarkDark, 7, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 7, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 7, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 7, ButtonBorderStyle.Outset);
        }
        private void frmEmployeeServiceSale_Load(object sender, EventArgs e)
        {
            dateTimePicker1.Value = global.AppDate;
            // The from and to dates start equal, so the first report covers one day.
            dateTimePicker2.Value = global.AppDate;
            global.objmain.ColorButton(this, btnClose);
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // Typed columns named like the SQL aliases. Fill matches by name, so renaming only one
            // side leaves that typed column empty.
            System.Data.DataTable dt = new System.Data.DataTable("employeesale");
            dt.Columns.Add("employee", typeof(string));
            dt.Columns.Add("billdate", typeof(System.DateTime));
            dt.Columns.Add("billno", typeof(string));
            dt.Columns.Add("item", typeof(string));
            dt.Columns.Add("qty", typeof(int));
            dt.Columns.Add("amount", typeof(double));
            using (SqlConnection cn = new SqlConnection(global.ConnString))
            {
                // The inner join on TECHNICIAN keeps only lines whose technician is an employee.
                // The left join to products leaves item null for an unknown ID. Rows are grouped
                // by employee name, then by date and bill, with each bill's lines in SN order.
                SqlDataAdapter adp = new SqlDataAdapter("Select e.Name as employee,a.DT as billdate,a.Bill_No as billno,p.Name as item,x.Qty as qty,x.Amount as amount from SPA_BILL_TRN x inner join SPA_BILL_MST a on x.DT=a.DT and x.Bill_No=a.Bill_No inner join POS_EMP_MST e on x.TECHNICIAN=e.UserID left join SPA_PRODUCT_MST p on x.ID=p.ID where a.DT>=@from and a.DT<=@to and a.Status<>'C' order by e.Name,a.DT,a.Bill_No,x.SN", cn);
                adp.SelectCommand.Parameters.AddWithValue("@from", dateTimePicker1.Value.ToString("yyyy/MM/dd"));
                // Both bounds are inclusive. With the default single day, from and to hold the
                // same text and only that day's bills are read.
                adp.SelectCommand.Parameters.AddWithValue("@to", dateTimePicker2.Value.ToString("yyyy/MM/dd"));
                adp.Fill(dt);
            }

            ReportDocument crdocument = new SPA_EMP_SERVICE_SALE();
            crdocument.SetDataSource(dt);
            DataSet ds_com = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
            // The company name and address lines are bound to the first subreport.
            crdocument.Subreports[0].SetDataSource(ds_com.Tables[0]);
            // The header is built from the picker values in day/month/year form and quoted as a
            // formula string literal.
            crdocument.DataDefinition.FormulaFields["header"].Text = "'Employee Service Sale Report  From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";
            global.objmain.showReportViewer(crdocument);
        }
    }
}
