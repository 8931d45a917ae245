/*
 * Lets a user choose a technician and tick, in a grid of active non-product items, the services
 * that technician does, then writes one SPA_EMP_SERVICE row per grid row. Load fills the grid once
 * and binds the technician list with nothing selected. Choosing a technician clears every tick and
 * re-ticks the IDs stored with Status 1. Save replaces each grid row's record for that technician
 * with a delete followed by an insert, writing unticked services with Status false. It then clears
 * the choice, which in turn clears the ticks through the selection handler.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SpaProject
{
    /// <summary>
    /// Which services a technician does, SPA_EMP_SERVICE: one row per technician and service,
    /// Status 1 when ticked. Appointments give a service only to technicians with Status 1 for it.
    /// </summary>
    public partial class FrmEmployeeServiceSetup : Form
    {
        public FrmEmployeeServiceSetup()
        {
            InitializeComponent();
        }

        private void FrmEmployeeServiceSetup_Load(object sender, EventArgs e)
        {
            global.objmain.ColorButton(this, btnClose);
            // The services appointments book: items of every group except 'Product'.
            DataSet ds = global.GetDataset("SELECT ID,Name FROM SPA_Product_Mst where Status='A' and CATID In(Select ID From SPA_CAT_MST where Group_Name<>'Product') order by Name", "tbl");
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                // Each row is ID, Name and an unticked box; colID is later compared as a string
                // against SPA_EMP_SERVICE.ID.
                grd.Rows.Add(r["ID"].ToString(), r["Name"].ToString(), false);
            }
            // The members are set before the source, so SelectedIndexChanged never sees a row
            // object as the value.
            cboTech.DisplayMember = "Name";
            cboTech.ValueMember = "UserID";
            cboTech.DataSource = global.GetDataset("SELECT UserID,Name FROM POS_Emp_Mst where Desg='Technician' and Status='A' order by Name", "tbl").Tables[0];
            // The form starts with no technician, so no ticks show and Save refuses until one is
            // chosen.
            cboTech.SelectedIndex = -1;
        }

        /// <summary>Ticks the services the chosen technician does.</summary>
        private void cboTech_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ticks are cleared first so a previous technician's choices never carry over, and
            // they stay cleared when the selection is emptied.
            foreach (DataGridViewRow r in grd.Rows) r.Cells["colSelect"].Value = false;
            if (cboTech.SelectedIndex == -1) return;
            DataSet ds = new DataSet();
            using (SqlConnection cn = new SqlConnection(global.ConnString))
            {
                // Only Status 1 rows tick a box; a service saved unticked still has a row but is
                // ignored here.
                SqlDataAdapter adp = new SqlDataAdapter("Select ID from SPA_EMP_SERVICE where userID=@userid and Status=1", cn);
                adp.SelectCommand.Parameters.AddWithValue("@userid", cboTech.SelectedValue.ToString());
                adp.Fill(ds, "tbl");
            }
            foreach (DataRow s in ds.Tables[0].Rows)
            {
                foreach (DataGridViewRow r in grd.Rows)
                {
                    // Each stored ID is matched against every grid row; an ID with no grid row,
                    // such as an item no longer active, ticks nothing.
                    if (r.Cells["colID"].Value.ToString() == s["ID"].ToString()) r.Cells["colSelect"].Value = true;
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (cboTech.SelectedIndex == -1)
            {
                MessageBox.Show("Technician Can't be Blank", "Technician");
                return;
            }
            // A tick still being edited is not in the cell's value until the edit ends.
            grd.EndEdit();
            using (SqlConnection cn = new SqlConnection(global.ConnString))
            {
                cn.Open();
                // Every grid row is written, ticked or not, so after a save the technician has
                // exactly one row per listed service.
                foreach (DataGridViewRow r in grd.Rows)
                {
                    // Deleting first keeps the insert from adding a second row for the same
                    // technician and service.
                    using (SqlCommand cmd = new SqlCommand("delete from SPA_EMP_SERVICE where userID=@userid and ID=@id", cn))
                    {
                        cmd.Parameters.AddWithValue("@userid", cboTech.SelectedValue.ToString());
                        cmd.Parameters.AddWithValue("@id", r.Cells["colID"].Value.ToString());
                        cmd.ExecuteNonQuery();
                    }
                    using (SqlCommand cmd = new SqlCommand("insert into SPA_EMP_SERVICE(userID,ID,Status) values(@userid,@id,@status)", cn))
                    {
                        cmd.Parameters.AddWithValue("@userid", cboTech.SelectedValue.ToString());
                        cmd.Parameters.AddWithValue("@id", r.Cells["colID"].Value.ToString());
                        // Unticked boxes hold false from Load, so Convert.ToBoolean always gets a
                        // value to store as Status.
                        cmd.Parameters.AddWithValue("@status", Convert.ToBoolean(r.Cells["colSelect"].Value));
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            // Clearing the selection empties the ticks through cboTech_SelectedIndexChanged, ready
            // for the next technician.
            btnClear_Click(this, new EventArgs());
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            cboTech.SelectedIndex = -1;
            cboTech.Focus();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmEmployeeServiceSetup_Paint(object sender, PaintEventArgs e)
        {
            global.objmain.PaintBackground(this, e);
        }
    }
}
