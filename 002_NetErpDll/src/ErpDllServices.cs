using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;

namespace NetErpDll
{
    public partial interface iErpDll
    {
        string GetUID();
        string GetUserAdmin();
        string getCompName();
        void Set_SubModule(string subModule);
        void Set_Mdi_Height(double height);
        void Set_Mdi_width(double width);
        double Get_Mdi_Height();
        double Get_Mdi_width();
        Color Get_FormBackColor1();
        Color Get_FormBackColor2();
        Color Get_btnbackcolor1();
        Color Get_btnbackcolor2();
        Color Get_btnForecolor();
        string CalculateTax(string taxStruId, string amount, string discount, List<string> manualTaxes);
        double GetRoundOff(double amount);
        string Help_MultiColumn(string select, ArrayList fields, ArrayList labels, string title, int x, int y, ArrayList widths);
        string Help_TwoColumn(string table, string field1, string field2, string label1, string label2, string title, int x, int y, string condition);
        void showReportViewer(ReportDocument report);
        void showReportViewerModal(ReportDocument report);
    }

    /// <summary>
    /// The session, the look and the shared rules and dialogs the screens call.
    /// </summary>
    public partial class ErpDll
    {
        /// <summary>The user who logged in, shared by every ErpDll of the program.</summary>
        static string uid = "";
        string subModule = "";
        double mdiHeight;
        double mdiWidth;
        Color[] buttonColors;

        /// <summary>This workstation's name.</summary>
        public static string MachineName => Environment.MachineName;

        public void SetUID(string userId) => uid = userId;
        public string GetUID() => uid;

        /// <summary>The designation (POS_EMP_MST.DESG) of the user who logged in, which the screens compare with their admin names.</summary>
        public string GetUserAdmin() => Scalar("select DESG from POS_EMP_MST where USERID=@uid", new SqlParameter("@uid", uid));

        public string getCompName() => Scalar("select Comp_Name from POS_COMP");

        public void Set_SubModule(string subModule) => this.subModule = subModule;
        public void Set_Mdi_Height(double height) => mdiHeight = height;
        public void Set_Mdi_width(double width) => mdiWidth = width;
        public double Get_Mdi_Height() => mdiHeight;
        public double Get_Mdi_width() => mdiWidth;

        public Color Get_FormBackColor1() => Color.Goldenrod;
        public Color Get_FormBackColor2() => Color.DarkRed;
        public Color Get_btnbackcolor1() => ButtonColors()[0];
        public Color Get_btnbackcolor2() => ButtonColors()[1];
        public Color Get_btnForecolor() => ButtonColors()[2];

        /// <summary>POS_CONFIG's BTN_BACKCOLOR1, BTN_BACKCOLOR2 and BUTTON_FORECOLOR (ARGB values), read once; an empty one keeps its default.</summary>
        Color[] ButtonColors()
        {
            if (buttonColors != null) return buttonColors;
            buttonColors = new[] { Color.White, Color.Goldenrod, Color.Black };
            DataTable dt = GetTable("select BTN_BACKCOLOR1,BTN_BACKCOLOR2,BUTTON_FORECOLOR from POS_CONFIG");
            foreach (DataRow r in dt.Rows)
                for (int i = 0; i < 3; i++)
                    if (r[i] != DBNull.Value) buttonColors[i] = Color.FromArgb(Convert.ToInt32(r[i]));
            return buttonColors;
        }

        /// <summary>
        /// The taxes of one line under tax structure taxStruId: a record per structure line, in
        /// TaxSrNo order, of tax name, tax and taxable amount split by char 1, each ended by char
        /// 2. The taxable amount is TaxOn's sum: 'A' (or nothing) the amount less the discount,
        /// a digit n the tax of line n. CalcType 'A' charges Factor as an amount, otherwise Factor
        /// percent. A tax code marked IS_MANUAL applies only when manualTaxes names it.
        /// </summary>
        public string CalculateTax(string taxStruId, string amount, string discount, List<string> manualTaxes)
        {
            double net = Convert.ToDouble(amount) - Convert.ToDouble(discount);
            DataTable dt = GetTable("select b.TaxName,a.CalcType,a.Factor,a.TaxOn,b.IS_MANUAL,a.TaxSrNo from POS_TAXSTRUTRN a, POS_TAXCODE b where a.TaxCodeID=b.ID and b.Status='A' and a.TaxStruID=@id order by a.TaxSrNo", new SqlParameter("@id", taxStruId));
            Dictionary<string, double> taxes = new Dictionary<string, double>();
            StringBuilder records = new StringBuilder();
            foreach (DataRow r in dt.Rows)
            {
                if (r["IS_MANUAL"] != DBNull.Value && Convert.ToBoolean(r["IS_MANUAL"]) && (manualTaxes == null || !manualTaxes.Contains(r["TaxName"].ToString()))) continue;
                string on = r["TaxOn"].ToString().Trim();
                double taxable = on == "" ? net : 0;
                foreach (char c in on)
                    taxable += c == 'A' ? net : taxes.TryGetValue(c.ToString(), out double t) ? t : 0;
                double factor = Convert.ToDouble(r["Factor"]);
                double tax = Math.Round(r["CalcType"].ToString() == "A" ? factor : taxable * factor / 100, 2, MidpointRounding.AwayFromZero);
                taxes[r["TaxSrNo"].ToString()] = tax;
                records.Append(r["TaxName"]).Append(Convert.ToChar(1)).Append(tax.ToString("0.00")).Append(Convert.ToChar(1)).Append(taxable.ToString("0.00")).Append(Convert.ToChar(2));
            }
            return records.ToString();
        }

