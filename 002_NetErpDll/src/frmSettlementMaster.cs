/*
 * Maintains the POS_SETTLEMENT_MST rows. The grid lists every row, and a click copies one row into
 * the editor and keeps its ID. Save then inserts a new row or updates that ID, reloads the grid
 * and resets the editor. The id field is the only state the click, save and clear handlers share,
 * and it alone decides insert versus update.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace NetErpDll
{
    /// <summary>
    /// Payment modes. Billing offers the active ones by description, and a mode of type 'P' is
    /// paid from a prepaid card; the others are saved as type 'C'.
    /// </summary>
    public partial class frmSettlementMaster : Form
    {
        readonly ErpDll objmain;
        /// <summary>The ID of the row loaded for change; "" for a new one.</summary>
        string id = "";

        public frmSettlementMaster(ErpDll objmain)
        {
            this.objmain = objmain;
            InitializeComponent();
        }

        private void frmSettlementMaster_Load(object sender, EventArgs e)
        {
            fillgrid();
            objmain.ColorButton(this, btnClose);
        }

        void fillgrid()
        {
            // Reloaded after every save so the grid shows the stored rows; these column names are
            // the ones grd_CellClick reads back by name.
            grd.DataSource = objmain.GetTable("select ID,SETT_DESC,SETT_TYP,Status from POS_SETTLEMENT_MST order by ID");
        }

        private void grd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click reports row index -1 and has no data row to load.
            if (e.RowIndex < 0) return;
            DataGridViewRow row = grd.Rows[e.RowIndex];
            id = row.Cells["ID"].Value.ToString();
            txtDesc.Text = row.Cells["SETT_DESC"].Value.ToString();
            // Only the exact codes "P" and "A" tick the boxes; any other value, including an empty
            // cell, leaves them unticked.
            chkPrepaid.Checked = row.Cells["SETT_TYP"].Value.ToString() == "P";
            chkActive.Checked = row.Cells["Status"].Value.ToString() == "A";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtDesc.Text.Trim() == "")
            {
                MessageBox.Show("Payment Mode Can't be Blank", "Payment Mode");
                return;
            }
            // Billing finds a mode's type by its description, so a description is used once.
            if (objmain.GetTable("select ID from POS_SETTLEMENT_MST where SETT_DESC=@desc and ID<>@id", new SqlParameter("@desc", txtDesc.Text.Trim()), new SqlParameter("@id", id == "" ? "0" : id)).Rows.Count > 0)
            {
                MessageBox.Show("Payment Mode Already Exists", "Payment Mode");
                return;
            }
            // The insert lists no ID column, so the new row's ID comes from the table itself; @id
            // is passed either way but only the update uses it.
            string sql = id == "" ? "insert into POS_SETTLEMENT_MST(SETT_DESC,SETT_TYP,Status,UPD_DATE) values(@desc,@typ,@status,@upd)"
                : "update POS_SETTLEMENT_MST set SETT_DESC=@desc,SETT_TYP=@typ,Status=@status,UPD_DATE=@upd where ID=@id";
            objmain.ExecuteSql(sql, new SqlParameter("@desc", txtDesc.Text.Trim()), new SqlParameter("@typ", chkPrepaid.Checked ? "P" : "C"),
                new SqlParameter("@status", chkActive.Checked ? "A" : "I"), new SqlParameter("@upd", DateTime.Now), new SqlParameter("@id", id));
            fillgrid();
            // Clearing after the reload resets id to "", so the next Save inserts instead of
            // overwriting the row just saved.
            btnClear_Click(sender, e);
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            id = "";
            txtDesc.Text = "";
            chkPrepaid.Checked = false;
            // A cleared editor describes a new mode that is active and not prepaid.
            chkActive.Checked = true;
            txtDesc.Focus();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmSettlementMaster_Paint(object sender, PaintEventArgs e)
        {
            objmain.PaintBackground(this, e);
        }
    }
}
