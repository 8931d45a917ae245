/*
 * Drives the spa's billing, bill-modify, appointment and report screens the way a user would. Each
 * test builds a form, fills its controls by name through Ui, and invokes its handlers. It then
 * checks the rows the handlers wrote, read back through Db, and the datasets of any Crystal report
 * they opened. The constructor empties every table these screens touch and seeds one fixed set of
 * config, staff, roster, catalogue, tax and guest rows, so every test starts from the same
 * counters (SB0009, PB0001, AP0001, PC0001). The helpers keep the order a user follows: item
 * before technician before quantity, and payment mode before the add-payment button. Membership in
 * the "db" collection keeps these tests from running alongside other classes that share the
 * database.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using NetErpDll;
using SpaProject;
using Xunit;

/// <summary>The spa's own screens, driven through their handlers on a database the tests seed.</summary>
[Collection("db")]
public class SpaScreensTests : IDisposable
{
    /// <summary>
    /// Application date shared by the constructor (global.AppDate and SPA_CONFIG.App_Date) and by
    /// the booking tests, which book on the day after it so the chart date and the booking date
    /// differ.
    /// </summary>
    static readonly DateTime Day = new DateTime(2026, 3, 10);

    public SpaScreensTests()
    {
        // Set before any form is created, because every test builds its forms only after this
        // constructor has run.
        global.objmain = new ErpDll();
        // The user id given here matches the first POS_EMP_MST row seeded below.
        new ErpDll().SetUID("admin");
        global.AppDate = Day;
        // Each listed table is cleared on every run, so row counts such as count(*) from
        // SPA_BILL_MST start at zero and the counter rows below are the only ones present.
        foreach (var t in new[] { "SPA_CONFIG", "POS_CONFIG", "POS_COMP", "POS_EMP_MST", "SPA_ROASTER", "SPA_SHIFT_MASTER", "SPA_CAT_MST", "SPA_PRODUCT_MST", "SPA_EMP_SERVICE",
                                  "POS_TAXCODE", "POS_TAXSTRU", "POS_TAXSTRUTRN", "POS_SETTLEMENT_MST", "POS_GUEST", "SPA_APPOINTMENT", "SPA_APPOINTMENT_TRN",
                                  "SPA_BILL_MST", "SPA_BILL_TRN", "SPA_BILL_TAX", "SPA_REC_TRN", "SPA_CARD_MST", "SPA_CARD_TRN", "SPA_DISC_CARD", "SPA_SLIP_MST" })
            Db.Exec("delete from " + t);
        // SBill_No starts at SB0009, so a saved service bill must move it to SB0010. With a
        // 30-minute Service_Slot from 09:00, chart row 0 is 09:00 and row 2 is 10:00, which the
        // chart test relies on.
        Db.Exec("insert into SPA_CONFIG(App_Date,Auto_Date,SBill_No,PBill_No,App_No,Prepaid_CardNo,Bill_Format,Service_Slot,Start_Time,End_Time) values(@p0,0,'SB0009','PB0001','AP0001','PC0001',1,30,'09:00','21:00')", Day);
        // With Round_DBL at 1, the discounted product bill's 212.40 is stored as 212 with
        // round-off -0.4. The cents test sets it to 0 so that 100.01 is kept.
        Db.Exec("insert into POS_CONFIG(Round_BY,Round_DBL) values('N',1)");
        Db.Exec("insert into POS_COMP(Comp_Name,Add1) values('Lotus Spa','Main Road')");
        Db.Exec("insert into POS_EMP_MST(PROPERTY_ID,USERID,Name,DESG,Status,Gender) values(1,'admin','Admin','Manager','A','M'),(1,'T1','Asha','Technician','A','F'),(1,'T2','Bina','Technician','A','F')");
        Db.Exec("insert into SPA_SHIFT_MASTER(S_NAME,Start_Time,End_Time) values('DAY','09:00','18:00')");
        // T1 has a roster row with a blank shift and T2 is on the DAY shift. The booking tests
        // depend on this difference when a beautician is picked automatically.
        Db.Exec("insert into SPA_ROASTER(UID,From_Date,To_Date,WOff,Shift) values('T1','2026-03-01','2026-03-31','',''),('T2','2026-03-01','2026-03-31','','DAY')");
        Db.Exec("insert into SPA_CAT_MST(ID,Name,Group_Name) values(1,'Face','Service'),(2,'Cards','Prepaid'),(3,'Retail','Product')");
        // Items 1 and 4 are services (category group Service, 60 and 30 minutes), item 2 is a
        // prepaid card and item 3 is a retail product. TAXID 1 links the taxed items to the GST18
        // structure seeded below.
        Db.Exec("insert into SPA_PRODUCT_MST(ID,Name,CATID,Rate,TAXID,Is_Open,Status,Duration) values(1,'Facial',1,500,1,0,'A','60'),(2,'Prepaid 1000',2,1000,0,0,'A','0'),(3,'Cream',3,200,1,0,'A','0'),(4,'Massage',1,500,1,0,'A','30')");
        // Both technicians may perform item 1, so either can be picked automatically or named for
        // a Facial booking.
        Db.Exec("insert into SPA_EMP_SERVICE(userID,ID,Status) values('T1',1,1),('T2',1,1)");
        Db.Exec("insert into POS_TAXCODE(ID,TaxName,TaxType,Status,IS_MANUAL) values(1,'CGST',0,'A',0),(2,'SGST',1,'A',0)");
        Db.Exec("insert into POS_TAXSTRU(ID,TaxStruName,Status) values(1,'GST18','A')");
        // Two 9 % percentage lines on the same structure: a 500 line gives 45 + 45 = 90 tax.
        Db.Exec("insert into POS_TAXSTRUTRN(TaxStruID,TaxSrNo,TaxCodeID,CalcType,Factor,TaxOn) values(1,1,1,'P',9,'A'),(1,2,2,'P',9,'A')");
        // Settlement ids 1 and 2 are the payment modes the Pay helper passes, cash and prepaid
        // card.
        Db.Exec("insert into POS_SETTLEMENT_MST(ID,SETT_DESC,SETT_TYP,Status) values(1,'Cash','C','A'),(2,'Prepaid Card','P','A')");
        // Guest 5 is the client id every bill and booking in these tests is made for.
        Db.Exec("insert into POS_GUEST(ID,GuestName,Phone,Flag) values(5,'Meera','999','A')");
    }

    public void Dispose()
    {
        // Forms opened by a test are closed here, so LastReport in a later test cannot pick up a
        // viewer left over from this one.
        Ui.CloseAll();
    }

    /// <summary>
    /// Form.Show raises Load, so whatever the screen sets up on loading (reference number, combo
    /// lists, chart) is in place when the test starts filling controls.
    /// </summary>
    static T Show<T>() where T : Form, new()
    {
        var f = new T();
        f.Show();
        return f;
    }

    /// <summary>
    /// Single() throws unless the form holds exactly one viewer, and the cast expects the viewer's
    /// source to be a ReportDocument.
    /// </summary>
    static ReportDocument Report(Form viewerForm) =>
        (ReportDocument)viewerForm.Controls.OfType<CrystalReportViewer>().Single().ReportSource;

    /// <summary>
    /// Application.OpenForms is scanned from the end, so the most recently opened form with a
    /// viewer is chosen. It throws when no such form is open.
    /// </summary>
    static ReportDocument LastReport() =>
        Report(Application.OpenForms.Cast<Form>().Last(x => x.Controls.OfType<CrystalReportViewer>().Any()));

    /// <summary>Adds a line as a user does: item, its rate (on leaving the item box), technician, qty.</summary>
    static void AddLine(Form f, int item, string tech)
    {
        Ui.Get<ComboBox>(f, "cboItem").SelectedValue = item;
        Ui.Call(f, "cboItem_Leave");
        Ui.Get<ComboBox>(f, "cboTech").SelectedValue = tech;
        Ui.Get<TextBox>(f, "txtQty").Text = "1";
        // The line is added only after item, technician and quantity are all set, so the grid row
        // is built from all three values.
        Ui.Call(f, "btnAdd_Click");
    }

    /// <summary>Picks a payment mode (which proposes the balance) and adds the payment.</summary>
    static void Pay(Form f, int mode, string card = null)
    {
        Ui.Get<ComboBox>(f, "cboPaymentMode").SelectedValue = mode;
        // A card number is set only when one is passed, which in these tests happens only with the
        // prepaid-card mode 2.
        if (card != null) Ui.Get<ComboBox>(f, "cbocardno").SelectedValue = card;
        Ui.Call(f, "btnPayAdd_Click");
    }

    static ReportDocument SaveBill(Form f)
    {
        ReportDocument printed = null;
        // Every dialog raised during the save is passed to the callback. The ternary keeps an
        // already captured report when a later dialog has no viewer, and the collected texts go
        // into the assertion message so a refused save shows why it failed.
        var shown = Ui.Modal(() => Ui.Call(f, "btnSave_Click"), d => printed = d.Controls.OfType<CrystalReportViewer>().Any() ? Report(d) : printed);
        Assert.True(printed != null, string.Join(" | ", shown));
        return printed;
    }

    static frmBilling NewBill(int client)
    {
        var f = Show<frmBilling>();
        // Typing the id alone does not load the guest; fillClient is called explicitly, as the
        // screen would after entry.
        Ui.Get<TextBox>(f, "txtClientID").Text = client.ToString();
        Ui.Call(f, "fillClient");
        return f;
    }

    [Fact]
    public void ServiceBillWithTaxAndCashIsSavedAndPrinted()
    {
        var f = NewBill(5);
        // A new bill shows the service counter's current value before anything is saved.
        Assert.Equal("SB0009", Ui.Get<TextBox>(f, "txtRefNo").Text);
        AddLine(f, 1, "T1");
        // 9 % CGST + 9 % SGST on the 500 Facial gives 45 + 45 = 90.
        Assert.Equal("90.00", Ui.Get<TextBox>(f, "txtTaxes").Text);
        // 500 + 90 = 590, with no rounding change because the total is already whole.
        Assert.Equal("590.00", Ui.Get<TextBox>(f, "txtGrandTotal").Text);
        // Mode 1 proposes the full balance of 590, so payments match the total and the save is
        // accepted.
        Pay(f, 1);
        var printed = SaveBill(f);

        var bill = Db.Table("select * from SPA_BILL_MST").Rows.Cast<DataRow>().Single();
        Assert.Equal("SB0009", bill["Bill_No"]);
        // Flag S marks a cash-settled service bill; the card test expects C once a bill is paid by
        // prepaid card.
        Assert.Equal("S", bill["Flag"]);
        Assert.Equal(590.0, bill["Total"]);
        Assert.Equal(45.0, bill["CGST"]);
        Assert.Equal("T1", Db.Scalar("select TECHNICIAN from SPA_BILL_TRN where Bill_No='SB0009'"));
        // One SPA_BILL_TAX row per tax code, each on the full 500 as its taxable amount; ordering
        // by TaxName fixes the join order.
        Assert.Equal("CGST=45 on 500,SGST=45 on 500", string.Join(",", Db.Table("select concat(b.TaxName,'=',a.TAX,' on ',a.TAXABLE) from SPA_BILL_TAX a, POS_TAXCODE b where a.TAXID=b.ID order by b.TaxName").Rows.Cast<DataRow>().Select(r => r[0])));
        // The receipt row with ID 1 is the cash settlement and carries the whole 590.
        Assert.Equal(590.0, Db.Scalar("select AMOUNT from SPA_REC_TRN where ID=1"));
        Assert.Equal("SB0010", Db.Scalar("select SBill_No from SPA_CONFIG"));
        // After saving, the form shows the next number, so both the config row and the screen have
        // moved on.
        Assert.Equal("SB0010", Ui.Get<TextBox>(f, "txtRefNo").Text);

        // The printed line takes the technician's name from POS_EMP_MST, not the user id stored on
        // the bill line.
        Assert.Equal("Facial", printed.DataSource.Tables["General"].Rows[0]["ItemName"]);
        Assert.Equal("Asha", printed.DataSource.Tables["General"].Rows[0]["Beautician"]);
        // Subreport 0 carries the company header, 1 the settlement names and 2 the tax lines (two
        // here, CGST and SGST).
        Assert.Equal("Lotus Spa", printed.Subreports[0].DataSource.Tables[0].Rows[0]["comp_Name"]);
        Assert.Equal("Cash", printed.Subreports[1].DataSource.Tables[0].Rows[0]["SETT_DESC"]);
        Assert.Equal(2, printed.Subreports[2].DataSource.Tables[0].Rows.Count);
        // The formula field holds a quoted string literal of the grand total, not a number.
        Assert.Equal("'590.00'", printed.DataDefinition.FormulaFields["gross"].Text);
    }

    [Fact]
    public void ProductBillsTakeTheProductCounterAndADiscountedBillStoresItsRoundOff()
    {
        var f = NewBill(5);
        // Choosing product billing switches the reference number to the PB counter.
        Ui.Get<RadioButton>(f, "optProduct").Checked = true;
        foreach (var no in new[] { "PB0001", "PB0002" })
        {
            Assert.Equal(no, Ui.Get<TextBox>(f, "txtRefNo").Text);
            // The client is filled in again on each pass before the line is added.
            Ui.Get<TextBox>(f, "txtClientID").Text = "5";
            Ui.Call(f, "fillClient");
            // Only the first product bill gets a 10 % discount. The second is 200 + 18 + 18 = 236.
            Ui.Get<TextBox>(f, "txtDisper").Text = no == "PB0001" ? "10" : "0";
            AddLine(f, 3, "T1");
            Pay(f, 1);
            SaveBill(f);
        }
        Ui.Get<RadioButton>(f, "optService").Checked = true;
        // Switching back shows SB0009, because product bills never touch the service counter.
        Assert.Equal("SB0009", Ui.Get<TextBox>(f, "txtRefNo").Text);
        Ui.Get<TextBox>(f, "txtClientID").Text = "5";
        Ui.Call(f, "fillClient");
        AddLine(f, 1, "T1");
        Pay(f, 1);
        SaveBill(f);

        // 200 less 10 % (20), taxes 16.20 + 16.20 on 180: 212.40 rounds to 212.00.
        Assert.Equal(new[] { "PB0001 P 20 212 -0.4", "PB0002 P 0 236 0", "SB0009 S 0 590 0" },
            Db.Table("select Bill_No,Flag,Discount,Total,RoundOff from SPA_BILL_MST order by Bill_No").Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)));
        // Each counter moves once per bill of its own kind: two product bills give PB0003 and one
        // service bill gives SB0010.
        Assert.Equal("SB0010 PB0003", Db.Scalar("select concat(SBill_No,' ',PBill_No) from SPA_CONFIG"));
    }

    [Fact]
    public void BillIsRefusedWhenPaymentsDoNotMatchTheTotal()
    {
        var f = NewBill(5);
        AddLine(f, 1, "T1");
        // The payment amount is typed as 100 instead of the proposed 590, so payments fall short
        // of the total.
        Ui.Get<ComboBox>(f, "cboPaymentMode").SelectedValue = 1;
        Ui.Get<TextBox>(f, "txtpayamt").Text = "100";
        Ui.Call(f, "btnPayAdd_Click");
        Assert.Contains("Bill Amount and Payment Amount Not Same", string.Join("", Ui.Modal(() => Ui.Call(f, "btnSave_Click"))));
        // The refused save leaves no bill header behind.
        Assert.Equal(0L, Convert.ToInt64(Db.Scalar("select count(*) from SPA_BILL_MST")));
    }

    [Fact]
    public void UntaxedItemPaidInCentsIsSavedAndAnEmptyBillIsNot()
    {
        // Rounding is turned off so the untaxed 100.01 is kept to the cent.
        Db.Exec("update POS_CONFIG set Round_DBL=0");
        // No TAXID is given, so this item carries no tax and the total equals its rate.
        Db.Exec("insert into SPA_PRODUCT_MST(ID,Name,CATID,Rate,Is_Open,Status,Duration) values(6,'Steam',1,100.01,0,'A','30')");
        var f = NewBill(5);
        // Saving with an empty grid is refused before any payment is checked.
        Assert.Contains("No Item Added", string.Join("", Ui.Modal(() => Ui.Call(f, "btnSave_Click"))));
        AddLine(f, 6, "T1");
        Assert.Equal("100.01", Ui.Get<TextBox>(f, "txtGrandTotal").Text);
        // Two payments, 0.02 and 99.99, must add up to exactly 100.01 for the save to pass the
        // equality check.
        foreach (var amount in new[] { "0.02", "99.99" })
        {
            Ui.Get<ComboBox>(f, "cboPaymentMode").SelectedValue = 1;
            Ui.Get<TextBox>(f, "txtpayamt").Text = amount;
            Ui.Call(f, "btnPayAdd_Click");
        }
        SaveBill(f);
        Assert.Equal("SB0009 100.01", Db.Scalar("select concat(Bill_No,' ',Total) from SPA_BILL_MST"));
    }

    [Fact]
    public void ABillWhoseLineCannotBeStoredLeavesNothingAndACardSoldWithAServiceIsIssued()
    {
        var f = NewBill(5);
        AddLine(f, 1, "T1");
        // The same item on the same bill a second time, even with another technician, is refused
        // by the unique index on bill lines when the save writes it.
        AddLine(f, 1, "T2");
        Pay(f, 1);
        Assert.Contains("Duplicate", string.Join("", Ui.Modal(() => Ui.Call(f, "btnSave_Click"))));
        // Neither the header nor the counter survives the failed line, so the whole save is
        // undone.
        Assert.Equal(0L, Convert.ToInt64(Db.Scalar("select count(*) from SPA_BILL_MST")));
        Assert.Equal("SB0009", Db.Scalar("select SBill_No from SPA_CONFIG"));

        // The form is cleared and refilled so the next bill starts with no leftover lines.
        Ui.Call(f, "btnClear_Click");
        Ui.Get<TextBox>(f, "txtClientID").Text = "5";
        Ui.Call(f, "fillClient");
        AddLine(f, 2, "T1");
        AddLine(f, 1, "T1");
        // The card panel opens because a prepaid-card item is on the bill, even with a service
        // line after it.
        Assert.True(Ui.Get<Panel>(f, "panelcard").Visible);
        Pay(f, 1);
        SaveBill(f);
        // The card takes PC0001 and the bill takes SB0009, because the failed save consumed
        // neither counter.
        Assert.Equal("PC0001 SB0009", Db.Scalar("select concat(Card_No,' ',Ref_No) from SPA_CARD_MST"));
    }

    [Fact]
    public void PrepaidCardSoldOnOneBillPaysAnother()
    {
        var f = NewBill(5);
        AddLine(f, 2, "T1");
        // Adding the prepaid item opens the card panel and proposes the card counter's next
        // number.
        Assert.True(Ui.Get<Panel>(f, "panelcard").Visible);
        Assert.Equal("PC0001", Ui.Get<TextBox>(f, "txtCardNo").Text);
        Pay(f, 1);
        SaveBill(f);
        // A sold card starts with a balance equal to its item rate, 1000, and belongs to the
        // billing client.
        Assert.Equal(1000.0, Db.Scalar("select Balance from SPA_CARD_MST where Card_No='PC0001' and Client_ID=5"));
        Assert.Equal("PC0002", Db.Scalar("select Prepaid_CardNo from SPA_CONFIG"));

        // A service line is added before the client is filled; the bill still goes to guest 5.
        AddLine(f, 1, "T2");
        Ui.Get<TextBox>(f, "txtClientID").Text = "5";
        Ui.Call(f, "fillClient");
        Ui.Get<ComboBox>(f, "cboPaymentMode").SelectedValue = 2;
        // Choosing the card mode opens the balance panel so a card can be picked.
        Assert.True(Ui.Get<Panel>(f, "panelcardbalance").Visible);
        Pay(f, 2, "PC0001");
        SaveBill(f);
        // The 590 service bill is taken off the card: 1000 - 590 = 410.
        Assert.Equal(410.0, Db.Scalar("select Balance from SPA_CARD_MST where Card_No='PC0001'"));
        // The card movement is recorded against the bill it paid, SB0010.
        Assert.Equal(590.0, Db.Scalar("select Pay from SPA_CARD_TRN where Card_No='PC0001' and Ref_No='SB0010'"));
        // A bill paid by card is flagged C, unlike S for cash.
        Assert.Equal("C", Db.Scalar("select Flag from SPA_BILL_MST where Bill_No='SB0010'"));

        Ui.Call(Show<SpaProject.Report.frmPrepaidCardBalance>(), "btnShow_Click");
        var balances = LastReport();
        Assert.Equal("PC0001 410 Meera", string.Join(",", balances.DataSource.Tables["tbl"].Rows.Cast<DataRow>().Select(r => r["Card_No"] + " " + r["Balance"] + " " + r["GuestName"])));
        // The report header gives the application date in day/month/year form.
        Assert.Contains("as on Date 10/03/2026", balances.DataDefinition.FormulaFields["hd"].Text);

        // A card chosen and then left for cash is not charged.
        AddLine(f, 4, "T2");
        Ui.Get<TextBox>(f, "txtClientID").Text = "5";
        Ui.Call(f, "fillClient");
        // The card mode and card are picked first, then Pay switches to cash before adding the
        // payment.
        Ui.Get<ComboBox>(f, "cboPaymentMode").SelectedValue = 2;
        Ui.Get<ComboBox>(f, "cbocardno").SelectedValue = "PC0001";
        Pay(f, 1);
        SaveBill(f);
        // The balance is still 410, so the card picked under the abandoned mode was not charged.
        Assert.Equal(410.0, Db.Scalar("select Balance from SPA_CARD_MST where Card_No='PC0001'"));

        // Saving the card's own bill again keeps what the card has paid on other bills.
        var m = Show<frmBillModify>();
        Ui.Get<TextBox>(m, "txtRefNo").Text = "SB0009";
        Ui.Call(m, "filldata");
        // Resaving the card's own bill keeps the 590 already spent on SB0010, leaving 410.
        SaveBill(m);
        Assert.Equal(410.0, Db.Scalar("select Balance from SPA_CARD_MST where Card_No='PC0001'"));
        // ... and a service added to it keeps the card.
        Ui.Get<TextBox>(m, "txtRefNo").Text = "SB0009";
        Ui.Call(m, "filldata");
        // A service added to the card bill is paid in cash, so the card's balance is not part of
        // this payment.
        AddLine(m, 4, "T2");
        Pay(m, 1);
        SaveBill(m);
        // Exactly one card row for PC0001 on SB0009 remains after the rewrite, neither dropped nor
        // doubled.
        Assert.Equal(1L, Convert.ToInt64(Db.Scalar("select count(*) from SPA_CARD_MST where Card_No='PC0001' and Ref_No='SB0009'")));
    }

    [Fact]
    public void BillModifyRewritesTheChosenBill()
    {
        // An untaxed 100 item, used later to show that the screen total tracks only the grid.
        Db.Exec("insert into SPA_PRODUCT_MST(ID,Name,CATID,Rate,Is_Open,Status,Duration) values(6,'Steam',1,100,0,'A','30')");
        var b = NewBill(5);
        AddLine(b, 1, "T1");
        Pay(b, 1);
        SaveBill(b);

        var f = Show<frmBillModify>();
        // The help dialog lists saved bills, and choosing row 0 picks the only one, SB0009.
        Ui.Modal(() => Ui.Call(f, "btnRefHelp_Click"), help => Ui.Call(help, "Choose", 0));
        Assert.Equal("SB0009", Ui.Get<TextBox>(f, "txtRefNo").Text);
        Assert.Equal("Meera", Ui.Get<TextBox>(f, "txtClientName").Text);
        Assert.Equal("590.00", Ui.Get<TextBox>(f, "txtGrandTotal").Text);
        // The Massage adds 500 + 90 tax = 590, so the rewritten total is 590 + 590 = 1180.
        AddLine(f, 4, "T2");
        Pay(f, 1);
        SaveBill(f);
        Assert.Equal(1180.0, Db.Scalar("select Total from SPA_BILL_MST where Bill_No='SB0009'"));
        Assert.Equal(2L, Convert.ToInt64(Db.Scalar("select count(*) from SPA_BILL_TRN where Bill_No='SB0009'")));
        // Receipts also add up to 1180: the original 590 cash plus the 590 paid now.
        Assert.Equal(1180.0, Convert.ToDouble(Db.Scalar("select sum(AMOUNT) from SPA_REC_TRN where Bill_No='SB0009'")));
        // Modifying reuses the bill's number, so the service counter is not advanced.
        Assert.Equal("SB0010", Db.Scalar("select SBill_No from SPA_CONFIG"));

        // Chosen again, the bill replaces what the screen held; a line that cannot be stored
        // leaves the stored bill as it was, and so does a save with no lines.
        Ui.Modal(() => Ui.Call(f, "btnRefHelp_Click"), help => Ui.Call(help, "Choose", 0));
        // Choosing the bill twice leaves its two stored lines once in the grid, not four.
        Ui.Modal(() => Ui.Call(f, "btnRefHelp_Click"), help => Ui.Call(help, "Choose", 0));
        Assert.Equal(2, Ui.Get<DataGridView>(f, "grd").Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
        // Facial is already on the bill, so this line repeats an item and the save is refused.
        AddLine(f, 1, "T2");
        Pay(f, 1);
        Assert.Contains("Duplicate", string.Join("", Ui.Modal(() => Ui.Call(f, "btnSave_Click"))));
        // With the grid emptied, the save is refused before anything is written.
        Ui.Get<DataGridView>(f, "grd").Rows.Clear();
        Assert.Contains("No Item Added", string.Join("", Ui.Modal(() => Ui.Call(f, "btnSave_Click"))));
        AddLine(f, 6, "T1");
        // The screen total now reflects only the grid's single untaxed 100 line, while the stored
        // bill keeps 1180.
        Assert.Equal("100.00", Ui.Get<TextBox>(f, "txtGrandTotal").Text);
        Assert.Equal(1180.0, Db.Scalar("select Total from SPA_BILL_MST where Bill_No='SB0009'"));
        Assert.Equal(2L, Convert.ToInt64(Db.Scalar("select count(*) from SPA_BILL_TRN where Bill_No='SB0009'")));
        Assert.Equal(1180.0, Convert.ToDouble(Db.Scalar("select sum(AMOUNT) from SPA_REC_TRN where Bill_No='SB0009'")));
    }

    [Fact]
    public void MisReportShowsTheRangesSalesAndReceipts()
    {
        // B1 is on the application date, B2 is on the next day and B3 carries status C. Only B1's
        // rows are expected in the report.
        Db.Exec("insert into SPA_BILL_MST(DT,Bill_No,Flag,Status,Total,Client_ID) values('2026-03-10','B1','S','P',590,5),('2026-03-11','B2','S','P',100,5),('2026-03-10','B3','S','C',50,5)");
        Db.Exec("insert into SPA_BILL_TRN(DT,Bill_No,SN,ID,Amount,TECHNICIAN) values('2026-03-10','B1',1,1,500,'T1'),('2026-03-11','B2',1,3,100,'T1'),('2026-03-10','B3',1,1,50,'T1')");
        Db.Exec("insert into SPA_REC_TRN(DT,Bill_No,SN,ID,AMOUNT) values('2026-03-10','B1',1,1,590),('2026-03-11','B2',1,1,100)");
        var f = Show<SpaProject.Report.frmMISReport>();
        // The report is shown with the screen's default range, which the header check below
        // expects to be one day.
        Ui.Call(f, "btnShow_Click");
        var report = LastReport();
        var rows = report.DataSource.Tables["ledger"].Rows.Cast<DataRow>().Select(r => r["refno"] + " " + r["header"] + " " + r["caption"] + " " + r["amount"]);
        // Each bill gives a SALE row per line (the 500 service amount) and a RECEIPT row per
        // settlement (the 590 cash).
        Assert.Equal(new[] { "B1 SALE Service 500", "B1 RECEIPT Cash 590" }, rows);
        Assert.Contains("10/03/2026 To 10/03/2026", report.DataDefinition.FormulaFields["header"].Text);
    }

    static frmAppointment Booking(int service, string beautician, string start = "")
    {
        var f = Show<frmAppointment>();
        Ui.Get<DateTimePicker>(f, "dtbook").Value = Day.AddDays(1);
        Ui.Get<TextBox>(f, "txtClientID").Text = "5";
        Ui.Get<ComboBox>(f, "cboItem").SelectedValue = service;
        Ui.Get<TextBox>(f, "txtQty").Text = "1";
        // The beautician combo is set only when one is named, so an empty string tests automatic
        // choice.
        if (beautician != "") Ui.Get<ComboBox>(f, "cboBeautician").SelectedValue = beautician;
        Ui.Call(f, "btnAdd_Click");
        // The start time is typed into the combo's text, which is how a time outside its list, or
        // none, is given.
        Ui.Get<ComboBox>(f, "cboStartTime").Text = start;
        Ui.Call(f, "btnSubmit_Click");
        return f;
    }

    [Fact]
    public void AppointmentIsBookedWithTheFirstFreeRosteredBeautician()
    {
        // A 09:30 booking for T1 on the booking day already exists.
        Db.Exec("insert into SPA_APPOINTMENT_TRN(DT,App_No,ID,Qty,Beautician,Start_Time,Duration) values('2026-03-11','X1',1,1,'T1','09:30','60')");
        var f = Booking(1, "");
        var row = Ui.Get<DataGridView>(f, "grd").Rows[0];
        // T1 has no shift row and one booking, so T2 (shift 09:00-18:00) takes the shift's first slot.
        Assert.Equal("Bina", row.Cells[4].Value);
        // The placed start is the first slot of T2's shift.
        Assert.Equal("09:00", row.Cells[5].Value);
        // Only OK writes the appointment; submit just fills the grid.
        Ui.Call(f, "btnOK_Click");
        var trn = Db.Table("select * from SPA_APPOINTMENT_TRN where App_No='AP0001'").Rows[0];
        Assert.Equal("T2", trn["Beautician"]);
        // The start is read back as a DateTime that holds 09:00 on a fixed base date.
        Assert.Equal(new DateTime(1900, 1, 1, 9, 0, 0), trn["Start_Time"]);
        // A new appointment is stored open, with status O.
        Assert.Equal("O", Db.Scalar("select Status from SPA_APPOINTMENT where App_No='AP0001'"));
        Assert.Equal("AP0002", Db.Scalar("select App_No from SPA_CONFIG"));
    }

    [Fact]
    public void AnAppointmentWhoseLineCannotBeStoredLeavesNothing()
    {
        var f = Booking(1, "T2", "11:00");
        // A second Facial on the same booking repeats the item, which the save refuses.
        Ui.Get<ComboBox>(f, "cboItem").SelectedValue = 1;
        Ui.Get<TextBox>(f, "txtQty").Text = "1";
        Ui.Call(f, "btnAdd_Click");
        Assert.Contains("Duplicate", string.Join("", Ui.Modal(() => Ui.Call(f, "btnOK_Click"))));
        // The failed save leaves no appointment header behind.
        Assert.Equal(0L, Convert.ToInt64(Db.Scalar("select count(*) from SPA_APPOINTMENT")));
        // The repeated line is removed so the next save holds only the first Facial.
        Ui.Get<DataGridView>(f, "grd").Rows.RemoveAt(1);
        Ui.Call(f, "btnOK_Click");
        // The number AP0001 is used now, because the refused save did not consume it.
        Assert.Equal("AP0001 1", Db.Scalar("select concat(max(App_No),' ',count(*)) from SPA_APPOINTMENT"));
    }

    [Fact]
    public void ChartShowsTheDaysSlotsAndOnlyOpenBookings()
    {
        // A1 is open for T2 at 10:00 and A2 is cancelled for T1 at 10:00, both on the application
        // date.
        Db.Exec("insert into SPA_APPOINTMENT(DT,App_No,App_Date,Client_ID,Status) values(@p0,'A1',@p0,5,'O'),(@p0,'A2',@p0,5,'C')", Day);
        Db.Exec("insert into SPA_APPOINTMENT_TRN(DT,App_No,ID,Qty,Beautician,Start_Time,Duration) values(@p0,'A1',1,1,'T2','10:00','60'),(@p0,'A2',1,1,'T1','10:00','60')", Day);
        var f = Show<frmAppointment>();
        var chart = Ui.Get<DataGridView>(f, "grdchart");
        Assert.Equal("09:00", chart.Rows[0].Cells[0].Value);
        // Row 2 is 10:00 (09:00, 09:30, 10:00). Only the open booking's beautician column is
        // marked red there.
        Assert.Equal(Color.Red, chart.Rows[2].Cells["T2"].Style.BackColor);
        Assert.NotEqual(Color.Red, chart.Rows[2].Cells["T1"].Style.BackColor);

        // A loaded appointment (durations shown as "60.00") is shown once and may be placed again.
        Ui.Get<TextBox>(f, "txtRefNo").Text = "A1";
        Ui.Call(f, "filldata");
        // Loading the same appointment twice must leave its one line in the grid once.
        Ui.Call(f, "filldata");
        var grd = Ui.Get<DataGridView>(f, "grd");
        Assert.Equal(1, grd.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
        // Moving to the next day, where T2 has nothing booked, lets submit place the line at her
        // shift's first slot.
        Ui.Get<DateTimePicker>(f, "dtbook").Value = Day.AddDays(1);
        Ui.Call(f, "btnSubmit_Click");
        Assert.Equal("09:00", grd.Rows[0].Cells[5].Value);
    }

    [Fact]
    public void NamedBeauticianIsBookedOnlyWhereHerSlotIsFree()
    {
        // T2 is busy from 10:00 to 11:00 on the booking day.
        Db.Exec("insert into SPA_APPOINTMENT_TRN(DT,App_No,ID,Qty,Beautician,Start_Time,Duration) values('2026-03-11','X1',1,1,'T2','10:00','60')");
        var free = Booking(1, "T2", "11:00");
        // 11:00 is free, since the 60-minute booking ends exactly then.
        Assert.Equal("11:00", Ui.Get<DataGridView>(free, "grd").Rows[0].Cells[5].Value);
        // A second service of the same booking waits for her first one to end.
        Ui.Get<ComboBox>(free, "cboItem").SelectedValue = 1;
        Ui.Get<TextBox>(free, "txtQty").Text = "1";
        Ui.Get<ComboBox>(free, "cboBeautician").SelectedValue = "T2";
        Ui.Call(free, "btnAdd_Click");
        Ui.Call(free, "btnSubmit_Click");
        // The second line starts where the first ends: 11:00 + 60 minutes = 12:00.
        Assert.Equal("12:00", Ui.Get<DataGridView>(free, "grd").Rows[1].Cells[5].Value);
        // 10:30 falls inside T2's 10:00 to 11:00 booking. Only X1 is in the database, since the
        // earlier booking was never confirmed with OK.
        var taken = Booking(1, "T2", "10:30");
        // An occupied requested slot leaves the start cell empty instead of moving the booking.
        Assert.Equal("", Ui.Get<DataGridView>(taken, "grd").Rows[0].Cells[5].Value);
    }

    [Fact]
    public void ArrivalAndCancelTakeTheAppointmentOffTheOpenList()
    {
        Db.Exec("insert into SPA_APPOINTMENT(DT,App_No,App_Date,Client_ID,Status) values(@p0,'A1',@p0,5,'O'),(@p0,'A2',@p0,5,'O')", Day);
        Db.Exec("insert into SPA_APPOINTMENT_TRN(DT,App_No,ID,Qty,Beautician,Start_Time,Duration) values(@p0,'A1',1,1,'T2','10:00','60')", Day);
        var f = Show<frmAppointment>();
        Ui.Call(f, "btnArrival_Click");
        Ui.Call(f, "btnArrival_Click");
        // Three clicks still give one button per open appointment, so the list is rebuilt on each
        // click rather than added to.
        Ui.Call(f, "btnArrival_Click");
        var buttons = Ui.Get<GroupBox>(f, "grpArrival").Controls.OfType<Button>().ToList();
        // Each button shows the appointment number and the guest name on two lines.
        Assert.Equal(new[] { "A1\nMeera", "A2\nMeera" }, buttons.Select(b => b.Text));
        Ui.Modal(() => buttons[0].PerformClick(), d =>
        {
            Assert.Equal("Facial", Ui.Get<DataGridView>(d, "grd").Rows[0].Cells[0].Value);
            // Marking arrival from the dialog sets the appointment's status to A.
            Ui.Call(d, "btnArrived_Click");
        });
        Assert.Equal("A", Db.Scalar("select Status from SPA_APPOINTMENT where App_No='A1'"));

        Ui.Get<TextBox>(f, "txtRefNo").Text = "A2";
        // The cancel handler asks for confirmation, and answering Yes lets it set status C.
        Ui.Modal(() => Ui.Call(f, "btncancelAppointment_Click"), box => ((Form)box).DialogResult = DialogResult.Yes);
        Assert.Equal("C", Db.Scalar("select Status from SPA_APPOINTMENT where App_No='A2'"));
    }
}
