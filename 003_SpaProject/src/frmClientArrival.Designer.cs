namespace SpaProject
{
    partial class frmClientArrival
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.lblAppNo = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblClient = new System.Windows.Forms.Label();
            this.grd = new System.Windows.Forms.DataGridView();
            this.btnArrived = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(20, 18);
            this.label1.Name = "label1";
            this.label1.Text = "App. No.";
            // 
            // lblAppNo
            // 
            this.lblAppNo.AutoSize = true;
            this.lblAppNo.BackColor = System.Drawing.Color.Transparent;
            this.lblAppNo.Location = new System.Drawing.Point(100, 18);
            this.lblAppNo.Name = "lblAppNo";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(20, 45);
            this.label2.Name = "label2";
            this.label2.Text = "Client";
            // 
            // lblClient
            // 
            this.lblClient.AutoSize = true;
            this.lblClient.BackColor = System.Drawing.Color.Transparent;
            this.lblClient.Location = new System.Drawing.Point(100, 45);
            this.lblClient.Name = "lblClient";
            // 
            // grd
            // 
            this.grd.AllowUserToAddRows = false;
            this.grd.ColumnCount = 4;
            this.grd.Columns[0].HeaderText = "Service";
            this.grd.Columns[0].Width = 180;
            this.grd.Columns[1].HeaderText = "Beautician";
            this.grd.Columns[1].Width = 150;
            this.grd.Columns[2].HeaderText = "Start";
            this.grd.Columns[2].Width = 60;
            this.grd.Columns[3].HeaderText = "Duration";
            this.grd.Columns[3].Width = 70;
            this.grd.Location = new System.Drawing.Point(20, 75);
            this.grd.Name = "grd";
            this.grd.ReadOnly = true;
            this.grd.RowHeadersVisible = false;
            this.grd.Size = new System.Drawing.Size(480, 180);
            this.grd.TabIndex = 0;
            // 
            // btnArrived
            // 
            this.btnArrived.Location = new System.Drawing.Point(344, 266);
            this.btnArrived.Name = "btnArrived";
            this.btnArrived.Size = new System.Drawing.Size(75, 32);
            this.btnArrived.TabIndex = 1;
            this.btnArrived.Text = "Arrived";
            this.btnArrived.Click += new System.EventHandler(this.btnArrived_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(425, 266);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 32);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmClientArrival
            // 
            this.ClientSize = new System.Drawing.Size(520, 315);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblAppNo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblClient);
            this.Controls.Add(this.grd);
            this.Controls.Add(this.btnArrived);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmClientArrival";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Client Arrival";
            this.Load += new System.EventHandler(this.frmClientArrival_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmClientArrival_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblAppNo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblClient;
        private System.Windows.Forms.DataGridView grd;
        private System.Windows.Forms.Button btnArrived;
        private System.Windows.Forms.Button btnClose;
    }
}
