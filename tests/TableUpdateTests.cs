using System.Linq;
using NetErpDll;
using Xunit;

[Collection("db")]
public class TableUpdateTests
{
    static string[] Columns(string table) =>
        Db.Table("select COLUMN_NAME from information_schema.COLUMNS where TABLE_SCHEMA=database() and TABLE_NAME=@p0 order by ORDINAL_POSITION", table)
          .Rows.Cast<System.Data.DataRow>().Select(r => r[0].ToString()).ToArray();

    [Fact]
    public void EmptyDatabaseGetsTheSpaTablesWithColumnsAndKeys()
    {
        Db.Reset();
        Assert.Equal(new[] { "DT", "Bill_No", "Flag", "Status", "UserID", "Time", "Sub_Total", "Discount", "CGST", "SGST", "RoundOff", "Total", "CardNo", "Extra1", "Extra2", "Extra3", "Oth", "Client_ID" }, Columns("spa_bill_mst"));
        Assert.Equal(new[] { "App_Date", "Auto_Date", "SSlip_No", "SBill_No", "PBill_No", "Slip_Format", "Bill_Format", "Service_Slot", "Start_Time", "End_Time", "App_No", "Prepaid_CardNo" }, Columns("spa_config"));
        foreach (var t in new[] { "spa_cat_mst", "spa_product_mst", "spa_appointment", "spa_appointment_trn", "spa_card_mst", "pos_guest", "pos_emp_mst", "pos_taxcode", "pos_comp", "fo_config", "pos_config", "pos_inv_item_mst" })
            Assert.NotEmpty(Columns(t));
        // Key flags make the primary key; a unique index refuses a second bill line with the same number.
        Assert.Equal("DT,Bill_No,Flag", string.Join(",", Db.Table("select COLUMN_NAME from information_schema.KEY_COLUMN_USAGE where TABLE_SCHEMA=database() and TABLE_NAME='spa_bill_mst' and CONSTRAINT_NAME='PRIMARY' order by ORDINAL_POSITION").Rows.Cast<System.Data.DataRow>().Select(r => r[0])));
        Assert.Equal(0L, System.Convert.ToInt64(Db.Scalar("select NON_UNIQUE from information_schema.STATISTICS where TABLE_SCHEMA=database() and TABLE_NAME='spa_bill_trn' and INDEX_NAME='SPA_BILL_TRN_INDX' limit 1")));
        // An identity column numbers the rows itself.
        Db.Exec("insert into POS_Guest(GuestName) values('A')");
        Db.Exec("insert into POS_Guest(GuestName) values('B')");
        Assert.Equal(2L, System.Convert.ToInt64(Db.Scalar("select max(ID) from POS_Guest")));
    }

    [Fact]
    public void RunAgainAddsAMissingColumnAndKeepsTheRows()
    {
        Db.Exec("delete from SPA_EMP_LEAVE");
        Db.Exec("alter table SPA_EMP_LEAVE drop column Remark");
        Db.Exec("insert into SPA_EMP_LEAVE(UID,From_Date,To_Date) values('T1','2026-01-02','2026-01-03')");
        new ErpDll().UpdateTables();
        Assert.Contains("Remark", Columns("spa_emp_leave"));
        Assert.Equal("T1", Db.Scalar("select UID from SPA_EMP_LEAVE"));
    }
}
