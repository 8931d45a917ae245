/*
 * Maintains the items in SPA_PRODUCT_MST through one form. On load it fits the form to the MDI
 * window, fills the category, tax and unit combos with ID as the value and nothing selected, then
 * lists the items in the grid. Clicking a row re-reads that item by ID, loads it into the controls
 * and keeps the ID in id. Save checks the fields in order, inserts when id is "" or updates that
 * row otherwise, then clears the form and reloads the grid.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SpaProject
{
    /// <summary>
    /// The items sold, SPA_PRODUCT_MST: services and products by their category's group, with the
    /// rate, the tax structure billing calculates with (TAXID), the duration appointments book in
    /// whole minutes, and the open-rate flag that lets billing change the rate. Saved items are
    /// active (Status 'A'), which is what billing and appointments list.
    /// </summary>
    public partial class frmProductMaster : Form
    {
        /// <summary>The ID of the item loaded from the grid; "" while a new one is entered.</summary>
        string id = "";

        public frmProductMaster()
        {
            InitializeComponent();
        }

        private void frmProductMaster_Load(object sender, EventArgs e)
        {
            global.ResizeAllMdi(this);
            global.objmain.ColorButton(this, btnClose);
            // Group_Name is fetched though not shown, because btnSave reads it from the selected
            // row to tell products from services.
            fillcombo(cboCategory, "Select ID,Name,Group_Name from SPA_CAT_MST order by Name", "Name");
            // Only tax structures and units with Status 'A' are offered.
            fillcombo(cboTax, "Select ID,TaxStruName from POS_TAXSTRU where Status='A'", "TaxStruName");
            fillcombo(cboUnit, "Select ID,UOM_DESC from POS_UOM_MST where Status='A'", "UOM_DESC");
            fillgrid();
        }

        void fillcombo(ComboBox cbo, string sql, string display)
        {
            cbo.DataSource = global.GetDataset(sql, "tbl").Tables[0];
            cbo.DisplayMember = display;
            // Every query passed in must select a column named ID, since it becomes the
            // SelectedValue that Save writes as CATID, TAXID or Unit.
            cbo.ValueMember = "ID";
            // Starting with no selection keeps SelectedValue null, which the required checks in
            // btnSave rely on.
            cbo.SelectedIndex = -1;
        }

        void fillgrid()
        {
            // The left joins keep items whose category or tax row is missing, showing blank names
            // there. The grid holds names rather than CATID, TAXID or Unit, so a click re-reads
            // the record.
            grd.DataSource = global.GetDataset("Select a.ID,a.Name,b.Name as Category,a.Rate,c.TaxStruName as Tax,a.Duration,a.Is_Open from SPA_PRODUCT_MST a left join SPA_CAT_MST b on a.CATID=b.ID left join POS_TAXSTRU c on a.TAXID=c.ID order by a.Name", "tbl").Tables[0];
        }

        private void grd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row.
            if (e.RowIndex < 0) return;
            id = grd.Rows[e.RowIndex].Cells["ID"].Value.ToString();
            using (SqlConnection cn = new SqlConnection(global.ConnString))
            {
                SqlDataAdapter adp = new SqlDataAdapter("Select * from SPA_PRODUCT_MST where ID=@id", cn);
                adp.SelectCommand.Parameters.AddWithValue("@id", id);
                DataTable tbl = new DataTable();
                adp.Fill(tbl);
                // If the ID matches no row, the controls keep what they showed before.
                foreach (DataRow r in tbl.Rows)
                {
                    txtName.Text = r["Name"].ToString();
                    cboCategory.SelectedValue = r["CATID"];
                    txtRate.Text = r["Rate"].ToString();
                    cboTax.SelectedValue = r["TAXID"];
                    txtDuration.Text = r["Duration"].ToString();
                    // A NULL Is_Open loads as unchecked.
                    chkOpen.Checked = r["Is_Open"] != DBNull.Value && Convert.ToBoolean(r["Is_Open"]);
                    // An item without a unit leaves the combo blank.
                    if (r["Unit"] == DBNull.Value) cboUnit.SelectedIndex = -1;
                    else cboUnit.SelectedValue = r["Unit"];
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The checks run in order and stop at the first failure, so only one message is shown
            // per Save.
            if (txtName.Text == "")
            {
                MessageBox.Show("Name Can't be Blank", "Name");
                return;
            }
            if (cboCategory.SelectedValue == null)
            {
                MessageBox.Show("Category Can't be Blank", "Category");
                return;
            }
            if (txtRate.Text == "")
            {
                MessageBox.Show("Rate Can't be Blank", "Rate");
                return;
            }
            double rate;
            // The parsed double, not the text, is what gets saved; zero and negative rates pass
            // this check.
            if (!double.TryParse(txtRate.Text, out rate))
            {
                MessageBox.Show("Rate must be a number", "Rate");
                return;
            }
            if (cboTax.SelectedValue == null)
            {
                MessageBox.Show("Tax Can't be Blank", "Tax");
                return;
            }
            // Appointments book services by their duration and add it to the start time as whole
            // minutes (Convert.ToInt32), so a service needs one and "45.5" is refused. Products
            // need none.
            int duration = 0;
            // Any group other than exactly "Product", including a category with no group, counts
            // as a service.
            bool service = ((DataRowView)cboCategory.SelectedItem)["Group_Name"].ToString() != "Product";
            if (txtDuration.Text == "" && service)
            {
                MessageBox.Show("Duration Can't be Blank", "Duration");
                return;
            }
            // A duration typed for a product is checked and saved too. "0" and "-5" are refused,
            // while "045" parses to 45 and is saved as "45".
            if (txtDuration.Text != "" && (!int.TryParse(txtDuration.Text, out duration) || duration <= 0))
            {
                MessageBox.Show("Duration must be in whole minutes", "Duration");
                return;
            }
            // The insert marks the item active with Status 'A'; the update leaves Status as it
            // was.
            string sql = id == "" ? "insert into SPA_PRODUCT_MST(Name,CATID,Unit,Rate,TAXID,Is_Open,Duration,Status) values(@name,@catid,@unit,@rate,@taxid,@isopen,@duration,'A')"
                                  : "update SPA_PRODUCT_MST set Name=@name,CATID=@catid,Unit=@unit,Rate=@rate,TAXID=@taxid,Is_Open=@isopen,Duration=@duration where ID=@id";
            using (SqlConnection cn = new SqlConnection(global.ConnString))
            {
                cn.Open();
                using (SqlCommand cmd = new SqlCommand(sql, cn))
                {
                    cmd.Parameters.AddWithValue("@name", txtName.Text);
                    cmd.Parameters.AddWithValue("@catid", cboCategory.SelectedValue);
                    // When no unit is chosen, Unit is stored as NULL.
                    cmd.Parameters.AddWithValue("@unit", cboUnit.SelectedValue ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@rate", rate);
                    cmd.Parameters.AddWithValue("@taxid", cboTax.SelectedValue);
                    cmd.Parameters.AddWithValue("@isopen", chkOpen.Checked);
                    // An empty duration, which is allowed only for products, is stored as NULL.
                    cmd.Parameters.AddWithValue("@duration", txtDuration.Text == "" ? (object)DBNull.Value : duration.ToString());
                    cmd.Parameters.AddWithValue("@id", id);
                    cmd.ExecuteNonQuery();
                }
            }
            // Clearing resets id to "", so the next Save adds a new item.
            btnClear_Click(this, new EventArgs());
            fillgrid();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            id = "";
            txtName.Text = "";
            cboCategory.SelectedIndex = -1;
            txtRate.Text = "";
            cboTax.SelectedIndex = -1;
            txtDuration.Text = "";
            chkOpen.Checked = false;
            cboUnit.SelectedIndex = -1;
            txtName.Focus();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmProductMaster_Paint(object sender, PaintEventArgs e)
        {
            global.objmain.PaintBackground(this, e);
        }
    }
}
