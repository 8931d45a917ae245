/*
 * Checks what ErpDll.UpdateTables builds in the shared database. After Db.Reset the spa tables and
 * the shared POS and FO tables exist, with columns in declared order, primary keys, unique and
 * non-unique indexes on the declared columns, and the expected column types. Further tests show
 * that a failing index build raises an error. They also show that running the update again adds a
 * dropped column without losing rows. The tests read information_schema for the current database
 * and belong to the same "db" collection as the screen tests, which depend on these tables.
 */
using System.Linq;
using NetErpDll;
using Xunit;

[Collection("db")]
public class TableUpdateTests
{
    /// <summary>
    /// Returns the column names in ordinal order, or an empty array when the table does not exist
    /// in the current database.
    /// </summary>
    static string[] Columns(string table) =>
        Db.Table("select COLUMN_NAME from information_schema.COLUMNS where TABLE_SCHEMA=database() and TABLE_NAME=@p0 order by ORDINAL_POSITION", table)
          .Rows.Cast<System.Data.DataRow>().Select(r => r[0].ToString()).ToArray();

    [Fact]
    public void EmptyDatabaseGetsTheSpaTablesWithColumnsAndKeys()
    {
        // The assertions expect the tables to be in place straight after the reset.
        Db.Reset();
        Assert.Equal(new[] { "DT", "Bill_No", "Flag", "Status", "UserID", "Time", "Sub_Total", "Discount", "CGST", "SGST", "RoundOff", "Total", "CardNo", "Extra1", "Extra2", "Extra3", "Oth", "Client_ID" }, Columns("spa_bill_mst"));
        Assert.Equal(new[] { "App_Date", "Auto_Date", "SSlip_No", "SBill_No", "PBill_No", "Slip_Format", "Bill_Format", "Service_Slot", "Start_Time", "End_Time", "App_No", "Prepaid_CardNo" }, Columns("spa_config"));
        foreach (var t in new[] { "spa_cat_mst", "spa_product_mst", "spa_appointment", "spa_appointment_trn", "spa_card_mst", "pos_guest", "pos_emp_mst", "pos_taxcode", "pos_comp", "fo_config", "pos_config", "pos_inv_item_mst" })
            Assert.NotEmpty(Columns(t));
        // Key flags make the primary key; a unique index refuses a second bill line with the same number.
        Assert.Equal("DT,Bill_No,Flag", string.Join(",", Db.Table("select COLUMN_NAME from information_schema.KEY_COLUMN_USAGE where TABLE_SCHEMA=database() and TABLE_NAME='spa_bill_mst' and CONSTRAINT_NAME='PRIMARY' order by ORDINAL_POSITION").Rows.Cast<System.Data.DataRow>().Select(r => r[0])));
        // NON_UNIQUE 0 means the bill-line index is unique, which is what turns a repeated line
        // into a save error on the billing screen.
        Assert.Equal(0L, System.Convert.ToInt64(Db.Scalar("select NON_UNIQUE from information_schema.STATISTICS where TABLE_SCHEMA=database() and TABLE_NAME='spa_bill_trn' and INDEX_NAME='SPA_BILL_TRN_INDX' limit 1")));
        // An identity column numbers the rows itself.
        Db.Exec("insert into POS_Guest(GuestName) values('A')");
        Db.Exec("insert into POS_Guest(GuestName) values('B')");
        // Two inserts without an ID give a maximum of 2, so numbering starts at 1 on the freshly
        // reset table.
        Assert.Equal(2L, System.Convert.ToInt64(Db.Scalar("select max(ID) from POS_Guest")));
    }

    /// <summary>"non-unique columns" of one index, e.g. "0 DT,Slip_No,SN,ID".</summary>
    static string Index(string table, string index) =>
        (string)Db.Scalar("select concat(min(NON_UNIQUE),' ',group_concat(COLUMN_NAME order by SEQ_IN_INDEX)) from information_schema.STATISTICS where TABLE_SCHEMA=database() and TABLE_NAME=@p0 and INDEX_NAME=@p1", table, index);

