/*
 * Drives ErpDll's master-data screens through their event handlers, then reads the tables back to
 * check what each save wrote and, for taxes, what CalculateTax later reads. Each test first clears
 * the tables it checks, and the "db" collection keeps it from running beside the other database
 * tests.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using NetErpDll;
using Xunit;

[Collection("db")]
public class ErpDllMastersTests
{
    /// <summary>
    /// Cells are joined by "|" and rows by ";", so two rows (A,1) and (B,2) give "A|1;B|2".
    /// </summary>
    static string Rows(DataTable dt) => string.Join(";", dt.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)));

    /// <summary>
    /// Raises the grid click for column 0 of the given row, which is how these tests load a saved
    /// record back into the form before editing it.
    /// </summary>
    static void Select(Form f, int row) => Ui.Call(f, "grd_CellClick", f, new DataGridViewCellEventArgs(0, row));

    [Fact]
    public void TaxCodesSavedAreTheBillingScreensTaxes()
    {
        Db.Exec("delete from POS_TAXCODE");
        string loaded = "";
        Ui.Modal(() => new ErpDll().ShowTaxCodeMaster(), f =>
        {
            Ui.Get<TextBox>(f, "txtTaxName").Text = "CGST";
            Ui.Get<ComboBox>(f, "cboTaxType").SelectedIndex = 0;
            Ui.Call(f, "btnSave_Click");
            Ui.Get<TextBox>(f, "txtTaxName").Text = "LEVY";
            Ui.Get<ComboBox>(f, "cboTaxType").SelectedIndex = 2;
            Ui.Get<CheckBox>(f, "chkManual").Checked = true;
            Ui.Call(f, "btnSave_Click");
            // Row 0 is CGST, as the loaded assert shows. The next save changes that record to SGST
            // rather than adding a third code, so only two active codes are expected.
            Select(f, 0);
            loaded = Ui.Get<TextBox>(f, "txtTaxName").Text;
            Ui.Get<TextBox>(f, "txtTaxName").Text = "SGST";
            Ui.Get<ComboBox>(f, "cboTaxType").SelectedIndex = 1;
            Ui.Call(f, "btnSave_Click");
        });
        Assert.Equal("CGST", loaded);
        var taxes = Db.Table("Select Taxname,TaxType,ID,IS_Manual from POS_TAXCODE where status='A'");
        // Sorted because the row order is not fixed. TaxType holds the combo index (LEVY 2, SGST
        // 1), and IS_Manual holds the check box.
        Assert.Equal("LEVY|2|True;SGST|1|False", string.Join(";", taxes.Rows.Cast<DataRow>().Select(r => r[0] + "|" + r[1] + "|" + r[3]).OrderBy(s => s)));
    }

    [Fact]
    public void TaxStructureSavedIsWhatCalculateTaxReads()
    {
        Db.Exec("delete from POS_TAXCODE");
        Db.Exec("delete from POS_TAXSTRU");
        Db.Exec("delete from POS_TAXSTRUTRN");
        // Fixed IDs let cboTaxCode.SelectedValue pick each code by number.
        Db.Exec("insert into POS_TAXCODE(ID,TaxName,TaxType,Status,IS_MANUAL) values(1,'CGST',0,'A',0),(2,'SGST',1,'A',0),(3,'CESS',2,'A',0),(4,'LEVY',2,'A',0)");
        // Fills one structure line (tax code, calc type index, factor, TaxOn) and adds it to the
        // grid. Nothing is written until btnSave_Click.
        Action<Form, int, int, string, string> add = (f, code, calc, factor, on) =>
        {
            Ui.Get<ComboBox>(f, "cboTaxCode").SelectedValue = code;
            Ui.Get<ComboBox>(f, "cboCalcType").SelectedIndex = calc;
            Ui.Get<TextBox>(f, "txtFactor").Text = factor;
            Ui.Get<TextBox>(f, "txtTaxOn").Text = on;
            Ui.Call(f, "btnAdd_Click");
        };
        Ui.Modal(() => new ErpDll().ShowTaxStructureMaster("A"), f =>
        {
            Ui.Get<TextBox>(f, "txtName").Text = "GST 18";
            add(f, 1, 0, "9", "A");
            add(f, 2, 0, "9", "");
            add(f, 3, 0, "10", "1");
            Ui.Call(f, "btnSave_Click");
        });
        string id = Db.Scalar("select ID from POS_TAXSTRU where TaxStruName='GST 18' and Modules='A' and Status='A'").ToString();
        char s = (char)1, e = (char)2;
        // One record per line: name, tax and base, separated by char 1, each record ending in char
        // 2. With 300 and 30 the base is 270. CGST 9% gives 24.30, SGST the same, and CESS takes
        // 10% of CGST's 24.30, giving 2.43.
        Assert.Equal("CGST" + s + "24.30" + s + "270.00" + e + "SGST" + s + "24.30" + s + "270.00" + e + "CESS" + s + "2.43" + s + "24.30" + e, new ErpDll().CalculateTax(id, "300", "30", null));

        // Changed: SGST taken out, a fixed LEVY added; CESS keeps Sr No 3 and its TaxOn.
        Ui.Modal(() => new ErpDll().ShowTaxStructureMaster("A"), f =>
        {
            Select(f, 0);
            // Grid row 1 is SGST, so this drops it from the structure.
            Ui.Get<DataGridView>(f, "grdLines").Rows.RemoveAt(1);
            // Calc index 1 with factor 5 gives a flat 5.00 on the 270 base, not a percentage.
            add(f, 4, 1, "5", "");
            Ui.Call(f, "btnSave_Click");
        });
        Assert.Equal("CGST" + s + "24.30" + s + "270.00" + e + "CESS" + s + "2.43" + s + "24.30" + e + "LEVY" + s + "5.00" + s + "270.00" + e, new ErpDll().CalculateTax(id, "300", "30", null));
        // Serial numbers are not renumbered after the removal (1, 3, 4), so CESS's TaxOn "1" still
        // points at CGST.
        Assert.Equal("1|1;3|3;4|4", Rows(Db.Table("select TaxSrNo,TaxCodeID from POS_TAXSTRUTRN where TaxStruID=@p0 order by TaxSrNo", id)));
    }

    [Fact]
    public void PaymentModesSavedAreTheBillingScreensModes()
    {
        Db.Exec("delete from POS_SETTLEMENT_MST");
        Ui.Modal(() => new ErpDll().showSettlementMaster(), f =>
        {
            Ui.Get<TextBox>(f, "txtDesc").Text = "Cash";
            Ui.Call(f, "btnSave_Click");
            Ui.Get<TextBox>(f, "txtDesc").Text = "Spa Card";
            Ui.Get<CheckBox>(f, "chkPrepaid").Checked = true;
            Ui.Call(f, "btnSave_Click");
            // Row 0 is Cash, since Cash was saved first.
            Select(f, 0);
            Ui.Get<CheckBox>(f, "chkActive").Checked = false;
            Ui.Call(f, "btnSave_Click");
        });
        // Unticking Active keeps the Cash row but leaves it out of the active list, as the
        // Sett_Typ lookup below shows.
        Assert.Equal("Spa Card", Rows(Db.Table("SELECT SETT_DESC FROM POS_SETTLEMENT_Mst where Status='A'")));
        // A ticked prepaid box saves type P; otherwise the type is C.
        Assert.Equal("P", Db.Scalar("Select Sett_Typ from POS_Settlement_Mst where Sett_Desc=@p0", "Spa Card"));
        Assert.Equal("C", Db.Scalar("Select Sett_Typ from POS_Settlement_Mst where Sett_Desc=@p0", "Cash"));
    }

    [Fact]
    public void UnitSavedThenChanged()
    {
        Db.Exec("delete from POS_UOM_MST");
        Ui.Modal(() => new ErpDll().showUnitofMeasurement(), f =>
        {
            Ui.Get<TextBox>(f, "txtDesc").Text = "Nos";
            Ui.Call(f, "btnSave_Click");
            Select(f, 0);
            Ui.Get<TextBox>(f, "txtDesc").Text = "Pcs";
            Ui.Call(f, "btnSave_Click");
        });
        // The edit replaced the one row instead of adding a second, and the row stays active.
        Assert.Equal("Pcs|A", Rows(Db.Table("select UOM_DESC,STATUS from POS_UOM_MST")));
    }

    [Fact]
    public void SpaSettingsSavedAreWhatTheSpaScreensRead()
    {
        Db.Exec("delete from SPA_CONFIG");
        var erp = new ErpDll();
        erp.Set_SubModule("A");
        Ui.Modal(() => erp.ShowConfig(null), f =>
        {
            Ui.Get<DateTimePicker>(f, "dtAppDate").Value = new DateTime(2024, 5, 6);
            Ui.Get<TextBox>(f, "txtSlipNo").Text = "SS1";
            Ui.Get<TextBox>(f, "txtSBillNo").Text = "SB1";
            Ui.Get<TextBox>(f, "txtPBillNo").Text = "PB1";
            Ui.Get<TextBox>(f, "txtAppNo").Text = "AP1";
            Ui.Get<TextBox>(f, "txtCardNo").Text = "PC1";
            // Bill_Format is saved as index plus one, so index 1 reads back as 2.
            Ui.Get<ComboBox>(f, "cboBillFormat").SelectedIndex = 1;
            Ui.Get<TextBox>(f, "txtSlot").Text = "30";
            Ui.Get<DateTimePicker>(f, "dtStart").Value = new DateTime(2024, 1, 1, 10, 0, 0);
            Ui.Get<DateTimePicker>(f, "dtEnd").Value = new DateTime(2024, 1, 1, 20, 30, 0);
            Ui.Call(f, "btnSave_Click");
        });
        var row = Db.Table("SELECT * FROM SPA_Config").Rows[0];
        // Only the time of day of the start and end pickers is compared; their date part is not
        // checked.
        Assert.Equal("30|10:00|20:30|AP1", row["Service_Slot"] + "|" + Convert.ToDateTime(row["Start_Time"]).ToString("HH:mm") + "|" + Convert.ToDateTime(row["End_Time"]).ToString("HH:mm") + "|" + row["APP_No"]);
        Assert.Equal("SB1|PB1|PC1|2", Rows(Db.Table("SELECT SBill_No,PBill_No,Prepaid_CardNo,Bill_Format FROM SPA_Config")));
        Assert.Equal(new DateTime(2024, 5, 6), Convert.ToDateTime(Db.Scalar("Select App_Date From SPA_Config")));

        // Opened again it shows the row, and saving changes it.
        string loaded = "";
        Ui.Modal(() => erp.ShowConfig(null), f =>
        {
            // Reopening loads the saved row back into the controls before anything is changed.
            loaded = Ui.Get<TextBox>(f, "txtSBillNo").Text + "|" + Ui.Get<DateTimePicker>(f, "dtStart").Value.ToString("HH:mm");
            Ui.Get<TextBox>(f, "txtSlot").Text = "15";
            Ui.Get<CheckBox>(f, "chkAutoDate").Checked = true;
            Ui.Call(f, "btnSave_Click");
        });
        Assert.Equal("SB1|10:00", loaded);
        // One row with the new slot shows that the second save updated the row instead of
        // inserting another.
        Assert.Equal("15|True|SB1", Rows(Db.Table("Select Service_Slot,Auto_Date,SBill_No From SPA_Config")));
    }

    [Fact]
    public void EmptyRequiredFieldIsRefusedAndNothingSaved()
    {
        foreach (var t in new[] { "POS_TAXCODE", "POS_TAXSTRU", "POS_SETTLEMENT_MST", "POS_UOM_MST", "SPA_CONFIG" }) Db.Exec("delete from " + t);
        var erp = new ErpDll();
        erp.Set_SubModule("A");
        var shown = new List<string>();
        // Wraps each save in Ui.Modal and collects the strings it returns, one screen after
        // another, into shown.
        Action<Form> save = f => shown.AddRange(Ui.Modal(() => Ui.Call(f, "btnSave_Click")));
        Ui.Modal(() => erp.ShowTaxCodeMaster(), save);
        Ui.Modal(() => erp.ShowTaxStructureMaster("A"), save);
        Ui.Modal(() => erp.showSettlementMaster(), save);
        Ui.Modal(() => erp.showUnitofMeasurement(), save);
        Ui.Modal(() => erp.ShowConfig(null), f =>
        {
            // Every required Spa setting except txtSBillNo is filled, so the service bill number
            // is the one refused.
            foreach (var name in new[] { "txtSlipNo", "txtPBillNo", "txtAppNo", "txtCardNo" }) Ui.Get<TextBox>(f, name).Text = "X1";
            Ui.Get<TextBox>(f, "txtSlot").Text = "30";
            save(f);
        });
        Assert.Equal(5, shown.Count);
        Assert.StartsWith("Tax Name: Tax Name Can't be Blank", shown[0]);
        Assert.StartsWith("Tax Structure: Tax Structure Can't be Blank", shown[1]);
        Assert.StartsWith("Payment Mode: Payment Mode Can't be Blank", shown[2]);
        Assert.StartsWith("Unit: Unit Can't be Blank", shown[3]);
        Assert.StartsWith("Service Bill No: Service Bill No Can't be Blank", shown[4]);
        // The five counts are summed, so any single stray row fails the test.
        Assert.Equal(0L, Convert.ToInt64(Db.Scalar("select (select count(*) from POS_TAXCODE)+(select count(*) from POS_TAXSTRU)+(select count(*) from POS_SETTLEMENT_MST)+(select count(*) from POS_UOM_MST)+(select count(*) from SPA_CONFIG)")));
    }
}
