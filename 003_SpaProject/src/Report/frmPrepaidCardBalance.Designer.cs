namespace SpaProject.Report
{
    partial class frmPrepaidCardBalance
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
            this.btnClose = new System.Windows.Forms.Button();
            this.btnShow = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.optcardno = new System.Windows.Forms.RadioButton();
            this.optclientname = new System.Windows.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new System.Drawing.Point(173, 306);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(97, 37);
            this.btnClose.TabIndex = 14;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnShow
            // 
            this.btnShow.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnShow.Location = new System.Drawing.Point(70, 306);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(97, 37);
            this.btnShow.TabIndex = 13;
            this.btnShow.Text = "Show";
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.optcardno);
            this.groupBox1.Controls.Add(this.optclientname);
            this.groupBox1.Location = new System.Drawing.Point(37, 52);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(272, 55);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Sorting";
            // 
            // optcardno
            // 
            this.optcardno.AutoSize = true;
            this.optcardno.Location = new System.Drawing.Point(161, 25);
            this.optcardno.Name = "optcardno";
            this.optcardno.Size = new System.Drawing.Size(79, 21);
            this.optcardno.TabIndex = 1;
            this.optcardno.Text = "Card No.";
            this.optcardno.UseVisualStyleBackColor = true;
            // 
            // optclientname
            // 
            this.optclientname.AutoSize = true;
            this.optclientname.Checked = true;
            this.optclientname.Location = new System.Drawing.Point(20, 24);
            this.optclientname.Name = "optclientname";
            this.optclientname.Size = new System.Drawing.Size(97, 21);
            this.optclientname.TabIndex = 0;
            this.optclientname.TabStop = true;
            this.optclientname.Text = "Client Name";
            this.optclientname.UseVisualStyleBackColor = true;
            // 
            // frmPrepaidCardBalance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(340, 352);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmPrepaidCardBalance";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Prepaid Card Balance";
            this.Load += new System.EventHandler(this.frmPrepaidCardBalance_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmPrepaidCardBalance_Paint);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnShow;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton optcardno;
        private System.Windows.Forms.RadioButton optclientname;
    }
}
