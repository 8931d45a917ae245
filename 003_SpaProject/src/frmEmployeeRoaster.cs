/*
 * Keeps two tables from one window: shift definitions in SPA_Shift_Master and technician roster
 * rows in SPA_Roaster, each listed in its own grid. Clicking a grid row copies that row into the
 * editing controls. Roster clicks also record the row's technician and From date in olduid and
 * oldfrom, so the next save can remove that row. Both saves delete by key and then insert, and
 * each then reloads its own grid. Load fills the shift list first, then Clear resets the roster
 * editor and fills the roster grid; every shift save reloads the shift list so cboShift keeps
 * offering the current shift names.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SpaProject
{
    /// <summary>
    /// Which shift a technician works from one date to another, with the weekly off day, and the
    /// shifts themselves. Appointments book a technician only inside a roster's dates and shift
    /// hours and not on its weekly off.
    /// </summary>
    public partial class frmEmployeeRoaster : Form
    {
        /// <summary>The key of the roster row loaded for change; "" when none is.</summary>
        string olduid = "";
        /// <summary>
        /// From date of the roster row loaded for change, read back from dtFrom after the click.
        /// Clear resets olduid but not this field, so it is used only as the pair olduid, oldfrom
        /// in the save's delete.
        /// </summary>
        DateTime oldfrom;

        public frmEmployeeRoaster()
        {
            InitializeComponent();
        }

        private void frmEmployeeRoaster_Load(object sender, EventArgs e)
        {
            global.objmain.ColorButton(this, btnClose);
            // Only active technicians are offered, in name order; UserID is the value saved and
            // Name the text shown.
            DataSet ds = global.GetDataset("SELECT UserID,Name FROM POS_Emp_Mst where Desg='Technician' and Status='A' order by Name", "tbl");
            cboEmp.DataSource = ds.Tables[0];
            cboEmp.DisplayMember = "Name";
            cboEmp.ValueMember = "UserID";
            // Day names as appointments compare them with DayOfWeek; blank is no weekly off.
            cboWOff.Items.Add("");
            foreach (DayOfWeek d in Enum.GetValues(typeof(DayOfWeek))) cboWOff.Items.Add(d.ToString());
            fillShift();
            btnClear_Click(this, new EventArgs());
        }

        /// <summary>
        /// Loads every shift into grdShift with times shown as HH:mm and refills cboShift with the
        /// names alone, so a roster row stores its shift by name. The items are cleared first;
        /// otherwise each reload after a shift save would list them again.
        /// </summary>
        private void fillShift()
        {
            DataSet ds = global.GetDataset("Select S_Name,Start_Time,End_Time from SPA_Shift_Master order by S_Name", "tbl");
            grdShift.DataSource = ds.Tables[0];
            grdShift.Columns["S_Name"].Width = 60;
            grdShift.Columns["Start_Time"].Width = 55;
            grdShift.Columns["Start_Time"].DefaultCellStyle.Format = "HH:mm";
            grdShift.Columns["End_Time"].Width = 55;
            grdShift.Columns["End_Time"].DefaultCellStyle.Format = "HH:mm";
            grdShift.ClearSelection();
            cboShift.Items.Clear();
            foreach (DataRow r in ds.Tables[0].Rows) cboShift.Items.Add(r["S_Name"].ToString());
        }

        /// <summary>
        /// The left outer join keeps roster rows whose UID has no match in POS_Emp_Mst; those rows
        /// appear with a blank Name. Dates are shown as dd/MM/yyyy.
        /// </summary>
        private void fillgrid()
        {
            DataSet ds = global.GetDataset("Select a.UID,b.Name,a.From_Date,a.To_Date,a.WOff,a.Shift from SPA_Roaster a left outer join POS_Emp_Mst b on a.UID=b.UserID order by b.Name,a.From_Date", "tbl");
            grd.DataSource = ds.Tables[0];
            grd.Columns["UID"].Width = 45;
            grd.Columns["Name"].Width = 95;
            grd.Columns["From_Date"].Width = 80;
            grd.Columns["From_Date"].DefaultCellStyle.Format = "dd/MM/yyyy";
            grd.Columns["To_Date"].Width = 80;
            grd.Columns["To_Date"].DefaultCellStyle.Format = "dd/MM/yyyy";
            grd.Columns["WOff"].Width = 75;
            grd.Columns["Shift"].Width = 70;
            grd.ClearSelection();
        }

        /// <summary>
        /// Copies the clicked roster row into the editor; the header row has index -1 and is
        /// ignored.
        /// </summary>
        private void grd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            DataGridViewRow r = grd.Rows[e.RowIndex];
            cboEmp.SelectedValue = r.Cells["UID"].Value.ToString();
            dtFrom.Value = Convert.ToDateTime(r.Cells["From_Date"].Value);
            dtTo.Value = Convert.ToDateTime(r.Cells["To_Date"].Value);
            cboWOff.Text = r.Cells["WOff"].Value.ToString();
            cboShift.Text = r.Cells["Shift"].Value.ToString();
            // Remembering the row's technician and From date lets Save delete this row even when
            // the user then picks another technician or From date, so the change replaces the row
            // instead of adding a second one.
            olduid = r.Cells["UID"].Value.ToString();
            oldfrom = dtFrom.Value;
        }

        /// <summary>
        /// Checks technician, then shift, then date order, stopping with a message at the first
        /// that fails; it then replaces the roster row and resets the form through Clear.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (cboEmp.SelectedIndex == -1)
            {
                MessageBox.Show("Technician Can't be Blank", "Technician");
                return;
            }
            if (cboShift.Text == "")
            {
                MessageBox.Show("Shift Can't be Blank", "Shift");
                return;
            }
            // Only the dates are compared, so From and To on the same day pass: From 05/03 with To
            // 05/03 is a one-day roster, while To 04/03 is refused.
            if (dtTo.Value.Date < dtFrom.Value.Date)
            {
                MessageBox.Show("To Date Can't be before From Date", "To Date");
                return;
            }
            using (SqlConnection cn = new SqlConnection(global.ConnString))
            {
                cn.Open();
                // Replaces the row loaded for change and any row with the same technician and
                // From date.
                using (SqlCommand cmd = new SqlCommand("delete from SPA_Roaster where (UID=@uid and From_Date=@from) or (UID=@olduid and From_Date=@oldfrom)", cn))
                {
                    cmd.Parameters.AddWithValue("@uid", cboEmp.SelectedValue.ToString());
                    // Dates go as yyyy/MM/dd text with no time part, the same form the insert uses
                    // for From_Date.
                    cmd.Parameters.AddWithValue("@from", dtFrom.Value.ToString("yyyy/MM/dd"));
                    cmd.Parameters.AddWithValue("@olduid", olduid);
                    cmd.Parameters.AddWithValue("@oldfrom", oldfrom.ToString("yyyy/MM/dd"));
                    cmd.ExecuteNonQuery();
                }
                // Example: with row (technician 7, 01/03) loaded and From changed to 05/03, the
                // delete removes (7, 01/03) and any (7, 05/03), and this insert adds (7, 05/03)
                // with the new To date, off day and shift. Rows of technician 7 with other From
                // dates stay, even where their ranges overlap. The two commands run separately
                // with no transaction, so if the insert throws, the deleted rows stay deleted.
                using (SqlCommand cmd = new SqlCommand("insert into SPA_Roaster(UID,From_Date,To_Date,WOff,Shift) values(@uid,@from,@to,@woff,@shift)", cn))
                {
                    cmd.Parameters.AddWithValue("@uid", cboEmp.SelectedValue.ToString());
                    cmd.Parameters.AddWithValue("@from", dtFrom.Value.ToString("yyyy/MM/dd"));
                    cmd.Parameters.AddWithValue("@to", dtTo.Value.ToString("yyyy/MM/dd"));
                    cmd.Parameters.AddWithValue("@woff", cboWOff.Text);
                    cmd.Parameters.AddWithValue("@shift", cboShift.Text);
                    cmd.ExecuteNonQuery();
                }
            }
            btnClear_Click(this, new EventArgs());
        }

        /// <summary>
        /// Copies the clicked shift into the shift editor; the header row (index -1) is ignored.
        /// </summary>
        private void grdShift_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            txtShift.Text = grdShift.Rows[e.RowIndex].Cells["S_Name"].Value.ToString();
            // Only the time of day is taken from the stored value and placed on today's date,
            // giving the time picker a full DateTime to show.
            dtStart.Value = DateTime.Today.Add(Convert.ToDateTime(grdShift.Rows[e.RowIndex].Cells["Start_Time"].Value).TimeOfDay);
            dtEnd.Value = DateTime.Today.Add(Convert.ToDateTime(grdShift.Rows[e.RowIndex].Cells["End_Time"].Value).TimeOfDay);
        }

        /// <summary>
        /// Saves a shift under its name; the name is the key, so saving an existing name replaces
        /// that shift's times.
        /// </summary>
        private void btnSaveShift_Click(object sender, EventArgs e)
        {
            if (txtShift.Text == "")
            {
                MessageBox.Show("Shift Name Can't be Blank", "Shift");
                return;
            }
            // Start and end must fall within one day, with end strictly later: 09:00 to 17:00
            // passes, while 22:00 to 06:00 (across midnight) and 09:00 to 09:00 are refused.
            if (dtEnd.Value.TimeOfDay <= dtStart.Value.TimeOfDay)
            {
                MessageBox.Show("End Time must be after Start Time", "Shift");
                return;
            }
            using (SqlConnection cn = new SqlConnection(global.ConnString))
            {
                cn.Open();
                // Roster rows refer to the shift only by name and are left as they are, so they
                // keep naming this shift after its times change.
                using (SqlCommand cmd = new SqlCommand("delete from SPA_Shift_Master where S_Name=@name", cn))
                {
                    cmd.Parameters.AddWithValue("@name", txtShift.Text);
                    cmd.ExecuteNonQuery();
                }
                // Times alone, as appointments compare only the time of day.
                using (SqlCommand cmd = new SqlCommand("insert into SPA_Shift_Master(S_Name,Start_Time,End_Time) values(@name,@start,@end)", cn))
                {
                    cmd.Parameters.AddWithValue("@name", txtShift.Text);
                    cmd.Parameters.AddWithValue("@start", dtStart.Value.ToString("HH:mm"));
                    cmd.Parameters.AddWithValue("@end", dtEnd.Value.ToString("HH:mm"));
                    cmd.ExecuteNonQuery();
                }
            }
            // Only the name box is emptied and the time pickers keep their values; fillShift then
            // reloads both the grid and cboShift so the roster editor offers the new name.
            txtShift.Text = "";
            fillShift();
        }

        /// <summary>
        /// Puts the roster editor back to a new entry. olduid is cleared so no loaded row is
        /// replaced, both dates go to the application date, both combos lose their selection, and
        /// the roster grid is reloaded to show the latest save.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            olduid = "";
            // Twice: the first -1 moves a bound list back to its first row.
            cboEmp.SelectedIndex = -1;
            cboEmp.SelectedIndex = -1;
            dtFrom.Value = global.AppDate;
            dtTo.Value = global.AppDate;
            cboWOff.SelectedIndex = -1;
            cboShift.SelectedIndex = -1;
            fillgrid();
            cboEmp.Focus();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmEmployeeRoaster_Paint(object sender, PaintEventArgs e)
        {
            global.objmain.PaintBackground(this, e);
        }
    }
}
