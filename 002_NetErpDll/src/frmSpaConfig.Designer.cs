namespace NetErpDll
{
    partial class frmSpaConfig
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.dtAppDate = new System.Windows.Forms.DateTimePicker();
            this.chkAutoDate = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSlipNo = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtSBillNo = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtPBillNo = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtAppNo = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtCardNo = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cboSlipFormat = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cboBillFormat = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtSlot = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.dtStart = new System.Windows.Forms.DateTimePicker();
            this.label11 = new System.Windows.Forms.Label();
            this.dtEnd = new System.Windows.Forms.DateTimePicker();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(108, 17);
            this.label1.TabIndex = 15;
            this.label1.Text = "Application Date";
            // 
            // dtAppDate
            // 
            this.dtAppDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtAppDate.Location = new System.Drawing.Point(200, 12);
            this.dtAppDate.Name = "dtAppDate";
            this.dtAppDate.Size = new System.Drawing.Size(120, 25);
            this.dtAppDate.TabIndex = 1;
            // 
            // chkAutoDate
            // 
            this.chkAutoDate.AutoSize = true;
            this.chkAutoDate.BackColor = System.Drawing.Color.Transparent;
            this.chkAutoDate.Location = new System.Drawing.Point(200, 46);
            this.chkAutoDate.Name = "chkAutoDate";
            this.chkAutoDate.Size = new System.Drawing.Size(160, 21);
            this.chkAutoDate.TabIndex = 2;
            this.chkAutoDate.Text = "Auto Date (today)";
            this.chkAutoDate.UseVisualStyleBackColor = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(12, 79);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 17);
            this.label2.TabIndex = 16;
            this.label2.Text = "Service Slip No";
            // 
            // txtSlipNo
            // 
            this.txtSlipNo.Location = new System.Drawing.Point(200, 76);
            this.txtSlipNo.MaxLength = 20;
            this.txtSlipNo.Name = "txtSlipNo";
            this.txtSlipNo.Size = new System.Drawing.Size(150, 25);
            this.txtSlipNo.TabIndex = 3;
            this.txtSlipNo.Tag = "Service Slip No";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(12, 111);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(92, 17);
            this.label3.TabIndex = 17;
            this.label3.Text = "Service Bill No";
            // 
            // txtSBillNo
            // 
            this.txtSBillNo.Location = new System.Drawing.Point(200, 108);
            this.txtSBillNo.MaxLength = 20;
            this.txtSBillNo.Name = "txtSBillNo";
            this.txtSBillNo.Size = new System.Drawing.Size(150, 25);
            this.txtSBillNo.TabIndex = 4;
            this.txtSBillNo.Tag = "Service Bill No";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(12, 143);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(96, 17);
            this.label4.TabIndex = 18;
            this.label4.Text = "Product Bill No";
            // 
            // txtPBillNo
            // 
            this.txtPBillNo.Location = new System.Drawing.Point(200, 140);
            this.txtPBillNo.MaxLength = 20;
            this.txtPBillNo.Name = "txtPBillNo";
            this.txtPBillNo.Size = new System.Drawing.Size(150, 25);
            this.txtPBillNo.TabIndex = 5;
            this.txtPBillNo.Tag = "Product Bill No";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(12, 175);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 17);
            this.label5.TabIndex = 19;
            this.label5.Text = "Appointment No";
            // 
            // txtAppNo
            // 
            this.txtAppNo.Location = new System.Drawing.Point(200, 172);
            this.txtAppNo.MaxLength = 20;
            this.txtAppNo.Name = "txtAppNo";
            this.txtAppNo.Size = new System.Drawing.Size(150, 25);
            this.txtAppNo.TabIndex = 6;
            this.txtAppNo.Tag = "Appointment No";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(12, 207);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(102, 17);
            this.label6.TabIndex = 20;
            this.label6.Text = "Prepaid Card No";
            // 
            // txtCardNo
            // 
            this.txtCardNo.Location = new System.Drawing.Point(200, 204);
            this.txtCardNo.MaxLength = 20;
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.Size = new System.Drawing.Size(150, 25);
            this.txtCardNo.TabIndex = 7;
            this.txtCardNo.Tag = "Prepaid Card No";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(12, 239);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(72, 17);
            this.label7.TabIndex = 21;
            this.label7.Text = "Slip Format";
            // 
            // cboSlipFormat
            // 
            this.cboSlipFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSlipFormat.FormattingEnabled = true;
            this.cboSlipFormat.Items.AddRange(new object[] {
            "1",
            "2"});
            this.cboSlipFormat.Location = new System.Drawing.Point(200, 236);
            this.cboSlipFormat.Name = "cboSlipFormat";
            this.cboSlipFormat.Size = new System.Drawing.Size(60, 25);
            this.cboSlipFormat.TabIndex = 8;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(12, 271);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(170, 17);
            this.label8.TabIndex = 22;
            this.label8.Text = "Bill Format (1 Jumbo, 2 A5)";
            // 
            // cboBillFormat
            // 
            this.cboBillFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBillFormat.FormattingEnabled = true;
            this.cboBillFormat.Items.AddRange(new object[] {
            "1",
            "2"});
            this.cboBillFormat.Location = new System.Drawing.Point(200, 268);
            this.cboBillFormat.Name = "cboBillFormat";
            this.cboBillFormat.Size = new System.Drawing.Size(60, 25);
            this.cboBillFormat.TabIndex = 9;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(12, 303);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(138, 17);
            this.label9.TabIndex = 23;
            this.label9.Text = "Service Slot (Minutes)";
            // 
            // txtSlot
            // 
            this.txtSlot.Location = new System.Drawing.Point(200, 300);
            this.txtSlot.Name = "txtSlot";
            this.txtSlot.Size = new System.Drawing.Size(60, 25);
            this.txtSlot.TabIndex = 10;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(12, 335);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(66, 17);
            this.label10.TabIndex = 24;
            this.label10.Text = "Start Time";
            // 
            // dtStart
            // 
            this.dtStart.CustomFormat = "HH:mm";
            this.dtStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtStart.Location = new System.Drawing.Point(200, 332);
            this.dtStart.Name = "dtStart";
            this.dtStart.ShowUpDown = true;
            this.dtStart.Size = new System.Drawing.Size(80, 25);
            this.dtStart.TabIndex = 11;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(12, 367);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(60, 17);
            this.label11.TabIndex = 25;
            this.label11.Text = "End Time";
            // 
            // dtEnd
            // 
            this.dtEnd.CustomFormat = "HH:mm";
            this.dtEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtEnd.Location = new System.Drawing.Point(200, 364);
            this.dtEnd.Name = "dtEnd";
            this.dtEnd.ShowUpDown = true;
            this.dtEnd.Size = new System.Drawing.Size(80, 25);
            this.dtEnd.TabIndex = 12;
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Location = new System.Drawing.Point(182, 404);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(89, 32);
            this.btnSave.TabIndex = 13;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new System.Drawing.Point(271, 404);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(89, 32);
            this.btnClose.TabIndex = 14;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmSpaConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(372, 448);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.dtEnd);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.dtStart);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtSlot);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.cboBillFormat);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.cboSlipFormat);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtCardNo);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtAppNo);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtPBillNo);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtSBillNo);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtSlipNo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.chkAutoDate);
            this.Controls.Add(this.dtAppDate);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSpaConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Settings";
            this.Load += new System.EventHandler(this.frmSpaConfig_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmSpaConfig_Paint);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtAppDate;
        private System.Windows.Forms.CheckBox chkAutoDate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtSlipNo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtSBillNo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtPBillNo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtAppNo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtCardNo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cboSlipFormat;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cboBillFormat;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtSlot;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.DateTimePicker dtStart;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.DateTimePicker dtEnd;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
    }
}
