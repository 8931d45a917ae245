/*
 * Shows the tax amounts of a date range's bills in a Crystal report, with one row per bill and
 * tax. Load sets both pickers to the application date as the default. Show fills a typed table
 * from the bill tax rows, binds that table and the company row to the report, puts the range in
 * the header and opens the shared viewer.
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
    /// The taxes of the bills of a date range, by tax.
    /// </summary>
    public partial class frmTaxCollection : Form
    {
        public frmTaxCollection()
        {
            InitializeComponent();
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmTaxCollection_Paint(object sender, PaintEventArgs e)
        {
            global.objmain.PaintBackground(this, e);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDarkDark, 7, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 7, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 7, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 7, ButtonBorderStyle.Outset);
        }
        private void frmTaxCollection_Load(object sender, EventArgs e)
        {
            dateTimePicker1.Value = global.AppDate;
            dateTimePicker2.Value = global.AppDate;
            global.objmain.ColorButton(this, btnClose);
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // Column names must match the query aliases, because Fill puts result columns into
            // this table by name.
            System.Data.DataTable dt = new System.Data.DataTable("tax");
            dt.Columns.Add("taxname", typeof(string));
            dt.Columns.Add("billdate", typeof(System.DateTime));
            dt.Columns.Add("billno", typeof(string));
            dt.Columns.Add("taxable", typeof(double));
            dt.Columns.Add("tax", typeof(double));
            using (SqlConnection cn = new SqlConnection(global.ConnString))
            {
                // The inner joins drop a tax row whose bill or tax code is missing, and bills with
                // status 'C' are left out. Sorting by tax name first keeps each tax's rows
                // together, then by date and bill number.
                SqlDataAdapter adp = new SqlDataAdapter("Select t.TaxName as taxname,a.DT as billdate,a.Bill_No as billno,x.TAXABLE as taxable,x.TAX as tax from SPA_BILL_TAX x inner join SPA_BILL_MST a on x.DT=a.DT and x.Bill_No=a.Bill_No inner join POS_TAXCODE t on x.TAXID=t.ID where a.DT>=@from and a.DT<=@to and a.Status<>'C' order by t.TaxName,a.DT,a.Bill_No", cn);
                // Dates go in as yyyy/MM/dd text, so only the day counts and both ends of the
                // range are inclusive.
                adp.SelectCommand.Parameters.AddWithValue("@from", dateTimePicker1.Value.ToString("yyyy/MM/dd"));
                adp.SelectCommand.Parameters.AddWithValue("@to", dateTimePicker2.Value.ToString("yyyy/MM/dd"));
                adp.Fill(dt);
            }

            ReportDocument crdocument = new SPA_TAX_COLLECTION();
            crdocument.SetDataSource(dt);
            DataSet ds_com = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
            crdocument.Subreports[0].SetDataSource(ds_com.Tables[0]);
            // The quotes make the text a string literal in the report formula.
            crdocument.DataDefinition.FormulaFields["header"].Text = "'Tax Collection Report  From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";
            global.objmain.showReportViewer(crdocument);
        }
    }
}
