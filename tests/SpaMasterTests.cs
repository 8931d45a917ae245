/*
 * Saves each spa master through its own screen, then checks that billing, appointments or the
 * change-date screen read the saved values back. Each also checks that editing a row picked from
 * the grid updates it instead of adding a second one. Forms are created and their Load handler is
 * called by name rather than shown, and Billing does the same for a billing screen. Click picks a
 * grid row, Id reads an integer from a query, and Items reads the Name column of a combo's bound
 * table. Dispose resets the application date and global.objmain, since several tests change the
 * date.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SpaProject;
using Xunit;

/// <summary>The spa masters and Change Date, each saved through its screen and read back by billing or appointments.</summary>
[Collection("db")]
public class SpaMasterTests : IDisposable
{
    /// <summary>
    /// Each test gets a fresh global.objmain. Tests that need a particular application date set it
    /// themselves.
    /// </summary>
    public SpaMasterTests()
    {
        global.objmain = new NetErpDll.ErpDll();
    }

    public void Dispose()
    {
        Ui.CloseAll();
        // Restores the date changed by the discount-card, appointment and change-date tests, so
        // later tests do not inherit it.
        global.AppDate = DateTime.Today;
        global.objmain = new NetErpDll.ErpDll();
    }

    /// <summary>
    /// Masters are mostly inserted without an ID, so this reads the generated ID back by query.
    /// </summary>
    static int Id(string sql, params object[] values) => Convert.ToInt32(Db.Scalar(sql, values));

    /// <summary>
    /// Every combo passed in must be bound to a DataTable with a Name column, or the cast or the
    /// column lookup throws.
    /// </summary>
    static string[] Items(ComboBox cbo) => ((DataTable)cbo.DataSource).Rows.Cast<DataRow>().Select(r => r["Name"].ToString()).ToArray();

    static frmBilling Billing()
    {
        var b = new frmBilling();
        // Load is called by name rather than through Show, so the billing form stays hidden, and
        // callers dispose it with using.
        Ui.Call(b, "frmBilling_Load");
        return b;
    }

    /// <summary>
    /// The handler is passed column 0, so only the row index picks the record.
    /// </summary>
    static void Click(Form f, int row) => Ui.Call(f, "grd_CellClick", f, new DataGridViewCellEventArgs(0, row));

    [Fact]
    public void CategoryGroupDecidesWhichBillListsItsItems()
    {
        Db.Exec("delete from SPA_CAT_MST");
        Db.Exec("delete from SPA_PRODUCT_MST");
        using var f = new FrmCategoryMaster();
        Ui.Call(f, "FrmCategoryMaster_Load");
        Ui.Get<TextBox>(f, "txtName").Text = "Hair Care";
        // A 'Service' group puts the category's items in billing's default item list.
        Ui.Get<ComboBox>(f, "cboGroup").SelectedItem = "Service";
        Ui.Call(f, "btnSave_Click");
        int cat = Id("select ID from SPA_CAT_MST where Name='Hair Care' and Group_Name='Service'");
        Db.Exec("insert into SPA_PRODUCT_MST(Name,CATID,Rate,Status) values('Shampoo',@p0,250,'A')", cat);
        using var billing = Billing();
        Assert.Contains("Shampoo", Items(Ui.Get<ComboBox>(billing, "cboItem")));

        // One save made exactly one category row, which row 0 picks next.
        Assert.Single(Ui.Get<DataGridView>(f, "grd").Rows.Cast<DataGridViewRow>());
        Click(f, 0);
        Assert.Equal("Service", Ui.Get<ComboBox>(f, "cboGroup").Text);
        Ui.Get<ComboBox>(f, "cboGroup").SelectedItem = "Product";
        Ui.Call(f, "btnSave_Click");
        Assert.Equal("Product", Db.Scalar("select Group_Name from SPA_CAT_MST where ID=@p0", cat));
        // The count stays 1, so the save changed the picked category instead of adding one.
        Assert.Equal(1L, Convert.ToInt64(Db.Scalar("select count(*) from SPA_CAT_MST")));

        // A fresh billing screen is needed, since the earlier one built its list before the group
        // changed.
        using var b = Billing();
        Assert.DoesNotContain("Shampoo", Items(Ui.Get<ComboBox>(b, "cboItem")));
        // Checking optProduct switches cboItem to items of Product-group categories, where the
        // item now belongs.
        Ui.Get<RadioButton>(b, "optProduct").Checked = true;
        Assert.Contains("Shampoo", Items(Ui.Get<ComboBox>(b, "cboItem")));
    }

    [Fact]
    public void ProductIsBilledAndBookedAsSaved()
    {
        Db.Exec("delete from SPA_CAT_MST");
        Db.Exec("delete from SPA_PRODUCT_MST");
        // The category and tax tables each end up with one row, so Id without a filter reads the
        // right generated ID.
        Db.Exec("delete from POS_TAXSTRU");
        Db.Exec("delete from SPA_CONFIG");
        Db.Exec("insert into SPA_CAT_MST(Name,Group_Name) values('Massage','Service')");
        Db.Exec("insert into POS_TAXSTRU(TaxStruName,TaxType,Status) values('GST 18','0','A')");
        int cat = Id("select ID from SPA_CAT_MST");
        int tax = Id("select ID from POS_TAXSTRU");
        using var f = new frmProductMaster();
        Ui.Call(f, "frmProductMaster_Load");
        Ui.Get<TextBox>(f, "txtName").Text = "Head Massage";
        Ui.Get<ComboBox>(f, "cboCategory").SelectedValue = cat;
        Ui.Get<TextBox>(f, "txtRate").Text = "800";
        Ui.Get<ComboBox>(f, "cboTax").SelectedValue = tax;
        Ui.Get<TextBox>(f, "txtDuration").Text = "45";
        Ui.Get<CheckBox>(f, "chkOpen").Checked = true;
        Ui.Call(f, "btnSave_Click");
        int id = Id("select ID from SPA_PRODUCT_MST where Name='Head Massage' and Status='A'");

        using var b = Billing();
        Ui.Get<ComboBox>(b, "cboItem").SelectedValue = id;
        // Leave on cboItem is expected to fill the rate, taxid and bolopen. Billing keeps taxid as
        // a string, hence tax.ToString().
        Ui.Call(b, "cboItem_Leave");
        Assert.Equal("800", Ui.Get<TextBox>(b, "txtRate").Text);
        Assert.Equal(tax.ToString(), Ui.Get<string>(b, "taxid"));
        Assert.True(Ui.Get<bool>(b, "bolopen"));
        using var a = new frmAppointment();
        Ui.Call(a, "frmAppointment_Load");
        Ui.Get<ComboBox>(a, "cboItem").SelectedValue = id;
        // The appointment screen copies the product's Duration, 45, into txtDuration as soon as
        // the item is selected.
        Assert.Equal("45", Ui.Get<TextBox>(a, "txtDuration").Text);

        // The only product is row 0, and picking it reloads its duration and tax for editing.
        Click(f, 0);
        Assert.Equal("45", Ui.Get<TextBox>(f, "txtDuration").Text);
        Assert.Equal(tax, Convert.ToInt32(Ui.Get<ComboBox>(f, "cboTax").SelectedValue));
        Ui.Get<TextBox>(f, "txtRate").Text = "900";
        Ui.Call(f, "btnSave_Click");
        Assert.Equal(900.0, Convert.ToDouble(Db.Scalar("select Rate from SPA_PRODUCT_MST where ID=@p0", id)));
        // The rate changes to 900 while the product count stays 1.
        Assert.Equal(1L, Convert.ToInt64(Db.Scalar("select count(*) from SPA_PRODUCT_MST")));
    }

    [Fact]
    public void ProductWithoutNameOrWholeMinutesIsRefused()
    {
        Db.Exec("delete from SPA_CAT_MST");
        Db.Exec("delete from SPA_PRODUCT_MST");
        Db.Exec("delete from POS_TAXSTRU");
        Db.Exec("insert into SPA_CAT_MST(Name,Group_Name) values('Massage','Service')");
        Db.Exec("insert into POS_TAXSTRU(TaxStruName,TaxType,Status) values('GST 18','0','A')");
        using var f = new frmProductMaster();
        Ui.Call(f, "frmProductMaster_Load");
        Ui.Get<ComboBox>(f, "cboCategory").SelectedIndex = 0;
        Ui.Get<TextBox>(f, "txtRate").Text = "800";
        Ui.Get<ComboBox>(f, "cboTax").SelectedIndex = 0;
        Ui.Get<TextBox>(f, "txtDuration").Text = "45";
        // With the name blank, the refusal names the missing field even though every other field
        // is valid.
        Assert.Contains("Name Can't be Blank", string.Join("", Ui.Modal(() => Ui.Call(f, "btnSave_Click"))));

        Ui.Get<TextBox>(f, "txtName").Text = "Head Massage";
        // 45.5 is refused as not whole minutes, where 45 passes.
        Ui.Get<TextBox>(f, "txtDuration").Text = "45.5";
        Assert.Contains("whole minutes", string.Join("", Ui.Modal(() => Ui.Call(f, "btnSave_Click"))));
        // Neither refused save left a product row.
        Assert.Equal(0L, Convert.ToInt64(Db.Scalar("select count(*) from SPA_PRODUCT_MST")));
    }

    [Fact]
    public void ClientIsOfferedByTheClientHelp()
    {
        Db.Exec("delete from POS_Guest");
        // An 'F' guest sits beside the client this screen saves with Flag 'A'. The help is
        // expected to list one row, so the 'F' guest is left out.
        Db.Exec("insert into POS_Guest(GuestName,Flag,Status) values('Hotel Guest','F','A')");
        using var f = new frmGuestMaster();
        Ui.Call(f, "frmGuestMaster_Load");
        Ui.Get<TextBox>(f, "txtName").Text = "Asha Rao";
        Ui.Get<TextBox>(f, "txtPhone").Text = "98450";
        Ui.Call(f, "btnSave_Click");

        using var b = Billing();
        int listed = -1;
        // The client help opens modally. The callback counts its grid rows and chooses row 0,
        // which is expected to fill billing's client name.
        Ui.Modal(() => Ui.Call(b, "btnClientHelp_Click"), d =>
        {
            listed = Ui.Get<DataGridView>(d, "grid").Rows.Count;
            if (listed > 0) Ui.Call(d, "Choose", 0);
        });
        Assert.Equal(1, listed);
        Assert.Equal("Asha Rao", Ui.Get<TextBox>(b, "txtClientName").Text);

        // Picking the client and changing its phone updates the one 'A' guest instead of adding a
        // second.
        Click(f, 0);
        Ui.Get<TextBox>(f, "txtPhone").Text = "98451";
        Ui.Call(f, "btnSave_Click");
        Assert.Equal("98451", Db.Scalar("select Phone from POS_Guest where Flag='A'"));
        Assert.Equal(1L, Convert.ToInt64(Db.Scalar("select count(*) from POS_Guest where Flag='A'")));
    }

    [Fact]
    public void DiscountCardIsIssuedWhenItsProductIsBilled()
    {
        // Every table the bill save reads or writes is emptied, so numbering starts from SB001 and
        // PB001 in SPA_CONFIG.
        foreach (string t in new[] { "SPA_CAT_MST", "SPA_PRODUCT_MST", "SPA_DISC_CARD", "POS_Guest", "POS_EMP_MST", "POS_SETTLEMENT_MST", "POS_TAXCODE", "POS_CONFIG", "SPA_CONFIG", "SPA_BILL_MST", "SPA_BILL_TRN", "SPA_BILL_TAX", "SPA_REC_TRN" })
            Db.Exec("delete from " + t);
        Db.Exec("insert into SPA_CAT_MST(Name,Group_Name) values('Retail','Product')");
        Db.Exec("insert into SPA_PRODUCT_MST(Name,CATID,Rate,TAXID,Is_Open,Status) values('Gold Card',@p0,1000,0,0,'A')", Id("select ID from SPA_CAT_MST"));
        Db.Exec("insert into POS_Guest(GuestName,Flag,Status) values('Asha Rao','A','A')");
        Db.Exec("insert into POS_EMP_MST(PROPERTY_ID,USERID,DESG,Name,Status) values(1,'T1','Technician','Anil','A')");
        Db.Exec("insert into POS_SETTLEMENT_MST(SETT_DESC,SETT_TYP,Status) values('Cash','C','A')");
        Db.Exec("insert into SPA_CONFIG(SBill_No,PBill_No,Bill_Format) values('SB001','PB001',1)");
        int product = Id("select ID from SPA_PRODUCT_MST");
        // Card validity counts from this date: 30 days after the 1st gives the 31st the dialog is
        // expected to show.
        global.AppDate = new DateTime(2026, 3, 1);
        using var f = new frmDiscountMaster();
        Ui.Call(f, "frmDiscountMaster_Load");
        Ui.Get<TextBox>(f, "txtCardType").Text = "Gold";
        Ui.Get<TextBox>(f, "txtDisc").Text = "10";
        Ui.Get<TextBox>(f, "txtDays").Text = "30";
        // The card type is tied to this product, so billing the product is what brings up the card
        // dialog.
        Ui.Get<ComboBox>(f, "cboProduct").SelectedValue = product;
        Ui.Call(f, "btnSave_Click");

        using var b = Billing();
        // The product's category is in the Product group, so optProduct must be checked before the
        // item can be selected.
        Ui.Get<RadioButton>(b, "optProduct").Checked = true;
        Ui.Get<TextBox>(b, "txtClientID").Text = Id("select ID from POS_Guest").ToString();
        Ui.Get<TextBox>(b, "txtClientName").Text = "Asha Rao";
        Ui.Get<ComboBox>(b, "cboItem").SelectedValue = product;
        Ui.Call(b, "cboItem_Leave");
        Ui.Get<ComboBox>(b, "cboTech").SelectedValue = "T1";
        Ui.Call(b, "btnAdd_Click");
        Ui.Get<ComboBox>(b, "cboPaymentMode").SelectedValue = Id("select ID from POS_SETTLEMENT_MST");
        Ui.Call(b, "btnPayAdd_Click");
        string card = null;
        // Saving the bill may open other dialogs too; the callback reads only frmDiscountCard's
        // type, discount and expiry.
        Ui.Modal(() => Ui.Call(b, "btnSave_Click"), d =>
        {
            if (d is frmDiscountCard)
                card = Ui.Get<TextBox>(d, "txtCardType").Text + " " + Ui.Get<TextBox>(d, "txtDisc").Text + " " + Ui.Get<DateTimePicker>(d, "dtp").Value.ToString("yyyy-MM-dd");
        });
        Assert.Equal("Gold 10 2026-03-31", card);

        Click(f, 0);
        // When the saved card is picked, its type box is disabled, so an edit keeps the type.
        Assert.False(Ui.Get<TextBox>(f, "txtCardType").Enabled);
        Ui.Get<TextBox>(f, "txtDays").Text = "60";
        Ui.Call(f, "btnSave_Click");
        Assert.Equal(60.0, Convert.ToDouble(Db.Scalar("select Days from SPA_DISC_CARD where Card_Type='Gold'")));
        // Days became 60 and there is still one card.
        Assert.Equal(1L, Convert.ToInt64(Db.Scalar("select count(*) from SPA_DISC_CARD")));
    }

    [Fact]
    public void SecondCardOfTheSameTypeIsRefused()
    {
        Db.Exec("delete from SPA_DISC_CARD");
        // A Gold card with Disc 10 already exists. Saving another Gold card at 15 must be refused
        // and leave 10.
        Db.Exec("insert into SPA_DISC_CARD(Card_Type,Disc,Days,ID,Status) values('Gold',10,30,1,'A')");
        Db.Exec("delete from SPA_CAT_MST");
        Db.Exec("delete from SPA_PRODUCT_MST");
        Db.Exec("insert into SPA_CAT_MST(Name,Group_Name) values('Retail','Product')");
        Db.Exec("insert into SPA_PRODUCT_MST(Name,CATID,Rate,Status) values('Gold Card',@p0,1000,'A')", Id("select ID from SPA_CAT_MST"));
        using var f = new frmDiscountMaster();
        Ui.Call(f, "frmDiscountMaster_Load");
        Ui.Get<TextBox>(f, "txtCardType").Text = "Gold";
        Ui.Get<TextBox>(f, "txtDisc").Text = "15";
        Ui.Get<TextBox>(f, "txtDays").Text = "30";
        Ui.Get<ComboBox>(f, "cboProduct").SelectedIndex = 0;
        Assert.Contains("Card Type Already Exists", string.Join("", Ui.Modal(() => Ui.Call(f, "btnSave_Click"))));
        Assert.Equal(10.0, Convert.ToDouble(Db.Scalar("select Disc from SPA_DISC_CARD where Card_Type='Gold'")));
        Assert.Equal(1L, Convert.ToInt64(Db.Scalar("select count(*) from SPA_DISC_CARD")));
    }

    [Fact]
    public void AppointmentGoesToTheTechnicianTickedForTheService()
    {
        foreach (string t in new[] { "SPA_CAT_MST", "SPA_PRODUCT_MST", "POS_EMP_MST", "SPA_EMP_SERVICE", "SPA_CONFIG", "SPA_ROASTER", "SPA_SHIFT_MASTER", "SPA_EMP_LEAVE", "SPA_APPOINTMENT", "SPA_APPOINTMENT_TRN" })
            Db.Exec("delete from " + t);
        Db.Exec("insert into SPA_CAT_MST(Name,Group_Name) values('Massage','Service')");
        Db.Exec("insert into SPA_PRODUCT_MST(Name,CATID,Rate,Duration,Status) values('Head Massage',@p0,800,'30','A')", Id("select ID from SPA_CAT_MST"));
        int service = Id("select ID from SPA_PRODUCT_MST");
        Db.Exec("insert into POS_EMP_MST(PROPERTY_ID,USERID,DESG,Name,Status) values(1,'T1','Technician','Anil','A'),(1,'T2','Technician','Bina','A')");
        // At first only T1 is linked to the service (Status 1).
        Db.Exec("insert into SPA_EMP_SERVICE(userID,ID,Status) values('T1',@p0,1)", service);
        Db.Exec("insert into SPA_CONFIG(Service_Slot,Start_Time,End_Time,App_No) values(30,'09:00','18:00','AP001')");
        Db.Exec("insert into SPA_SHIFT_MASTER(S_NAME,Start_Time,End_Time) values('DAY','08:00','20:00')");
        // Both technicians are rostered for the whole month with no weekly off in an 08:00-20:00
        // shift, so the roster does not separate them.
        Db.Exec("insert into SPA_ROASTER(UID,From_Date,To_Date,WOff,Shift) values('T1','2026/03/01','2026/03/31','','DAY'),('T2','2026/03/01','2026/03/31','','DAY')");
        // Bina's booking at 09:00 puts Anil first in the order the appointment screen tries them.
        Db.Exec("insert into SPA_APPOINTMENT_TRN(DT,App_No,ID,Qty,Beautician,Start_Time,Duration) values('2026/03/11','AP000',@p0,1,'T2','09:00',30)", service);

        using var f = new FrmEmployeeServiceSetup();
        Ui.Call(f, "FrmEmployeeServiceSetup_Load");
        var grd = Ui.Get<DataGridView>(f, "grd");
        // Selecting a technician refreshes the grid's colSelect ticks from SPA_EMP_SERVICE; T1
        // starts ticked.
        Ui.Get<ComboBox>(f, "cboTech").SelectedValue = "T1";
        Assert.True((bool)grd.Rows[0].Cells["colSelect"].Value);
        // T1 is unticked and saved, then T2 is ticked and saved, which leaves only T2 linked to
        // the service.
        grd.Rows[0].Cells["colSelect"].Value = false;
        Ui.Call(f, "btnSave_Click");
        Ui.Get<ComboBox>(f, "cboTech").SelectedValue = "T2";
        Assert.False((bool)grd.Rows[0].Cells["colSelect"].Value);
        grd.Rows[0].Cells["colSelect"].Value = true;
        Ui.Call(f, "btnSave_Click");

        // The application date is set to the 10th and the booking picker to the 11th, the day T2
        // already holds 09:00.
        global.AppDate = new DateTime(2026, 3, 10);
        using var a = new frmAppointment();
        Ui.Call(a, "frmAppointment_Load");
        Ui.Get<DateTimePicker>(a, "dtbook").Value = new DateTime(2026, 3, 11);
        Ui.Get<ComboBox>(a, "cboItem").SelectedValue = service;
        Ui.Get<TextBox>(a, "txtQty").Text = "1";
        Ui.Call(a, "btnAdd_Click");
        // Only T2 is linked, so Submit assigns T2. Its 30-minute booking at 09:00 pushes the start
        // to 09:30, the next 30-minute Service_Slot after the 09:00 opening.
        Ui.Call(a, "btnSubmit_Click");
        Assert.Equal("Bina", Ui.Get<DataGridView>(a, "grd").Rows[0].Cells[4].Value);
        Assert.Equal("09:30", Ui.Get<DataGridView>(a, "grd").Rows[0].Cells[5].Value);
    }

    [Fact]
    public void ChangedDateIsTheDateBillsAreMadeOn()
    {
        Db.Exec("delete from SPA_CONFIG");
        // There is a single config row, and the save must update its App_Date rather than insert a
        // second one.
        Db.Exec("insert into SPA_CONFIG(App_Date,Auto_Date,SBill_No) values('2026/01/10',0,'SB001')");
        global.AppDate = new DateTime(2026, 1, 10);
        using var f = new frmChangeDate();
        Ui.Call(f, "frmChangeDate_Load");
        // Load shows the stored date.
        Assert.Equal(new DateTime(2026, 1, 10), Ui.Get<DateTimePicker>(f, "dtp").Value.Date);
        Ui.Get<DateTimePicker>(f, "dtp").Value = new DateTime(2026, 2, 20);
        Ui.Call(f, "btnSave_Click");
        Assert.Equal(new DateTime(2026, 2, 20), Convert.ToDateTime(Db.Scalar("select App_Date from SPA_CONFIG")));
        Assert.Equal(1L, Convert.ToInt64(Db.Scalar("select count(*) from SPA_CONFIG")));
        // The save also moves global.AppDate, so a billing screen opened afterwards starts its dt
        // picker on the new date.
        Assert.Equal(new DateTime(2026, 2, 20), global.AppDate);
        using var billing = Billing();
        Assert.Equal(new DateTime(2026, 2, 20), Ui.Get<DateTimePicker>(billing, "dt").Value.Date);
    }
}
