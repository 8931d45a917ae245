/*
 * Loads the spa settings from SPA_CONFIG into the form, checks them on Save and writes them back
 * in one statement. Load first puts in defaults, then overwrites them from the table and sets
 * exists when any row is found. Save uses exists to choose between updating and inserting, so Load
 * must run before Save. Values the table can't supply keep their defaults.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace NetErpDll
{
    /// <summary>
    /// The spa's settings, the SPA_CONFIG row: the working date, the next numbers the spa screens
    /// give out, the print formats and the appointment day (slot length, opening and closing).
    /// </summary>
    public partial class frmSpaConfig : Form
    {
        readonly ErpDll objmain;
        /// <summary>Whether SPA_CONFIG has a row to update; without one, saving inserts it.</summary>
        bool exists = false;

        public frmSpaConfig(ErpDll objmain)
        {
            this.objmain = objmain;
            InitializeComponent();
        }

        private void frmSpaConfig_Load(object sender, EventArgs e)
        {
            // Defaults for an empty table or null columns: format "1" for both prints and a 09:00
            // to 21:00 day.
            cboSlipFormat.SelectedIndex = 0;
            cboBillFormat.SelectedIndex = 0;
            dtStart.Value = DateTime.Today.AddHours(9);
            dtEnd.Value = DateTime.Today.AddHours(21);
            // The spa screens let the last row decide, and so does this one.
            foreach (DataRow r in objmain.GetTable("select * from SPA_CONFIG").Rows)
            {
                // Set on the first row and never cleared, so a single row is enough to make Save
                // update.
                exists = true;
                if (r["App_Date"] != DBNull.Value) dtAppDate.Value = Convert.ToDateTime(r["App_Date"]);
                chkAutoDate.Checked = r["Auto_Date"] != DBNull.Value && Convert.ToBoolean(r["Auto_Date"]);
                txtSlipNo.Text = r["SSlip_No"].ToString();
                txtSBillNo.Text = r["SBill_No"].ToString();
                txtPBillNo.Text = r["PBill_No"].ToString();
                txtAppNo.Text = r["App_No"].ToString();
                txtCardNo.Text = r["Prepaid_CardNo"].ToString();
                // IndexOf gives -1 for a value not in the list, so Math.Max falls back to the
                // first item; a stored 3 shows as "1", and a later Save writes 1.
                cboSlipFormat.SelectedIndex = Math.Max(0, cboSlipFormat.Items.IndexOf(r["Slip_Format"].ToString()));
                cboBillFormat.SelectedIndex = Math.Max(0, cboBillFormat.Items.IndexOf(r["Bill_Format"].ToString()));
                txtSlot.Text = r["Service_Slot"].ToString();
                // Null times keep the 09:00 and 21:00 defaults.
                if (r["Start_Time"] != DBNull.Value) dtStart.Value = Convert.ToDateTime(r["Start_Time"]);
                if (r["End_Time"] != DBNull.Value) dtEnd.Value = Convert.ToDateTime(r["End_Time"]);
            }
            objmain.ColorButton(this, btnClose);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Each number is the next one its screen gives out; the Tag names it.
            foreach (TextBox txt in new[] { txtSlipNo, txtSBillNo, txtPBillNo, txtAppNo, txtCardNo })
            {
                // Checked in list order, so only the first blank box is reported and focused.
                if (txt.Text.Trim() == "")
                {
                    MessageBox.Show(txt.Tag + " Can't be Blank", txt.Tag.ToString());
                    txt.Focus();
                    return;
                }
            }
            // The appointment screen divides the day into slots of this many minutes.
            if (!int.TryParse(txtSlot.Text, out int slot) || slot <= 0)
            {
                // Non-numbers, zero and negatives all fail here, for example "abc", "0" or "-15",
                // under the same blank message.
                MessageBox.Show("Service Slot Can't be Blank", "Service Slot");
                return;
            }
            // Only the times of day are compared, so the pickers' dates don't matter; an end equal
            // to the start, such as 09:00 to 09:00, is also rejected.
            if (dtEnd.Value.TimeOfDay <= dtStart.Value.TimeOfDay)
            {
                MessageBox.Show("End Time must be after Start Time", "End Time");
                return;
            }
            // The update has no WHERE clause, so it sets every SPA_CONFIG row to the same values.
            string sql = exists ? "update SPA_CONFIG set App_Date=@appdate,Auto_Date=@autodate,SSlip_No=@slipno,SBill_No=@sbillno,PBill_No=@pbillno,App_No=@appno,Prepaid_CardNo=@cardno,Slip_Format=@slipformat,Bill_Format=@billformat,Service_Slot=@slot,Start_Time=@start,End_Time=@end"
                : "insert into SPA_CONFIG(App_Date,Auto_Date,SSlip_No,SBill_No,PBill_No,App_No,Prepaid_CardNo,Slip_Format,Bill_Format,Service_Slot,Start_Time,End_Time) values(@appdate,@autodate,@slipno,@sbillno,@pbillno,@appno,@cardno,@slipformat,@billformat,@slot,@start,@end)";
            // The date drops its time part. The formats go in as the integer 1 or 2, since Load
            // always leaves an item selected in each list. The times go in as "HH:mm" text, so 9
            // a.m. is stored as "09:00".
            objmain.ExecuteSql(sql, new SqlParameter("@appdate", dtAppDate.Value.Date), new SqlParameter("@autodate", chkAutoDate.Checked),
                new SqlParameter("@slipno", txtSlipNo.Text.Trim()), new SqlParameter("@sbillno", txtSBillNo.Text.Trim()), new SqlParameter("@pbillno", txtPBillNo.Text.Trim()),
                new SqlParameter("@appno", txtAppNo.Text.Trim()), new SqlParameter("@cardno", txtCardNo.Text.Trim()),
                new SqlParameter("@slipformat", Convert.ToInt32(cboSlipFormat.Text)), new SqlParameter("@billformat", Convert.ToInt32(cboBillFormat.Text)),
                new SqlParameter("@slot", slot), new SqlParameter("@start", dtStart.Value.ToString("HH:mm")), new SqlParameter("@end", dtEnd.Value.ToString("HH:mm")));
            // Only a save that passes every check above reaches this close.
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmSpaConfig_Paint(object sender, PaintEventArgs e)
        {
            objmain.PaintBackground(this, e);
        }
    }
}
