/*
 * Keeps POS_TAXCODE rows up to date from one screen. The grid lists every code, and a click copies
 * a row into the edit fields and sets id. Save inserts when id is empty and otherwise updates that
 * ID. It then reloads the grid and clears the fields, so the next save starts a new code.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace NetErpDll
{
    /// <summary>
    /// Tax codes. The billing screens put TaxType 0 in the CGST column, 1 in the SGST column and
    /// any other in the other taxes, and list only the active ones.
    /// </summary>
    public partial class frmTaxCodeMaster : Form
    {
        readonly ErpDll objmain;
        /// <summary>The ID of the row loaded for change; "" for a new one.</summary>
        string id = "";

        public frmTaxCodeMaster(ErpDll objmain)
        {
            this.objmain = objmain;
            InitializeComponent();
        }

        private void frmTaxCodeMaster_Load(object sender, EventArgs e)
        {
            fillgrid();
            objmain.ColorButton(this, btnClose);
        }

        void fillgrid()
        {
            grd.DataSource = objmain.GetTable("select ID,TaxName,TaxType,IS_MANUAL,Status from POS_TAXCODE order by ID");
        }

        private void grd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            DataGridViewRow row = grd.Rows[e.RowIndex];
            id = row.Cells["ID"].Value.ToString();
            txtTaxName.Text = row.Cells["TaxName"].Value.ToString();
            // TaxType values above 2 are capped to the third entry: a code with TaxType 5 shows at
            // index 2, and is written back as 2 if it is saved.
            cboTaxType.SelectedIndex = Math.Min(Convert.ToInt32(row.Cells["TaxType"].Value), 2);
            // A null IS_MANUAL reads as unchecked, and Status counts as active only when it is
            // exactly "A".
            chkManual.Checked = row.Cells["IS_MANUAL"].Value != DBNull.Value && Convert.ToBoolean(row.Cells["IS_MANUAL"].Value);
            chkActive.Checked = row.Cells["Status"].Value.ToString() == "A";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtTaxName.Text.Trim() == "")
            {
                MessageBox.Show("Tax Name Can't be Blank", "Tax Name");
                return;
            }
            if (cboTaxType.SelectedIndex == -1)
            {
                MessageBox.Show("Tax Type Can't be Blank", "Tax Type");
                return;
            }
            // Manual taxes are chosen on the bill by name, so a name is used once.
            if (objmain.GetTable("select ID from POS_TAXCODE where TaxName=@name and ID<>@id", new SqlParameter("@name", txtTaxName.Text.Trim()), new SqlParameter("@id", id == "" ? "0" : id)).Rows.Count > 0)
            {
                // The trimmed name is compared with every row except the loaded one, active or
                // not; a new code passes 0 in place of its empty id.
                MessageBox.Show("Tax Name Already Exists", "Tax Name");
                return;
            }
            // The combo's SelectedIndex is stored as TaxType, and the active box as "A" or "I",
            // the two forms the grid click reads back.
            string sql = id == "" ? "insert into POS_TAXCODE(TaxName,TaxType,IS_MANUAL,Status,UPD_DATE) values(@name,@type,@manual,@status,@upd)"
                : "update POS_TAXCODE set TaxName=@name,TaxType=@type,IS_MANUAL=@manual,Status=@status,UPD_DATE=@upd where ID=@id";
            objmain.ExecuteSql(sql, new SqlParameter("@name", txtTaxName.Text.Trim()), new SqlParameter("@type", cboTaxType.SelectedIndex),
                new SqlParameter("@manual", chkManual.Checked), new SqlParameter("@status", chkActive.Checked ? "A" : "I"),
                new SqlParameter("@upd", DateTime.Now), new SqlParameter("@id", id));
            // The grid reloads before the clear so it shows the saved row; the clear resets id, so
            // a second Save without a click inserts again.
            fillgrid();
            btnClear_Click(sender, e);
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            id = "";
            txtTaxName.Text = "";
            cboTaxType.SelectedIndex = -1;
            chkManual.Checked = false;
            // A cleared form defaults to an active, non-manual code with no type chosen, which
            // Save refuses until one is picked.
            chkActive.Checked = true;
            txtTaxName.Focus();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmTaxCodeMaster_Paint(object sender, PaintEventArgs e)
        {
            objmain.PaintBackground(this, e);
        }
    }
}
