using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace NetErpDll
{
    public partial interface iErpDll
    {
        void ShowTaxCodeMaster();
        void ShowTaxStructureMaster(string module);
        void showSettlementMaster();
        void showUnitofMeasurement();
        void ShowConfig(Form owner);
        void PaintBackground(Form form, PaintEventArgs e);
        void ColorButton(Form form, Button close);
    }

    /// <summary>
    /// The master screens and the settings screen the menus open, and what those screens share:
    /// their look (which the spa's own new screens share too) and their database calls.
    /// </summary>
    public partial class ErpDll
    {
        /// <summary>Tax codes (POS_TAXCODE).</summary>
        public void ShowTaxCodeMaster()
        {
            using (frmTaxCodeMaster f = new frmTaxCodeMaster(this)) f.ShowDialog();
        }

        /// <summary>The tax structures of module and the tax codes each applies (POS_TAXSTRU, POS_TAXSTRUTRN).</summary>
        public void ShowTaxStructureMaster(string module)
        {
            using (frmTaxStructureMaster f = new frmTaxStructureMaster(this, module)) f.ShowDialog();
        }

        /// <summary>Payment modes (POS_SETTLEMENT_MST).</summary>
        public void showSettlementMaster()
        {
            using (frmSettlementMaster f = new frmSettlementMaster(this)) f.ShowDialog();
        }

        /// <summary>Units (POS_UOM_MST).</summary>
        public void showUnitofMeasurement()
        {
            using (frmUOMMaster f = new frmUOMMaster(this)) f.ShowDialog();
        }

        /// <summary>The settings of the sub-module set by Set_SubModule; only the spa ("A") has any (SPA_CONFIG).</summary>
        public void ShowConfig(Form owner)
        {
            if (subModule != "A") return;
            using (frmSpaConfig f = new frmSpaConfig(this)) f.ShowDialog(owner);
        }

        /// <summary>Fills the form's background with the form colours, top to bottom.</summary>
        public void PaintBackground(Form form, PaintEventArgs e)
        {
            // LinearGradientBrush throws on an empty rectangle, as when the form is minimised.
            try
            {
                using (LinearGradientBrush brush = new LinearGradientBrush(form.ClientRectangle, Get_FormBackColor1(), Get_FormBackColor2(), 90f))
                {
                    e.Graphics.FillRectangle(brush, form.ClientRectangle);
                }
            }
            catch
            {
            }
        }

        /// <summary>Gives the form's own buttons the button colours, and close a red gradient.</summary>
        public void ColorButton(Form form, Button close)
        {
            foreach (Control control in form.Controls)
            {
                Button button = control as Button;
                if (button == null) continue;
                Bitmap bmp = new Bitmap(button.Width, button.Height);
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    Rectangle rect = new Rectangle(0, 0, bmp.Width, bmp.Height);
                    using (LinearGradientBrush br = button == close ? new LinearGradientBrush(rect, Color.Red, Color.DarkRed, LinearGradientMode.Vertical)
                        : new LinearGradientBrush(rect, Get_btnbackcolor1(), Get_btnbackcolor2(), LinearGradientMode.Vertical))
                    {
                        g.FillRectangle(br, rect);
                    }
                }
                button.BackgroundImage = bmp;
                button.ForeColor = button == close ? Color.White : Get_btnForecolor();
            }
        }

        /// <summary>The rows of sql, whose values are the parameters prms.</summary>
        internal DataTable GetTable(string sql, params SqlParameter[] prms)
        {
            using (SqlConnection conn = new SqlConnection(ConnString))
            {
                SqlDataAdapter da = new SqlDataAdapter(sql, conn);
                da.SelectCommand.Parameters.AddRange(prms);
                DataTable dt = new DataTable();
                da.Fill(dt);
                return dt;
            }
        }

        internal void ExecuteSql(string sql, params SqlParameter[] prms)
        {
            using (SqlConnection conn = new SqlConnection(ConnString))
            {
                conn.Open();
                using (SqlCommand cmd = new SqlCommand(sql, conn))
                {
                    cmd.Parameters.AddRange(prms);
                    cmd.ExecuteNonQuery();
                }
            }
        }
    }
}
