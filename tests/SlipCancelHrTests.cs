/*
 * Drives service slips, bill cancelling, reprint, rostering, leave and salary through their
 * screens, then checks the database and the other screens that read the same rows. Masters resets
 * the master and config rows each test relies on. Bills adds two paid bills and card use on top of
 * them, and Show opens a screen so its Load handler fills it. When a click raises a message box or
 * a modal viewer, the test wraps it in Ui.Modal and uses the callback's window to read the report
 * or set the answer. The constructor fixes the application date at Day for every test.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using SpaProject;
using Xunit;

/// <summary>
/// Sharing the "db" collection with the other screen-test classes makes xUnit run them one after
/// another rather than in parallel on the same tables.
/// </summary>
[Collection("db")]
public class SlipCancelHrTests : IDisposable
{
    /// <summary>A Monday; the Sunday after it is 2024-05-12.</summary>
    static readonly DateTime Day = new DateTime(2024, 5, 6);

    public SlipCancelHrTests()
    {
        SpaProject.global.objmain = new NetErpDll.ErpDll();
        // The saved slip's UserID is expected to be "admin", the user set here.
        new NetErpDll.ErpDll().SetUID("admin");
        // Slips and bills are stamped with the application date, and the slip test checks that DT
        // equals Day.
        global.AppDate = Day;
    }

    public void Dispose()
    {
        Ui.CloseAll();
    }

    /// <summary>Opens the screen as the menu does; its Load runs.</summary>
    static T Show<T>() where T : Form, new()
    {
        // Form.Show raises Load on first display, so no handler needs to be called by name; the
        // form stays open after the test.
        var f = new T();
        f.Show();
        return f;
    }

    /// <summary>Technician t1 Tina, client 501 Asha, service 11 Head Massage at 250 (category 1, a service).</summary>
    static void Masters()
    {
        Db.Exec("delete from POS_EMP_MST");
        Db.Exec("insert into POS_EMP_MST(PROPERTY_ID,USERID,Name,DESG,Status) values(1,'t1','Tina','Technician','A')");
        Db.Exec("delete from POS_Guest");
        Db.Exec("insert into POS_Guest(ID,GuestName,Phone,Flag,Status) values(501,'Asha','98450','A','A')");
        Db.Exec("delete from SPA_CAT_MST");
        Db.Exec("insert into SPA_CAT_MST(ID,Name,Group_Name) values(1,'Massage','Service')");
        Db.Exec("delete from SPA_PRODUCT_MST");
        // When this item is picked, the slip screen is expected to copy Rate 250 into txtRate.
        Db.Exec("insert into SPA_PRODUCT_MST(ID,Name,CATID,Rate,TAXID,Is_Open,Status) values(11,'Head Massage',1,250,0,0,'A')");
        Db.Exec("delete from SPA_CONFIG");
        // SSlip_No is the next slip number. A new slip screen shows SS0009, a save moves it to
        // SS0010, and a refused save leaves it unchanged.
        Db.Exec("insert into SPA_CONFIG(SSlip_No,SBill_No,Slip_Format,Bill_Format) values('SS0009','SB0001',1,1)");
        Db.Exec("delete from POS_COMP");
        Db.Exec("insert into POS_COMP(Comp_Name,Property_ID) values('Lotus Spa',1)");
        // Clearing the slips means each test starts with none, so the save test can expect exactly
        // one row.
        Db.Exec("delete from SPA_SLIP_MST");
        Db.Exec("delete from SPA_SLIP_TRN");
    }

    /// <summary>The report a modal viewer window shows, from inside Ui.Modal.</summary>
    static ReportDocument ReportIn(Form w) =>
        (ReportDocument)w.Controls.OfType<CrystalReportViewer>().Single().ReportSource;

    [Fact]
    public void SlipSavedOpenIsListedByBillingWithItsLines()
    {
        Masters();
        var slip = Show<FrmServiceSlip>();
        // The number comes straight from SPA_CONFIG before anything is typed.
        Assert.Equal("SS0009", Ui.Get<TextBox>(slip, "txtRefNo").Text);
        Ui.Get<TextBox>(slip, "txtClientID").Text = "501";
        // Setting Text does not raise Leave, so the handler is called directly for the typed
        // client ID to be looked up.
        Ui.Call(slip, "txtClientID_Leave");
        Ui.Get<ComboBox>(slip, "cboItem").SelectedValue = 11;
        // The rate is expected to appear on selection alone, without any Leave call.
        Assert.Equal("250", Ui.Get<TextBox>(slip, "txtRate").Text);
        Ui.Get<ComboBox>(slip, "cboTech").SelectedValue = "t1";
        Ui.Call(slip, "btnAdd_Click");
        // The line picked in the grid is loaded and Add puts it back changed.
        Ui.Call(slip, "grd_CellClick", slip, new DataGridViewCellEventArgs(2, 0));
        Assert.Equal("Head Massage", Ui.Get<ComboBox>(slip, "cboItem").Text);
        Assert.Equal("Tina", Ui.Get<ComboBox>(slip, "cboTech").Text);
        Ui.Get<TextBox>(slip, "txtQty").Text = "2";
        Ui.Call(slip, "btnAdd_Click");
        // One row remains after the second Add, so editing a picked line replaces it, and the item
        // box is cleared afterwards (SelectedIndex -1).
        Assert.Equal(1, Ui.Get<DataGridView>(slip, "grd").Rows.Count);
        Assert.Equal(-1, Ui.Get<ComboBox>(slip, "cboItem").SelectedIndex);
        Ui.Call(slip, "btnSave_Click");

        var mst = Db.Table("select * from SPA_SLIP_MST").Rows.Cast<DataRow>().Single();
        Assert.Equal("SS0009", mst["SLIP_No"]);
        Assert.Equal("O", mst["Status"]);
        Assert.Equal(501, Convert.ToInt32(mst["CLIENT_ID"]));
        // Sub_Total 500 is the edited qty 2 × rate 250, so nothing from the first Add's qty
        // survives.
        Assert.Equal(500.0, Convert.ToDouble(mst["Sub_Total"]));
        Assert.Equal(Day, Convert.ToDateTime(mst["DT"]));
        Assert.Equal("admin", mst["UserID"]);
        // The save advances the stored number, and the screen shows the new one, ready for the
        // next slip.
        Assert.Equal("SS0010", Db.Scalar("select SSlip_No from SPA_CONFIG"));
        Assert.Equal("SS0010", Ui.Get<TextBox>(slip, "txtRefNo").Text);

        // A billing screen opened afterwards lists the saved open slip, and picking it fills the
        // client, the lines and the subtotal.
        var billing = Show<frmBilling>();
        var cbo = Ui.Get<ComboBox>(billing, "cboServiceSlip");
        cbo.SelectedValue = "SS0009";
        Assert.Equal("Asha", Ui.Get<TextBox>(billing, "txtClientName").Text);
        var line = Ui.Get<DataGridView>(billing, "grd").Rows[0];
        Assert.Equal("Head Massage", line.Cells[2].Value);
        // Cell 3 keeps the technician's USERID and cell 4 the name; the qty comes back as the
        // string "2".
        Assert.Equal("t1", line.Cells[3].Value);
        Assert.Equal("Tina", line.Cells[4].Value);
        Assert.Equal("2", line.Cells[5].Value);
        // 500.00 is 2 × 250 shown with two decimals.
        Assert.Equal("500.00", Ui.Get<TextBox>(billing, "txtSubTotal").Text);
    }

    [Fact]
    public void SlipWithoutClientIsRefused()
    {
        Masters();
        var slip = Show<FrmServiceSlip>();
        Ui.Get<ComboBox>(slip, "cboItem").SelectedValue = 11;
        Ui.Get<ComboBox>(slip, "cboTech").SelectedValue = "t1";
        Ui.Call(slip, "btnAdd_Click");
        // A refused save shows a message box, so the click runs inside Ui.Modal and the returned
        // texts are joined to find the message.
        var shown = Ui.Modal(() => Ui.Call(slip, "btnSave_Click"));
        Assert.Contains("Client Can't be Blank", string.Join("", shown));
        // Nothing is saved and no number is used up: the config still holds SS0009.
        Assert.Equal(0L, Convert.ToInt64(Db.Scalar("select count(*) from SPA_SLIP_MST")));
        Assert.Equal("SS0009", Db.Scalar("select SSlip_No from SPA_CONFIG"));
    }

    [Fact]
    public void SlipPrintShowsTheSlipsLines()
    {
        Masters();
        // Both slips share a day, a client and an item, so the print must pick SS0003's single
        // line by slip number and not SS0004's.
        Db.Exec("insert into SPA_SLIP_MST(DT,SLIP_No,CLIENT_ID,Status,UserID,Time,Sub_Total) values(@p0,'SS0003',501,'O','u','10:30',750)", Day);
        Db.Exec("insert into SPA_SLIP_TRN(DT,Slip_No,SN,ID,Qty,Rate,TECHNICIAN) values(@p0,'SS0003',1,11,3,250,'t1')", Day);
        Db.Exec("insert into SPA_SLIP_MST(DT,SLIP_No,CLIENT_ID,Status,Sub_Total) values(@p0,'SS0004',501,'O',250)", Day);
        Db.Exec("insert into SPA_SLIP_TRN(DT,Slip_No,SN,ID,Qty,Rate,TECHNICIAN) values(@p0,'SS0004',1,11,1,250,'t1')", Day);
        var f = Show<FrmServiceSlipPrint>();
        Ui.Get<ComboBox>(f, "cboSlip").SelectedValue = "SS0003";
        ReportDocument report = null;
        // The viewer is modal, so the report is captured inside the callback while the window is
        // open.
        Ui.Modal(() => Ui.Call(f, "btnPrint_Click"), w => report = ReportIn(w));

        // Masters sets Slip_Format 1, and the format-1 slip report is the one expected.
        Assert.IsType<SpaProject.Report.SPA_SLIP_FORMAT1>(report);
        var row = report.DataSource.Tables["General"].Rows.Cast<DataRow>().Single();
        Assert.Equal("SS0003", row["SlipNo"]);
        Assert.Equal("Asha", row["ClientName"]);
        Assert.Equal("Head Massage", row["ItemName"]);
        Assert.Equal("Tina", row["Beautician"]);
        // A qty stored as 3 comes back as the double 3.0.
        Assert.Equal(3.0, row["Qty"]);
        Assert.Equal("Lotus Spa", report.Subreports[0].DataSource.Tables[0].Rows[0]["Comp_Name"]);
    }

    /// <summary>Bills SB0001 (300, paid 300 from card PC01, selling prepaid card PC02) and SB0002 (100 cash) on Day.</summary>
    static void Bills()
    {
        Masters();
        foreach (var t in new[] { "SPA_BILL_MST", "SPA_BILL_TRN", "SPA_BILL_TAX", "SPA_REC_TRN", "SPA_CARD_MST", "SPA_CARD_TRN", "POS_SETTLEMENT_MST", "POS_TAXCODE" })
            Db.Exec("delete from " + t);
        // Mode 2 is the one SB0001 paid with from card PC01; mode 1 pays SB0002 with no card
        // number.
        Db.Exec("insert into POS_SETTLEMENT_MST(ID,SETT_DESC,SETT_TYP,Status) values(1,'Cash','C','A'),(2,'Card','P','A')");
        // SB0001 has Flag 'C' and SB0002 'S'; both are paid ('P') on Day.
        Db.Exec("insert into SPA_BILL_MST(DT,Bill_No,Flag,Status,UserID,Time,Sub_Total,Discount,Total,Client_ID) values(@p0,'SB0001','C','P','u','11:00',300,0,300,501),(@p0,'SB0002','S','P','u','12:00',100,0,100,501)", Day);
        Db.Exec("insert into SPA_BILL_TRN(DT,Bill_No,SN,ID,Qty,Rate,Disc,Amount,TECHNICIAN) values(@p0,'SB0001',1,11,1,300,0,300,'t1'),(@p0,'SB0002',1,11,1,100,0,100,'t1')", Day);
        Db.Exec("insert into SPA_REC_TRN(DT,Bill_No,SN,ID,AMOUNT,CARDNO) values(@p0,'SB0001',1,2,300,'PC01'),(@p0,'SB0002',1,1,100,'')", Day);
        // PC01 started at 500 and has 200 left after SB0001 took 300. PC02 still holds its 1000
        // and has Ref_No SB0001, the bill that issued it. Both cards are dated three days before
        // Day.
        Db.Exec("insert into SPA_CARD_MST(Card_No,DT,First,Balance,Client_ID,Ref_No) values('PC01',@p0,500,200,501,'SB0000'),('PC02',@p0,1000,1000,501,'SB0001')", Day.AddDays(-3));
        // This is the only card movement: 300 paid from PC01 against SB0001.
        Db.Exec("insert into SPA_CARD_TRN(Card_No,DT,Rec,Pay,Client_ID,Ref_No) values('PC01',@p0,0,300,501,'SB0001')", Day);
    }

    [Fact]
    public void CancelledBillLeavesTheMisReportAndGivesBackItsCardUse()
    {
        Bills();
        var f = Show<frmBillCancel>();
        var grd = Ui.Get<DataGridView>(f, "grd");
        // Both paid bills on Day are offered for cancelling.
        Assert.Equal(2, grd.Rows.Count);
        // The row is found by bill number because the test does not fix the grid's order.
        int row = grd.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Bill_No"].Value.ToString() == "SB0001").Index;
        // A cell click is what loads the bill into the form, as txtBillNo confirms.
        Ui.Call(f, "grd_CellClick", f, new DataGridViewCellEventArgs(0, row));
        Assert.Equal("SB0001", Ui.Get<TextBox>(f, "txtBillNo").Text);

        // The callback answers No on the confirmation box, and the bill must stay paid.
        var asked = Ui.Modal(() => Ui.Call(f, "btnCancelBill_Click"), box => box.DialogResult = DialogResult.No);
        Assert.Contains("Sure to Cancel Bill", string.Join("", asked));
        Assert.Equal("P", Db.Scalar("select Status from SPA_BILL_MST where Bill_No='SB0001'"));

        Ui.Modal(() => Ui.Call(f, "btnCancelBill_Click"), box => box.DialogResult = DialogResult.Yes);
        Assert.Equal("C", Db.Scalar("select Status from SPA_BILL_MST where Bill_No='SB0001'"));
        Assert.Equal("P", Db.Scalar("select Status from SPA_BILL_MST where Bill_No='SB0002'"));
        // Cancelling gives PC01 back its 300: 200 + 300 = 500, its first balance.
        Assert.Equal(500.0, Convert.ToDouble(Db.Scalar("select Balance from SPA_CARD_MST where Card_No='PC01'")));
        // The card movement tied to SB0001 goes, and so does PC02, the card that bill issued.
        Assert.Equal(0L, Convert.ToInt64(Db.Scalar("select count(*) from SPA_CARD_TRN where Ref_No='SB0001'")));
        Assert.Equal(0L, Convert.ToInt64(Db.Scalar("select count(*) from SPA_CARD_MST where Card_No='PC02'")));
        // The cancelled bill leaves the grid, which keeps only SB0002.
        Assert.Equal(1, grd.Rows.Count);

        // The MIS report's viewer is not modal, so it is found as the last open form with a
        // viewer, and finally closes it even when an assertion fails.
        var mis = Show<SpaProject.Report.frmMISReport>();
        Ui.Call(mis, "btnShow_Click");
        var viewerForm = Application.OpenForms.Cast<Form>().Last(w => w.Controls.OfType<CrystalReportViewer>().Any());
        try
        {
            // The ledger's refno column holds bill numbers, and the cancelled bill must not be
            // among them.
            var refs = ReportIn(viewerForm).DataSource.Tables["ledger"].Rows.Cast<DataRow>().Select(r => r["refno"].ToString()).ToList();
            Assert.Contains("SB0002", refs);
            Assert.DoesNotContain("SB0001", refs);
        }
        finally { viewerForm.Close(); }
    }

    [Fact]
    public void BillReprintShowsTheBillAndSkipsCancelledOnes()
    {
        Bills();
        // SB0002 is cancelled directly, so the reprint list is expected to hold only SB0001.
        Db.Exec("update SPA_BILL_MST set Status='C' where Bill_No='SB0002'");
        var f = Show<frmBillReprint>();
        var cbo = Ui.Get<ComboBox>(f, "cboBill");
        Assert.Equal(new[] { "SB0001" }, cbo.Items.Cast<DataRowView>().Select(r => r["Bill_No"].ToString()));
        cbo.SelectedValue = "SB0001";
        ReportDocument report = null;
        Ui.Modal(() => Ui.Call(f, "btnPrint_Click"), w => report = ReportIn(w));

        var row = report.DataSource.Tables["General"].Rows.Cast<DataRow>().Single();
        Assert.Equal("SB0001", row["BillNo"]);
        Assert.Equal("Asha", row["ClientName"]);
        // The gross formula is quoted text with two decimals: SB0001's total of 300 becomes
        // '300.00'.
        Assert.Equal("'300.00'", report.DataDefinition.FormulaFields["gross"].Text);
    }

    [Fact]
    public void RosterAndLeaveDecideWhenAppointmentsMayBookTheTechnician()
    {
        Masters();
        // Shifts, roster and leave are emptied so that availability rests only on what the screens
        // save below.
        Db.Exec("delete from SPA_ROASTER");
        Db.Exec("delete from SPA_SHIFT_MASTER");
        Db.Exec("delete from SPA_EMP_LEAVE");
        var r = Show<frmEmployeeRoaster>();
        Ui.Get<TextBox>(r, "txtShift").Text = "MORN";
        // The shift runs from 09:00 to 18:00.
        Ui.Get<DateTimePicker>(r, "dtStart").Value = Day.AddHours(9);
        Ui.Get<DateTimePicker>(r, "dtEnd").Value = Day.AddHours(18);
        Ui.Call(r, "btnSaveShift_Click");
        Ui.Get<ComboBox>(r, "cboEmp").SelectedValue = "t1";
        Ui.Get<DateTimePicker>(r, "dtFrom").Value = Day;
        // The roster runs from Day, a Monday, through Day+13, the second Sunday after it, with
        // Sunday as the weekly off.
        Ui.Get<DateTimePicker>(r, "dtTo").Value = Day.AddDays(13);
        Ui.Get<ComboBox>(r, "cboWOff").SelectedItem = "Sunday";
        Ui.Get<ComboBox>(r, "cboShift").SelectedItem = "MORN";
        Ui.Call(r, "btnSave_Click");
        Assert.Equal(1, Ui.Get<DataGridView>(r, "grd").Rows.Count);

        using var app = new frmAppointment();
        // free asks CheckEmpAvailable about t1 for a date and start time, with a 30-minute
        // duration passed as a string; the appointment form is never shown.
        Func<DateTime, string, bool> free = (d, t) => (bool)Ui.Call(app, "CheckEmpAvailable", "t1", d, t, "30");
        // Day+2 is a Wednesday inside the roster, and 10:00 falls within 09:00-18:00, so t1 is
        // free.
        Assert.True(free(Day.AddDays(2), "10:00"));
        // 19:00 is past the shift's 18:00 end.
        Assert.False(free(Day.AddDays(2), "19:00"));
        // Day+6 is a Sunday, the weekly off.
        Assert.False(free(Day.AddDays(6), "10:00"));
        // Day+20 lies past the roster's last day, Day+13.
        Assert.False(free(Day.AddDays(20), "10:00"));

        var l = Show<frmEmployeeLeave>();
        Ui.Get<ComboBox>(l, "cboEmp").SelectedValue = "t1";
        // Leave covers Day+3 through Day+4, and both days are expected blocked.
        Ui.Get<DateTimePicker>(l, "dtFrom").Value = Day.AddDays(3);
        Ui.Get<DateTimePicker>(l, "dtTo").Value = Day.AddDays(4);
        Ui.Get<TextBox>(l, "txtRemark").Text = "Family";
        Ui.Call(l, "btnSave_Click");
        Assert.False(free(Day.AddDays(3), "10:00"));
        Assert.False(free(Day.AddDays(4), "10:00"));
        // Day+5, the day after the leave ends, is free again, so only the leave's own days are
        // blocked.
        Assert.True(free(Day.AddDays(5), "10:00"));
    }

    [Fact]
    public void SalarySavedOnceAnEmployeeAndLoadedBackForChange()
    {
        Masters();
        Db.Exec("delete from SPA_EMP_SALARY");
        var f = Show<frmEmployeeSalary>();
        Ui.Get<ComboBox>(f, "cboEmp").SelectedValue = "t1";
        Ui.Get<TextBox>(f, "txtBasic").Text = "15000";
        Ui.Get<TextBox>(f, "txtAdvance").Text = "2000";
        Ui.Call(f, "btnSave_Click");

        // Clicking row 0 loads the saved salary back into the form, employee included.
        Ui.Call(f, "grd_CellClick", f, new DataGridViewCellEventArgs(0, 0));
        Assert.Equal("t1", Ui.Get<ComboBox>(f, "cboEmp").SelectedValue);
        Ui.Get<TextBox>(f, "txtBasic").Text = "16000";
        // The second save updates the same row: one row remains, with Basic 16000 and the
        // untouched Advance 2000.
        Ui.Call(f, "btnSave_Click");
        var row = Db.Table("select * from SPA_EMP_SALARY").Rows.Cast<DataRow>().Single();
        Assert.Equal("t1", row["UID"]);
        Assert.Equal(16000.0, Convert.ToDouble(row["Basic"]));
        Assert.Equal(2000.0, Convert.ToDouble(row["Advance"]));
    }
}
