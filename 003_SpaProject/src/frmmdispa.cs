/*
 * Acts as the application's main MDI window: it sets up the app date, the company and user labels
 * and the gradient backgrounds at load time, then opens a screen for each menu item or toolbar
 * button. Screens open in one of two ways. Some are shown modally and disposed as soon as they
 * close. Others are attached as MDI children and stay open alongside each other. Tax,
 * payment-mode, unit and settings screens are reached through global.objmain instead of being
 * built here. Startup reads SPA_Config and fills global.AppDate, which the status bar and the
 * title then show.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
namespace SpaProject
{
    public partial class frmmdispa : Form
    {
        /// <summary>
        /// Counter for the titles of plain child windows; the post-increment gives the first one
        /// "Window 0", the next "Window 1", and so on.
        /// </summary>
        private int childFormNumber = 0;
        public frmmdispa()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens an empty MdiParent-bound form; setting MdiParent before Show keeps it inside the
        /// client area instead of opening it as a top-level window.
        /// </summary>
        private void ShowNewForm(object sender, EventArgs e)
        {
            // Create a new instance of the child form.
            Form childForm = new Form();
            // Make it a child of this MDI form before showing it.
            childForm.MdiParent = this;
            childForm.Text = "Window " + childFormNumber++;
            childForm.Show();
        }

        /// <summary>
        /// Starts in the user's documents folder; the filter lists text files first, so that is the
        /// default selection.
        /// </summary>
        private void OpenFile(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            openFileDialog.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
            
            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                string FileName = openFileDialog.FileName;
            }
        }

        private void SaveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            saveFileDialog.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*";

            if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                string FileName = saveFileDialog.FileName;
            }
        }

        /// <summary>
        /// Closes only this form, unlike the toolbar exit button, which calls Application.Exit.
        /// </summary>
        private void ExitToolsStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #region MinimizeWindow
        private void CascadeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.Cascade);
        }

        private void TileVerticalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileVertical);
        }

        private void TileHorizontalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileHorizontal);
        }

        private void ArrangeIconsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.ArrangeIcons);
        }

        /// <summary>
        /// MdiChildren returns a fresh array on each call, so closing forms inside the loop does
        /// not disturb the iteration.
        /// </summary>
        private void CloseAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (Form childForm in MdiChildren)
            {
                childForm.Close();
            }
        }
        #endregion

        /// <summary>
        /// Modal pattern: ShowDialog blocks until the screen closes. A form shown this way is
        /// hidden rather than disposed on close, so the explicit Dispose releases it.
        /// </summary>
        private void toolCategoryMaster_Click(object sender, EventArgs e)
        {
            FrmCategoryMaster a = new FrmCategoryMaster();
            a.ShowDialog();
            a.Dispose();
        }

        /// <summary>
        /// Application.Exit closes every open form, including MDI children, and ends the message
        /// loop.
        /// </summary>
        private void ExitToolStripButton_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// MDI-child pattern: the screen opens without blocking and is disposed when it closes.
        /// Each click creates a new instance, so repeated clicks open separate copies.
        /// </summary>
        private void toolProductMaster_Click(object sender, EventArgs e)
        {
            frmProductMaster a = new frmProductMaster();
            a.MdiParent = this;
            a.Show();
        }

        private void toolTaxmaster_Click(object sender, EventArgs e)
        {
            // These master screens are built and shown by global.objmain, so how they are
            // displayed is decided there, not here.
            global.objmain.ShowTaxCodeMaster();
        }

        private void toolTaxTemplateMaster_Click(object sender, EventArgs e)
        {
            global.objmain.ShowTaxStructureMaster("A");
        }

        private void toolPaymentMode_Click(object sender, EventArgs e)
        {
            global.objmain.showSettlementMaster();
        }

        private void toolunitmaster_Click(object sender, EventArgs e)
        {
            global.objmain.showUnitofMeasurement();
        }

        private void toolClientMaster_Click(object sender, EventArgs e)
        {
            frmGuestMaster a = new frmGuestMaster();
            a.ShowDialog();
            a.Dispose();
        }

        private void toolAppointment_Click(object sender, EventArgs e)
        {
            frmAppointment a = new frmAppointment();
            a.MdiParent = this;
            a.Show();
        }

        private void toolServiceSlip_Click(object sender, EventArgs e)
        {
            FrmServiceSlip a = new FrmServiceSlip();
            a.MdiParent = this;
            a.Show();
        }

        private void toolBilling_Click(object sender, EventArgs e)
        {
            frmBilling a = new frmBilling();
            a.MdiParent = this;
            a.Show();
        }

        private void toolSettings_Click(object sender, EventArgs e)
        {
            // Unlike the other objmain calls, this one passes this form in.
            global.objmain.ShowConfig(this);    
        }

        /// <summary>
        /// Paints the form's own background with a gradient; MdiClient_Paint covers the child area
        /// separately. The empty catch swallows any drawing exception, such as LinearGradientBrush
        /// rejecting a zero-size rectangle when the window is minimised, so painting never throws.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            try
            {
                // The 45-degree angle runs the blend diagonally, from dark red at the top-left
                // corner to black at the bottom-right.
                using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, Color.DarkRed,Color.Black, 45f))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch { }
        }

        /// <summary>
        /// Runs once when the form first loads. Every status label and the title depend on
        /// global.AppDate, so the date must be resolved before they are written.
        /// </summary>
        private void frmmdispa_Load(object sender, EventArgs e)
        {

            toolcompany.Text = global.objmain.getCompName();

            // IsMdiContainer creates an MdiClient control among this.Controls; hooking its Paint
            // event is the only way the child area gets its gradient.
            foreach (Control ctrl in this.Controls)
            {
                if (ctrl is MdiClient mdiClient)
                {
                    mdiClient.Paint += MdiClient_Paint;
                }
            }
            // Reports the form's size at load time to objmain. Later resizing is not passed on
            // from here.
            global.objmain.Set_Mdi_Height(Convert.ToDouble(this.Height));
            global.objmain.Set_Mdi_width(Convert.ToDouble(this.Width));
            global.objmain.Set_SubModule("A");
            // Every row is applied in turn, so if SPA_Config holds several rows, the last one
            // decides the date. With no rows, global.AppDate keeps whatever value it held before.
            DataSet a = global.GetDataset("Select App_Date,Auto_Date From SPA_Config", "tbl");
            foreach (DataRow r in a.Tables[0].Rows)
            {
                // With automatic dating, the system clock supplies the date, and the Days
                // Operation menu is hidden, which also removes Change Date from the menu.
                if (Convert.ToBoolean(r["Auto_Date"]) == true)
                {
                    global.AppDate = DateTime.Now;
                    toolDaysOperation.Visible = false;
                }
                else
                {
                    // A null App_Date becomes DBNull, whose ToString is an empty string, so the
                    // current AppDate is kept rather than failing to convert.
                    if (r["App_Date"].ToString() != "")
                        global.AppDate = Convert.ToDateTime(r["App_Date"]);
                }
            }
            // The status bar shows the month as two digits, while the title below uses the
            // abbreviated month name.
            toolStripAppDate.Text = "App Date: " + global.AppDate.ToString("dd/MM/yyyy");
            tooluserid.Text = "User: " + global.objmain.GetUID();
            // Appends to the designer's title text; the company name comes from objmain a second
            // time here.
            this.Text = this.Text + "(" + global.objmain.getCompName() + ")" +"   Application Date: "+ global.AppDate.ToString("dd/MMM/yyyy");
        }

        private void toolServiceSlipPrint_Click(object sender, EventArgs e)
        {
            FrmServiceSlipPrint a = new FrmServiceSlipPrint();
            a.ShowDialog();
            a.Dispose();
        }

        private void toolBillReprint_Click(object sender, EventArgs e)
        {
            frmBillReprint a = new frmBillReprint();
            a.ShowDialog();
            a.Dispose();
        }

        private void toolSaleReport_Click(object sender, EventArgs e)
        {
            Report.frmSaleReport a = new Report.frmSaleReport();
            a.ShowDialog();
            a.Dispose();
        }

        private void toolCollection_Click(object sender, EventArgs e)
        {
            Report.frmCollectionReport a = new Report.frmCollectionReport();
            a.ShowDialog();
            a.Dispose();
        }

        private void toolEmpSalary_Click(object sender, EventArgs e)
        {
            frmEmployeeSalary a = new frmEmployeeSalary();
            a.ShowDialog();
            a.Dispose();
        }

        private void toolRoaster_Click(object sender, EventArgs e)
        {
            frmEmployeeRoaster a = new frmEmployeeRoaster();
            a.ShowDialog(); 
            a.Dispose();
        }

        private void toolLeave_Click(object sender, EventArgs e)
        {
            frmEmployeeLeave a = new frmEmployeeLeave();
            a.ShowDialog();
            a.Dispose();
        }

        private void toolTaxCollection_Click(object sender, EventArgs e)
        {
            Report.frmTaxCollection a = new Report.frmTaxCollection();
            a.ShowDialog();
            a.Dispose();
        }

        private void toolServiceSale_Click(object sender, EventArgs e)
        {
            Report.frmEmployeeServiceSale a = new Report.frmEmployeeServiceSale();
            a.ShowDialog();
            a.Dispose();
        }

        private void toolEmployeeService_Click(object sender, EventArgs e)
        {
            FrmEmployeeServiceSetup a = new FrmEmployeeServiceSetup();
            a.ShowDialog(); 
            a.Dispose();
        }

        private void toolDiscountMaster_Click(object sender, EventArgs e)
        {
            frmDiscountMaster a = new frmDiscountMaster();
            a.ShowDialog();
            a.Dispose();
        }

        /// <summary>
        /// The chosen date is not re-read here, so the status bar and the title still show the date
        /// set at load.
        /// </summary>
        private void changeDateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmChangeDate f = new frmChangeDate();
            f.ShowDialog();
            f.Dispose();
        }

        /// <summary>
        /// The toolbar buttons repeat the Transaction menu handlers; each press opens another
        /// instance as an MDI child.
        /// </summary>
        private void Appointmenttool_Click(object sender, EventArgs e)
        {
            frmAppointment a = new frmAppointment();
            a.MdiParent = this;
            a.Show();
        }

        private void servicesliptool_Click(object sender, EventArgs e)
        {
            FrmServiceSlip a = new FrmServiceSlip();
            a.MdiParent = this;
            a.Show();
        }

        private void toolbillbtn_Click(object sender, EventArgs e)
        {
            frmBilling a = new frmBilling();
            a.MdiParent = this;
            a.Show();
        }

        /// <summary>
        /// Paints the MDI client area with a top-to-bottom gradient from goldenrod to dark red,
        /// separate from the form background painted in OnPaintBackground.
        /// </summary>
        private void MdiClient_Paint(object sender, PaintEventArgs e)
        {
            // Get the client rectangle of the MdiClient control
            Rectangle clientRect = ((MdiClient)sender).ClientRectangle;
            // An empty area, such as that of a minimised window, has nothing to paint.
            if (clientRect.Width == 0 || clientRect.Height == 0) return;

            // Apply the gradient to the background of the MdiClient area
            using (LinearGradientBrush brush = new LinearGradientBrush(clientRect, Color.Goldenrod, Color.DarkRed, LinearGradientMode.Vertical))
            {
                e.Graphics.FillRectangle(brush, clientRect);
            }
        }

        /// <summary>
        /// Bound to the form's Paint event in the designer; all background drawing is done in
        /// OnPaintBackground, so this handler draws nothing.
        /// </summary>
        private void frmmdispa_Paint(object sender, PaintEventArgs e)
        {

        }

        private void lblcompname_Paint(object sender, PaintEventArgs e)
        {

        }

        private void serviceSlipReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Report.frmServiceSlipReport a = new Report.frmServiceSlipReport();
            a.ShowDialog();
            a.Dispose();
        }

        private void prepaidCardBalanceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Report.frmPrepaidCardBalance a = new Report.frmPrepaidCardBalance();
            a.ShowDialog();
            a.Dispose();
        }

        private void mISReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Report.frmMISReport a = new Report.frmMISReport();
            a.ShowDialog();
            a.Dispose();
        }

        private void employeeSalaryReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Report.frmEmployeeSalaryReport a = new Report.frmEmployeeSalaryReport();
            a.ShowDialog();
            a.Dispose();
        }

        /// <summary>
        /// Bill modify and bill cancel open as MDI children, unlike the modal report screens around
        /// them, so they can stay open next to billing.
        /// </summary>
        private void billModifyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmBillModify a = new frmBillModify();
            a.MdiParent=this;
            a.Show();
        }

        private void billCancelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmBillCancel a = new frmBillCancel();
            a.MdiParent=this;
            a.Show();
        }

        /// <summary>
        /// Follows the same modal show-then-dispose pattern as the other reports.
        /// </summary>
        private void appointmentReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Report.frmAppointmentReport a = new Report.frmAppointmentReport();
            a.ShowDialog(); 
            a.Dispose();
        }
    }
}
