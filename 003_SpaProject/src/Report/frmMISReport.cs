/*
 * Builds an MIS report of the bills dated within the two picked dates and shows it in a Crystal
 * Reports viewer. Show first loads the bill headers that qualify. For each bill it runs two
 * grouped queries: one totals item amounts by category and one totals receipts by settlement type,
 * and the results are flattened into an in-memory ledger table. Both radio options fill the same
 * table shape and use the same report class; the beautician option also splits sales by employee
 * and puts that name in the header column. Load sets both dates to the application date and paints
 * the buttons before any click.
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
    public partial class frmMISReport : Form
    {
        public frmMISReport()
        {
            InitializeComponent();
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();

        }

        /// <summary>
        /// Fills the client area with a vertical gradient between the two configured form colours,
        /// then draws a 7-pixel outset border on all four edges.
        /// </summary>
        private void frmMISReport_Paint(object sender, PaintEventArgs e)
        {
            // If building or filling the gradient throws, the fill is skipped silently but the
            // border below is still drawn.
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
        /// <summary>
        /// Gives each Button that is a direct child of the form a gradient in the configured button
        /// colours and text colour, then gives the close button its own red gradient with white
        /// text.
        /// </summary>
        private void ColorButton()
        {
            // One bitmap, sized to the Show button, is built once and assigned to every button the
            // loop reaches.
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
                if(btn.Name!="btnclose")
                {
                    btn.BackgroundImage = bmp;
                    btn.ForeColor = global.objmain.Get_btnForecolor();
                }
                
            }


            // The close button's image is assigned after the loop, so it ends with this
            // red-to-dark-red gradient whatever the loop set on it.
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
        /// Both pickers start at the application's working date, so pressing Show straight away
        /// reports on that single day.
        /// </summary>
        private void frmMISReport_Load(object sender, EventArgs e)
        {
            dateTimePicker1.Value = global.AppDate;
            dateTimePicker2.Value = global.AppDate;
            ColorButton();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // Both branches build the same seven-column ledger table and feed the same report
            // class. They differ only in the sale query, the header value of sale rows and the
            // report title.
            if (optsalecollection.Checked==true)
            {
                System.Data.DataTable dt = new System.Data.DataTable("ledger");
                dt.Columns.Add("date", typeof(System.DateTime));
                dt.Columns.Add("refno", typeof(string));
                dt.Columns.Add("clientname", typeof(string));
                dt.Columns.Add("header", typeof(string));
                dt.Columns.Add("caption", typeof(string));
                dt.Columns.Add("amount", typeof(double));
                dt.Columns.Add("sn", typeof(int));
                // Dates are written as yyyy/MM/dd text and compared with >= and <=. Bills whose
                // Status is C are excluded.
                DataSet ds = global.GetDataset("Select * from SPA_BILL_MST where DT>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and DT<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and Status<>'C'", "tbl");
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                   
                        // For one bill, sums the line amounts per category group by joining bill
                        // lines to products and products to categories. Single quotes in the bill
                        // number are doubled so the value stays inside the SQL literal.
                        DataSet ds1 = global.GetDataset("Select sum(Amount) as Amt,c.Group_Name from SPA_Bill_Trn a,SPA_Product_Mst b,Spa_Cat_Mst c where a.ID=b.ID and b.CATID=c.ID and Bill_No='" + dr["Bill_No"].ToString().Replace("'", "''") + "' group by Group_Name", "tbl");
                        foreach (DataRow dr1 in ds1.Tables[0].Rows)
                        {
                            // Adds one sale row per category group. An sn of 1 marks it as a sale
                            // line, against 2 for receipt lines.
                            DataRow row = dt.NewRow();
                            row["date"] = Convert.ToDateTime(dr["dt"]);
                            row["refno"] = dr["Bill_No"].ToString();
                            // The client name is looked up again for every row added, so once per
                            // category group and once per settlement type of each bill.
                            row["clientname"] = global.findClientName(dr["Client_ID"].ToString());
                            row["header"] = "SALE";
                            row["caption"] = dr1["Group_Name"].ToString();
                            // Amt is stored as its string form; the double-typed amount column
                            // converts it back on assignment.
                            row["amount"] = dr1["Amt"].ToString();
                            row["sn"] = 1;
                            dt.Rows.Add(row);
                        }
                        // Sums the receipts recorded against the same bill per settlement
                        // description, giving one RECEIPT row each. A bill with no receipts adds
                        // no rows here.
                        DataSet ds2 = global.GetDataset("Select sum(Amount) as Amt,c.SETT_DESC from SPA_REC_Trn a,POS_SETTLEMENT_MST c where a.ID=c.ID  and Bill_No='" + dr["Bill_No"].ToString().Replace("'", "''") + "' group by SETT_DESC", "tbl");
                        foreach (DataRow dr1 in ds2.Tables[0].Rows)
                        {
                            DataRow row = dt.NewRow();
                            row["date"] = Convert.ToDateTime(dr["dt"]);
                            row["refno"] = dr["Bill_No"].ToString();
                            row["clientname"] = global.findClientName(dr["Client_ID"].ToString());
                            row["header"] = "RECEIPT";
                            row["caption"] = dr1["SETT_DESC"].ToString();
                            row["amount"] = dr1["Amt"].ToString();
                            row["sn"] = 2;
                            dt.Rows.Add(row);
                        }

                    }
                
                // The report gets the ledger rows as its main data, company name and address lines
                // for its first subreport, and a title formula.
                ReportDocument crdocument = new SPA_SALE_COLLECTION();
                crdocument.SetDataSource(dt);
                DataSet ds_com = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                crdocument.Subreports[0].SetDataSource(ds_com.Tables[0]);
                // The title is wrapped in single quotes so the report reads it as a string
                // literal. Dates are shown as dd/MM/yyyy here, though the query used yyyy/MM/dd.
                crdocument.DataDefinition.FormulaFields["header"].Text = "'Sale & Collection Report  From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";
                global.objmain.showReportViewer(crdocument);
            }
            else
            {
                System.Data.DataTable dt = new System.Data.DataTable("ledger");
                dt.Columns.Add("date", typeof(System.DateTime));
                dt.Columns.Add("refno", typeof(string));
                dt.Columns.Add("clientname", typeof(string));
                dt.Columns.Add("header", typeof(string));
                dt.Columns.Add("caption", typeof(string));
                dt.Columns.Add("amount", typeof(double));
                dt.Columns.Add("sn", typeof(int));
                // Same bill selection as the sale and collection branch.
                DataSet ds = global.GetDataset("Select * from SPA_BILL_MST where DT>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and DT<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and Status<>'C'", "tbl");
                foreach (DataRow dr in ds.Tables[0].Rows)
                {

                    // Also joins the employee table on each bill line's Technician field, so a
                    // bill's sale totals are split per category and per employee. Lines whose
                    // technician has no matching employee are left out of the sums by the join.
                    DataSet ds1 = global.GetDataset("Select sum(Amount) as Amt,c.Group_Name,d.Name as Employee from SPA_Bill_Trn a,SPA_Product_Mst b,Spa_Cat_Mst c,POS_EMP_MST d where a.Technician=d.userid and a.ID=b.ID and b.CATID=c.ID and Bill_No='" + dr["Bill_No"].ToString().Replace("'", "''") + "' group by Group_Name,d.Name", "tbl");
                    foreach (DataRow dr1 in ds1.Tables[0].Rows)
                    {
                        DataRow row = dt.NewRow();
                        row["date"] = Convert.ToDateTime(dr["dt"]);
                        row["refno"] = dr["Bill_No"].ToString();
                        row["clientname"] = global.findClientName(dr["Client_ID"].ToString());
                        // Sale rows carry the employee name in header instead of SALE; the row is
                        // otherwise built as in the other branch.
                        row["header"] = dr1["Employee"].ToString();
                        row["caption"] = dr1["Group_Name"].ToString();
                        row["amount"] = dr1["Amt"].ToString();
                        row["sn"] = 1;
                        dt.Rows.Add(row);
                    }
                    // Receipt rows are built exactly as in the other branch and are still headed
                    // RECEIPT.
                    DataSet ds2 = global.GetDataset("Select sum(Amount) as Amt,c.SETT_DESC from SPA_REC_Trn a,POS_SETTLEMENT_MST c where a.ID=c.ID  and Bill_No='" + dr["Bill_No"].ToString().Replace("'", "''") + "' group by SETT_DESC", "tbl");
                    foreach (DataRow dr1 in ds2.Tables[0].Rows)
                    {
                        DataRow row = dt.NewRow();
                        row["date"] = Convert.ToDateTime(dr["dt"]);
                        row["refno"] = dr["Bill_No"].ToString();
                        row["clientname"] = global.findClientName(dr["Client_ID"].ToString());
                        row["header"] = "RECEIPT";
                        row["caption"] = dr1["SETT_DESC"].ToString();
                        row["amount"] = dr1["Amt"].ToString();
                        row["sn"] = 2;
                        dt.Rows.Add(row);
                    }

                }

                // Uses the same report class and subreport source as above; only the title text
                // differs.
                ReportDocument crdocument = new SPA_SALE_COLLECTION();
                crdocument.SetDataSource(dt);
                DataSet ds_com = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                crdocument.Subreports[0].SetDataSource(ds_com.Tables[0]);
                crdocument.DataDefinition.FormulaFields["header"].Text = "'Beautician Wise Sale & Collection Report  From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " To " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";
                global.objmain.showReportViewer(crdocument);
            }
        }
    }
}
