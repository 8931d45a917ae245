/*
 * Edits the food-billing print settings for this machine and saves them back to the database. On
 * load, the form fills its lists with format numbers and installed printers. It then reads
 * POS_Config, this machine's POS_Printer rows and FO_Config into the controls. OK rewrites this
 * machine's printer rows, then updates FO_Config and POS_Config from the controls and closes the
 * form. All queries run on the shared globalclass.conn connection, which must already be open,
 * since the code here never opens it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;

using System.Windows.Forms;
using System.Data.SqlClient;
using NetErpDll;

namespace Main
{
	public class FrmKotBillFoConfig : Form
	{
		private Label label1;

		private Label label2;

		private ComboBox cboKitchen;

		private ComboBox cboBill;

		private Button btnclose;

		private Button btnok;

		private Label label3;

		private ComboBox cboKitchenPrinter1;

		private ComboBox cboBillPrinter1;

		private Label label4;

		private Label label5;

		private TextBox txtkitlf;

		private TextBox txtbillLf;

		private Label label6;

		private TextBox txtFoodBill;

		private Label label7;

		private TextBox txtKOTNo;

		private Label label8;

		private GroupBox groupBox1;

		private RadioButton optHeadWise;

		private RadioButton optConsolidated;

		private ComboBox cboKitchenPrinter2;

		private Label label10;

		private ComboBox cboBillPrinter2;

		private Label label11;

		private Label label12;

		private RichTextBox billtop;

		private RichTextBox billbottom;

		private Label label13;

		private GroupBox groupBox2;

		private TextBox txtupiid;

		private TextBox txtMerchantName;

		private Label label14;

		private Label label15;

		private IContainer components = null;

		public FrmKotBillFoConfig()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Returns this machine's POS_Printer rows for one flag in a table named "tbl"; callers in
		/// this form pass "B" for bill printers or "K" for kitchen printers.
		/// </summary>
		private DataSet GetPrinterDataset(string flag)
		{
			SqlCommand sqlCommand = new SqlCommand("Select * from POS_Printer where MachineName=@MachineName and flag=@flag", globalclass.conn);
			sqlCommand.Parameters.AddWithValue("@MachineName", ErpDll.MachineName);
			sqlCommand.Parameters.AddWithValue("@flag", flag);
			DataSet dataset = new DataSet();
			new SqlDataAdapter(sqlCommand).Fill(dataset, "tbl");
			return dataset;
		}

		/// <summary>
		/// Runs once when the form loads, filling the choice lists before any saved values are
		/// applied. Setting a combo's Text to a saved value that is not in its list still shows
		/// that value.
		/// </summary>
		private void FrmKotBillFoConfig_Load(object sender, EventArgs e)
		{
			// Kitchen formats are offered as 1 to 14 and bill formats as 1 to 29, as plain
			// strings.
			for (int i = 1; i <= 14; i++)
			{
				cboKitchen.Items.Add(i.ToString());
			}
			for (int i = 1; i <= 29; i++)
			{
				cboBill.Items.Add(i.ToString());
			}
			foreach (string printer in PrinterSettings.InstalledPrinters)
			{
				cboKitchenPrinter1.Items.Add(printer);
				cboKitchenPrinter2.Items.Add(printer);
			}
			foreach (string printer in PrinterSettings.InstalledPrinters)
			{
				cboBillPrinter1.Items.Add(printer);
				cboBillPrinter2.Items.Add(printer);
			}
			// Each row overwrites the two text boxes, so with several POS_Config rows the last one
			// read is shown; with none, the boxes stay empty.
			DataSet posConfig = globalclass.GetDataset("Select Merchant_Name,UPI_ID from POS_Config", "tbl");
			foreach (DataRow posRow in posConfig.Tables[0].Rows)
			{
				txtMerchantName.Text = posRow["Merchant_Name"].ToString();
				txtupiid.Text = posRow["UPI_ID"].ToString();
			}
			DataSet billPrinters = GetPrinterDataset("B");
			foreach (DataRow billPrinter in billPrinters.Tables[0].Rows)
			{
				// The sn column picks the slot: sn "1" goes to the first combo and "2" to the
				// second, and any other value is ignored.
				if (billPrinter["sn"].ToString() == "1")
				{
					cboBillPrinter1.Text = billPrinter["Printer"].ToString();
				}
				if (billPrinter["sn"].ToString() == "2")
				{
					cboBillPrinter2.Text = billPrinter["Printer"].ToString();
				}
			}
			DataSet kitchenPrinters = GetPrinterDataset("K");
			foreach (DataRow kitchenPrinter in kitchenPrinters.Tables[0].Rows)
			{
				if (kitchenPrinter["sn"].ToString() == "1")
				{
					cboKitchenPrinter1.Text = kitchenPrinter["Printer"].ToString();
				}
				if (kitchenPrinter["sn"].ToString() == "2")
				{
					cboKitchenPrinter2.Text = kitchenPrinter["Printer"].ToString();
				}
			}
			DataSet foConfig = globalclass.GetDataset("Select * from FO_Config", "tbl");
			foreach (DataRow foRow in foConfig.Tables[0].Rows)
			{
				// An empty stored format leaves the combo blank, and OK then fills in its default.
				if (foRow["FKit_Format"].ToString() != "")
				{
					cboKitchen.Text = foRow["FKit_Format"].ToString();
				}
				if (foRow["FBill_Format"].ToString() != "")
				{
					cboBill.Text = foRow["FBill_Format"].ToString();
				}
				billtop.Text = foRow["Header"].ToString();
				billbottom.Text = foRow["Footer"].ToString();
				txtkitlf.Text = foRow["FKit_LF"].ToString();
				txtbillLf.Text = foRow["FBill_Lf"].ToString();
				txtKOTNo.Text = foRow["KOT_No"].ToString();
				txtFoodBill.Text = foRow["FBill_No"].ToString();
				// Any Food_Posting value other than "C", including empty or null, selects Head
				// Wise.
				if (foRow["Food_Posting"].ToString() == "C")
				{
					optConsolidated.Checked = true;
				}
				else
				{
					optHeadWise.Checked = true;
				}
			}
		}

		/// <summary>
		/// Saves every setting in a fixed order and closes only after the last statement succeeds;
		/// if any ExecuteNonQuery throws, Close is never reached and the statements already run
		/// stay applied.
		/// </summary>
		private void btnok_Click(object sender, EventArgs e)
		{
			// Blank formats default to "1" for kitchen and "3" for bill, so a format value is
			// always written.
			if (cboKitchen.Text == "")
			{
				cboKitchen.Text = "1";
			}
			if (cboBill.Text == "")
			{
				cboBill.Text = "3";
			}
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.Parameters.AddWithValue("@MachineName", ErpDll.MachineName);
			// @Printer is added with an empty value up front so each insert below can set it by
			// name, e.g. Parameters["@Printer"].Value = "Printer A".
			sqlCommand.Parameters.AddWithValue("@Printer", "");
			// Deleting both flags for this machine before inserting replaces the printer set as a
			// whole, so a cleared combo leaves no row behind.
			sqlCommand.CommandText = "delete from POS_Printer where MachineName=@MachineName and flag='B'";
			sqlCommand.Connection = globalclass.conn;
			sqlCommand.ExecuteNonQuery();
			sqlCommand.CommandText = "delete from POS_Printer where MachineName=@MachineName and flag='K'";
			sqlCommand.Connection = globalclass.conn;
			sqlCommand.ExecuteNonQuery();
			if (cboBillPrinter1.Text != "")
			{
				sqlCommand.CommandText = "Insert into POS_Printer(MachineName,flag,sn,Printer) values(@MachineName,'B','1',@Printer)";
				sqlCommand.Parameters["@Printer"].Value = cboBillPrinter1.Text;
				sqlCommand.Connection = globalclass.conn;
				sqlCommand.ExecuteNonQuery();
			}
			if (cboBillPrinter2.Text != "")
			{
				sqlCommand.CommandText = "Insert into POS_Printer(MachineName,flag,sn,Printer) values(@MachineName,'B','2',@Printer)";
				sqlCommand.Parameters["@Printer"].Value = cboBillPrinter2.Text;
				sqlCommand.Connection = globalclass.conn;
				sqlCommand.ExecuteNonQuery();
			}
			if (cboKitchenPrinter1.Text != "")
			{
				sqlCommand.CommandText = "Insert into POS_Printer(MachineName,flag,sn,Printer) values(@MachineName,'K','1',@Printer)";
				sqlCommand.Parameters["@Printer"].Value = cboKitchenPrinter1.Text;
				sqlCommand.Connection = globalclass.conn;
				sqlCommand.ExecuteNonQuery();
			}
			if (cboKitchenPrinter2.Text != "")
			{
				sqlCommand.CommandText = "Insert into POS_Printer(MachineName,flag,sn,Printer) values(@MachineName,'K','2',@Printer)";
				sqlCommand.Parameters["@Printer"].Value = cboKitchenPrinter2.Text;
				sqlCommand.Connection = globalclass.conn;
				sqlCommand.ExecuteNonQuery();
			}
			string foodPosting = optConsolidated.Checked ? "C" : "H";
			// Cleared so the earlier @MachineName and @Printer parameters are not sent with the
			// FO_Config update.
			sqlCommand.Parameters.Clear();
			// With no WHERE clause, this sets the same values on every FO_Config row.
			sqlCommand.CommandText = "update FO_Config set  header=@Header,Footer=@Footer,Food_Posting=@FoodPosting,FBill_No=@FBillNo,KOT_NO=@KotNo, FKit_LF=@FKitLf,FBill_LF=@FBillLf,FKit_Format=@FKitFormat,FBill_Format=@FBillFormat,FKit_Printer=@FKitPrinter,FBill_Printer=@FBillPrinter";
			sqlCommand.Parameters.AddWithValue("@Header", billtop.Text);
			sqlCommand.Parameters.AddWithValue("@Footer", billbottom.Text);
			sqlCommand.Parameters.AddWithValue("@FoodPosting", foodPosting);
			sqlCommand.Parameters.AddWithValue("@FBillNo", txtFoodBill.Text);
			sqlCommand.Parameters.AddWithValue("@KotNo", txtKOTNo.Text);
			sqlCommand.Parameters.AddWithValue("@FKitLf", txtkitlf.Text);
			sqlCommand.Parameters.AddWithValue("@FBillLf", txtbillLf.Text);
			sqlCommand.Parameters.AddWithValue("@FKitFormat", cboKitchen.Text);
			sqlCommand.Parameters.AddWithValue("@FBillFormat", cboBill.Text);
			// The first kitchen and bill printers are also copied into FO_Config's single printer
			// columns; the second printers live only in POS_Printer.
			sqlCommand.Parameters.AddWithValue("@FKitPrinter", cboKitchenPrinter1.Text);
			sqlCommand.Parameters.AddWithValue("@FBillPrinter", cboBillPrinter1.Text);
			sqlCommand.Connection = globalclass.conn;
			sqlCommand.ExecuteNonQuery();
			sqlCommand.Parameters.Clear();
			// This POS_Config update also has no WHERE clause, so every row gets the merchant name
			// and UPI ID.
			sqlCommand.CommandText = "Update POS_Config Set Merchant_Name=@MerchantName,UPI_ID=@UpiId";
			sqlCommand.Parameters.AddWithValue("@MerchantName", txtMerchantName.Text);
			sqlCommand.Parameters.AddWithValue("@UpiId", txtupiid.Text);
			sqlCommand.Connection = globalclass.conn;
			sqlCommand.ExecuteNonQuery();
			Close();
		}

		private void btnclose_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Disposes designer components only on an explicit dispose, not during finalization.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds and lays out the controls. Consolidated is checked by default, but the load
		/// handler overrides it whenever an FO_Config row exists.
		/// </summary>
		private void InitializeComponent()
		{
			label1 = new System.Windows.Forms.Label();
			label2 = new System.Windows.Forms.Label();
			cboKitchen = new System.Windows.Forms.ComboBox();
			cboBill = new System.Windows.Forms.ComboBox();
			btnclose = new System.Windows.Forms.Button();
			btnok = new System.Windows.Forms.Button();
			label3 = new System.Windows.Forms.Label();
			cboKitchenPrinter1 = new System.Windows.Forms.ComboBox();
			cboBillPrinter1 = new System.Windows.Forms.ComboBox();
			label4 = new System.Windows.Forms.Label();
			label5 = new System.Windows.Forms.Label();
			txtkitlf = new System.Windows.Forms.TextBox();
			txtbillLf = new System.Windows.Forms.TextBox();
			label6 = new System.Windows.Forms.Label();
			txtFoodBill = new System.Windows.Forms.TextBox();
			label7 = new System.Windows.Forms.Label();
			txtKOTNo = new System.Windows.Forms.TextBox();
			label8 = new System.Windows.Forms.Label();
			groupBox1 = new System.Windows.Forms.GroupBox();
			optHeadWise = new System.Windows.Forms.RadioButton();
			optConsolidated = new System.Windows.Forms.RadioButton();
			cboKitchenPrinter2 = new System.Windows.Forms.ComboBox();
			label10 = new System.Windows.Forms.Label();
			cboBillPrinter2 = new System.Windows.Forms.ComboBox();
			label11 = new System.Windows.Forms.Label();
			label12 = new System.Windows.Forms.Label();
			billtop = new System.Windows.Forms.RichTextBox();
			billbottom = new System.Windows.Forms.RichTextBox();
			label13 = new System.Windows.Forms.Label();
			groupBox2 = new System.Windows.Forms.GroupBox();
			txtupiid = new System.Windows.Forms.TextBox();
			txtMerchantName = new System.Windows.Forms.TextBox();
			label14 = new System.Windows.Forms.Label();
			label15 = new System.Windows.Forms.Label();
			groupBox1.SuspendLayout();
			groupBox2.SuspendLayout();
			SuspendLayout();
			label1.AutoSize = true;
			label1.Location = new System.Drawing.Point(15, 70);
			label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(95, 17);
			label1.TabIndex = 0;
			label1.Text = "Kitchen Format";
			label2.AutoSize = true;
			label2.Location = new System.Drawing.Point(15, 101);
			label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(69, 17);
			label2.TabIndex = 1;
			label2.Text = "Bill Format";
			cboKitchen.FormattingEnabled = true;
			cboKitchen.Location = new System.Drawing.Point(113, 70);
			cboKitchen.Name = "cboKitchen";
			cboKitchen.Size = new System.Drawing.Size(81, 25);
			cboKitchen.TabIndex = 2;
			cboBill.FormattingEnabled = true;
			cboBill.Location = new System.Drawing.Point(113, 101);
			cboBill.Name = "cboBill";
			cboBill.Size = new System.Drawing.Size(81, 25);
			cboBill.TabIndex = 3;
			btnclose.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			btnclose.Location = new System.Drawing.Point(836, 365);
			btnclose.Name = "btnclose";
			btnclose.Size = new System.Drawing.Size(81, 40);
			btnclose.TabIndex = 5;
			btnclose.Text = "Close";
			btnclose.UseVisualStyleBackColor = true;
			btnclose.Click += new System.EventHandler(btnclose_Click);
			btnok.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			btnok.Location = new System.Drawing.Point(752, 365);
			btnok.Name = "btnok";
			btnok.Size = new System.Drawing.Size(81, 40);
			btnok.TabIndex = 4;
			btnok.Text = "OK";
			btnok.UseVisualStyleBackColor = true;
			btnok.Click += new System.EventHandler(btnok_Click);
			label3.AutoSize = true;
			label3.Location = new System.Drawing.Point(286, 10);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(99, 17);
			label3.TabIndex = 6;
			label3.Text = "Kitchen Printer1";
			cboKitchenPrinter1.FormattingEnabled = true;
			cboKitchenPrinter1.Location = new System.Drawing.Point(386, 7);
			cboKitchenPrinter1.Name = "cboKitchenPrinter1";
			cboKitchenPrinter1.Size = new System.Drawing.Size(263, 25);
			cboKitchenPrinter1.TabIndex = 7;
			cboBillPrinter1.FormattingEnabled = true;
			cboBillPrinter1.Location = new System.Drawing.Point(386, 67);
			cboBillPrinter1.Name = "cboBillPrinter1";
			cboBillPrinter1.Size = new System.Drawing.Size(263, 25);
			cboBillPrinter1.TabIndex = 9;
			label4.AutoSize = true;
			label4.Location = new System.Drawing.Point(286, 69);
			label4.Name = "label4";
			label4.Size = new System.Drawing.Size(73, 17);
			label4.TabIndex = 8;
			label4.Text = "Bill Printer1";
			label5.AutoSize = true;
			label5.Location = new System.Drawing.Point(202, 7);
			label5.Name = "label5";
			label5.Size = new System.Drawing.Size(25, 17);
			label5.TabIndex = 10;
			label5.Text = "L/F";
			txtkitlf.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			txtkitlf.Location = new System.Drawing.Point(234, 7);
			txtkitlf.Name = "txtkitlf";
			txtkitlf.Size = new System.Drawing.Size(41, 25);
			txtkitlf.TabIndex = 11;
			txtbillLf.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			txtbillLf.Location = new System.Drawing.Point(234, 41);
			txtbillLf.Name = "txtbillLf";
			txtbillLf.Size = new System.Drawing.Size(41, 25);
			txtbillLf.TabIndex = 13;
			label6.AutoSize = true;
			label6.Location = new System.Drawing.Point(202, 41);
			label6.Name = "label6";
			label6.Size = new System.Drawing.Size(25, 17);
			label6.TabIndex = 12;
			label6.Text = "L/F";
			txtFoodBill.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			txtFoodBill.Location = new System.Drawing.Point(81, 39);
			txtFoodBill.MaxLength = 10;
			txtFoodBill.Name = "txtFoodBill";
			txtFoodBill.Size = new System.Drawing.Size(114, 25);
			txtFoodBill.TabIndex = 21;
			label7.AutoSize = true;
			label7.Location = new System.Drawing.Point(18, 43);
			label7.Name = "label7";
			label7.Size = new System.Drawing.Size(49, 17);
			label7.TabIndex = 20;
			label7.Text = "Bill No.";
			txtKOTNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			txtKOTNo.Location = new System.Drawing.Point(81, 9);
			txtKOTNo.MaxLength = 10;
			txtKOTNo.Name = "txtKOTNo";
			txtKOTNo.Size = new System.Drawing.Size(114, 25);
			txtKOTNo.TabIndex = 19;
			label8.AutoSize = true;
			label8.Location = new System.Drawing.Point(18, 13);
			label8.Name = "label8";
			label8.Size = new System.Drawing.Size(56, 17);
			label8.TabIndex = 18;
			label8.Text = "KOT No.";
			groupBox1.Controls.Add(optHeadWise);
			groupBox1.Controls.Add(optConsolidated);
			groupBox1.Location = new System.Drawing.Point(292, 129);
			groupBox1.Name = "groupBox1";
			groupBox1.Size = new System.Drawing.Size(357, 56);
			groupBox1.TabIndex = 24;
			groupBox1.TabStop = false;
			groupBox1.Text = "Food Data Posting";
			optHeadWise.AutoSize = true;
			optHeadWise.Location = new System.Drawing.Point(217, 23);
			optHeadWise.Name = "optHeadWise";
			optHeadWise.Size = new System.Drawing.Size(89, 21);
			optHeadWise.TabIndex = 1;
			optHeadWise.Text = "Head Wise";
			optHeadWise.UseVisualStyleBackColor = true;
			optConsolidated.AutoSize = true;
			optConsolidated.Checked = true;
			optConsolidated.Location = new System.Drawing.Point(20, 23);
			optConsolidated.Name = "optConsolidated";
			optConsolidated.Size = new System.Drawing.Size(103, 21);
			optConsolidated.TabIndex = 0;
			optConsolidated.TabStop = true;
			optConsolidated.Text = "Consolidated";
			optConsolidated.UseVisualStyleBackColor = true;
			cboKitchenPrinter2.FormattingEnabled = true;
			cboKitchenPrinter2.Location = new System.Drawing.Point(386, 36);
			cboKitchenPrinter2.Name = "cboKitchenPrinter2";
			cboKitchenPrinter2.Size = new System.Drawing.Size(263, 25);
			cboKitchenPrinter2.TabIndex = 25;
			label10.AutoSize = true;
			label10.Location = new System.Drawing.Point(286, 43);
			label10.Name = "label10";
			label10.Size = new System.Drawing.Size(99, 17);
			label10.TabIndex = 26;
			label10.Text = "Kitchen Printer2";
			cboBillPrinter2.FormattingEnabled = true;
			cboBillPrinter2.Location = new System.Drawing.Point(386, 98);
			cboBillPrinter2.Name = "cboBillPrinter2";
			cboBillPrinter2.Size = new System.Drawing.Size(263, 25);
			cboBillPrinter2.TabIndex = 28;
			label11.AutoSize = true;
			label11.Location = new System.Drawing.Point(286, 100);
			label11.Name = "label11";
			label11.Size = new System.Drawing.Size(73, 17);
			label11.TabIndex = 27;
			label11.Text = "Bill Printer2";
			label12.AutoSize = true;
			label12.Location = new System.Drawing.Point(782, 8);
			label12.Name = "label12";
			label12.Size = new System.Drawing.Size(50, 17);
			label12.TabIndex = 29;
			label12.Text = "Bill Top";
			billtop.Location = new System.Drawing.Point(655, 30);
			billtop.Name = "billtop";
			billtop.Size = new System.Drawing.Size(338, 96);
			billtop.TabIndex = 30;
			billtop.Text = "";
			billbottom.Location = new System.Drawing.Point(660, 154);
			billbottom.Name = "billbottom";
			billbottom.Size = new System.Drawing.Size(338, 96);
			billbottom.TabIndex = 32;
			billbottom.Text = "";
			label13.AutoSize = true;
			label13.Location = new System.Drawing.Point(787, 132);
			label13.Name = "label13";
			label13.Size = new System.Drawing.Size(70, 17);
			label13.TabIndex = 31;
			label13.Text = "Bill Bottom";
			groupBox2.Controls.Add(txtupiid);
			groupBox2.Controls.Add(txtMerchantName);
			groupBox2.Controls.Add(label14);
			groupBox2.Controls.Add(label15);
			groupBox2.Location = new System.Drawing.Point(660, 257);
			groupBox2.Name = "groupBox2";
			groupBox2.Size = new System.Drawing.Size(338, 88);
			groupBox2.TabIndex = 33;
			groupBox2.TabStop = false;
			groupBox2.Text = "UPI Config";
			txtupiid.Location = new System.Drawing.Point(110, 54);
			txtupiid.MaxLength = 50;
			txtupiid.Name = "txtupiid";
			txtupiid.Size = new System.Drawing.Size(222, 25);
			txtupiid.TabIndex = 7;
			txtMerchantName.Location = new System.Drawing.Point(110, 21);
			txtMerchantName.MaxLength = 50;
			txtMerchantName.Name = "txtMerchantName";
			txtMerchantName.Size = new System.Drawing.Size(222, 25);
			txtMerchantName.TabIndex = 6;
			label14.AutoSize = true;
			label14.BackColor = System.Drawing.Color.Transparent;
			label14.Location = new System.Drawing.Point(8, 62);
			label14.Name = "label14";
			label14.Size = new System.Drawing.Size(43, 17);
			label14.TabIndex = 5;
			label14.Text = "UPI ID";
			label15.AutoSize = true;
			label15.BackColor = System.Drawing.Color.Transparent;
			label15.Location = new System.Drawing.Point(8, 21);
			label15.Name = "label15";
			label15.Size = new System.Drawing.Size(102, 17);
			label15.TabIndex = 4;
			label15.Text = "Merchant Name";
			base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 17f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(1005, 419);
			base.Controls.Add(groupBox2);
			base.Controls.Add(billbottom);
			base.Controls.Add(label13);
			base.Controls.Add(billtop);
			base.Controls.Add(label12);
			base.Controls.Add(cboBillPrinter2);
			base.Controls.Add(label11);
			base.Controls.Add(label10);
			base.Controls.Add(cboKitchenPrinter2);
			base.Controls.Add(groupBox1);
			base.Controls.Add(txtFoodBill);
			base.Controls.Add(label7);
			base.Controls.Add(txtKOTNo);
			base.Controls.Add(label8);
			base.Controls.Add(txtbillLf);
			base.Controls.Add(label6);
			base.Controls.Add(txtkitlf);
			base.Controls.Add(label5);
			base.Controls.Add(cboBillPrinter1);
			base.Controls.Add(label4);
			base.Controls.Add(cboKitchenPrinter1);
			base.Controls.Add(label3);
			base.Controls.Add(btnclose);
			base.Controls.Add(btnok);
			base.Controls.Add(cboBill);
			base.Controls.Add(cboKitchen);
			base.Controls.Add(label2);
			base.Controls.Add(label1);
			base.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			base.Margin = new System.Windows.Forms.Padding(4);
			base.Name = "FrmKotBillFoConfig";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "Food Bill Config";
			base.Load += new System.EventHandler(FrmKotBillFoConfig_Load);
			groupBox1.ResumeLayout(false);
			groupBox1.PerformLayout();
			groupBox2.ResumeLayout(false);
			groupBox2.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
