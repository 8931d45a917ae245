/*
 * Edits SPA_CAT_MST categories over the connection string in global.ConnString: the grid lists all
 * rows by Name, a row click loads its columns into the editor and remembers its ID, and Save
 * validates the fields and then inserts or updates. Clearing resets id to "" and empties the
 * editor, which makes the next Save an insert. After a save completes, the editor is cleared and
 * the grid reloaded so it shows what was just written.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SpaProject
{
    /// <summary>
    /// The item categories, SPA_CAT_MST. Group_Name decides where a category's items are offered:
    /// 'Product' items on product bills, every other group (Service, Prepaid) on service bills and
    /// appointments; billing a 'Prepaid' item issues a prepaid card.
    /// </summary>
    public partial class FrmCategoryMaster : Form
    {
        /// <summary>The ID of the category loaded from the grid; "" while a new one is entered.</summary>
        string id = "";

        public FrmCategoryMaster()
        {
            InitializeComponent();
        }

        private void FrmCategoryMaster_Load(object sender, EventArgs e)
        {
            global.objmain.ColorButton(this, btnClose);
            fillgrid();
        }

        void fillgrid()
        {
            // The selected names ID, Name, Group_Name, Inc and Remark are the cell keys
            // grd_CellClick reads, so renaming one in this query breaks the click.
            grd.DataSource = global.GetDataset("Select ID,Name,Group_Name,Inc,Remark from SPA_CAT_MST order by Name", "tbl").Tables[0];
        }

        private void grd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the column header gives RowIndex -1 and is ignored.
            if (e.RowIndex < 0) return;
            DataGridViewRow r = grd.Rows[e.RowIndex];
            id = r.Cells["ID"].Value.ToString();
            txtName.Text = r.Cells["Name"].Value.ToString();
            // A group outside the list leaves the combo blank, and Save asks for one.
            cboGroup.SelectedIndex = cboGroup.FindStringExact(r.Cells["Group_Name"].Value.ToString());
            txtInc.Text = r.Cells["Inc"].Value.ToString();
            txtRemark.Text = r.Cells["Remark"].Value.ToString();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtName.Text == "")
            {
                MessageBox.Show("Name Can't be Blank", "Name");
                return;
            }
            // cboGroup is a DropDownList, so its Text is empty only when no item is selected, as
            // after Clear.
            if (cboGroup.Text == "")
            {
                MessageBox.Show("Group Can't be Blank", "Group");
                return;
            }
            // A blank incentive is saved as 0, "5.5" as 5.5, and text such as "abc" stops the
            // save; TryParse reads the number in the current culture's format.
            double inc = 0;
            if (txtInc.Text != "" && !double.TryParse(txtInc.Text, out inc))
            {
                MessageBox.Show("Incentive must be a number", "Incentive");
                return;
            }
            // Both statements get all five parameters below, but only the update's WHERE uses @id.
            string sql = id == "" ? "insert into SPA_CAT_MST(Name,Group_Name,Inc,Remark) values(@name,@group,@inc,@remark)"
                                  : "update SPA_CAT_MST set Name=@name,Group_Name=@group,Inc=@inc,Remark=@remark where ID=@id";
            // The using blocks dispose the command and connection even if ExecuteNonQuery throws;
            // a throw skips the clear and reload below.
            using (SqlConnection cn = new SqlConnection(global.ConnString))
            {
                cn.Open();
                using (SqlCommand cmd = new SqlCommand(sql, cn))
                {
                    cmd.Parameters.AddWithValue("@name", txtName.Text);
                    cmd.Parameters.AddWithValue("@group", cboGroup.Text);
                    cmd.Parameters.AddWithValue("@inc", inc);
                    cmd.Parameters.AddWithValue("@remark", txtRemark.Text);
                    cmd.Parameters.AddWithValue("@id", id);
                    cmd.ExecuteNonQuery();
                }
            }
            // Clear runs before the reload, so the editor is back in new-entry state whatever the
            // grid now shows.
            btnClear_Click(this, new EventArgs());
            fillgrid();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            id = "";
            txtName.Text = "";
            // Index -1 leaves no item selected, which the Save check treats as a missing group.
            cboGroup.SelectedIndex = -1;
            txtInc.Text = "";
            txtRemark.Text = "";
            txtName.Focus();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmCategoryMaster_Paint(object sender, PaintEventArgs e)
        {
            global.objmain.PaintBackground(this, e);
        }
    }
}