    [Fact]
    public void EveryDeclaredIndexAndKeyIsMadeOnItsOwnColumns()
    {
        Assert.Equal("0 DT,Slip_No,SN,ID", Index("spa_slip_trn", "SPA_SLIP_TRN_INDX"));
        Assert.Equal("0 DT,Bill_No,SN,ID", Index("spa_rec_trn", "PRIMARY"));
        Assert.Equal("0 ID", Index("fo_company_master", "FO_Company_Master_INDX"));
        Assert.Equal("0 Name", Index("fo_company_master", "FO_Company_Master_UNQ_INDX"));
        Assert.Equal("0 ID", Index("pos_guest", "POS_Guest_INDX"));
        Assert.Equal("0 ID,DEP_DESC,STATUS", Index("pos_dept_mst", "PRIMARY"));
        Assert.Equal("0 Property_ID,POS_DESC", Index("pos_pos_mst", "POS_POS_MST_UNQ_INDX"));
        Assert.Equal("0 POSID,Table_No", Index("pos_table_mst", "POS_TABLE_MST_UnQ_INDX"));
        Assert.Equal("0 POSID,FLOOR_DESC", Index("pos_floor_mst", "POS_FLOOR_MST_UNQ_INDX"));
        // A leading 1 marks the indexes that are declared as non-unique.
        Assert.Equal("1 PROPERTY_ID,POSID,DT,ORDER_NO,SNO", Index("pos_order_trn_mod", "POS_ORDER_TRN_MOD_INDX"));
        Assert.Equal("0 PROPERTY_ID,DT,BILL_NO,TAXID", Index("fo_d_tax_trn", "FO_D_TAX_TRN_INDX"));
        Assert.Equal("1 PROPERTY_ID,DT,ORDER_NO,SNO", Index("fo_d_kot_trn_mod", "FO_D_KOT_TRN_MOD_INDX"));
        Assert.Equal("0 PROPERTY_ID,DT,BILL_NO,S_NO,ITEMID", Index("fo_l_item_trn", "FO_L_ITEM_TRN_INDX"));
        // A receipt's remark is text, and a bill line's edit number is a number like the other histories'.
        Assert.Equal("varchar", Db.Scalar("select DATA_TYPE from information_schema.COLUMNS where TABLE_SCHEMA=database() and TABLE_NAME='spa_rec_trn' and COLUMN_NAME='REMARK'"));
        // The bill-line history's edit number is checked as int.
        Assert.Equal("int", Db.Scalar("select DATA_TYPE from information_schema.COLUMNS where TABLE_SCHEMA=database() and TABLE_NAME='fo_bill_trn_detail_his' and COLUMN_NAME='Edit_No'"));
    }

    [Fact]
    public void AnIndexThatCannotBeMadeStopsTheUpdateWithItsError()
    {
        // The unique index is dropped and two rows with the same Table_No are inserted, so the
        // update cannot build that index again.
        Db.Exec("drop index POS_TABLE_MST_UnQ_INDX on POS_Table_MST");
        Db.Exec("insert into POS_Table_MST(ID,POSID,Table_No) values(1,1,'T1'),(2,1,'T1')");
        try
        {
            Assert.ThrowsAny<System.Exception>(() => new ErpDll().UpdateTables());
        }
        finally
        {
            // The duplicate rows are removed and the update is run again, so later tests find the
            // index in place even if the assertion fails.
            Db.Exec("delete from POS_Table_MST");
            new ErpDll().UpdateTables();
        }
    }

    [Fact]
    public void RunAgainAddsAMissingColumnAndKeepsTheRows()
    {
        // The table is emptied first so that the single row inserted after dropping the column is
        // the only one to check.
        Db.Exec("delete from SPA_EMP_LEAVE");
        Db.Exec("alter table SPA_EMP_LEAVE drop column Remark");
        Db.Exec("insert into SPA_EMP_LEAVE(UID,From_Date,To_Date) values('T1','2026-01-02','2026-01-03')");
        new ErpDll().UpdateTables();
        Assert.Contains("Remark", Columns("spa_emp_leave"));
        // The row inserted before the update is still there, so the missing column was added
        // without rebuilding the table empty.
        Assert.Equal("T1", Db.Scalar("select UID from SPA_EMP_LEAVE"));
    }
}