        /// <summary>
        /// Rounds to a multiple of POS_CONFIG's Round_DBL: Round_BY 'U' up, 'D' down, otherwise to
        /// the nearest. Without a Round_DBL only cents are kept.
        /// </summary>
        public double GetRoundOff(double amount)
        {
            DataTable dt = GetTable("select Round_BY,Round_DBL from POS_CONFIG");
            double result = amount;
            foreach (DataRow r in dt.Rows)
            {
                double unit = r["Round_DBL"] == DBNull.Value ? 0 : Convert.ToDouble(r["Round_DBL"]);
                if (unit <= 0) continue;
                double units = Math.Round(amount / unit, 6);
                string by = r["Round_BY"].ToString();
                units = by == "U" ? Math.Ceiling(units) : by == "D" ? Math.Floor(units) : Math.Round(units, MidpointRounding.AwayFromZero);
                result = units * unit;
            }
            return Math.Round(result, 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// A look-up of the rows of select, whose char 1 stands for the field list; returns the
        /// chosen row's first field, or "" when the dialog is closed without a choice.
        /// </summary>
        public string Help_MultiColumn(string select, ArrayList fields, ArrayList labels, string title, int x, int y, ArrayList widths)
        {
            string[] names = new string[fields.Count];
            fields.CopyTo(names);
            DataTable dt = GetTable(select.Replace(Convert.ToChar(1).ToString(), string.Join(",", names)));
            for (int i = 0; i < labels.Count && i < dt.Columns.Count; i++) dt.Columns[i].Caption = labels[i].ToString();
            using (HelpForm f = new HelpForm(this, dt, title, widths))
            {
                f.StartPosition = FormStartPosition.Manual;
                f.Location = new Point(x, y);
                return f.ShowDialog() == DialogResult.OK ? f.Choice : "";
            }
        }

        public string Help_TwoColumn(string table, string field1, string field2, string label1, string label2, string title, int x, int y, string condition)
        {
            string select = "select " + Convert.ToChar(1) + " from " + table + (condition == "" ? "" : " where " + condition);
            return Help_MultiColumn(select, new ArrayList { field1, field2 }, new ArrayList { label1, label2 }, title, x, y, new ArrayList { 200, 150 });
        }

        public void showReportViewer(ReportDocument report) => ReportForm(report).Show();

        public void showReportViewerModal(ReportDocument report)
        {
            using (Form f = ReportForm(report)) f.ShowDialog();
        }

        static Form ReportForm(ReportDocument report)
        {
            Form f = new Form { Text = "Report", Width = 820, Height = 600 };
            f.Controls.Add(new CrystalReportViewer { Dock = DockStyle.Fill, ReportSource = report });
            return f;
        }

        /// <summary>A reversible encoding of a stored setting (XOR with a fixed key, then Base64).</summary>
        public string Encrypt_Password(string text) => Convert.ToBase64String(Xor(Encoding.UTF8.GetBytes(text)));

        public string Decrypt_Password(string text) => Encoding.UTF8.GetString(Xor(Convert.FromBase64String(text)));

        static byte[] Xor(byte[] data)
        {
            byte[] key = Encoding.ASCII.GetBytes("NetErpDll");
            for (int i = 0; i < data.Length; i++) data[i] ^= key[i % key.Length];
            return data;
        }

        /// <summary>The last row's first field, or "".</summary>
        string Scalar(string sql, params SqlParameter[] prms)
        {
            DataTable dt = GetTable(sql, prms);
            return dt.Rows.Count == 0 ? "" : dt.Rows[dt.Rows.Count - 1][0].ToString();
        }
    }

    /// <summary>The look-up dialog: a grid of the rows; a double click or Enter chooses one.</summary>
    class HelpForm : Form
    {
        readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false };
        public string Choice = "";

        public HelpForm(ErpDll erp, DataTable rows, string title, ArrayList widths)
        {
            Text = title;
            Width = 620;
            Height = 420;
            BackColor = erp.Get_FormBackColor1();
            KeyPreview = true;
            grid.DataSource = rows;
            Controls.Add(grid);
            grid.DataBindingComplete += (s, e) =>
            {
                for (int i = 0; i < grid.Columns.Count; i++)
                {
                    grid.Columns[i].HeaderText = rows.Columns[i].Caption;
                    if (widths != null && i < widths.Count) grid.Columns[i].Width = Convert.ToInt32(widths[i]);
                }
            };
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Choose(e.RowIndex); };
            KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter && grid.CurrentRow != null) Choose(grid.CurrentRow.Index);
                else if (e.KeyCode == Keys.Escape) Close();
            };
        }

        void Choose(int row)
        {
            Choice = grid.Rows[row].Cells[0].Value.ToString();
            DialogResult = DialogResult.OK;
        }
    }
}
