/*
 * Books spa appointments: a client and a list of service lines are entered, each line is given a
 * technician and a start slot, and the result is saved. On load the form reads the opening time,
 * closing time and slot length from SPA_Config into fields that the slot list, the Submit search
 * and the booking chart all use. Submit tries each line against the slots in time order and checks
 * the technician's roster, skills, existing bookings and the lines above it. Save writes the
 * header, the lines and the next reference number in one transaction, and only after Submit has
 * enabled it. The appointment lookup loads a stored appointment for viewing but blocks saving it,
 * and the Arrival button lists the entry date's open appointments as buttons.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;



namespace SpaProject
{
    public partial class frmAppointment : Form

    {
        /// <summary>
        /// Number of slot intervals between dtstart and dtend. The list of start times holds one
        /// more entry than this, because the opening time is listed too.
        /// </summary>
        private int totslot=0;
        /// <summary>
        /// Set when filldata loads a stored appointment and reset by Clear. While it is true, Save
        /// refuses to write anything.
        /// </summary>
        private bool editmode = false;
        /// <summary>
        /// Opening time from SPA_Config Start_Time. Only its "HH:mm" text is used to build the slot
        /// strings.
        /// </summary>
        private DateTime dtstart = DateTime.Now;
        private DateTime dtend = DateTime.Now;
        /// <summary>
        /// Slot length in minutes from SPA_Config Service_Slot. It stays 1 when that column is
        /// blank.
        /// </summary>
        private int SlotTime = 1;
        public frmAppointment()
        {
            InitializeComponent();
          
        }

        /// <summary>
        /// Runs a parameterised SELECT and returns a DataSet whose only table, "tbl", is Tables[0]
        /// for the callers. Fill opens and closes the connection on its own.
        /// </summary>
        DataSet GetDatasetParam(string sql, params SqlParameter[] prms)
        {
            using (SqlConnection conn = new SqlConnection(global.ConnString))
            {
                SqlDataAdapter da = new SqlDataAdapter(sql, conn);
                da.SelectCommand.Parameters.AddRange(prms);
                DataSet ds = new DataSet();
                da.Fill(ds, "tbl");
                return ds;
            }
        }

        /// <summary>
        /// Fills the service list with active items whose category is not in the 'Product' group.
        /// ID is the value and Name is the text.
        /// </summary>
        void bindservice()
        {
            using (SqlConnection conn = new SqlConnection(global.ConnString))
            {
                string sql = "SELECT ID,Name FROM SPA_Product_Mst where Status='A' and CATID In(Select ID From SPA_CAT_MST where Group_Name<>'Product')";
                SqlDataAdapter da = new SqlDataAdapter(sql, conn);
                DataTable dt = new DataTable();
                da.Fill(dt);
                cboItem.DataSource = dt;
                cboItem.DisplayMember = "Name";
                cboItem.ValueMember = "ID";
                // Leaves nothing selected, so cboItem.Text is empty and btnAdd asks for a service
                // until one is picked.
                cboItem.SelectedIndex = -1;
            }

        }

        /// <summary>
        /// Fills the technician list with active employees whose Desg is 'Technician'. UserID is
        /// the value and Name is the text.
        /// </summary>
        void bindbeutician()
        {

            using (SqlConnection conn = new SqlConnection(global.ConnString))
            {
                string sql = "SELECT UserID,Name FROM POS_Emp_Mst where Desg='Technician' and Status='A'";
                SqlDataAdapter da = new SqlDataAdapter(sql, conn);
                DataTable dt = new DataTable();
                da.Fill(dt);
                cboBeautician.DataSource = dt;
                cboBeautician.DisplayMember = "Name";
                cboBeautician.ValueMember = "UserID";
                cboBeautician.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Paints a vertical gradient from the main form's colours onto every button placed
        /// directly on the form. Buttons inside the group boxes keep their default look.
        /// </summary>
        void ColorButton()
        {
            // One bitmap sized to btnSubmit is shared by all these buttons as their background
            // image.
            Bitmap bmp = new Bitmap(btnSubmit.Width, btnSubmit.Height);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                Rectangle rct = new Rectangle(0, 0, bmp.Width, bmp.Height);
                using (LinearGradientBrush gr = new LinearGradientBrush(rct, global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), LinearGradientMode.Vertical))
                {
                    g.FillRectangle(gr, rct);
                }
            }
            foreach (Control control in this.Controls.OfType<Button>())
            {
                if (control.Name != "btnclose")
                {
                    control.BackgroundImage = bmp;
                    control.ForeColor = global.objmain.Get_btnForecolor();
                }
            }

            // Runs after the loop, so btnClose ends with a red gradient and white text whatever
            // the loop gave it.
            Bitmap bmp1 = new Bitmap(btnClose.Width, btnClose.Height);
            using (Graphics g = Graphics.FromImage(bmp1))
            {
                Rectangle rct = new Rectangle(0, 0, bmp1.Width, bmp1.Height);
                using (LinearGradientBrush gr = new LinearGradientBrush(rct, Color.Red, Color.DarkRed, LinearGradientMode.Vertical))
                {
                    g.FillRectangle(gr, rct);
                }
            }
            btnClose.BackgroundImage = bmp1;
            btnClose.ForeColor = Color.White;

        }

        /// <summary>
        /// Order matters here. The service and technician lists are bound first, then the config
        /// sets the slot fields, and only then is dtbook set, which builds the chart from those
        /// fields.
        /// </summary>
        private void frmAppointment_Load(object sender, EventArgs e)
        {
            global.ResizeAllMdi(this);
            bindservice();
            bindbeutician();
            // dtdate is the entry date and dtbook is the date being booked for. Only the two admin
            // roles may change the entry date.
            dtdate.Value = global.AppDate;
            if (global.objmain.GetUserAdmin()=="VENDORADMIN" || global.objmain.GetUserAdmin()=="SUPPORTADMIN")
            {
                dtdate.Enabled = true;
            }
            else
            {
                dtdate.Enabled = false;
            }
            using (SqlConnection conn = new SqlConnection(global.ConnString))
            {
                string sql = "SELECT * FROM SPA_Config";
                SqlDataAdapter da = new SqlDataAdapter(sql, conn);
                DataTable dt = new DataTable();
                da.Fill(dt);
                // Each config row overwrites the values, so the last row wins. txtRefNo ends up
                // holding that row's APP_No.
                foreach (DataRow row in dt.Rows)
                {
                    txtRefNo.Text = row[0].ToString();
                    if (row["Service_Slot"].ToString() != "") SlotTime = Convert.ToInt32(row["Service_Slot"].ToString());
                    if (row["Start_Time"].ToString() != "") dtstart = Convert.ToDateTime(row["Start_Time"].ToString());
                    if (row["End_Time"].ToString() != "") dtend = Convert.ToDateTime(row["End_Time"].ToString());
                    txtRefNo.Text = row["APP_No"].ToString();
                }

                // Example: 09:00 to 18:00 with 30-minute slots gives 540 / 30 = 18 slots.
                // Convert.ToInt32 rounds a fractional result to the nearest whole number. A
                // Service_Slot of 0 makes the quotient infinite, and the conversion then throws.
                totslot = Convert.ToInt32((dtend - dtstart).TotalMinutes / SlotTime);
                // With the numbers above, the list holds 19 entries, 09:00, 09:30 and so on up to
                // 18:00.
                cboStartTime.Items.Add(dtstart.ToString("HH:mm"));
                DateTime dt1 = dtstart;
                
                for (int i = 1; i <= totslot; i++)
                {
                    dt1= dt1.AddMinutes(SlotTime);
                    cboStartTime.Items.Add(dt1.ToString("HH:mm"));
                }

            }
            // Changing dtbook fires dtbook_ValueChanged, and the chart it builds uses dtstart,
            // SlotTime and totslot, read from SPA_Config just above.
            dtbook.Value = global.AppDate;
            ColorButton();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Reloads the next reference number from SPA_Config and empties the client, the service
        /// grid, the type and the start time. It does not touch the item entry fields or the dates,
        /// and it also runs after Save and after Cancel Appointment.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            using (SqlConnection conn = new SqlConnection(global.ConnString))
            {
                string sql = "SELECT APP_No FROM SPA_Config";
                SqlDataAdapter da = new SqlDataAdapter(sql, conn);
                DataTable dt = new DataTable();
                da.Fill(dt);
                foreach (DataRow row in dt.Rows)
                {
                    txtRefNo.Text = row[0].ToString();
                }
            }
            
                // Clearing leaves view mode, so the form can save a new appointment again.
                editmode = false;
                txtClientID.Text = "";
                txtClientName.Text = "";
                grd.Rows.Clear();
                cboclienttype.SelectedIndex = -1;
                cboStartTime.SelectedIndex = -1;
           
        }

        /// <summary>
        /// Shows the chosen service's Duration from SPA_Product_Mst. With no selection, or on any
        /// error, txtDuration keeps its previous text.
        /// </summary>
        private void cboItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboItem.SelectedValue != null)
                {
                    DataSet ds = GetDatasetParam("Select Duration from SPA_Product_Mst where ID=@id", new SqlParameter("@id", cboItem.SelectedValue.ToString()));
                    if (ds != null)
                    {
                        // If the query returns more than one row, the last one's duration is
                        // shown.
                        foreach (DataRow row in ds.Tables[0].Rows)
                        {
                            txtDuration.Text = row[0].ToString();
                        }
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Opens the shared multi-column lookup over active guests, showing ID, name and phone. The
        /// ID it returns goes into txtClientID.
        /// </summary>
        private void btnClientHelp_Click(object sender, EventArgs e)
        {
            ArrayList Hfdol = new ArrayList();
            ArrayList Hflbl = new ArrayList();
            ArrayList Hflen = new ArrayList();
            Hfdol.Add("a.ID");
            Hfdol.Add("a.GuestName");
            Hfdol.Add("a.Phone");
            Hflbl.Add("ID");
            Hflbl.Add("Guest Name");
            Hflbl.Add("Phone");
            Hflen.Add(120);
            Hflen.Add(300);
            Hflen.Add(150);
            string cond = "select " + Convert.ToChar(1) + "  from POS_Guest a where Flag='A' ";
            txtClientID.Text = global.objmain.Help_MultiColumn(cond, Hfdol, Hflbl, "Guest Help", 100, 300, Hflen);
            // An empty result means nothing was picked. The name field is then left as it was.
            if (txtClientID.Text != "")
            {
                fillClient();
            }
        }

        /// <summary>
        /// Copies the guest's name for the ID in txtClientID into txtClientName. An ID with no
        /// matching guest leaves the name unchanged.
        /// </summary>
        void fillClient()
        {
            DataSet dsclient = GetDatasetParam("Select GuestName from POS_Guest where ID=@id", new SqlParameter("@id", txtClientID.Text));
            foreach (DataRow row in dsclient.Tables[0].Rows)
            {
                txtClientName.Text = row[0].ToString();
            }
        }

        /// <summary>
        /// Opens the client creation dialog modally. After it closes, the form takes
        /// global.ClientID as it stands and looks up that client's name.
        /// </summary>
        private void btnclientNew_Click(object sender, EventArgs e)
        {
            FrmClientCreate objclient = new FrmClientCreate();
            objclient.ShowDialog();
            objclient.Dispose();
            txtClientID.Text = global.ClientID.ToString();
            fillClient();

        }

        /// <summary>
        /// Checks service, then quantity, then duration, and shows one message for the first that
        /// is blank. Otherwise it appends a line.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (cboItem.Text=="")
            {
                MessageBox.Show("Please select service", "Service", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (txtQty.Text == "")
            {
                MessageBox.Show("Please enter quantity", "Quantity", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (txtDuration.Text == "")
            {
                MessageBox.Show("Duration Can't be Blank", "Duration", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // The array order follows the grid columns: hidden ID, service, qty, gender,
                // technician (may be blank), start time (left blank for Submit to fill), duration,
                // then the delete button's text.
                string[] row = { cboItem.SelectedValue.ToString(), cboItem.Text, txtQty.Text,cboGender.Text,cboBeautician.Text,"",txtDuration.Text,"Delete" };
                grd.Rows.Add(row);
                clearitem();
            }
        }

        void clearitem()
        {

            cboItem.SelectedIndex = -1;
            // Quantity is blanked rather than reset to the designer's 1, so each further line
            // needs a quantity typed.
            txtQty.Text = "";
            txtDuration.Text = "";
            cboGender.SelectedIndex = -1;
            cboBeautician.SelectedIndex = -1;
        }

        /// <summary>
        /// Assigns a technician and a start time to every grid line. The slots are rebuilt here
        /// from the same fields as cboStartTime. A line that no candidate fits at any slot keeps a
        /// blank start time.
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {

            ComboBox cbotime = new ComboBox();
            DateTime dt = dtstart;
            DateTime dtendt = dtend;
            cbotime.Items.Add(dt.ToString("HH:mm"));
            for (int i = 1; i <= totslot; i++)
            {
                dt = dt.AddMinutes(SlotTime);
                cbotime.Items.Add(dt.ToString("HH:mm"));
            }

            string curslot = "";

            for (int i = 0; i < grd.Rows.Count; i++)
            {
               
                // Count - 1 leaves out the last entry, the closing time, so a service never starts
                // exactly at closing.
                for (int j = 0; j < cbotime.Items.Count - 1; j++)
                {
                    // Only the first line is pinned to the chosen start time. Every other slot is
                    // skipped for it, and it stays unplaced if that slot fails.
                    if (i == 0)
                    {
                        if (cboStartTime.Text != "")
                        {
                            if (cbotime.Items[j].ToString() != cboStartTime.Text)
                            {
                                continue;
                            }
                        }
                    }
                        

                        // When the booking date equals the entry date, only slots later than the
                        // current minute are tried. Both sides parse as today's date with an HH:mm
                        // time.
                        if (dtdate.Value.ToString("yyyy/MM/dd") == dtbook.Value.ToString("yyyy/MM/dd"))
                    {
                        DateTime dt1;
                        dt1 = Convert.ToDateTime(cbotime.Items[j].ToString());
                        if (dt1 > Convert.ToDateTime(DateTime.Now.ToString("HH:mm")))
                        {
                        }
                        else
                        {
                            continue;
                        }

                    }
                    else
                    {

                    }

                   
                    if (curslot == "")
                    {
                        curslot = cbotime.Items[j].ToString();
                    }
                                 
                    if (Convert.ToDateTime(cbotime.Items[j].ToString()) >= Convert.ToDateTime(curslot))
                    {
                        // loop through emp
                        DataSet dsemp = new DataSet();
                        // A technician named on the line is the only candidate. Otherwise all
                        // active employees are candidates, ordered by how many lines they already
                        // hold on the booking date, fewest first.
                        if(grd.Rows[i].Cells[4].FormattedValue.ToString()!="")
                        {
                            dsemp = GetDatasetParam("Select * from POS_Emp_Mst where Name=@name and Status='A'", new SqlParameter("@name", grd.Rows[i].Cells[4].FormattedValue.ToString()));
                            
                        }
                        else
                        {
                            if(grd.Rows[i].Cells[3].FormattedValue.ToString()=="")
                            {
                                // With the left outer join, an employee with no bookings still
                                // appears, with a count of 0, so they come first.
                                dsemp = global.GetDataset("Select a.userid,count(Beautician) from POS_Emp_Mst a left outer join SPA_Appointment_Trn b on a.userid=b.Beautician and b.DT='"+dtbook.Value.ToString("yyyy/MM/dd") +"' where   Status='A' group by userid order by count(Beautician)", "tbl");
                            }
                            else
                            {
                                // The gender filter uses the first letter of the line's gender,
                                // e.g. "Female" becomes "F", compared with POS_Emp_Mst.Gender.
                                dsemp = GetDatasetParam("Select a.userid,count(Beautician) from POS_Emp_Mst a left outer join SPA_Appointment_Trn b on a.userid=b.Beautician and b.DT='" + dtbook.Value.ToString("yyyy/MM/dd") + "' where   Gender=@gender and Status='A' group by userid order by count(Beautician)", new SqlParameter("@gender", grd.Rows[i].Cells[3].FormattedValue.ToString().Substring(0,1)));
                            }



                           
                        }

                        // Candidates are tried in query order. The first one to pass the roster,
                        // skill and overlap checks gets the row at this slot, and the search for
                        // the row stops there.
                        foreach (DataRow rowemp in dsemp.Tables[0].Rows)
                        {
                            // check availability
                            bool blankemp= CheckEmpAvailable(rowemp["userid"].ToString(), dtbook.Value, cbotime.Items[j].ToString(), grd.Rows[i].Cells[6].FormattedValue.ToString());
                            if (blankemp)
                            {
                                //chk emp service
                                DataSet dscat = GetDatasetParam("Select * from spa_emp_service where userid=@userid and id=@id and Status=1", new SqlParameter("@userid", rowemp["userid"].ToString()), new SqlParameter("@id", grd.Rows[i].Cells[0].FormattedValue.ToString()));
                                if (dscat.Tables[0].Rows.Count > 0)
                                {
                                    //chk appointment
                                    string et = "";
                                    // The end time is start plus duration, e.g. 10:30 + 45 gives
                                    // 11:15. A loaded duration such as "45.00" counts as 45.
                                    et = Convert.ToDateTime(cbotime.Items[j].ToString()).AddMinutes(Convert.ToInt32(Convert.ToDouble(grd.Rows[i].Cells[6].FormattedValue.ToString()))).ToString("HH:mm");
                                    // Looks for a stored, uncancelled line of this technician on
                                    // the booking date that contains either the new start or the
                                    // new end. A stored line covers Start_Time to Start_Time +
                                    // Duration - 1 minutes. Example: one at 10:00 for 30 covers up
                                    // to 10:29, so a new 10:30 start is free, but a new service
                                    // ending at 10:30 clashes.
                                    DataSet ds1 = GetDatasetParam("Select * from SPA_Appointment_Trn where Beautician=@userid and DT='" + dtbook.Value.ToString("yyyy/MM/dd") + "' and ('" + cbotime.Items[j].ToString()  + "' between Start_Time    and DateAdd(n,Duration-1, Start_Time) or '" + et  + "' between Start_Time and DateAdd(n,Duration-1, Start_Time)) and App_No not in(select App_No from Spa_Appointment where status='C' and App_Date='" + dtbook.Value.ToString("yyyy/MM/dd") + "')", new SqlParameter("@userid", rowemp["userid"].ToString()));
                                    // The services placed above in this booking hold her time too.
                                    bool taken = false;
                                    // Lines above hold technician names rather than IDs, so the
                                    // candidate's ID is turned into a name for the comparison.
                                    string name = findbeauticianname(rowemp["userid"].ToString());
                                    for (int k = 0; k < i; k++)
                                    {
                                        // Skips lines above that are still unplaced or that belong
                                        // to another technician.
                                        if (grd.Rows[k].Cells[5].FormattedValue.ToString() == "" || grd.Rows[k].Cells[4].FormattedValue.ToString() != name) continue;
                                        DateTime placedStart = Convert.ToDateTime(grd.Rows[k].Cells[5].FormattedValue.ToString());
                                        // A half-open overlap test. Example: a line above at 10:00
                                        // for 30 minutes blocks a 10:15 start but not a 10:30
                                        // start.
                                        if (Convert.ToDateTime(cbotime.Items[j].ToString()) < placedStart.AddMinutes(Convert.ToDouble(grd.Rows[k].Cells[6].FormattedValue.ToString())) && Convert.ToDateTime(et) > placedStart) taken = true;
                                    }
                                    if (ds1.Tables[0].Rows.Count == 0 && !taken)
                                    {
                                        // The grid stores the name, and Save turns it back into a
                                        // user ID with findbeautician.
                                        grd.Rows[i].Cells[4].Value = findbeauticianname(rowemp["userid"].ToString());
                                        grd.Rows[i].Cells[5].Value = cbotime.Items[j].ToString();
                                        break;
                                    }
                                }
                            }
                            
                        }
                        // A placed row takes no later slot.
                        if (grd.Rows[i].Cells[5].FormattedValue.ToString() != "") break;

                  }
                }
                
            }

            // Save is enabled after any Submit, even when some lines have no start time.
            btnOK.Enabled = true;
        }

        /// <summary>
        /// Returns true only when all of these hold: a roster covers the date, the slot lies
        /// within the shift, the date is not the weekly off day, and no leave covers the
        /// date. With no roster row the technician is unavailable.
        /// </summary>
        bool CheckEmpAvailable(string userid,DateTime dt,string timeslot,string duration)
        {
            bool notavail = false;
            // Matches roster rows whose From_Date to To_Date range, both ends included, contains
            // the date, compared as "yyyy/MM/dd" text.
            DataSet ds = GetDatasetParam("Select * from Spa_Roaster where '" + dt.ToString("yyyy/MM/dd") + "'>=From_Date and '" + dt.ToString("yyyy/MM/dd") + "'<=To_Date and UID=@userid", new SqlParameter("@userid", userid));
            if (ds.Tables[0].Rows.Count > 0)
            {
               
                // Only the first roster row's Shift is used.
                DataSet dsshift = GetDatasetParam("Select * from Spa_Shift_Master where S_Name=@shift", new SqlParameter("@shift", ds.Tables[0].Rows[0]["Shift"].ToString()));
              
                // The service must start and end within the shift: with a 09:00–18:00 shift, a
                // 30-minute service may start from 09:00 to 17:30. With no matching shift row,
                // this time check is skipped.
                foreach (DataRow row in dsshift.Tables[0].Rows)
                {
                   
                    if (Convert.ToDateTime(timeslot).TimeOfDay >= Convert.ToDateTime(row["Start_Time"]).TimeOfDay && Convert.ToDateTime(timeslot).AddMinutes(Convert.ToDouble(duration)).TimeOfDay <= Convert.ToDateTime(row["End_Time"]).TimeOfDay)
                    {
                    }
                    else
                    {
                        notavail = true;
                    }

                }

               

                // A blank Woff means no weekly off day. Otherwise it must match the English day
                // name from DayOfWeek, such as "Sunday".
                if (ds.Tables[0].Rows[0]["Woff"].ToString() != "")
                {
                   
                    if (dt.DayOfWeek.ToString() == ds.Tables[0].Rows[0]["Woff"].ToString())
                    {
                        notavail = true;
                    }
                }
            }
            else
            {
                notavail = true;
            }

            // Leave is looked up only when every earlier check passed.
            if (!notavail)
            {
              
                DataSet dsleav = GetDatasetParam("Select * from SPA_Emp_Leave where uid=@userid and '" + dt.ToString("yyyy/MM/dd") + "'>=From_Date and '" + dt.ToString("yyyy/MM/dd") + "'<=To_Date", new SqlParameter("@userid", userid));
                if (dsleav.Tables[0].Rows.Count > 0)
                {
                    notavail = true;
                }
            }

            if (notavail)
            {
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Removes a line when its Delete button is clicked, provided the line has a service name.
        /// Any exception is shown in a message box.
        /// </summary>
        private void grd_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

            try
            {
                if (grd.Columns[e.ColumnIndex].HeaderText == "Delete")
                {
                    if (grd.Rows[e.RowIndex].Cells[1].FormattedValue.ToString() != "")
                    {
                        grd.Rows.RemoveAt(e.RowIndex);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        /// <summary>
        /// Maps a technician name back to a user ID. With duplicate names the last row wins, and an
        /// unknown name gives "".
        /// </summary>
        string findbeautician(string Name)
        {
            string empid = "";
            DataSet ds = GetDatasetParam("Select userid from POS_Emp_Mst where Name=@name", new SqlParameter("@name", Name ?? ""));
            foreach(DataRow row in ds.Tables[0].Rows)
            {
                empid = row[0].ToString();
            }
            return empid;
        }
        /// <summary>
        /// The reverse of findbeautician: it maps a user ID to a name, with the last row winning
        /// and "" when none matches.
        /// </summary>
        string findbeauticianname(string userid)
        {
            string Name = "";
            DataSet ds = GetDatasetParam("Select Name from POS_Emp_Mst where userid=@userid", new SqlParameter("@userid", userid ?? ""));
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                Name = row[0].ToString();
            }
            return Name;
        }


        /// <summary>
        /// Checks the reference number, the client and that at least one line exists, in that
        /// order, and refuses to save an appointment loaded through the lookup. It then writes
        /// everything in one transaction.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if(txtRefNo.Text=="")
            {
                MessageBox.Show("Please enter reference number", "Reference Number", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (txtClientID.Text=="")
            {
                MessageBox.Show("Please select client", "Client", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if(grd.Rows.Count==0)
            {
                MessageBox.Show("Please add service", "Service", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                try
                {
                    if(editmode)
                    {
                        MessageBox.Show("Appointment Can't be Modified", "Modify Appointment");
                        return;
                    }
                    using (SqlConnection conn = new SqlConnection(global.ConnString))
                    {
                        conn.Open();
                        // Header, lines and counter are written together or, on an error, not at all.
                        SqlTransaction tr = conn.BeginTransaction();
                        string sql = "INSERT INTO SPA_APPOINTMENT \r\n                          (DT, App_No, App_Date, Client_ID,Status,Time, UserID, Client_Type)\r\n                          VALUES (@dt, @AppNo, @AppDate, @ClientID, @Status, @time, @Userid, @ClientType)";
                        using(SqlCommand cmd = new SqlCommand(sql, conn, tr))
                        {
                            // The header takes the entry date as DT and the booked date as
                            // App_Date. The lines below take the booked date as DT.
                            cmd.Parameters.AddWithValue("@dt", dtdate.Value.ToString("yyyy/MM/dd"));
                            cmd.Parameters.AddWithValue("@AppNo", txtRefNo.Text.ToString());
                            cmd.Parameters.AddWithValue("@clientid", txtClientID.Text);
                            cmd.Parameters.AddWithValue("@AppDate", dtbook.Value.ToString("yyyy/MM/dd"));
                            cmd.Parameters.AddWithValue("@userid", global.objmain.GetUID());
                            // The header's Time is the moment of saving, not any service's start
                            // slot.
                            cmd.Parameters.AddWithValue("@time", DateTime.Now.ToString("HH:mm"));
                            cmd.Parameters.AddWithValue("@Status", "O");
                            cmd.Parameters.AddWithValue("@ClientType", cboclienttype.Text);
                            cmd.ExecuteNonQuery();
                        }

                        for (int j = 0; j <= grd.Rows.Count - 1; j++)
                        {
                            // Lines with an empty service name are not written.
                            if (grd.Rows[j].Cells[1].FormattedValue.ToString() !="")
                            {
                                sql = "INSERT INTO SPA_Appointment_TRN \r\n                            (DT, App_No, ID, Qty, Beautician, Start_Time, Duration)\r\n                            VALUES (@dt, @appno, @id, @qty, @beautician, @starttime, @duration)";
                                using(SqlCommand cmd = new SqlCommand(sql, conn, tr))
                                {
                                    cmd.Parameters.AddWithValue("@dt", dtbook.Value.ToString("yyyy/MM/dd"));
                                    cmd.Parameters.AddWithValue("@appno", txtRefNo.Text.ToString());
                                    cmd.Parameters.AddWithValue("@ID", grd.Rows[j].Cells[0].FormattedValue.ToString());
                                    cmd.Parameters.AddWithValue("@qty", grd.Rows[j].Cells[2].FormattedValue.ToString());
                                    // An unplaced line or an unknown name stores an empty
                                    // technician ID and an empty start time.
                                    cmd.Parameters.AddWithValue("@beautician", findbeautician(grd.Rows[j].Cells[4].FormattedValue.ToString()));
                                    cmd.Parameters.AddWithValue("@starttime", grd.Rows[j].Cells[5].FormattedValue.ToString());
                                    cmd.Parameters.AddWithValue("@duration", grd.Rows[j].Cells[6].FormattedValue.ToString());
                                    cmd.ExecuteNonQuery();   
                                }
                            }
                        }

                        // Advances the counter in SPA_Config to the value global.GetNextNumber
                        // derives from the number just used. This update affects every SPA_Config
                        // row.
                        sql = "UPDATE SPA_Config Set App_No=@slipno";
                        using(SqlCommand cmd = new SqlCommand(sql, conn, tr))
                        {
                            cmd.Parameters.AddWithValue("@slipno", global.GetNextNumber(txtRefNo.Text));
                            cmd.ExecuteNonQuery();
                        }
                        tr.Commit();
                    }
                    // Clearing after the commit reloads the advanced counter into txtRefNo, ready
                    // for the next booking.
                    btnClear_Click(this, new EventArgs());


                }
                catch (Exception ex)
                {
                    // On any error nothing is stored; the message is shown and the form keeps its
                    // entries.
                    MessageBox.Show(ex.Message.ToString(),"Error");
                }
            }
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Rebuilds the booking chart for dtbook. It has one row per slot start, one column per
        /// active technician, and red cells where that technician has an uncancelled booking.
        /// </summary>
        private void dtbook_ValueChanged(object sender, EventArgs e)
        {
            // Removing every column also removes the old rows, so the chart is rebuilt from
            // scratch.
            grdchart.Columns.Clear();
            DataGridViewTextBoxColumn dgvtxt = new DataGridViewTextBoxColumn();
            dgvtxt.Name = "Slot";
            dgvtxt.HeaderText = "Time";
            dgvtxt.Width = 50;
            grdchart.Columns.Add(dgvtxt);
            DateTime dt = dtstart;
            // This adds totslot rows, one for each start from dtstart, leaving out the closing
            // time.
            for (int j = 1; j <= totslot; j++)
            {
                int n = grdchart.Rows.Add();
                grdchart.Rows[n].Cells[0].Value = dt.ToString("HH:mm");
                dt = dt.AddMinutes(SlotTime);
            }

            DataSet dsemp = global.GetDataset("Select * from POS_EMp_Mst where Desg='Technician' and Status='A'", "tbl");
            foreach (DataRow row in dsemp.Tables[0].Rows)
            {
                DataGridViewTextBoxColumn dgvtxt1 = new DataGridViewTextBoxColumn();
                // Column names are user IDs, so each booking's cells can be found by Beautician
                // ID.
                dgvtxt1.Name = row["userid"].ToString();
                dgvtxt1.HeaderText = row["Name"].ToString();
                dgvtxt1.Width = 100;
                grdchart.Columns.Add(dgvtxt1);
                DataSet ds = GetDatasetParam("Select * from Spa_Appointment_Trn where Beautician=@userid and DT='" + dtbook.Value.ToString("yyyy/MM/dd") + "' and App_No not in(select App_No from Spa_Appointment where status='C') order by Start_Time", new SqlParameter("@userid", row["userid"].ToString()));
                foreach(DataRow row1 in ds.Tables[0].Rows)
                {
                    DateTime start_time = Convert.ToDateTime(row1["Start_Time"]);
                    // Example: a 10:00 booking for 45 minutes with 15-minute slots colours 10:00,
                    // 10:15 and 10:30 but not 10:45, because the end is excluded below.
                    DateTime end_time= Convert.ToDateTime(row1["Start_Time"]).AddMinutes(Convert.ToInt32(row1["Duration"]));


                    // Cells are coloured but left with empty text.
                    string curclient = "";
                   
                   
                    bool inTime = true;
                    foreach (DataGridViewRow row2 in grdchart.Rows)
                    {
                        // The chart keeps its blank new-row line, whose time cell is null, so that
                        // row is skipped.
                        if (row2.Cells[0].Value == null)
                        {
                            continue;
                        }
                        try
                        {
                            TimeSpan currentime = TimeSpan.Parse(row2.Cells[0].Value.ToString());
                            if (currentime >= start_time.TimeOfDay && currentime < end_time.TimeOfDay)
                            {
                                row2.Cells[row["userid"].ToString()].Value = curclient;
                                DataGridViewCell cell = row2.Cells[row["userid"].ToString()];
                                cell.Style.BackColor = Color.Red;
                                cell.Style.ForeColor = Color.Black;
                            }
                        }
                        catch
                        {

                        }
                    }
                }
               
               
                
            }
           
      }

        /// <summary>
        /// Fills the arrival panel with one button per open (status 'O') appointment on the entry
        /// date, in rows of five.
        /// </summary>
        void createGroup()
        {
            SqlCommand cmd = new SqlCommand();
            DataSet ds = global.GetDataset("select * from Spa_Appointment where status='O' and DT='" + dtdate.Value.ToString("yyyy/MM/dd") + "'", "tbl");
            // The buttons of the last showing go first.
            while (grpArrival.Controls.Count > 0) grpArrival.Controls[0].Dispose();
            int x = 0, y = 0;
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                Button btn = new Button();
                btn.Text = row["App_No"].ToString() + "\n" + global.findClientName(row["Client_ID"].ToString());
                // Tag carries App_No for btngrp_Click.
                btn.Tag = row["App_No"].ToString();
                //assign properties
                btn.Width = 100;
                btn.Height = 60;
                // Example: the seventh appointment has x = 1 and y = 1, so it sits at Left 102 and
                // Top 62.
                btn.Top = (int)(y * 60) + 2;
                btn.Left = x * Convert.ToInt32(100) + 2;
                btn.BackColor = Color.LightGray;
                btn.ForeColor = Color.Black;
                btn.Paint += btngroup_paint;

                //add
                grpArrival.Controls.Add(btn);
                //move to next 
                x++;
                //check width space of grp
                if (x == 5)
                {
                    x = 0;
                    y++; // one down
                }
                btn.Click += btngrp_Click;
            }
        }
        /// <summary>
        /// Opens the client arrival dialog modally for the appointment number held in the clicked
        /// button's Tag.
        /// </summary>
        private void btngrp_Click(object sender, EventArgs e)
        {
            Button btn = sender as Button;

            frmClientArrival frm = new frmClientArrival();
            frm.appointmentno = btn.Tag.ToString();
            frm.ShowDialog();
            frm.Dispose();

        }

        /// <summary>
        /// Draws a 3-pixel outset border in a dark system colour on all four sides of an arrival
        /// button.
        /// </summary>
        private void btngroup_paint(object sender, PaintEventArgs e)
        {
            Button btn = (Button)sender;
            ControlPaint.DrawBorder(e.Graphics, btn.ClientRectangle, SystemColors.ControlDarkDark, 3, ButtonBorderStyle.Outset,
                                                                     SystemColors.ControlDarkDark, 3, ButtonBorderStyle.Outset,
                                                                    SystemColors.ControlDarkDark, 3, ButtonBorderStyle.Outset,
                                                                    SystemColors.ControlDarkDark, 3, ButtonBorderStyle.Outset);

        }

        /// <summary>
        /// Each time the panel is shown, its buttons are rebuilt, so they reflect the current open
        /// appointments.
        /// </summary>
        private void btnArrival_Click(object sender, EventArgs e)
        {
            if(grpArrival.Visible)
            {
                grpArrival.Visible = false;
            }
            else
            {
                grpArrival.Visible = true;
                createGroup();
            }
        }

        private void frmAppointment_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // Fills the whole client area with a vertical gradient in the main form's colours.
                // Any exception while painting is ignored.
                using (LinearGradientBrush g = new LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90.0f))
                {
                    e.Graphics.FillRectangle(g, this.ClientRectangle);
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Loads a stored appointment by the number in txtRefNo. Only lines whose service, guest
        /// and technician rows all exist are returned. With no rows, the form is left as it was.
        /// </summary>
        void filldata()
        {
            DataSet ds = GetDatasetParam("Select b.ID,c.Name as Item,e.Name as Beautician,b.Qty,b.Start_Time,b.Duration,a.Client_ID,d.GuestName from SPA_Appointment a,SPA_Appointment_Trn b, SPA_PRODUCT_MST c, POS_Guest d,Pos_Emp_Mst e where b.Beautician=e.userid and  a.App_No=b.App_No and a.Client_ID=d.ID and b.ID=c.ID and a.App_No=@appno", new SqlParameter("@appno", txtRefNo.Text));
            if (ds.Tables[0].Rows.Count > 0)
            {
                // Puts the form in view mode, so Save refuses to write this appointment again.
                editmode = true;
                txtClientID.Text = ds.Tables[0].Rows[0]["Client_ID"].ToString();
                txtClientName.Text = ds.Tables[0].Rows[0]["GuestName"].ToString();
                grd.Rows.Clear();
                foreach(DataRow row in ds.Tables[0].Rows)
                {
                    // Gender is left blank. Duration is shown with two decimals, e.g. "45.00",
                    // which Submit reads back as 45.
                    string[] r = { row["ID"].ToString(), row["Item"].ToString(), row["Qty"].ToString(), "", row["Beautician"].ToString(), Convert.ToDateTime(row["Start_Time"]).ToString("HH:mm"), Convert.ToDouble(row["Duration"]).ToString("0.00"), "Delete" };
                    grd.Rows.Add(r);
                }
             
            }
        }

        /// <summary>
        /// Looks up non-cancelled appointments for the booked date, showing number, guest name and
        /// date. A chosen number is loaded with filldata.
        /// </summary>
        private void btnAppHelp_Click(object sender, EventArgs e)
        {
            ArrayList Hfdol = new ArrayList();
            ArrayList Hflbl = new ArrayList();
            ArrayList Hflen = new ArrayList();
            Hfdol.Add("a.App_No");
            Hfdol.Add("b.GuestName");
            Hfdol.Add("a.App_Date");
            Hflbl.Add("App. No.");
            Hflbl.Add("Guest Name");
            Hflbl.Add("App. Date");
            Hflen.Add(120);
            Hflen.Add(300);
            Hflen.Add(150);
            string cond = "select " + Convert.ToChar(1) + "  from SPA_Appointment a,POS_Guest b where a.Client_ID=b.ID and a.APP_Date='" + dtbook.Value.ToString("yyyy/MM/dd")  + "' and a.Status<>'C' ";
            txtRefNo.Text = global.objmain.Help_MultiColumn(cond, Hfdol, Hflbl, "Guest Help", 100, 300, Hflen);
            if (txtRefNo.Text != "")
            {
                filldata();
            }
        }

        /// <summary>
        /// After a Yes, marks every appointment with this number as cancelled ('C'), which frees
        /// its slots in later searches, and then clears the form. An empty or unknown number
        /// updates nothing.
        /// </summary>
        private void btncancelAppointment_Click(object sender, EventArgs e)
        {
            DialogResult dr= MessageBox.Show("Sure to Cancel Appointment", "Cancel Appointment", MessageBoxButtons.YesNo);
            if (dr == DialogResult.Yes)
            {
                using (SqlConnection conn = new SqlConnection(global.ConnString))
                {
                    conn.Open();
                    using (SqlCommand cmd = new SqlCommand("update Spa_Appointment set Status='C' where App_No=@appno", conn))
                    {
                        cmd.Parameters.AddWithValue("@appno", txtRefNo.Text);
                        cmd.ExecuteNonQuery();
                    }
                }
                btnClear_Click(this, new EventArgs());
            }
        }
    }
}
