/*
 * Lists each salary row of SPA_EMP_SALARY with the matching employee name, loads the rows into a
 * typed DataTable and shows them in a Crystal report. The company address rows go into the
 * report's first subreport. There are no pickers, so each click of Show reads the whole table
 * again and builds a new report document.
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
    /// The salary of every employee in SPA_EMP_SALARY; salaries are not dated, so there is no
    /// date range.
    /// </summary>
    public partial class frmEmployeeSalaryReport : Form
    {
        public frmEmployeeSalaryReport()
        {
            InitializeComponent();
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmEmployeeSalaryReport_Paint(object sender, PaintEventArgs e)
        {
            global.objmain.PaintBackground(this, e);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDarkDark, 7, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 7, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 7, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 7, ButtonBorderStyle.Outset);
        }
        private void frmEmployeeSalaryReport_Load(object sender, EventArgs e)
        {
            // Only the close button is colored, since there are no dates to preset.
            global.objmain.ColorButton(this, btnClose);
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // The column names match the query aliases, so Fill places each value by name. Basic
            // and advance arrive as double.
            System.Data.DataTable dt = new System.Data.DataTable("salary");
            dt.Columns.Add("userid", typeof(string));
            dt.Columns.Add("name", typeof(string));
            dt.Columns.Add("basic", typeof(double));
            dt.Columns.Add("advance", typeof(double));
            using (SqlConnection cn = new SqlConnection(global.ConnString))
            {
                // The query has no filter or parameters, so every salary row comes back. The left
                // join keeps rows whose UID matches no employee, with a null name. SQL Server
                // sorts nulls first, so those rows come first, ordered by UID.
                SqlDataAdapter adp = new SqlDataAdapter("Select s.UID as userid,e.Name as name,s.Basic as basic,s.Advance as advance from SPA_EMP_SALARY s left join POS_EMP_MST e on s.UID=e.UserID order by e.Name,s.UID", cn);
                adp.Fill(dt);
            }

            ReportDocument crdocument = new SPA_EMP_SALARY();
            crdocument.SetDataSource(dt);
            DataSet ds_com = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
            // The company rows are bound to the first subreport, so the report must have at least
            // one subreport for this index to exist.
            crdocument.Subreports[0].SetDataSource(ds_com.Tables[0]);
            // A fixed header, quoted so the formula is a string literal.
            crdocument.DataDefinition.FormulaFields["header"].Text = "'Employee Salary Report'";
            global.objmain.showReportViewer(crdocument);
        }
    }
}
