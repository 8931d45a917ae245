/*
 * Edits the tax structures of one module and the ordered tax lines of each. Clicking a structure
 * sets id and loads its lines into grdLines. Add checks the entry fields and appends a line to the
 * grid only; nothing reaches the database until Save. Save inserts or updates the POS_TAXSTRU row,
 * deletes every POS_TAXSTRUTRN line of that ID and inserts the grid's lines, so the grid becomes
 * the whole new set. The list then reloads and the form clears.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace NetErpDll
{
    /// <summary>
    /// Tax structures and their lines, as CalculateTax reads them: each line charges a tax code
    /// as a percent or an amount, on TaxOn ('A' the net amount, a digit the tax of that Sr No;
    /// empty the net amount). Products name a structure by its ID.
    /// </summary>
    public partial class frmTaxStructureMaster : Form
    {
        readonly ErpDll objmain;
        /// <summary>The module whose structures are listed and added, kept in Modules.</summary>
        readonly string module;
        /// <summary>The ID of the structure loaded for change; "" for a new one.</summary>
        string id = "";

        public frmTaxStructureMaster(ErpDll objmain, string module)
        {
            this.objmain = objmain;
            this.module = module;
            InitializeComponent();
        }

        private void frmTaxStructureMaster_Load(object sender, EventArgs e)
        {
            fillgrid();
            // Only active tax codes can be picked for new lines; no row is preselected, so Add
            // refuses until one is picked.
            cboTaxCode.DataSource = objmain.GetTable("select ID,TaxName from POS_TAXCODE where Status='A' order by ID");
            cboTaxCode.DisplayMember = "TaxName";
            cboTaxCode.ValueMember = "ID";
            cboTaxCode.SelectedIndex = -1;
            cboCalcType.SelectedIndex = 0;
            objmain.ColorButton(this, btnClose);
        }

        void fillgrid()
        {
            grd.DataSource = objmain.GetTable("select ID,TaxStruName from POS_TAXSTRU where Modules=@module order by ID", new SqlParameter("@module", module));
        }

        private void grd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            id = grd.Rows[e.RowIndex].Cells["ID"].Value.ToString();
            txtName.Text = grd.Rows[e.RowIndex].Cells["TaxStruName"].Value.ToString();
            grdLines.Rows.Clear();
            // The inner join drops lines whose tax code has no POS_TAXCODE row but keeps inactive
            // codes, so a saved structure can show a tax the picker no longer offers.
            foreach (DataRow r in objmain.GetTable("select a.TaxSrNo,a.TaxCodeID,b.TaxName,a.CalcType,a.Factor,a.TaxOn from POS_TAXSTRUTRN a, POS_TAXCODE b where a.TaxCodeID=b.ID and a.TaxStruID=@id order by a.TaxSrNo", new SqlParameter("@id", id)).Rows)
            {
                // A CalcType of "A" shows as the amount item and any other value as the percent
                // item, the same text Add puts in the grid.
                grdLines.Rows.Add(r["TaxSrNo"], r["TaxCodeID"], r["TaxName"], cboCalcType.Items[r["CalcType"].ToString() == "A" ? 1 : 0], r["Factor"], r["TaxOn"]);
            }
        }

        /// <summary>Adds the tax as the line after the last; its Sr No stays with it, so TaxOn keeps naming the same lines when one is removed.</summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (cboTaxCode.SelectedIndex == -1)
            {
                MessageBox.Show("Tax Can't be Blank", "Tax");
                return;
            }
            // Any factor that doesn't parse as a number is refused with this message, not only an
            // empty one.
            if (!double.TryParse(txtFactor.Text, out double factor))
            {
                MessageBox.Show("Factor Can't be Blank", "Factor");
                return;
            }
            int srno = 1;
            List<string> lines = new List<string>();
            foreach (DataGridViewRow row in grdLines.Rows)
            {
                // A structure charges a tax code once (the key of POS_TAXSTRUTRN).
                if (row.Cells["TaxCodeID"].Value.ToString() == cboTaxCode.SelectedValue.ToString())
                {
                    MessageBox.Show("Tax Already Added", "Tax");
                    return;
                }
                lines.Add(row.Cells["SrNo"].Value.ToString());
                srno = Math.Max(srno, Convert.ToInt32(row.Cells["SrNo"].Value) + 1);
            }
            foreach (char c in txtTaxOn.Text)
            {
                if (c != 'A' && !lines.Contains(c.ToString()))
                {
                    MessageBox.Show("Tax On is A or the Sr No of a line above", "Tax On");
                    return;
                }
            }
            // The calculation goes in as the combo's display text; Save keeps only its first
            // letter, P or A.
            grdLines.Rows.Add(srno, cboTaxCode.SelectedValue, cboTaxCode.Text, cboCalcType.Text, factor, txtTaxOn.Text);
            cboTaxCode.SelectedIndex = -1;
            txtFactor.Text = "";
            txtTaxOn.Text = "";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim() == "")
            {
                MessageBox.Show("Tax Structure Can't be Blank", "Tax Structure");
                return;
            }
            if (id == "")
            {
                objmain.ExecuteSql("insert into POS_TAXSTRU(TaxStruName,Status,UPD_DATE,Modules) values(@name,'A',@upd,@module)",
                    new SqlParameter("@name", txtName.Text.Trim()), new SqlParameter("@upd", DateTime.Now), new SqlParameter("@module", module));
                // The new structure's ID is read back as the largest ID carrying this name, and
                // the lines below are written under it.
                id = objmain.GetTable("select max(ID) from POS_TAXSTRU where TaxStruName=@name", new SqlParameter("@name", txtName.Text.Trim())).Rows[0][0].ToString();
            }
            else
            {
                // An update changes only the name and date; Status and Modules keep the values
                // first written.
                objmain.ExecuteSql("update POS_TAXSTRU set TaxStruName=@name,UPD_DATE=@upd where ID=@id",
                    new SqlParameter("@name", txtName.Text.Trim()), new SqlParameter("@upd", DateTime.Now), new SqlParameter("@id", id));
            }
            // The lines are written again as the grid holds them.
            objmain.ExecuteSql("delete from POS_TAXSTRUTRN where TaxStruID=@id", new SqlParameter("@id", id));
            // Sr Nos are saved as shown, gaps included, so TaxOn digits keep pointing at the same
            // lines.
            foreach (DataGridViewRow row in grdLines.Rows)
            {
                objmain.ExecuteSql("insert into POS_TAXSTRUTRN(TaxStruID,TaxSrNo,TaxCodeID,CalcType,Factor,TaxOn,UPD_DATE) values(@id,@srno,@taxcode,@calctype,@factor,@taxon,@upd)",
                    new SqlParameter("@id", id), new SqlParameter("@srno", row.Cells["SrNo"].Value), new SqlParameter("@taxcode", row.Cells["TaxCodeID"].Value),
                    new SqlParameter("@calctype", row.Cells["CalcType"].Value.ToString().Substring(0, 1)), new SqlParameter("@factor", row.Cells["Factor"].Value),
                    new SqlParameter("@taxon", row.Cells["TaxOn"].Value.ToString()), new SqlParameter("@upd", DateTime.Now));
            }
            fillgrid();
            btnClear_Click(sender, e);
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            id = "";
            txtName.Text = "";
            grdLines.Rows.Clear();
            cboTaxCode.SelectedIndex = -1;
            cboCalcType.SelectedIndex = 0;
            txtFactor.Text = "";
            txtTaxOn.Text = "";
            txtName.Focus();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmTaxStructureMaster_Paint(object sender, PaintEventArgs e)
        {
            objmain.PaintBackground(this, e);
        }
    }
}
