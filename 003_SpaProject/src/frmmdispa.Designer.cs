using System.Drawing;
using System.Windows.Forms;

namespace SpaProject
{
    partial class frmmdispa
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmmdispa));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.toolAdmin = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.billModifyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.billCancelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolMaster = new System.Windows.Forms.ToolStripMenuItem();
            this.toolCategoryMaster = new System.Windows.Forms.ToolStripMenuItem();
            this.toolProductMaster = new System.Windows.Forms.ToolStripMenuItem();
            this.toolClientMaster = new System.Windows.Forms.ToolStripMenuItem();
            this.toolEmployeeService = new System.Windows.Forms.ToolStripMenuItem();
            this.toolDiscountMaster = new System.Windows.Forms.ToolStripMenuItem();
            this.toolMiscMaster = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTaxmaster = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTaxTemplateMaster = new System.Windows.Forms.ToolStripMenuItem();
            this.toolPaymentMode = new System.Windows.Forms.ToolStripMenuItem();
            this.toolunitmaster = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTransaction = new System.Windows.Forms.ToolStripMenuItem();
            this.toolAppointment = new System.Windows.Forms.ToolStripMenuItem();
            this.toolServiceSlip = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBilling = new System.Windows.Forms.ToolStripMenuItem();
            this.toolEmpSalary = new System.Windows.Forms.ToolStripMenuItem();
            this.toolRoaster = new System.Windows.Forms.ToolStripMenuItem();
            this.toolLeave = new System.Windows.Forms.ToolStripMenuItem();
            this.toolDaysOperation = new System.Windows.Forms.ToolStripMenuItem();
            this.changeDateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolView = new System.Windows.Forms.ToolStripMenuItem();
            this.toolReports = new System.Windows.Forms.ToolStripMenuItem();
            this.windowsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cascadeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tileVerticalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tileHorizontalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.arrangeIconsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolreprint = new System.Windows.Forms.ToolStripMenuItem();
            this.toolServiceSlipPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBillReprint = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSaleReport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolCollection = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTaxCollection = new System.Windows.Forms.ToolStripMenuItem();
            this.toolServiceSale = new System.Windows.Forms.ToolStripMenuItem();
            this.serviceSlipReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.prepaidCardBalanceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mISReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.employeeSalaryReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.appointmentReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.ExitToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.Appointmenttool = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.servicesliptool = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolbillbtn = new System.Windows.Forms.ToolStripButton();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripAppDate = new System.Windows.Forms.ToolStripStatusLabel();
            this.tooluserid = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolcompany = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.menuStrip.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolAdmin,
            this.toolMaster,
            this.toolTransaction,
            this.toolDaysOperation,
            this.toolView,
            this.toolReports,
            this.windowsMenu});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.MdiWindowListItem = this.windowsMenu;
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(1026, 24);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "MenuStrip";
            // 
            // toolAdmin
            // 
            this.toolAdmin.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolSettings,
            this.billModifyToolStripMenuItem,
            this.billCancelToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.toolAdmin.Name = "toolAdmin";
            this.toolAdmin.Size = new System.Drawing.Size(55, 20);
            this.toolAdmin.Text = "Admin";
            // 
            // toolSettings
            // 
            this.toolSettings.Name = "toolSettings";
            this.toolSettings.Size = new System.Drawing.Size(131, 22);
            this.toolSettings.Text = "Settings";
            this.toolSettings.Click += new System.EventHandler(this.toolSettings_Click);
            // 
            // billModifyToolStripMenuItem
            // 
            this.billModifyToolStripMenuItem.Name = "billModifyToolStripMenuItem";
            this.billModifyToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.billModifyToolStripMenuItem.Text = "Bill Modify";
            this.billModifyToolStripMenuItem.Click += new System.EventHandler(this.billModifyToolStripMenuItem_Click);
            // 
            // billCancelToolStripMenuItem
            // 
            this.billCancelToolStripMenuItem.Name = "billCancelToolStripMenuItem";
            this.billCancelToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.billCancelToolStripMenuItem.Text = "Bill Cancel";
            this.billCancelToolStripMenuItem.Click += new System.EventHandler(this.billCancelToolStripMenuItem_Click);
            // 
            // toolMaster
            // 
            this.toolMaster.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolCategoryMaster,
            this.toolProductMaster,
            this.toolClientMaster,
            this.toolEmployeeService,
            this.toolDiscountMaster,
            this.toolMiscMaster});
            this.toolMaster.Name = "toolMaster";
            this.toolMaster.Size = new System.Drawing.Size(55, 20);
            this.toolMaster.Text = "Master";
            // 
            // toolCategoryMaster
            // 
            this.toolCategoryMaster.Name = "toolCategoryMaster";
            this.toolCategoryMaster.Size = new System.Drawing.Size(205, 22);
            this.toolCategoryMaster.Text = "Category Master";
            this.toolCategoryMaster.Click += new System.EventHandler(this.toolCategoryMaster_Click);
            // 
            // toolProductMaster
            // 
            this.toolProductMaster.Name = "toolProductMaster";
            this.toolProductMaster.Size = new System.Drawing.Size(205, 22);
            this.toolProductMaster.Text = "Product/Service Master";
            this.toolProductMaster.Click += new System.EventHandler(this.toolProductMaster_Click);
            // 
            // toolClientMaster
            // 
            this.toolClientMaster.Name = "toolClientMaster";
            this.toolClientMaster.Size = new System.Drawing.Size(205, 22);
            this.toolClientMaster.Text = "Client Master";
            this.toolClientMaster.Click += new System.EventHandler(this.toolClientMaster_Click);
            // 
            // toolEmployeeService
            // 
            this.toolEmployeeService.Name = "toolEmployeeService";
            this.toolEmployeeService.Size = new System.Drawing.Size(205, 22);
            this.toolEmployeeService.Text = "Employee Service Config";
            this.toolEmployeeService.Click += new System.EventHandler(this.toolEmployeeService_Click);
            // 
            // toolDiscountMaster
            // 
            this.toolDiscountMaster.Name = "toolDiscountMaster";
            this.toolDiscountMaster.Size = new System.Drawing.Size(205, 22);
            this.toolDiscountMaster.Text = "Discount Card Master";
            this.toolDiscountMaster.Click += new System.EventHandler(this.toolDiscountMaster_Click);
            // 
            // toolMiscMaster
            // 
            this.toolMiscMaster.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolTaxmaster,
            this.toolTaxTemplateMaster,
            this.toolPaymentMode,
            this.toolunitmaster});
            this.toolMiscMaster.Name = "toolMiscMaster";
            this.toolMiscMaster.Size = new System.Drawing.Size(205, 22);
            this.toolMiscMaster.Text = "Misc. Master";
            // 
            // toolTaxmaster
            // 
            this.toolTaxmaster.Name = "toolTaxmaster";
            this.toolTaxmaster.Size = new System.Drawing.Size(194, 22);
            this.toolTaxmaster.Text = "Tax Master";
            this.toolTaxmaster.Click += new System.EventHandler(this.toolTaxmaster_Click);
            // 
            // toolTaxTemplateMaster
            // 
            this.toolTaxTemplateMaster.Name = "toolTaxTemplateMaster";
            this.toolTaxTemplateMaster.Size = new System.Drawing.Size(194, 22);
            this.toolTaxTemplateMaster.Text = "Tax Template Master";
            this.toolTaxTemplateMaster.Click += new System.EventHandler(this.toolTaxTemplateMaster_Click);
            // 
            // toolPaymentMode
            // 
            this.toolPaymentMode.Name = "toolPaymentMode";
            this.toolPaymentMode.Size = new System.Drawing.Size(194, 22);
            this.toolPaymentMode.Text = "Payment Mode Master";
            this.toolPaymentMode.Click += new System.EventHandler(this.toolPaymentMode_Click);
            // 
            // toolunitmaster
            // 
            this.toolunitmaster.Name = "toolunitmaster";
            this.toolunitmaster.Size = new System.Drawing.Size(194, 22);
            this.toolunitmaster.Text = "Unit Master";
            this.toolunitmaster.Click += new System.EventHandler(this.toolunitmaster_Click);
            // 
            // toolTransaction
            // 
            this.toolTransaction.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolAppointment,
            this.toolServiceSlip,
            this.toolBilling,
            this.toolEmpSalary,
            this.toolRoaster,
            this.toolLeave});
            this.toolTransaction.Name = "toolTransaction";
            this.toolTransaction.Size = new System.Drawing.Size(80, 20);
            this.toolTransaction.Text = "Transaction";
            // 
            // toolAppointment
            // 
            this.toolAppointment.Name = "toolAppointment";
            this.toolAppointment.Size = new System.Drawing.Size(168, 22);
            this.toolAppointment.Text = "Appointment";
            this.toolAppointment.Click += new System.EventHandler(this.toolAppointment_Click);
            // 
            // toolServiceSlip
            // 
            this.toolServiceSlip.Name = "toolServiceSlip";
            this.toolServiceSlip.Size = new System.Drawing.Size(168, 22);
            this.toolServiceSlip.Text = "Sevice Slip";
            this.toolServiceSlip.Click += new System.EventHandler(this.toolServiceSlip_Click);
            // 
            // toolBilling
            // 
            this.toolBilling.Name = "toolBilling";
            this.toolBilling.Size = new System.Drawing.Size(168, 22);
            this.toolBilling.Text = "Billing";
            this.toolBilling.Click += new System.EventHandler(this.toolBilling_Click);
            // 
            // toolEmpSalary
            // 
            this.toolEmpSalary.Name = "toolEmpSalary";
            this.toolEmpSalary.Size = new System.Drawing.Size(168, 22);
            this.toolEmpSalary.Text = "Employee Salary";
            this.toolEmpSalary.Click += new System.EventHandler(this.toolEmpSalary_Click);
            // 
            // toolRoaster
            // 
            this.toolRoaster.Name = "toolRoaster";
            this.toolRoaster.Size = new System.Drawing.Size(168, 22);
            this.toolRoaster.Text = "Employee Roaster";
            this.toolRoaster.Click += new System.EventHandler(this.toolRoaster_Click);
            // 
            // toolLeave
            // 
            this.toolLeave.Name = "toolLeave";
            this.toolLeave.Size = new System.Drawing.Size(168, 22);
            this.toolLeave.Text = "Employee Leave";
            this.toolLeave.Click += new System.EventHandler(this.toolLeave_Click);
            // 
            // toolDaysOperation
            // 
            this.toolDaysOperation.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.changeDateToolStripMenuItem});
            this.toolDaysOperation.Name = "toolDaysOperation";
            this.toolDaysOperation.Size = new System.Drawing.Size(100, 20);
            this.toolDaysOperation.Text = "Days Operation";
            // 
            // changeDateToolStripMenuItem
            // 
            this.changeDateToolStripMenuItem.Name = "changeDateToolStripMenuItem";
            this.changeDateToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.changeDateToolStripMenuItem.Text = "Change Date";
            this.changeDateToolStripMenuItem.Click += new System.EventHandler(this.changeDateToolStripMenuItem_Click);
            // 
            // toolView
            // 
            this.toolView.Name = "toolView";
            this.toolView.Size = new System.Drawing.Size(44, 20);
            this.toolView.Text = "View";
            // 
            // toolReports
            // 
            this.toolReports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolreprint,
            this.toolSaleReport,
            this.toolCollection,
            this.toolTaxCollection,
            this.toolServiceSale,
            this.serviceSlipReportToolStripMenuItem,
            this.prepaidCardBalanceToolStripMenuItem,
            this.mISReportToolStripMenuItem,
            this.employeeSalaryReportToolStripMenuItem,
            this.appointmentReportToolStripMenuItem});
            this.toolReports.Name = "toolReports";
            this.toolReports.Size = new System.Drawing.Size(59, 20);
            this.toolReports.Text = "Reports";
            // 
            // windowsMenu
            // 
            this.windowsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cascadeToolStripMenuItem,
            this.tileVerticalToolStripMenuItem,
            this.tileHorizontalToolStripMenuItem,
            this.arrangeIconsToolStripMenuItem,
            this.closeAllToolStripMenuItem});
            this.windowsMenu.Name = "windowsMenu";
            this.windowsMenu.Text = "&Window";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.ExitToolsStripMenuItem_Click);
            // 
            // cascadeToolStripMenuItem
            // 
            this.cascadeToolStripMenuItem.Name = "cascadeToolStripMenuItem";
            this.cascadeToolStripMenuItem.Text = "Cascade";
            this.cascadeToolStripMenuItem.Click += new System.EventHandler(this.CascadeToolStripMenuItem_Click);
            // 
            // tileVerticalToolStripMenuItem
            // 
            this.tileVerticalToolStripMenuItem.Name = "tileVerticalToolStripMenuItem";
            this.tileVerticalToolStripMenuItem.Text = "Tile Vertical";
            this.tileVerticalToolStripMenuItem.Click += new System.EventHandler(this.TileVerticalToolStripMenuItem_Click);
            // 
            // tileHorizontalToolStripMenuItem
            // 
            this.tileHorizontalToolStripMenuItem.Name = "tileHorizontalToolStripMenuItem";
            this.tileHorizontalToolStripMenuItem.Text = "Tile Horizontal";
            this.tileHorizontalToolStripMenuItem.Click += new System.EventHandler(this.TileHorizontalToolStripMenuItem_Click);
            // 
            // arrangeIconsToolStripMenuItem
            // 
            this.arrangeIconsToolStripMenuItem.Name = "arrangeIconsToolStripMenuItem";
            this.arrangeIconsToolStripMenuItem.Text = "Arrange Icons";
            this.arrangeIconsToolStripMenuItem.Click += new System.EventHandler(this.ArrangeIconsToolStripMenuItem_Click);
            // 
            // closeAllToolStripMenuItem
            // 
            this.closeAllToolStripMenuItem.Name = "closeAllToolStripMenuItem";
            this.closeAllToolStripMenuItem.Text = "Close All";
            this.closeAllToolStripMenuItem.Click += new System.EventHandler(this.CloseAllToolStripMenuItem_Click);
            // 
            // toolreprint
            // 
            this.toolreprint.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolServiceSlipPrint,
            this.toolBillReprint});
            this.toolreprint.Name = "toolreprint";
            this.toolreprint.Size = new System.Drawing.Size(218, 22);
            this.toolreprint.Text = "Reprint";
            // 
            // toolServiceSlipPrint
            // 
            this.toolServiceSlipPrint.Name = "toolServiceSlipPrint";
            this.toolServiceSlipPrint.Size = new System.Drawing.Size(133, 22);
            this.toolServiceSlipPrint.Text = "Service Slip";
            this.toolServiceSlipPrint.Click += new System.EventHandler(this.toolServiceSlipPrint_Click);
            // 
            // toolBillReprint
            // 
            this.toolBillReprint.Name = "toolBillReprint";
            this.toolBillReprint.Size = new System.Drawing.Size(133, 22);
            this.toolBillReprint.Text = "Bill";
            this.toolBillReprint.Click += new System.EventHandler(this.toolBillReprint_Click);
            // 
            // toolSaleReport
            // 
            this.toolSaleReport.Name = "toolSaleReport";
            this.toolSaleReport.Size = new System.Drawing.Size(218, 22);
            this.toolSaleReport.Text = "Sale Report";
            this.toolSaleReport.Click += new System.EventHandler(this.toolSaleReport_Click);
            // 
            // toolCollection
            // 
            this.toolCollection.Name = "toolCollection";
            this.toolCollection.Size = new System.Drawing.Size(218, 22);
            this.toolCollection.Text = "Collection Report";
            this.toolCollection.Click += new System.EventHandler(this.toolCollection_Click);
            // 
            // toolTaxCollection
            // 
            this.toolTaxCollection.Name = "toolTaxCollection";
            this.toolTaxCollection.Size = new System.Drawing.Size(218, 22);
            this.toolTaxCollection.Text = "Tax Collection Report";
            this.toolTaxCollection.Click += new System.EventHandler(this.toolTaxCollection_Click);
            // 
            // toolServiceSale
            // 
            this.toolServiceSale.Name = "toolServiceSale";
            this.toolServiceSale.Size = new System.Drawing.Size(218, 22);
            this.toolServiceSale.Text = "Employee Wise Service Sale";
            this.toolServiceSale.Click += new System.EventHandler(this.toolServiceSale_Click);
            // 
            // serviceSlipReportToolStripMenuItem
            // 
            this.serviceSlipReportToolStripMenuItem.Name = "serviceSlipReportToolStripMenuItem";
            this.serviceSlipReportToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.serviceSlipReportToolStripMenuItem.Text = "Service Slip Report";
            this.serviceSlipReportToolStripMenuItem.Click += new System.EventHandler(this.serviceSlipReportToolStripMenuItem_Click);
            // 
            // prepaidCardBalanceToolStripMenuItem
            // 
            this.prepaidCardBalanceToolStripMenuItem.Name = "prepaidCardBalanceToolStripMenuItem";
            this.prepaidCardBalanceToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.prepaidCardBalanceToolStripMenuItem.Text = "Prepaid Card Balance";
            this.prepaidCardBalanceToolStripMenuItem.Click += new System.EventHandler(this.prepaidCardBalanceToolStripMenuItem_Click);
            // 
            // mISReportToolStripMenuItem
            // 
            this.mISReportToolStripMenuItem.Name = "mISReportToolStripMenuItem";
            this.mISReportToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.mISReportToolStripMenuItem.Text = "MIS Report";
            this.mISReportToolStripMenuItem.Click += new System.EventHandler(this.mISReportToolStripMenuItem_Click);
            // 
            // employeeSalaryReportToolStripMenuItem
            // 
            this.employeeSalaryReportToolStripMenuItem.Name = "employeeSalaryReportToolStripMenuItem";
            this.employeeSalaryReportToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.employeeSalaryReportToolStripMenuItem.Text = "Employee Salary Report";
            this.employeeSalaryReportToolStripMenuItem.Click += new System.EventHandler(this.employeeSalaryReportToolStripMenuItem_Click);
            // 
            // appointmentReportToolStripMenuItem
            // 
            this.appointmentReportToolStripMenuItem.Name = "appointmentReportToolStripMenuItem";
            this.appointmentReportToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.appointmentReportToolStripMenuItem.Text = "Appointment Report";
            this.appointmentReportToolStripMenuItem.Click += new System.EventHandler(this.appointmentReportToolStripMenuItem_Click);
            // 
            // toolStrip
            // 
            this.toolStrip.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ExitToolStripButton,
            this.toolStripSeparator1,
            this.toolStripSeparator2,
            this.Appointmenttool,
            this.toolStripSeparator4,
            this.toolStripSeparator3,
            this.servicesliptool,
            this.toolStripSeparator5,
            this.toolStripSeparator6,
            this.toolbillbtn});
            this.toolStrip.Location = new System.Drawing.Point(0, 24);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(1026, 39);
            this.toolStrip.TabIndex = 1;
            this.toolStrip.Text = "ToolStrip";
            // 
            // ExitToolStripButton
            // 
            this.ExitToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ExitToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("ExitToolStripButton.Image")));
            this.ExitToolStripButton.ImageTransparentColor = System.Drawing.Color.Black;
            this.ExitToolStripButton.Name = "ExitToolStripButton";
            this.ExitToolStripButton.Size = new System.Drawing.Size(36, 36);
            this.ExitToolStripButton.Text = "Save";
            this.ExitToolStripButton.Click += new System.EventHandler(this.ExitToolStripButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // Appointmenttool
            // 
            this.Appointmenttool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Appointmenttool.Image = ((System.Drawing.Image)(resources.GetObject("Appointmenttool.Image")));
            this.Appointmenttool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Appointmenttool.Margin = new System.Windows.Forms.Padding(80, 1, 10, 2);
            this.Appointmenttool.Name = "Appointmenttool";
            this.Appointmenttool.Size = new System.Drawing.Size(36, 36);
            this.Appointmenttool.Text = "Appointment";
            this.Appointmenttool.Click += new System.EventHandler(this.Appointmenttool_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            // 
            // servicesliptool
            // 
            this.servicesliptool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.servicesliptool.Image = ((System.Drawing.Image)(resources.GetObject("servicesliptool.Image")));
            this.servicesliptool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.servicesliptool.Margin = new System.Windows.Forms.Padding(50, 1, 0, 2);
            this.servicesliptool.Name = "servicesliptool";
            this.servicesliptool.Size = new System.Drawing.Size(36, 36);
            this.servicesliptool.Text = "Service Slip";
            this.servicesliptool.Click += new System.EventHandler(this.servicesliptool_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 39);
            // 
            // toolbillbtn
            // 
            this.toolbillbtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolbillbtn.Image = ((System.Drawing.Image)(resources.GetObject("toolbillbtn.Image")));
            this.toolbillbtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbillbtn.Margin = new System.Windows.Forms.Padding(40, 1, 0, 2);
            this.toolbillbtn.Name = "toolbillbtn";
            this.toolbillbtn.Size = new System.Drawing.Size(36, 36);
            this.toolbillbtn.Text = "Billing";
            this.toolbillbtn.Click += new System.EventHandler(this.toolbillbtn_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripAppDate,
            this.tooluserid,
            this.toolcompany});
            this.statusStrip.Location = new System.Drawing.Point(0, 431);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1026, 22);
            this.statusStrip.TabIndex = 2;
            this.statusStrip.Text = "StatusStrip";
            // 
            // toolStripAppDate
            // 
            this.toolStripAppDate.AutoSize = false;
            this.toolStripAppDate.Name = "toolStripAppDate";
            this.toolStripAppDate.Size = new System.Drawing.Size(200, 17);
            this.toolStripAppDate.Text = "Status";
            // 
            // tooluserid
            // 
            this.tooluserid.AutoSize = false;
            this.tooluserid.Name = "tooluserid";
            this.tooluserid.Size = new System.Drawing.Size(200, 17);
            this.tooluserid.Text = "User Id";
            // 
            // toolcompany
            // 
            this.toolcompany.AutoSize = false;
            this.toolcompany.Name = "toolcompany";
            this.toolcompany.Size = new System.Drawing.Size(400, 17);
            this.toolcompany.Text = "company";
            // 
            // frmmdispa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1026, 453);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.menuStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip;
            this.Name = "frmmdispa";
            this.Text = "Health & SPA Management System";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmmdispa_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmmdispa_Paint);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MenuStrip menuStrip;
        private ToolStrip toolStrip;
        private StatusStrip statusStrip;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripStatusLabel toolStripAppDate;
        private ToolStripButton ExitToolStripButton;
        private ToolTip toolTip;
        private ToolStripMenuItem toolAdmin;
        private ToolStripMenuItem toolSettings;
        private ToolStripMenuItem toolMaster;
        private ToolStripMenuItem toolTransaction;
        private ToolStripMenuItem toolDaysOperation;
        private ToolStripMenuItem toolView;
        private ToolStripMenuItem toolReports;
        private ToolStripMenuItem toolCategoryMaster;
        private ToolStripMenuItem toolProductMaster;
        private ToolStripMenuItem toolClientMaster;
        private ToolStripMenuItem toolMiscMaster;
        private ToolStripMenuItem toolTaxmaster;
        private ToolStripMenuItem toolTaxTemplateMaster;
        private ToolStripMenuItem toolPaymentMode;
        private ToolStripMenuItem toolunitmaster;
        private ToolStripMenuItem toolAppointment;
        private ToolStripMenuItem toolServiceSlip;
        private ToolStripMenuItem toolBilling;
        private ToolStripMenuItem toolreprint;
        private ToolStripMenuItem toolServiceSlipPrint;
        private ToolStripMenuItem toolBillReprint;
        private ToolStripMenuItem toolSaleReport;
        private ToolStripMenuItem toolCollection;
        private ToolStripMenuItem toolServiceSale;
        private ToolStripMenuItem toolEmpSalary;
        private ToolStripMenuItem toolRoaster;
        private ToolStripMenuItem toolLeave;
        private ToolStripMenuItem toolTaxCollection;
        private ToolStripMenuItem toolDiscountMaster;
        private ToolStripMenuItem toolEmployeeService;
        private ToolStripStatusLabel tooluserid;
        private ToolStripStatusLabel toolcompany;
        private ToolStripMenuItem changeDateToolStripMenuItem;
        private ToolStripButton Appointmenttool;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton servicesliptool;
        private ToolStripButton toolbillbtn;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem serviceSlipReportToolStripMenuItem;
        private ToolStripMenuItem prepaidCardBalanceToolStripMenuItem;
        private ToolStripMenuItem mISReportToolStripMenuItem;
        private ToolStripMenuItem employeeSalaryReportToolStripMenuItem;
        private ToolStripMenuItem billModifyToolStripMenuItem;
        private ToolStripMenuItem billCancelToolStripMenuItem;
        private ToolStripMenuItem appointmentReportToolStripMenuItem;
        private ToolStripMenuItem windowsMenu;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem cascadeToolStripMenuItem;
        private ToolStripMenuItem tileVerticalToolStripMenuItem;
        private ToolStripMenuItem tileHorizontalToolStripMenuItem;
        private ToolStripMenuItem arrangeIconsToolStripMenuItem;
        private ToolStripMenuItem closeAllToolStripMenuItem;
    }
}
