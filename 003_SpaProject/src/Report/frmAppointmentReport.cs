/*
 * Lets the user pick a from date and a to date, both starting at the application date, and lists
 * the appointment lines booked in that range. btnShow_Click fills a typed table from the
 * appointment tables and binds it and the POS_COMP company rows to SPA_APPOINTMENT_REPORT. It then
 * sets the header formula to the range and shows the report.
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
    /// The booked services of the appointments of a date range (by appointment date), with the
    /// appointment's status: Open, Arrived or Cancelled.
    /// </summary>
    public partial class frmAppointmentReport : Form
    {
        public frmAppointmentReport()
        {
            InitializeComponent();
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmAppointmentReport_Paint(object sender, PaintEventArgs e)
        {
            global.objmain.PaintBackground(this, e);
            // Draws a 7-pixel outset border in ControlDarkDark on all four sides, over the painted
            // background.
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDarkDark, 7, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 7, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 7, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 7, ButtonBorderStyle.Outset);
        }
        private void frmAppointmentReport_Load(object sender, EventArgs e)
        {
            dateTimePicker1.Value = global.AppDate;
            dateTimePicker2.Value = global.AppDate;
            global.objmain.ColorButton(this, btnClose);
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // The query's column aliases match these names, so Fill loads into these typed columns
            // instead of adding its own.
            System.Data.DataTable dt = new System.Data.DataTable("appointment");
            dt.Columns.Add("appdate", typeof(System.DateTime));
            dt.Columns.Add("appno", typeof(string));
            dt.Columns.Add("clientname", typeof(string));
            dt.Columns.Add("service", typeof(string));
            dt.Columns.Add("qty", typeof(int));
            dt.Columns.Add("starttime", typeof(System.DateTime));
            dt.Columns.Add("status", typeof(string));
            // Both ends of the range are inclusive; cancelled appointments are listed with their
            // status.
            using (SqlConnection cn = new SqlConnection(global.ConnString))
            {
                // Each line joins its appointment header, so a line without one is dropped.
                // Product and guest are outer joins, so a missing one leaves the service or client
                // name empty. Status codes other than O, A and C pass through as stored.
                SqlDataAdapter adp = new SqlDataAdapter("Select a.App_Date as appdate,a.App_No as appno,g.GuestName as clientname,p.Name as service,x.Qty as qty,x.Start_Time as starttime,case a.Status when 'O' then 'Open' when 'A' then 'Arrived' when 'C' then 'Cancelled' else a.Status end as status from SPA_APPOINTMENT_TRN x inner join SPA_APPOINTMENT a on x.App_No=a.App_No left join SPA_PRODUCT_MST p on x.ID=p.ID left join POS_Guest g on a.Client_ID=g.ID where a.App_Date>=@from and a.App_Date<=@to order by a.App_Date,x.Start_Time,a.App_No", cn);
                // Dates go as yyyy/MM/dd text, which drops the time of day; a from date later than
                // the to date returns no rows.
                adp.SelectCommand.Parameters.AddWithValue("@from", dateTimePicker1.Value.ToString("yyyy/MM/dd"));
                adp.SelectCommand.Parameters.AddWithValue("@to", dateTimePicker2.Value.ToString("yyyy/MM/dd"));
                adp.Fill(dt);
            }

            ReportDocument crdocument = new SPA_APPOINTMENT_REPORT();
            crdocument.SetDataSource(dt);
            DataSet ds_com = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
            crdocument.Subreports[0].SetDataSource(ds_com.Tables[0]);
            // The range is shown as dd/MM/yyyy and wrapped in single quotes, so the formula text
            // is a string literal.
            crdocument.DataDefinition.FormulaFields["header"].Text = "'Appointment Report  From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";
            global.objmain.showReportViewer(crdocument);
        }
    }
}
