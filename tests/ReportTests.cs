/*
 * Checks each screen under the Report menu against shared seed rows. The constructor empties and
 * refills the company, client, employee, product, payment-mode and tax-code tables. Bills adds
 * sales bills with their lines, receipts and taxes, and each test seeds anything else it needs
 * before passing a new screen to Show. Show drives the screen, takes the report from the last open
 * viewer window, checks its company subreport and returns it. Rows then flattens chosen columns so
 * each test can compare whole rows in order.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using SpaProject;
using Xunit;

/// <summary>The Report menu's screens: each shows its rows for the range 10-11 March 2026, the company and its header.</summary>
[Collection("db")]
public class ReportTests : IDisposable
{
    /// <summary>
    /// xUnit builds a new instance for each test, so every test starts from these master rows, and
    /// the "db" collection keeps these tests from running in parallel with the other classes in it.
    /// </summary>
    public ReportTests()
    {
        SpaProject.global.objmain = new NetErpDll.ErpDll();
        // The application date sets the start of every report range, because Show only moves the
        // end picker; the expected headers start on this day.
        global.AppDate = new DateTime(2026, 3, 10);
        // Emptying first keeps the fixed IDs 1-3 and user IDs T1 and T2 from colliding with rows
        // left by other tests on the same tables.
        foreach (var t in new[] { "POS_COMP", "POS_GUEST", "POS_EMP_MST", "SPA_PRODUCT_MST", "POS_SETTLEMENT_MST", "POS_TAXCODE" })
            Db.Exec("delete from " + t);
        Db.Exec("insert into POS_COMP(Comp_Name,Add1) values('Lotus Spa','Main Road')");
        Db.Exec("insert into POS_GUEST(ID,GuestName) values(1,'Meera'),(2,'Nisha')");
        // Bill, slip and appointment lines refer to these employees by USERID, and the reports are
        // expected to turn that ID into the employee's name.
        Db.Exec("insert into POS_EMP_MST(USERID,Name,DESG,Status) values('T1','Asha','Technician','A'),('T2','Bina','Technician','A')");
        // Reports take amounts from the lines, not from these rates: SB2's facial is expected at
        // 900, its line amount, although the product rate is 1000.
        Db.Exec("insert into SPA_PRODUCT_MST(ID,Name,CATID,Rate,Status) values(1,'Facial',1,1000,'A'),(2,'Massage',1,1500,'A'),(3,'Cream',2,300,'A')");
        // The expected collection rows list mode 2 (Card) before mode 1 (Cash), so the report
        // orders by mode name, not by ID.
        Db.Exec("insert into POS_SETTLEMENT_MST(ID,SETT_DESC,Status) values(1,'Cash','A'),(2,'Card','A')");
        Db.Exec("insert into POS_TAXCODE(ID,TaxName,Status) values(1,'CGST','A'),(2,'SGST','A')");
    }

    public void Dispose()
    {
        Ui.CloseAll();
    }

    /// <summary>SB1 on the 9th and SB5 on the 12th lie outside the range, SB3 on the 10th is cancelled.</summary>
    static void Bills()
    {
        // Only transaction tables are cleared; their masters come from the constructor, which has
        // already run when a test calls Bills.
        foreach (var t in new[] { "SPA_BILL_MST", "SPA_BILL_TRN", "SPA_REC_TRN", "SPA_BILL_TAX" })
            Db.Exec("delete from " + t);
        // Every bill has Flag 'S'. The expected rows keep only SB2 and SB4: SB3 drops out by its
        // 'C' status, and SB1 and SB5 drop out by date.
        Db.Exec("insert into SPA_BILL_MST(DT,Bill_No,Flag,Status,Client_ID) values('2026-03-09','SB1','S','P',1),('2026-03-10','SB2','S','P',1),('2026-03-10','SB3','S','C',2),('2026-03-11','SB4','S','P',2),('2026-03-12','SB5','S','P',1)");
        // SB2's first line is rate 1000, disc 100, amount 900. SB4's first line has an empty
        // TECHNICIAN, so no employee claims it.
        Db.Exec("insert into SPA_BILL_TRN(DT,Bill_No,SN,ID,Qty,Rate,Disc,Amount,TECHNICIAN) values('2026-03-09','SB1',1,1,1,1000,0,1000,'T1'),('2026-03-10','SB2',1,1,1,1000,100,900,'T1'),('2026-03-10','SB2',2,2,1,1500,0,1500,'T2')," +
                "('2026-03-10','SB3',1,1,1,1000,0,1000,'T1'),('2026-03-11','SB4',1,3,2,300,0,600,''),('2026-03-11','SB4',2,2,1,1500,0,1500,'T1'),('2026-03-12','SB5',1,2,1,1500,0,1500,'T1')");
        // SB2 is paid by two receipts, 2000 in mode 1 and 832 in mode 2, so it appears under both
        // modes in the collection report.
        Db.Exec("insert into SPA_REC_TRN(DT,Bill_No,SN,ID,AMOUNT) values('2026-03-09','SB1',1,1,1180),('2026-03-10','SB2',1,1,2000),('2026-03-10','SB2',2,2,832),('2026-03-10','SB3',1,1,1180),('2026-03-11','SB4',1,2,2478),('2026-03-12','SB5',1,1,1770)");
        // SB2 has a row for each tax ID on taxable 2400, giving one CGST and one SGST line; every
        // other bill has only tax ID 1.
        Db.Exec("insert into SPA_BILL_TAX(DT,Bill_No,TAXID,TAXABLE,TAX) values('2026-03-09','SB1',1,1000,90),('2026-03-10','SB2',1,2400,216),('2026-03-10','SB2',2,2400,216),('2026-03-10','SB3',1,1000,90),('2026-03-11','SB4',1,2100,189),('2026-03-12','SB5',1,1500,135)");
    }

    /// <summary>Opens the screen as the menu does, sets the range 10-11 March when it has one, presses Show and returns the report the viewer shows.</summary>
    static ReportDocument Show(Form f, bool dated = true)
    {
        // The handler name is built from the form's Name property, so each report screen's Load
        // handler must be named after its form name.
        Ui.Call(f, f.Name + "_Load");
        // Undated screens pass false and are not expected to have this picker at all.
        if (dated) Ui.Get<DateTimePicker>(f, "dateTimePicker2").Value = new DateTime(2026, 3, 11);
        Ui.Call(f, "btnShow_Click");
        // The viewer window is taken to be the last open form holding a CrystalReportViewer, the
        // one btnShow_Click is expected to open.
        var viewer = Application.OpenForms.Cast<Form>().Last(x => x.Controls.OfType<CrystalReportViewer>().Any());
        var report = (ReportDocument)viewer.Controls.OfType<CrystalReportViewer>().Single().ReportSource;
        // Only the window and the screen are closed; the report object is kept, and its data
        // sources are read afterwards here and in each test.
        viewer.Close();
        f.Dispose();
        // This one check covers the company row for every report, dated or not.
        Assert.Equal("Lotus Spa", report.Subreports[0].DataSource.Tables[0].Rows[0]["comp_Name"]);
        return report;
    }

    /// <summary>The report's rows, each as its columns' values joined by '|'.</summary>
    static string[] Rows(ReportDocument report, params string[] cols) =>
        report.DataSource.Tables[0].Rows.Cast<DataRow>().Select(r => string.Join("|", cols.Select(c => r[c] is DateTime d ? d.ToString("dd") : r[c].ToString()))).ToArray();

    /// <summary>
    /// The sale report's lines run in bill-then-line order: SB2's two, then SB4's two.
    /// </summary>
    [Fact]
    public void SaleReportListsTheRangesBillLinesWithoutCancelledBills()
    {
        Bills();
        var report = Show(new SpaProject.Report.frmSaleReport());
        Assert.Equal(new[] { "10|SB2|Meera|Facial|1|900", "10|SB2|Meera|Massage|1|1500", "11|SB4|Nisha|Cream|2|600", "11|SB4|Nisha|Massage|1|1500" },
            Rows(report, "billdate", "billno", "clientname", "item", "qty", "amount"));
        // The header text holds its own single quotes and two spaces before From, with dates as
        // day/month/year.
        Assert.Equal("'Sale Report  From 10/03/2026 To 11/03/2026'", report.DataDefinition.FormulaFields["header"].Text);
    }

    [Fact]
    public void CollectionReportListsTheRangesReceiptsByPaymentMode()
    {
        Bills();
        var report = Show(new SpaProject.Report.frmCollectionReport());
        // The collection report's rows are grouped under each mode name, and SB2 appears once per
        // receipt.
        Assert.Equal(new[] { "Card|SB2|Meera|832", "Card|SB4|Nisha|2478", "Cash|SB2|Meera|2000" }, Rows(report, "paymode", "billno", "clientname", "amount"));
        Assert.Equal("'Collection Report  From 10/03/2026 To 11/03/2026'", report.DataDefinition.FormulaFields["header"].Text);
    }

    [Fact]
    public void TaxCollectionListsTheRangesBillTaxesByTax()
    {
        Bills();
        var report = Show(new SpaProject.Report.frmTaxCollection());
        // CGST holds SB2 (216) and SB4 (189), and SGST holds only SB2; SB3's 90 and the
        // out-of-range taxes are absent.
        Assert.Equal(new[] { "CGST|SB2|2400|216", "CGST|SB4|2100|189", "SGST|SB2|2400|216" }, Rows(report, "taxname", "billno", "taxable", "tax"));
        Assert.Equal("'Tax Collection Report  From 10/03/2026 To 11/03/2026'", report.DataDefinition.FormulaFields["header"].Text);
    }

    [Fact]
    public void EmployeeServiceSaleListsTheRangesBillLinesByTechnician()
    {
        Bills();
        // T1's lines come first under its name (SB2's facial, SB4's massage), then T2's single
        // massage.
        var report = Show(new SpaProject.Report.frmEmployeeServiceSale());
        // SB4's cream has no technician, so it belongs to no employee.
        Assert.Equal(new[] { "Asha|SB2|Facial|900", "Asha|SB4|Massage|1500", "Bina|SB2|Massage|1500" }, Rows(report, "employee", "billno", "item", "amount"));
        Assert.Equal("'Employee Service Sale Report  From 10/03/2026 To 11/03/2026'", report.DataDefinition.FormulaFields["header"].Text);
    }

    [Fact]
    public void ServiceSlipReportListsTheRangesSlipLines()
    {
        // Slip tables are seeded here rather than in Bills because only this test reads them.
        Db.Exec("delete from SPA_SLIP_MST");
        Db.Exec("delete from SPA_SLIP_TRN");
        // All three slips have status 'O', so only their dates decide that SS2 alone is in range.
        Db.Exec("insert into SPA_SLIP_MST(DT,SLIP_No,CLIENT_ID,Status) values('2026-03-09','SS1',1,'O'),('2026-03-11','SS2',2,'O'),('2026-03-12','SS3',1,'O')");
        Db.Exec("insert into SPA_SLIP_TRN(DT,Slip_No,SN,ID,Qty,Rate,TECHNICIAN) values('2026-03-09','SS1',1,1,1,1000,'T1'),('2026-03-11','SS2',1,1,2,1000,'T2'),('2026-03-11','SS2',2,2,1,1500,'T1'),('2026-03-12','SS3',1,2,1,1500,'T1')");
        var report = Show(new SpaProject.Report.frmServiceSlipReport());
        // Slip lines store no amount, so the expected 2000 (qty 2 × rate 1000) and 1500 (1 × 1500)
        // mean the report computes Qty × Rate.
        Assert.Equal(new[] { "11|SS2|Nisha|Facial|Bina|2|2000", "11|SS2|Nisha|Massage|Asha|1|1500" }, Rows(report, "slipdate", "slipno", "clientname", "service", "technician", "qty", "amount"));
        Assert.Equal("'Service Slip Report  From 10/03/2026 To 11/03/2026'", report.DataDefinition.FormulaFields["header"].Text);
    }

    [Fact]
    public void EmployeeSalaryReportListsEverySalaryWithTheEmployeesName()
    {
        Db.Exec("delete from SPA_EMP_SALARY");
        // T2 is inserted before T1, yet the expected rows list T1 first.
        Db.Exec("insert into SPA_EMP_SALARY(UID,Basic,Advance) values('T2',18000,0),('T1',20000,1500)");
        // With false the end picker is left alone; this header carries no dates.
        var report = Show(new SpaProject.Report.frmEmployeeSalaryReport(), false);
        Assert.Equal(new[] { "T1|Asha|20000|1500", "T2|Bina|18000|0" }, Rows(report, "userid", "name", "basic", "advance"));
        Assert.Equal("'Employee Salary Report'", report.DataDefinition.FormulaFields["header"].Text);
    }

    [Fact]
    public void AppointmentReportListsTheRangesAppointmentsWithTheirStatus()
    {
        Db.Exec("delete from SPA_APPOINTMENT");
        Db.Exec("delete from SPA_APPOINTMENT_TRN");
        // AP1 was booked on the 10th for the 12th, so it lies outside the range.
        Db.Exec("insert into SPA_APPOINTMENT(DT,App_No,App_Date,Client_ID,Status) values('2026-03-10','AP1','2026-03-12',1,'O'),('2026-03-09','AP2','2026-03-10',1,'A'),('2026-03-09','AP3','2026-03-10',2,'C'),('2026-03-10','AP4','2026-03-11',2,'O')");
        // AP2's massage starts at 10:00 and its facial at 11:00, and the expected rows list the
        // massage first, so lines follow start time rather than item ID.
        Db.Exec("insert into SPA_APPOINTMENT_TRN(DT,App_No,ID,Qty,Beautician,Start_Time,Duration) values('2026-03-12','AP1',1,1,'T1','10:00','60'),('2026-03-10','AP2',1,1,'T1','11:00','60')," +
                "('2026-03-10','AP2',2,1,'T2','10:00','30'),('2026-03-10','AP3',2,1,'T1','12:00','30'),('2026-03-11','AP4',1,1,'T2','09:30','60')");
        var report = Show(new SpaProject.Report.frmAppointmentReport());
        // Status codes become words: 'A' Arrived, 'C' Cancelled, 'O' Open. Unlike cancelled bills,
        // cancelled appointments stay listed.
        Assert.Equal(new[] { "10|AP2|Meera|Massage|Arrived", "10|AP2|Meera|Facial|Arrived", "10|AP3|Nisha|Massage|Cancelled", "11|AP4|Nisha|Facial|Open" },
            Rows(report, "appdate", "appno", "clientname", "service", "status"));
        Assert.Equal("'Appointment Report  From 10/03/2026 To 11/03/2026'", report.DataDefinition.FormulaFields["header"].Text);
    }
}
