namespace Main
{
    partial class frmOtpAuthentication
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.chkActivate = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkRedeemLoyalty = new System.Windows.Forms.CheckBox();
            this.chkncBill = new System.Windows.Forms.CheckBox();
            this.chkdiscountotp = new System.Windows.Forms.CheckBox();
            this.chkscremovalmsg = new System.Windows.Forms.CheckBox();
            this.chkdiscountmsg = new System.Windows.Forms.CheckBox();
            this.chkbillvoidmsg = new System.Windows.Forms.CheckBox();
            this.chkbillmodifymsg = new System.Windows.Forms.CheckBox();
            this.chkbill = new System.Windows.Forms.CheckBox();
            this.txtBranch = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.chkundosett = new System.Windows.Forms.CheckBox();
            this.chkbillreprint = new System.Windows.Forms.CheckBox();
            this.chkbillcancel = new System.Windows.Forms.CheckBox();
            this.chkbillmodify = new System.Windows.Forms.CheckBox();
            this.txtMobile = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnok = new System.Windows.Forms.Button();
            this.btnclose = new System.Windows.Forms.Button();
            this.btnunlock = new System.Windows.Forms.Button();
            this.chkftpbackup = new System.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkActivate
            // 
            this.chkActivate.AutoSize = true;
            this.chkActivate.BackColor = System.Drawing.Color.Transparent;
            this.chkActivate.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkActivate.Location = new System.Drawing.Point(187, 12);
            this.chkActivate.Name = "chkActivate";
            this.chkActivate.Size = new System.Drawing.Size(72, 21);
            this.chkActivate.TabIndex = 0;
            this.chkActivate.Text = "Activate";
            this.chkActivate.UseVisualStyleBackColor = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chkRedeemLoyalty);
            this.panel1.Controls.Add(this.chkncBill);
            this.panel1.Controls.Add(this.chkdiscountotp);
            this.panel1.Controls.Add(this.chkscremovalmsg);
            this.panel1.Controls.Add(this.chkdiscountmsg);
            this.panel1.Controls.Add(this.chkbillvoidmsg);
            this.panel1.Controls.Add(this.chkbillmodifymsg);
            this.panel1.Controls.Add(this.chkbill);
            this.panel1.Controls.Add(this.txtBranch);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.chkundosett);
            this.panel1.Controls.Add(this.chkbillreprint);
            this.panel1.Controls.Add(this.chkbillcancel);
            this.panel1.Controls.Add(this.chkbillmodify);
            this.panel1.Controls.Add(this.txtMobile);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.Location = new System.Drawing.Point(20, 38);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(410, 364);
            this.panel1.TabIndex = 1;
            // 
            // chkRedeemLoyalty
            // 
            this.chkRedeemLoyalty.AutoSize = true;
            this.chkRedeemLoyalty.Location = new System.Drawing.Point(156, 303);
            this.chkRedeemLoyalty.Name = "chkRedeemLoyalty";
            this.chkRedeemLoyalty.Size = new System.Drawing.Size(119, 21);
            this.chkRedeemLoyalty.TabIndex = 15;
            this.chkRedeemLoyalty.Text = "Redeem Loyalty";
            this.chkRedeemLoyalty.UseVisualStyleBackColor = true;
            // 
            // chkncBill
            // 
            this.chkncBill.AutoSize = true;
            this.chkncBill.Location = new System.Drawing.Point(156, 281);
            this.chkncBill.Name = "chkncBill";
            this.chkncBill.Size = new System.Drawing.Size(122, 21);
            this.chkncBill.TabIndex = 14;
            this.chkncBill.Text = "NC Bill Message";
            this.chkncBill.UseVisualStyleBackColor = true;
            // 
            // chkdiscountotp
            // 
            this.chkdiscountotp.AutoSize = true;
            this.chkdiscountotp.Location = new System.Drawing.Point(156, 257);
            this.chkdiscountotp.Name = "chkdiscountotp";
            this.chkdiscountotp.Size = new System.Drawing.Size(104, 21);
            this.chkdiscountotp.TabIndex = 13;
            this.chkdiscountotp.Text = "Discount OTP";
            this.chkdiscountotp.UseVisualStyleBackColor = true;
            // 
            // chkscremovalmsg
            // 
            this.chkscremovalmsg.AutoSize = true;
            this.chkscremovalmsg.Location = new System.Drawing.Point(156, 235);
            this.chkscremovalmsg.Name = "chkscremovalmsg";
            this.chkscremovalmsg.Size = new System.Drawing.Size(225, 21);
            this.chkscremovalmsg.TabIndex = 12;
            this.chkscremovalmsg.Text = "Service Charge Removal Message";
            this.chkscremovalmsg.UseVisualStyleBackColor = true;
            // 
            // chkdiscountmsg
            // 
            this.chkdiscountmsg.AutoSize = true;
            this.chkdiscountmsg.Location = new System.Drawing.Point(156, 213);
            this.chkdiscountmsg.Name = "chkdiscountmsg";
            this.chkdiscountmsg.Size = new System.Drawing.Size(134, 21);
            this.chkdiscountmsg.TabIndex = 11;
            this.chkdiscountmsg.Text = "Discount Message";
            this.chkdiscountmsg.UseVisualStyleBackColor = true;
            // 
            // chkbillvoidmsg
            // 
            this.chkbillvoidmsg.AutoSize = true;
            this.chkbillvoidmsg.Location = new System.Drawing.Point(156, 191);
            this.chkbillvoidmsg.Name = "chkbillvoidmsg";
            this.chkbillvoidmsg.Size = new System.Drawing.Size(130, 21);
            this.chkbillvoidmsg.TabIndex = 10;
            this.chkbillvoidmsg.Text = "Bill Void Message";
            this.chkbillvoidmsg.UseVisualStyleBackColor = true;
            // 
            // chkbillmodifymsg
            // 
            this.chkbillmodifymsg.AutoSize = true;
            this.chkbillmodifymsg.Location = new System.Drawing.Point(156, 167);
            this.chkbillmodifymsg.Name = "chkbillmodifymsg";
            this.chkbillmodifymsg.Size = new System.Drawing.Size(145, 21);
            this.chkbillmodifymsg.TabIndex = 9;
            this.chkbillmodifymsg.Text = "Bill Modify Message";
            this.chkbillmodifymsg.UseVisualStyleBackColor = true;
            // 
            // chkbill
            // 
            this.chkbill.AutoSize = true;
            this.chkbill.Location = new System.Drawing.Point(156, 143);
            this.chkbill.Name = "chkbill";
            this.chkbill.Size = new System.Drawing.Size(129, 21);
            this.chkbill.TabIndex = 8;
            this.chkbill.Text = "Send Bill to Guest";
            this.chkbill.UseVisualStyleBackColor = true;
            // 
            // txtBranch
            // 
            this.txtBranch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBranch.Location = new System.Drawing.Point(110, 329);
            this.txtBranch.MaxLength = 50;
            this.txtBranch.Name = "txtBranch";
            this.txtBranch.Size = new System.Drawing.Size(277, 25);
            this.txtBranch.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(54, 332);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 16);
            this.label2.TabIndex = 6;
            this.label2.Text = "Branch";
            // 
            // chkundosett
            // 
            this.chkundosett.AutoSize = true;
            this.chkundosett.Location = new System.Drawing.Point(156, 119);
            this.chkundosett.Enabled = false;
            this.chkundosett.Name = "chkundosett";
            this.chkundosett.Size = new System.Drawing.Size(151, 21);
            this.chkundosett.TabIndex = 5;
            this.chkundosett.Text = "Undo Settlement OTP";
            this.chkundosett.UseVisualStyleBackColor = true;
            // 
            // chkbillreprint
            // 
            this.chkbillreprint.AutoSize = true;
            this.chkbillreprint.Location = new System.Drawing.Point(156, 95);
            this.chkbillreprint.Enabled = false;
            this.chkbillreprint.Name = "chkbillreprint";
            this.chkbillreprint.Size = new System.Drawing.Size(116, 21);
            this.chkbillreprint.TabIndex = 4;
            this.chkbillreprint.Text = "Bill Reprint OTP";
            this.chkbillreprint.UseVisualStyleBackColor = true;
            // 
            // chkbillcancel
            // 
            this.chkbillcancel.AutoSize = true;
            this.chkbillcancel.Location = new System.Drawing.Point(156, 71);
            this.chkbillcancel.Enabled = false;
            this.chkbillcancel.Name = "chkbillcancel";
            this.chkbillcancel.Size = new System.Drawing.Size(112, 21);
            this.chkbillcancel.TabIndex = 3;
            this.chkbillcancel.Text = "Bill Cancel OTP";
            this.chkbillcancel.UseVisualStyleBackColor = true;
            // 
            // chkbillmodify
            // 
            this.chkbillmodify.AutoSize = true;
            this.chkbillmodify.Location = new System.Drawing.Point(156, 45);
            this.chkbillmodify.Enabled = false;
            this.chkbillmodify.Name = "chkbillmodify";
            this.chkbillmodify.Size = new System.Drawing.Size(115, 21);
            this.chkbillmodify.TabIndex = 2;
            this.chkbillmodify.Text = "Bill Modify OTP";
            this.chkbillmodify.UseVisualStyleBackColor = true;
            // 
            // txtMobile
            // 
            this.txtMobile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMobile.Location = new System.Drawing.Point(116, 17);
            this.txtMobile.MaxLength = 50;
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(277, 25);
            this.txtMobile.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(57, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Mobile";
            // 
            // btnok
            // 
            this.btnok.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnok.Location = new System.Drawing.Point(136, 435);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(75, 32);
            this.btnok.TabIndex = 2;
            this.btnok.Text = "OK";
            this.btnok.UseVisualStyleBackColor = true;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // btnclose
            // 
            this.btnclose.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnclose.Location = new System.Drawing.Point(215, 435);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(75, 32);
            this.btnclose.TabIndex = 3;
            this.btnclose.Text = "Close";
            this.btnclose.UseVisualStyleBackColor = true;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // btnunlock
            // 
            this.btnunlock.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnunlock.Location = new System.Drawing.Point(57, 435);
            this.btnunlock.Name = "btnunlock";
            this.btnunlock.Size = new System.Drawing.Size(75, 32);
            this.btnunlock.TabIndex = 5;
            this.btnunlock.Text = "Unlock";
            this.btnunlock.UseVisualStyleBackColor = true;
            this.btnunlock.Click += new System.EventHandler(this.btnunlock_Click);
            // 
            // chkftpbackup
            // 
            this.chkftpbackup.AutoSize = true;
            this.chkftpbackup.BackColor = System.Drawing.Color.Transparent;
            this.chkftpbackup.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkftpbackup.Location = new System.Drawing.Point(153, 408);
            this.chkftpbackup.Name = "chkftpbackup";
            this.chkftpbackup.Size = new System.Drawing.Size(125, 21);
            this.chkftpbackup.TabIndex = 4;
            this.chkftpbackup.Text = "Backup on Cloud";
            this.chkftpbackup.UseVisualStyleBackColor = false;
            // 
            // frmOtpAuthentication
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 479);
            this.Controls.Add(this.chkftpbackup);
            this.Controls.Add(this.btnclose);
            this.Controls.Add(this.btnunlock);
            this.Controls.Add(this.btnok);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.chkActivate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmOtpAuthentication";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "WhatsApp Message";
            this.Load += new System.EventHandler(this.frmOtpAuthentication_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmOtpAuthentication_Paint);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.CheckBox chkActivate;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox chkbillcancel;
        private System.Windows.Forms.CheckBox chkbillmodify;
        private System.Windows.Forms.TextBox txtMobile;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnok;
        private System.Windows.Forms.Button btnclose;
        private System.Windows.Forms.Button btnunlock;
        private System.Windows.Forms.CheckBox chkundosett;
        private System.Windows.Forms.CheckBox chkbillreprint;
        private System.Windows.Forms.TextBox txtBranch;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chkbill;
        private System.Windows.Forms.CheckBox chkscremovalmsg;
        private System.Windows.Forms.CheckBox chkdiscountmsg;
        private System.Windows.Forms.CheckBox chkbillvoidmsg;
        private System.Windows.Forms.CheckBox chkbillmodifymsg;
        private System.Windows.Forms.CheckBox chkncBill;
        private System.Windows.Forms.CheckBox chkdiscountotp;
        private System.Windows.Forms.CheckBox chkftpbackup;
        private System.Windows.Forms.CheckBox chkRedeemLoyalty;
    }
}
