/*
 * Prints one spa bill. It reads the configured format, builds one DataTable row per bill item with
 * the guest and technician names looked up for each row, and collects the tax and payment rows for
 * the same bill and date. For format 1 these go into a Crystal report that is shown modally. Every
 * quoted SQL value is passed through SqlText first.
 */
using System;
using System.Data;
using CrystalDecisions.CrystalReports.Engine;

namespace SpaProject
{
    public class BillPrint
    {
        public void PrintBill(string BillNo, DateTime dt)
        {
            //first find bill format no whether it's 1 or 2
            //1-jumbo/ 2-A5 size
            int BillFormat = 1;
            // Amt ends up as the Total of the last joined row, or 0 when the bill has no rows, and
            // it feeds the gross formula.
            double Amt=0;
            DataSet ds = global.GetDataset("Select Bill_Format from Spa_Config", "tbl");
            // If the config table has several rows the last one wins, and with none BillFormat
            // stays 1.
            foreach (DataRow dr1 in ds.Tables[0].Rows)
            {
                BillFormat = Convert.ToInt32(dr1[0]);
            }

            //for jumbo size
            DataTable dtbl = new DataTable("General");
            dtbl.Columns.Add("Dt", typeof(System.DateTime));
            dtbl.Columns.Add("BillNo", typeof(string));
            dtbl.Columns.Add("ClientName", typeof(string));
            dtbl.Columns.Add("ItemName", typeof(string));
            dtbl.Columns.Add("Qty", typeof(double));
            dtbl.Columns.Add("Rate", typeof(double));
            dtbl.Columns.Add("Beautician", typeof(string));
            dtbl.Columns.Add("Discount", typeof(double));
            dtbl.Columns.Add("Time", typeof(DateTime));
            dtbl.Columns.Add("uid", typeof(string));
            dtbl.Columns.Add("Phone", typeof(string));

            // The date is embedded as a yyyy/MM/dd text literal, so rows must match both the bill
            // number and the day.
            DataSet ds1 = global.GetDataset("select * from SPA_BILL_MST a,Spa_Bill_Trn b,Spa_Product_Mst c where a.Bill_No=b.Bill_No and a.DT=b.DT and b.ID=c.ID and a.Bill_no='" + SqlText(BillNo) + "' and a.DT='" + dt.ToString("yyyy/MM/dd") + "'", "tbl");
            foreach (DataRow dr1 in ds1.Tables[0].Rows)
            {
                DataRow dr=dtbl.NewRow();
                dr["Dt"] = Convert.ToDateTime(dr1["DT"]);
                dr["BillNo"] = dr1["Bill_No"].ToString();

                // One guest query runs per item. The last match fills name and phone, and with no
                // match both stay DBNull.
                DataSet ds2 = global.GetDataset("SELECT GuestName,Phone from POS_Guest where ID='" + SqlText(dr1["Client_ID"].ToString()) + "'", "tbl");
                foreach (DataRow dr2 in ds2.Tables[0].Rows)
                {
                    dr["ClientName"] = dr2["GuestName"].ToString();
                    dr["Phone"] = dr2["Phone"].ToString();
                }

                dr["ItemName"] = dr1["Name"].ToString();
                dr["Qty"] = dr1["Qty"].ToString();
                dr["Rate"] = dr1["Rate"].ToString();
                dr["Discount"] = dr1["Disc"].ToString();
                dr["Beautician"] = findempName(dr1["Technician"].ToString());

                dr["Time"] = Convert.ToDateTime(dr1["Time"]);
                dr["uid"] = dr1["UserID"].ToString();
                Amt=Convert.ToDouble(dr1["Total"]);
                dtbl.Rows.Add(dr);

            }

            DataSet tax = global.GetDataset("Select b.TaxName,a.Tax from SPA_BILL_TAX a, POS_TAXCODE b where a.TAXID=b.ID and a.DT='" + dt.ToString("yyyy/MM/dd") + "' and a.Bill_No='" + SqlText(BillNo) + "'", "tbl");
            // Payments are summed per settlement description and card number. Both this query and
            // the tax query run whatever the format, but only format 1 uses them.
            DataSet Payment = global.GetDataset("Select sum(Amount) as amt,SETT_DESC,cardNo from SPA_REC_TRN a, POS_SETTLEMENT_MSt b where a.ID=b.ID and a.DT='" + dt.ToString("yyyy/MM/dd") + "' and a.Bill_No='" + SqlText(BillNo) + "' group by SETT_DESC,cardNo", "tbl");
            if (BillFormat == 1)
            {
                ReportDocument cr = new Report.SPA_Bill_Format1();
                
                cr.SetDataSource(dtbl);

                DataSet ds4 = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                // Subreport order matters here: index 0 gets the company header, 1 the payments
                // and 2 the taxes.
                cr.Subreports[0].SetDataSource(ds4.Tables[0]);
                cr.Subreports[1].SetDataSource(Payment.Tables[0]);
                cr.Subreports[2].SetDataSource(tax.Tables[0]);
                
                
                // The single quotes make the formula a string literal, so 1234.5 becomes
                // '1234.50'.
                cr.DataDefinition.FormulaFields["gross"].Text = "'" + Amt.ToString("0.00") + "'";

                global.objmain.showReportViewerModal(cr);
            }

        }

        /// <summary>
        /// Returns the name from the last employee row matching the user id, or an empty string
        /// when none match.
        /// </summary>
        private string findempName(string uid)
        {
            string name="";
            DataSet ds=global.GetDataset("Select Name from POS_Emp_Mst where Userid='"+SqlText(uid)+"'","tbl");
            foreach(DataRow dr in ds.Tables[0].Rows)
            {
                name=dr["Name"].ToString();
            }
            return name;
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside a quoted SQL literal, so a'b becomes
        /// a''b. Null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            if (value == null)
            {
                return "";
            }
            return value.Replace("'", "''");
        }
    }
}
