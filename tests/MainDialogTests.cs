/*
 * Runs three settings dialogs of the Main project. Each test seeds the config tables, calls the
 * form's load or click handlers by name, then checks both the controls and the rows written back.
 * Encoded columns are written with Encrypt_Password and checked again with Decrypt_Password.
 */
using System.Linq;
using System.Windows.Forms;
using Main;
using NetErpDll;
using Xunit;

[Collection("db")]
public class MainDialogTests
{
    [Fact]
    public void OtpSettingsLoadAndSaveEncodedValues()
    {
        Db.Exec("delete from POS_CONFIG");
        // The mobile number and the "#"-separated operation flags are stored encoded. The load
        // handler decodes them and sets the check boxes by position, so flag 1 (1) ticks bill
        // reprint and flag 2 (0) leaves bill cancel clear.
        Db.Exec("insert into POS_CONFIG(Otp_Auth,FBK,Otp_Mobile,Otp_Operation,Branch_Name) values(1,0,@p0,@p1,'North')",
            new ErpDll().Encrypt_Password("98765"), new ErpDll().Encrypt_Password("1#0#1#0#0#0#0#0#0#0#1#0#"));
        using var f = new frmOtpAuthentication();
        Ui.Call(f, "frmOtpAuthentication_Load");
        Assert.True(Ui.Get<CheckBox>(f, "chkActivate").Checked);
        Assert.Equal("98765", Ui.Get<TextBox>(f, "txtMobile").Text);
        Assert.True(Ui.Get<CheckBox>(f, "chkbillreprint").Checked);
        Assert.False(Ui.Get<CheckBox>(f, "chkbillcancel").Checked);
        Assert.True(Ui.Get<CheckBox>(f, "chkncBill").Checked);

        Ui.Get<CheckBox>(f, "chkActivate").Checked = false;
        Ui.Get<CheckBox>(f, "chkftpbackup").Checked = true;
        Ui.Get<TextBox>(f, "txtMobile").Text = "12345";
        // The apostrophe checks that the text reaches the column unchanged.
        Ui.Get<TextBox>(f, "txtBranch").Text = "O'Hara";
        Ui.Get<CheckBox>(f, "chkbillreprint").Checked = false;
        Ui.Call(f, "btnok_Click");
        var row = Db.Table("select * from POS_CONFIG").Rows[0];
        Assert.False((bool)row["Otp_Auth"]);
        Assert.True((bool)row["FBK"]);
        Assert.Equal("O'Hara", row["Branch_Name"]);
        Assert.Equal("12345", new ErpDll().Decrypt_Password(row["Otp_Mobile"].ToString()));
        // Unticking bill reprint changes only the first flag in the saved string.
        Assert.Equal("1#0#0#0#0#0#0#0#0#0#1#0#", new ErpDll().Decrypt_Password(row["Otp_Operation"].ToString()));
    }

    [Fact]
    public void PasswordPromptUnlocksOnlyForTheRightPassword()
    {
        Db.Exec("delete from POS_EMP_MST");
        Db.Exec("insert into POS_EMP_MST(PROPERTY_ID,USERID,PWD,Name,Status) values(1,'boss','secret','Boss','A')");
        // SetUID names the user whose PWD the unlock prompt compares against.
        new ErpDll().SetUID("boss");
        using var f = new frmOtpAuthentication();
        var shown = Ui.Modal(() => Ui.Call(f, "btnunlock_Click"), d =>
        {
            Ui.Get<TextBox>(d, "txtPassword").Text = "wrong";
            // The wrong password yields text containing "Wrong Password", and the prompt stays
            // open.
            Assert.Contains("Wrong Password", string.Join("", Ui.Modal(() => Ui.Call(d, "btnok_Click"))));
        });
        // The unlock click produced only the one prompt. The flag stays false and the guarded
        // check box stays disabled.
        Assert.Single(shown);
        Assert.False(globalclass.IsPasswordok);
        Assert.False(Ui.Get<CheckBox>(f, "chkbillmodify").Enabled);

        Ui.Modal(() => Ui.Call(f, "btnunlock_Click"), d =>
        {
            Ui.Get<TextBox>(d, "txtPassword").Text = "secret";
            Ui.Call(d, "btnok_Click");
        });
        // The right password sets the shared static flag and enables chkbillmodify on the form
        // that opened the prompt.
        Assert.True(globalclass.IsPasswordok);
        Assert.True(Ui.Get<CheckBox>(f, "chkbillmodify").Enabled);
    }

    [Fact]
    public void KotBillSettingsLoadAndReplaceThisMachinesPrinters()
    {
        Db.Exec("delete from FO_CONFIG");
        Db.Exec("delete from POS_CONFIG");
        Db.Exec("delete from POS_Printer");
        Db.Exec("insert into FO_CONFIG(FKit_Format,FBill_Format,Header,KOT_No,Food_Posting) values(4,7,'Welcome','K9','C')");
        Db.Exec("insert into POS_CONFIG(Merchant_Name,UPI_ID) values('Spa','spa@upi')");
        // Printer rows are keyed by machine, flag and serial, so B1 fills cboBillPrinter1 and K2
        // fills cboKitchenPrinter2. The row for 'other' must be ignored.
        Db.Exec("insert into POS_Printer(MachineName,flag,sn,Printer) values(@p0,'B','1','P1'),(@p0,'K','2','P2'),('other','B','1','PX')", ErpDll.MachineName);
        using var f = new FrmKotBillFoConfig();
        Ui.Call(f, "FrmKotBillFoConfig_Load");
        Assert.Equal("4", Ui.Get<ComboBox>(f, "cboKitchen").Text);
        Assert.Equal("P1", Ui.Get<ComboBox>(f, "cboBillPrinter1").Text);
        Assert.Equal("P2", Ui.Get<ComboBox>(f, "cboKitchenPrinter2").Text);
        Assert.Equal("spa@upi", Ui.Get<TextBox>(f, "txtupiid").Text);
        // Food_Posting 'C' is shown as the consolidated option.
        Assert.True(Ui.Get<RadioButton>(f, "optConsolidated").Checked);

        Ui.Get<ComboBox>(f, "cboKitchen").Text = "";
        Ui.Get<ComboBox>(f, "cboKitchenPrinter2").Text = "";
        Ui.Get<ComboBox>(f, "cboBillPrinter2").Text = "P3";
        Ui.Get<RadioButton>(f, "optHeadWise").Checked = true;
        Ui.Get<TextBox>(f, "txtMerchantName").Text = "New Spa";
        Ui.Call(f, "btnok_Click");
        var fo = Db.Table("select * from FO_CONFIG").Rows[0];
        // A blank kitchen format is saved as 1.
        Assert.Equal("1", fo["FKit_Format"].ToString());
        Assert.Equal("H", fo["Food_Posting"]);
        Assert.Equal("P1", fo["FBill_Printer"]);
        Assert.Equal("New Spa", Db.Scalar("select Merchant_Name from POS_CONFIG"));
        // This machine's printer rows are replaced by the filled combos only: the cleared kitchen
        // printer is gone and B2 is now P3.
        Assert.Equal("B1P1,B2P3", string.Join(",", Db.Table("select concat(flag,sn,Printer) from POS_Printer where MachineName=@p0 order by flag,sn", ErpDll.MachineName).Rows.Cast<System.Data.DataRow>().Select(r => r[0])));
        // Rows of other machines survive the replacement.
        Assert.Equal(1L, System.Convert.ToInt64(Db.Scalar("select count(*) from POS_Printer where MachineName='other'")));
    }
}
