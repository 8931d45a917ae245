/*
 * Shows a Crystal report of prepaid cards with a non-zero balance, each joined to its guest name.
 * Rows are ordered by guest name or by card number, depending on the radio option chosen. Load
 * paints the buttons. Show runs the query, binds company details to the first subreport and titles
 * the report with the application date.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace SpaProject.Report
{
    public partial class frmPrepaidCardBalance : Form
    {
        public frmPrepaidCardBalance()
        {
            InitializeComponent();
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Paints the same vertical gradient and 7-pixel outset border as the MIS report form. If
        /// the gradient fill throws, it is skipped and the border is still drawn.
        /// </summary>
        private void frmPrepaidCardBalance_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (var brush = new LinearGradientBrush(ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90f))
                {
                    e.Graphics.FillRectangle(brush, ClientRectangle);
                }
            }
            catch (Exception)
            {
            }
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDarkDark, 7, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 7, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 7, ButtonBorderStyle.Outset, SystemColors.ControlDarkDark, 7, ButtonBorderStyle.Outset);
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // Starts as an empty DataSet, so if neither option is checked the report is bound to
            // no rows.
            DataSet ds=new DataSet();
            if(optclientname.Checked==true)
            {
                 // Balance<>0 keeps negative balances as well as positive ones. Because of the
                 // join on Client_ID, only cards linked to an existing guest appear.
                 ds = global.GetDataset("Select Card_No,Balance,GuestName from SPA_CARD_MST a, POS_Guest b where a.Client_ID=b.ID and Balance<>0 order by b.GuestName", "tbl");
            }else if(optcardno.Checked==true)
                 ds = global.GetDataset("Select Card_No,Balance,GuestName from SPA_CARD_MST a, POS_Guest b where a.Client_ID=b.ID and Balance<>0 order by a.card_No", "tbl");

            // The whole DataSet is bound here, whereas the subreport below gets a single table.
            ReportDocument crdocument = new SPA_PREPAID_CARD_BALANCE();
            crdocument.SetDataSource(ds);
            DataSet ds_com = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
            crdocument.Subreports[0].SetDataSource(ds_com.Tables[0]);
            // The title shows the application's working date, not the clock date, wrapped in
            // single quotes as a report string literal.
            crdocument.DataDefinition.FormulaFields["hd"].Text = "'Prepaid Card Balance Report as on Date " + global.AppDate.ToString("dd/MM/yyyy") + "'";
            global.objmain.showReportViewer(crdocument);
        }
        /// <summary>
        /// Paints the buttons as on the MIS form: one shared gradient bitmap in the configured
        /// colours, then a red gradient with white text for the close button. The close button is
        /// set last, so its red gradient is what stays.
        /// </summary>
        private void ColorButton()
        {
            Bitmap bmp = new Bitmap(btnShow.Width, btnShow.Height);
            using (var grp = Graphics.FromImage(bmp))
            {
                var rect = new Rectangle(0, 0, bmp.Width, bmp.Height);
                using (var brush = new LinearGradientBrush(rect, global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), LinearGradientMode.Vertical))
                {
                    grp.FillRectangle(brush, rect);
                }
            }
            foreach (Control btn in this.Controls.OfType<Button>())
            {
                if (btn.Name != "btnclose")
                {
                    btn.BackgroundImage = bmp;
                    btn.ForeColor = global.objmain.Get_btnForecolor();
                }

            }


            Bitmap bmp1 = new Bitmap(btnClose.Width, btnClose.Height);
            using (var grp = Graphics.FromImage(bmp1))
            {
                var rect = new Rectangle(0, 0, bmp1.Width, bmp1.Height);
                using (var brush = new LinearGradientBrush(rect, Color.Red, Color.DarkRed, LinearGradientMode.Vertical))
                {
                    grp.FillRectangle(brush, rect);
                }
            }
            btnClose.BackgroundImage = bmp1;
            btnClose.ForeColor = System.Drawing.Color.White;
        }
        /// <summary>
        /// Buttons are coloured once, when the form loads, using bitmaps made at the buttons' sizes
        /// at that moment.
        /// </summary>
        private void frmPrepaidCardBalance_Load(object sender, EventArgs e)
        {
            ColorButton();
        }
    }
}
