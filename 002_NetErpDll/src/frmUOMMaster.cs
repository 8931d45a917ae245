/*
 * Maintains the POS_UOM_MST unit list through the ErpDll instance passed to the constructor: the
 * grid shows every row by ID, a row click copies that row's ID and description into the editor,
 * and Save inserts or updates depending on whether an ID was loaded. Every successful save reloads
 * the grid and resets the editor, so later saves insert until another row is clicked.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace NetErpDll
{
    /// <summary>Units of measurement, which products name by ID.</summary>
    public partial class frmUOMMaster : Form
    {
        readonly ErpDll objmain;
        /// <summary>The ID of the row loaded for change; "" for a new one.</summary>
        string id = "";

        public frmUOMMaster(ErpDll objmain)
        {
            this.objmain = objmain;
            InitializeComponent();
        }

        private void frmUOMMaster_Load(object sender, EventArgs e)
        {
            fillgrid();
            objmain.ColorButton(this, btnClose);
        }

        void fillgrid()
        {
            // The selected names ID and UOM_DESC are the cell keys grd_CellClick reads, so they
            // must stay in step.
            grd.DataSource = objmain.GetTable("select ID,UOM_DESC from POS_UOM_MST order by ID");
        }

        private void grd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the column header gives RowIndex -1 and is ignored.
            if (e.RowIndex < 0) return;
            id = grd.Rows[e.RowIndex].Cells["ID"].Value.ToString();
            txtDesc.Text = grd.Rows[e.RowIndex].Cells["UOM_DESC"].Value.ToString();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtDesc.Text.Trim() == "")
            {
                MessageBox.Show("Unit Can't be Blank", "Unit");
                return;
            }
            // New rows get STATUS 'A'; an update leaves STATUS as it is and rewrites only the
            // description and timestamp.
            string sql = id == "" ? "insert into POS_UOM_MST(UOM_DESC,STATUS,UPD_DATE) values(@desc,'A',@upd)"
                : "update POS_UOM_MST set UOM_DESC=@desc,UPD_DATE=@upd where ID=@id";
            objmain.ExecuteSql(sql, new SqlParameter("@desc", txtDesc.Text.Trim()), new SqlParameter("@upd", DateTime.Now), new SqlParameter("@id", id));
            fillgrid();
            // Resetting sets id back to "", so the next Save inserts.
            btnClear_Click(sender, e);
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            id = "";
            txtDesc.Text = "";
            txtDesc.Focus();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmUOMMaster_Paint(object sender, PaintEventArgs e)
        {
            objmain.PaintBackground(this, e);
        }
    }
}
