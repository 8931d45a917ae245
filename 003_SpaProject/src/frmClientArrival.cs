/*
 * The caller sets appointmentno before opening the form. Load then shows it, reads the
 * appointment's service lines with product name, beautician name and start time, and adds one grd
 * row per line in start-time order. Arrived changes the appointment's Status from 'O' to 'A' and
 * closes with OK. Close changes nothing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SpaProject
{
    /// <summary>
    /// Shows an open appointment's client and services; Arrived marks the client arrived
    /// (Status 'A'), which takes the appointment off frmAppointment's arrivals.
    /// </summary>
    public partial class frmClientArrival : Form
    {
        /// <summary>The appointment to show, set by the caller before it opens the form.</summary>
        public string appointmentno = "";

        public frmClientArrival()
        {
            InitializeComponent();
        }

        private void frmClientArrival_Load(object sender, EventArgs e)
        {
            global.objmain.ColorButton(this, btnClose);
            lblAppNo.Text = appointmentno;
            using (SqlConnection cn = new SqlConnection(global.ConnString))
            {
                // The product is an inner join, so a line whose ID has no SPA_Product_Mst row is
                // not shown. The beautician is a left join, so a missing employee gives a null
                // Beautician, which ToString turns into an empty cell.
                SqlDataAdapter adp = new SqlDataAdapter("Select a.Client_ID,c.Name as Service,e.Name as Beautician,b.Start_Time,b.Duration from SPA_Appointment a inner join SPA_Appointment_Trn b on a.App_No=b.App_No inner join SPA_Product_Mst c on b.ID=c.ID left outer join POS_Emp_Mst e on b.Beautician=e.UserID where a.App_No=@appno order by b.Start_Time", cn);
                adp.SelectCommand.Parameters.AddWithValue("@appno", appointmentno);
                DataTable tbl = new DataTable();
                adp.Fill(tbl);
                foreach (DataRow r in tbl.Rows)
                {
                    // Client_ID repeats on every joined row, so the label is set once per line,
                    // always to the same name. With no lines it stays blank.
                    lblClient.Text = global.findClientName(r["Client_ID"].ToString());
                    // Start_Time is shown as 24-hour HH:mm, so a 2:30 pm start reads 14:30.
                    grd.Rows.Add(r["Service"].ToString(), r["Beautician"].ToString(), Convert.ToDateTime(r["Start_Time"]).ToString("HH:mm"), r["Duration"].ToString());
                }
            }
        }

        private void btnArrived_Click(object sender, EventArgs e)
        {
            using (SqlConnection cn = new SqlConnection(global.ConnString))
            {
                cn.Open();
                // The Status='O' condition means a repeat click, or an appointment already in
                // another state, updates no row. The row count is not checked, so the form still
                // closes with OK.
                using (SqlCommand cmd = new SqlCommand("update Spa_Appointment set Status='A' where App_No=@appno and Status='O'", cn))
                {
                    cmd.Parameters.AddWithValue("@appno", appointmentno);
                    cmd.ExecuteNonQuery();
                }
            }
            DialogResult = DialogResult.OK;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmClientArrival_Paint(object sender, PaintEventArgs e)
        {
            global.objmain.PaintBackground(this, e);
        }
    }
}
