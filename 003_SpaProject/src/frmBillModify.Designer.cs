using System.Drawing;
using System.Windows.Forms;

namespace SpaProject
{
    partial class frmBillModify
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBillModify));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cboServiceSlip = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.btnclientNew = new System.Windows.Forms.Button();
            this.txtClientName = new System.Windows.Forms.TextBox();
            this.btnClientHelp = new System.Windows.Forms.Button();
            this.txtClientID = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnRefHelp = new System.Windows.Forms.Button();
            this.txtRefNo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dt = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.optProduct = new System.Windows.Forms.RadioButton();
            this.optService = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtDiscAmt = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtDisper = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtRate = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtQty = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.btnbeutyhelp = new System.Windows.Forms.Button();
            this.cboTech = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btnitemhelp = new System.Windows.Forms.Button();
            this.cboItem = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.grd = new System.Windows.Forms.DataGridView();
            this.SN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ServiceProduct = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TherapistID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TherepistName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Rate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Disc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TAX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Delete = new System.Windows.Forms.DataGridViewButtonColumn();
            this.CGST = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SGST = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OTH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.txtGrandTotal = new System.Windows.Forms.TextBox();
            this.txtTaxes = new System.Windows.Forms.TextBox();
            this.txtDiscount = new System.Windows.Forms.TextBox();
            this.txtSubTotal = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.panelcardbalance = new System.Windows.Forms.Panel();
            this.txtCardBalance = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cbocardno = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.grdPayment = new System.Windows.Forms.DataGridView();
            this.PaymentID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PaymentMode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CardNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Del = new System.Windows.Forms.DataGridViewButtonColumn();
            this.btnPayAdd = new System.Windows.Forms.Button();
            this.txtpayamt = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cboPaymentMode = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.panelcard = new System.Windows.Forms.Panel();
            this.txtCardNo = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.btnCardDiscount = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.panelcardbalance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPayment)).BeginInit();
            this.panelcard.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.cboServiceSlip);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.btnclientNew);
            this.groupBox1.Controls.Add(this.txtClientName);
            this.groupBox1.Controls.Add(this.btnClientHelp);
            this.groupBox1.Controls.Add(this.txtClientID);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.btnRefHelp);
            this.groupBox1.Controls.Add(this.txtRefNo);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.dt);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.optProduct);
            this.groupBox1.Controls.Add(this.optService);
            this.groupBox1.Location = new System.Drawing.Point(14, -6);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox1.Size = new System.Drawing.Size(986, 70);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // cboServiceSlip
            // 
            this.cboServiceSlip.Enabled = false;
            this.cboServiceSlip.FormattingEnabled = true;
            this.cboServiceSlip.Location = new System.Drawing.Point(804, 13);
            this.cboServiceSlip.Name = "cboServiceSlip";
            this.cboServiceSlip.Size = new System.Drawing.Size(163, 25);
            this.cboServiceSlip.TabIndex = 13;
            this.cboServiceSlip.SelectedIndexChanged += new System.EventHandler(this.cboServiceSlip_SelectedIndexChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(747, 17);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(54, 17);
            this.label17.TabIndex = 12;
            this.label17.Text = "Slip No.";
            // 
            // btnclientNew
            // 
            this.btnclientNew.Image = ((System.Drawing.Image)(resources.GetObject("btnclientNew.Image")));
            this.btnclientNew.Location = new System.Drawing.Point(637, 41);
            this.btnclientNew.Name = "btnclientNew";
            this.btnclientNew.Size = new System.Drawing.Size(40, 28);
            this.btnclientNew.TabIndex = 11;
            this.btnclientNew.Text = "...";
            this.btnclientNew.UseVisualStyleBackColor = true;
            this.btnclientNew.Click += new System.EventHandler(this.btnclientNew_Click);
            // 
            // txtClientName
            // 
            this.txtClientName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtClientName.Location = new System.Drawing.Point(678, 42);
            this.txtClientName.MaxLength = 50;
            this.txtClientName.Name = "txtClientName";
            this.txtClientName.Size = new System.Drawing.Size(289, 25);
            this.txtClientName.TabIndex = 10;
            // 
            // btnClientHelp
            // 
            this.btnClientHelp.Location = new System.Drawing.Point(595, 41);
            this.btnClientHelp.Name = "btnClientHelp";
            this.btnClientHelp.Size = new System.Drawing.Size(40, 28);
            this.btnClientHelp.TabIndex = 9;
            this.btnClientHelp.Text = "...";
            this.btnClientHelp.UseVisualStyleBackColor = true;
            this.btnClientHelp.Click += new System.EventHandler(this.btnClientHelp_Click);
            // 
            // txtClientID
            // 
            this.txtClientID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtClientID.Location = new System.Drawing.Point(492, 42);
            this.txtClientID.Name = "txtClientID";
            this.txtClientID.Size = new System.Drawing.Size(100, 25);
            this.txtClientID.TabIndex = 8;
            this.txtClientID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtClientID_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(436, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 17);
            this.label3.TabIndex = 7;
            this.label3.Text = "Client ID";
            // 
            // btnRefHelp
            // 
            this.btnRefHelp.Location = new System.Drawing.Point(390, 41);
            this.btnRefHelp.Name = "btnRefHelp";
            this.btnRefHelp.Size = new System.Drawing.Size(35, 27);
            this.btnRefHelp.TabIndex = 6;
            this.btnRefHelp.Text = "...";
            this.btnRefHelp.UseVisualStyleBackColor = true;
            this.btnRefHelp.Click += new System.EventHandler(this.btnRefHelp_Click);
            // 
            // txtRefNo
            // 
            this.txtRefNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRefNo.Enabled = false;
            this.txtRefNo.Location = new System.Drawing.Point(246, 41);
            this.txtRefNo.Name = "txtRefNo";
            this.txtRefNo.Size = new System.Drawing.Size(142, 25);
            this.txtRefNo.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(184, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 17);
            this.label2.TabIndex = 4;
            this.label2.Text = "Ref. No.";
            // 
            // dt
            // 
            this.dt.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dt.Location = new System.Drawing.Point(50, 38);
            this.dt.Name = "dt";
            this.dt.Size = new System.Drawing.Size(108, 25);
            this.dt.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 17);
            this.label1.TabIndex = 2;
            this.label1.Text = "Date";
            // 
            // optProduct
            // 
            this.optProduct.AutoSize = true;
            this.optProduct.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optProduct.Location = new System.Drawing.Point(498, 14);
            this.optProduct.Margin = new System.Windows.Forms.Padding(4);
            this.optProduct.Name = "optProduct";
            this.optProduct.Size = new System.Drawing.Size(74, 21);
            this.optProduct.TabIndex = 1;
            this.optProduct.Text = "Product";
            this.optProduct.UseVisualStyleBackColor = true;
            this.optProduct.CheckedChanged += new System.EventHandler(this.optProduct_CheckedChanged);
            // 
            // optService
            // 
            this.optService.AutoSize = true;
            this.optService.Checked = true;
            this.optService.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optService.Location = new System.Drawing.Point(363, 14);
            this.optService.Margin = new System.Windows.Forms.Padding(4);
            this.optService.Name = "optService";
            this.optService.Size = new System.Drawing.Size(69, 21);
            this.optService.TabIndex = 0;
            this.optService.TabStop = true;
            this.optService.Text = "Service";
            this.optService.UseVisualStyleBackColor = true;
            this.optService.CheckedChanged += new System.EventHandler(this.optService_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.btnAdd);
            this.groupBox2.Controls.Add(this.txtAmount);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.txtDiscAmt);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.txtDisper);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.txtRate);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.txtQty);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.btnbeutyhelp);
            this.groupBox2.Controls.Add(this.cboTech);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.btnitemhelp);
            this.groupBox2.Controls.Add(this.cboItem);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Location = new System.Drawing.Point(13, 67);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox2.Size = new System.Drawing.Size(988, 68);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Item";
            this.groupBox2.Enter += new System.EventHandler(this.groupBox2_Enter);
            // 
            // btnAdd
            // 
            this.btnAdd.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Location = new System.Drawing.Point(922, 37);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(62, 28);
            this.btnAdd.TabIndex = 21;
            this.btnAdd.Text = "+ Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // txtAmount
            // 
            this.txtAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAmount.Location = new System.Drawing.Point(827, 37);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(88, 25);
            this.txtAmount.TabIndex = 20;
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(829, 13);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(86, 18);
            this.label10.TabIndex = 19;
            this.label10.Text = "Amount";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtDiscAmt
            // 
            this.txtDiscAmt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDiscAmt.Location = new System.Drawing.Point(753, 37);
            this.txtDiscAmt.Name = "txtDiscAmt";
            this.txtDiscAmt.Size = new System.Drawing.Size(68, 25);
            this.txtDiscAmt.TabIndex = 18;
            this.txtDiscAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(755, 13);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(66, 18);
            this.label9.TabIndex = 17;
            this.label9.Text = "Disc. Amt.";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtDisper
            // 
            this.txtDisper.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDisper.Location = new System.Drawing.Point(699, 37);
            this.txtDisper.Name = "txtDisper";
            this.txtDisper.Size = new System.Drawing.Size(50, 25);
            this.txtDisper.TabIndex = 16;
            this.txtDisper.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDisper.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDisper_KeyDown);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(701, 13);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(46, 18);
            this.label8.TabIndex = 15;
            this.label8.Text = "Disc%";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtRate
            // 
            this.txtRate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRate.Location = new System.Drawing.Point(625, 37);
            this.txtRate.Name = "txtRate";
            this.txtRate.Size = new System.Drawing.Size(69, 25);
            this.txtRate.TabIndex = 14;
            this.txtRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRate_KeyDown);
            this.txtRate.Leave += new System.EventHandler(this.txtRate_Leave);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(623, 13);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(73, 18);
            this.label7.TabIndex = 13;
            this.label7.Text = "Rate";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtQty
            // 
            this.txtQty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQty.Location = new System.Drawing.Point(578, 37);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(41, 25);
            this.txtQty.TabIndex = 12;
            this.txtQty.Text = "1";
            this.txtQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQty_KeyDown);
            this.txtQty.Leave += new System.EventHandler(this.txtQty_Leave);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(577, 13);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(37, 18);
            this.label6.TabIndex = 11;
            this.label6.Text = "Qty";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnbeutyhelp
            // 
            this.btnbeutyhelp.Location = new System.Drawing.Point(543, 35);
            this.btnbeutyhelp.Name = "btnbeutyhelp";
            this.btnbeutyhelp.Size = new System.Drawing.Size(34, 27);
            this.btnbeutyhelp.TabIndex = 10;
            this.btnbeutyhelp.Text = "...";
            this.btnbeutyhelp.UseVisualStyleBackColor = true;
            this.btnbeutyhelp.Click += new System.EventHandler(this.btnbeutyhelp_Click);
            // 
            // cboTech
            // 
            this.cboTech.FormattingEnabled = true;
            this.cboTech.Location = new System.Drawing.Point(376, 37);
            this.cboTech.Name = "cboTech";
            this.cboTech.Size = new System.Drawing.Size(165, 25);
            this.cboTech.TabIndex = 9;
            this.cboTech.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboTech_KeyDown);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(376, 13);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(163, 17);
            this.label5.TabIndex = 8;
            this.label5.Text = "Beautician";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnitemhelp
            // 
            this.btnitemhelp.Location = new System.Drawing.Point(340, 36);
            this.btnitemhelp.Name = "btnitemhelp";
            this.btnitemhelp.Size = new System.Drawing.Size(33, 27);
            this.btnitemhelp.TabIndex = 7;
            this.btnitemhelp.Text = "...";
            this.btnitemhelp.UseVisualStyleBackColor = true;
            this.btnitemhelp.Click += new System.EventHandler(this.btnitemhelp_Click);
            // 
            // cboItem
            // 
            this.cboItem.FormattingEnabled = true;
            this.cboItem.Location = new System.Drawing.Point(8, 37);
            this.cboItem.Name = "cboItem";
            this.cboItem.Size = new System.Drawing.Size(332, 25);
            this.cboItem.TabIndex = 1;
            this.cboItem.SelectedIndexChanged += new System.EventHandler(this.cboItem_SelectedIndexChanged);
            this.cboItem.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboItem_KeyDown);
            this.cboItem.Leave += new System.EventHandler(this.cboItem_Leave);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(11, 13);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(325, 20);
            this.label4.TabIndex = 0;
            this.label4.Text = "Name";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.grd);
            this.groupBox3.Location = new System.Drawing.Point(13, 136);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox3.Size = new System.Drawing.Size(989, 269);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            // 
            // grd
            // 
            this.grd.BackgroundColor = System.Drawing.Color.White;
            this.grd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SN,
            this.ID,
            this.ServiceProduct,
            this.TherapistID,
            this.TherepistName,
            this.Qty,
            this.Rate,
            this.Disc,
            this.Amount,
            this.TAX,
            this.Delete,
            this.CGST,
            this.SGST,
            this.OTH});
            this.grd.Location = new System.Drawing.Point(7, 22);
            this.grd.Margin = new System.Windows.Forms.Padding(4);
            this.grd.Name = "grd";
            this.grd.Size = new System.Drawing.Size(978, 240);
            this.grd.TabIndex = 0;
            this.grd.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grd_CellContentClick);
            this.grd.RowHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grd_RowHeaderMouseClick);
            // 
            // SN
            // 
            this.SN.HeaderText = "SNo.";
            this.SN.Name = "SN";
            this.SN.ReadOnly = true;
            this.SN.Width = 50;
            // 
            // ID
            // 
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // ServiceProduct
            // 
            this.ServiceProduct.HeaderText = "Service / Product";
            this.ServiceProduct.Name = "ServiceProduct";
            this.ServiceProduct.ReadOnly = true;
            this.ServiceProduct.Width = 300;
            // 
            // TherapistID
            // 
            this.TherapistID.HeaderText = "Therepist ID";
            this.TherapistID.Name = "TherapistID";
            this.TherapistID.ReadOnly = true;
            this.TherapistID.Visible = false;
            // 
            // TherepistName
            // 
            this.TherepistName.HeaderText = "Beautician";
            this.TherepistName.Name = "TherepistName";
            this.TherepistName.ReadOnly = true;
            this.TherepistName.Width = 200;
            // 
            // Qty
            // 
            this.Qty.HeaderText = "Qty";
            this.Qty.Name = "Qty";
            this.Qty.ReadOnly = true;
            this.Qty.Width = 70;
            // 
            // Rate
            // 
            this.Rate.HeaderText = "Rate";
            this.Rate.Name = "Rate";
            this.Rate.ReadOnly = true;
            this.Rate.Width = 80;
            // 
            // Disc
            // 
            this.Disc.HeaderText = "Disc";
            this.Disc.Name = "Disc";
            this.Disc.ReadOnly = true;
            this.Disc.Width = 70;
            // 
            // Amount
            // 
            this.Amount.HeaderText = "Amount";
            this.Amount.Name = "Amount";
            this.Amount.ReadOnly = true;
            this.Amount.Width = 90;
            // 
            // TAX
            // 
            this.TAX.HeaderText = "TAX";
            this.TAX.Name = "TAX";
            this.TAX.ReadOnly = true;
            this.TAX.Visible = false;
            this.TAX.Width = 80;
            // 
            // Delete
            // 
            this.Delete.HeaderText = "Delete";
            this.Delete.Name = "Delete";
            this.Delete.Width = 60;
            // 
            // CGST
            // 
            this.CGST.HeaderText = "CGST";
            this.CGST.Name = "CGST";
            this.CGST.ReadOnly = true;
            this.CGST.Visible = false;
            // 
            // SGST
            // 
            this.SGST.HeaderText = "SGST";
            this.SGST.Name = "SGST";
            this.SGST.ReadOnly = true;
            this.SGST.Visible = false;
            // 
            // OTH
            // 
            this.OTH.HeaderText = "OTH";
            this.OTH.Name = "OTH";
            this.OTH.ReadOnly = true;
            this.OTH.Visible = false;
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.Transparent;
            this.groupBox4.Controls.Add(this.txtGrandTotal);
            this.groupBox4.Controls.Add(this.txtTaxes);
            this.groupBox4.Controls.Add(this.txtDiscount);
            this.groupBox4.Controls.Add(this.txtSubTotal);
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Location = new System.Drawing.Point(815, 457);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(188, 141);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            // 
            // txtGrandTotal
            // 
            this.txtGrandTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGrandTotal.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGrandTotal.Location = new System.Drawing.Point(87, 107);
            this.txtGrandTotal.Name = "txtGrandTotal";
            this.txtGrandTotal.ReadOnly = true;
            this.txtGrandTotal.Size = new System.Drawing.Size(95, 25);
            this.txtGrandTotal.TabIndex = 7;
            this.txtGrandTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTaxes
            // 
            this.txtTaxes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTaxes.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTaxes.Location = new System.Drawing.Point(87, 77);
            this.txtTaxes.Name = "txtTaxes";
            this.txtTaxes.ReadOnly = true;
            this.txtTaxes.Size = new System.Drawing.Size(95, 25);
            this.txtTaxes.TabIndex = 6;
            this.txtTaxes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtDiscount
            // 
            this.txtDiscount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDiscount.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDiscount.Location = new System.Drawing.Point(87, 47);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.ReadOnly = true;
            this.txtDiscount.Size = new System.Drawing.Size(95, 25);
            this.txtDiscount.TabIndex = 5;
            this.txtDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSubTotal
            // 
            this.txtSubTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSubTotal.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSubTotal.Location = new System.Drawing.Point(87, 17);
            this.txtSubTotal.Name = "txtSubTotal";
            this.txtSubTotal.ReadOnly = true;
            this.txtSubTotal.Size = new System.Drawing.Size(95, 25);
            this.txtSubTotal.TabIndex = 4;
            this.txtSubTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(10, 111);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(78, 17);
            this.label14.TabIndex = 3;
            this.label14.Text = "Grand Total";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(10, 80);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(41, 17);
            this.label13.TabIndex = 2;
            this.label13.Text = "Taxes";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(10, 52);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(61, 17);
            this.label12.TabIndex = 1;
            this.label12.Text = "Discount";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(10, 19);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(64, 17);
            this.label11.TabIndex = 0;
            this.label11.Text = "Sub Total";
            // 
            // groupBox5
            // 
            this.groupBox5.BackColor = System.Drawing.Color.Transparent;
            this.groupBox5.Controls.Add(this.panelcardbalance);
            this.groupBox5.Controls.Add(this.grdPayment);
            this.groupBox5.Controls.Add(this.btnPayAdd);
            this.groupBox5.Controls.Add(this.txtpayamt);
            this.groupBox5.Controls.Add(this.label16);
            this.groupBox5.Controls.Add(this.cboPaymentMode);
            this.groupBox5.Controls.Add(this.label15);
            this.groupBox5.Location = new System.Drawing.Point(14, 402);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(512, 203);
            this.groupBox5.TabIndex = 4;
            this.groupBox5.TabStop = false;
            // 
            // panelcardbalance
            // 
            this.panelcardbalance.Controls.Add(this.txtCardBalance);
            this.panelcardbalance.Controls.Add(this.label20);
            this.panelcardbalance.Controls.Add(this.cbocardno);
            this.panelcardbalance.Controls.Add(this.label19);
            this.panelcardbalance.Location = new System.Drawing.Point(8, 44);
            this.panelcardbalance.Name = "panelcardbalance";
            this.panelcardbalance.Size = new System.Drawing.Size(417, 42);
            this.panelcardbalance.TabIndex = 6;
            this.panelcardbalance.Visible = false;
            // 
            // txtCardBalance
            // 
            this.txtCardBalance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCardBalance.Enabled = false;
            this.txtCardBalance.Location = new System.Drawing.Point(316, 11);
            this.txtCardBalance.Name = "txtCardBalance";
            this.txtCardBalance.ReadOnly = true;
            this.txtCardBalance.Size = new System.Drawing.Size(99, 25);
            this.txtCardBalance.TabIndex = 3;
            this.txtCardBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(258, 11);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(52, 17);
            this.label20.TabIndex = 2;
            this.label20.Text = "Balance";
            // 
            // cbocardno
            // 
            this.cbocardno.FormattingEnabled = true;
            this.cbocardno.Location = new System.Drawing.Point(77, 9);
            this.cbocardno.Name = "cbocardno";
            this.cbocardno.Size = new System.Drawing.Size(133, 25);
            this.cbocardno.TabIndex = 1;
            this.cbocardno.SelectedIndexChanged += new System.EventHandler(this.cbocardno_SelectedIndexChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(4, 9);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(61, 17);
            this.label19.TabIndex = 0;
            this.label19.Text = "Card No.";
            // 
            // grdPayment
            // 
            this.grdPayment.BackgroundColor = System.Drawing.Color.White;
            this.grdPayment.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdPayment.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PaymentID,
            this.PaymentMode,
            this.PAmount,
            this.CardNo,
            this.Del});
            this.grdPayment.GridColor = System.Drawing.Color.White;
            this.grdPayment.Location = new System.Drawing.Point(11, 90);
            this.grdPayment.Name = "grdPayment";
            this.grdPayment.Size = new System.Drawing.Size(494, 108);
            this.grdPayment.TabIndex = 5;
            this.grdPayment.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPayment_CellContentClick);
            // 
            // PaymentID
            // 
            this.PaymentID.HeaderText = "PaymentID";
            this.PaymentID.Name = "PaymentID";
            this.PaymentID.Visible = false;
            // 
            // PaymentMode
            // 
            this.PaymentMode.HeaderText = "Payment Mode";
            this.PaymentMode.Name = "PaymentMode";
            this.PaymentMode.Width = 200;
            // 
            // PAmount
            // 
            this.PAmount.HeaderText = "Amount";
            this.PAmount.Name = "PAmount";
            // 
            // CardNo
            // 
            this.CardNo.HeaderText = "Card No";
            this.CardNo.Name = "CardNo";
            this.CardNo.Width = 90;
            // 
            // Del
            // 
            this.Del.HeaderText = "Delete";
            this.Del.Name = "Del";
            this.Del.Width = 50;
            // 
            // btnPayAdd
            // 
            this.btnPayAdd.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPayAdd.Location = new System.Drawing.Point(429, 16);
            this.btnPayAdd.Name = "btnPayAdd";
            this.btnPayAdd.Size = new System.Drawing.Size(74, 30);
            this.btnPayAdd.TabIndex = 4;
            this.btnPayAdd.Text = "+ Add";
            this.btnPayAdd.UseVisualStyleBackColor = true;
            this.btnPayAdd.Click += new System.EventHandler(this.btnPayAdd_Click);
            // 
            // txtpayamt
            // 
            this.txtpayamt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtpayamt.Location = new System.Drawing.Point(324, 17);
            this.txtpayamt.Name = "txtpayamt";
            this.txtpayamt.Size = new System.Drawing.Size(100, 25);
            this.txtpayamt.TabIndex = 3;
            this.txtpayamt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtpayamt_KeyDown);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(268, 17);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 17);
            this.label16.TabIndex = 2;
            this.label16.Text = "Amount";
            // 
            // cboPaymentMode
            // 
            this.cboPaymentMode.FormattingEnabled = true;
            this.cboPaymentMode.Location = new System.Drawing.Point(107, 15);
            this.cboPaymentMode.Name = "cboPaymentMode";
            this.cboPaymentMode.Size = new System.Drawing.Size(155, 25);
            this.cboPaymentMode.TabIndex = 1;
            this.cboPaymentMode.SelectedIndexChanged += new System.EventHandler(this.cboPaymentMode_SelectedIndexChanged);
            this.cboPaymentMode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboPaymentMode_KeyDown);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(8, 17);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(96, 17);
            this.label15.TabIndex = 0;
            this.label15.Text = "Payment Mode";
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Location = new System.Drawing.Point(704, 465);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(108, 44);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClear
            // 
            this.btnClear.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClear.Location = new System.Drawing.Point(704, 510);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(108, 44);
            this.btnClear.TabIndex = 6;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new System.Drawing.Point(704, 556);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(108, 44);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // panelcard
            // 
            this.panelcard.BackColor = System.Drawing.Color.Transparent;
            this.panelcard.Controls.Add(this.txtCardNo);
            this.panelcard.Controls.Add(this.label18);
            this.panelcard.Location = new System.Drawing.Point(538, 412);
            this.panelcard.Name = "panelcard";
            this.panelcard.Size = new System.Drawing.Size(190, 37);
            this.panelcard.TabIndex = 8;
            this.panelcard.Visible = false;
            // 
            // txtCardNo
            // 
            this.txtCardNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCardNo.Location = new System.Drawing.Point(64, 7);
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.ReadOnly = true;
            this.txtCardNo.Size = new System.Drawing.Size(109, 25);
            this.txtCardNo.TabIndex = 1;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(5, 9);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(58, 17);
            this.label18.TabIndex = 0;
            this.label18.Text = "Card No";
            // 
            // btnCardDiscount
            // 
            this.btnCardDiscount.Location = new System.Drawing.Point(536, 564);
            this.btnCardDiscount.Name = "btnCardDiscount";
            this.btnCardDiscount.Size = new System.Drawing.Size(100, 36);
            this.btnCardDiscount.TabIndex = 9;
            this.btnCardDiscount.Text = "Card Discount";
            this.btnCardDiscount.UseVisualStyleBackColor = true;
            this.btnCardDiscount.Click += new System.EventHandler(this.btnCardDiscount_Click);
            // 
            // frmBillModify
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 612);
            this.Controls.Add(this.btnCardDiscount);
            this.Controls.Add(this.panelcard);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmBillModify";
            this.Text = "Bill Modify";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmBillModify_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmBillModify_Paint);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.panelcardbalance.ResumeLayout(false);
            this.panelcardbalance.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPayment)).EndInit();
            this.panelcard.ResumeLayout(false);
            this.panelcard.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
