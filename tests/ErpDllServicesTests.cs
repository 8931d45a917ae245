/*
 * Calls ErpDll's tax and rounding routines directly against rows inserted by hand, with no form
 * involved.
 */
using NetErpDll;
using Xunit;

[Collection("db")]
public class ErpDllServicesTests
{
    /// <summary>Tax codes 1 CGST and 2 SGST at 9% on the net amount, 3 CESS at 10% of CGST (line 1), 4 a manual 5% levy.</summary>
    static void TaxStructure()
    {
        Db.Exec("delete from POS_TAXCODE");
        Db.Exec("delete from POS_TAXSTRUTRN");
        Db.Exec("insert into POS_TAXCODE(ID,TaxName,TaxType,Status,IS_MANUAL) values(1,'CGST',0,'A',0),(2,'SGST',1,'A',0),(3,'CESS',2,'A',0),(4,'LEVY',2,'A',1)");
        // All four lines belong to structure 7. LEVY is IS_MANUAL 1, so it is left out of the
        // result unless it is named in the list passed to CalculateTax.
        Db.Exec("insert into POS_TAXSTRUTRN(TaxStruID,TaxSrNo,TaxCodeID,CalcType,Factor,TaxOn) values(7,1,1,'P',9,'A'),(7,2,2,'P',9,''),(7,3,3,'P',10,'1'),(7,4,4,'P',5,'A')");
    }

    [Fact]
    public void CalculateTaxGivesARecordPerStructureLine()
    {
        TaxStructure();
        string r = new ErpDll().CalculateTax("7", "300.00", "30", null);
        char f = (char)1, e = (char)2;
        Assert.Equal("CGST" + f + "24.30" + f + "270.00" + e + "SGST" + f + "24.30" + f + "270.00" + e + "CESS" + f + "2.43" + f + "24.30" + e, r);
        // Naming LEVY adds it at 5% of the 270 base, which is 13.50.
        Assert.Contains("LEVY" + f + "13.50", new ErpDll().CalculateTax("7", "300", "30", new System.Collections.Generic.List<string> { "LEVY" }));
        // Structure 8 has no lines, so the result is an empty string.
        Assert.Equal("", new ErpDll().CalculateTax("8", "300", "0", null));
    }

    [Fact]
    public void RoundOffFollowsPosConfig()
    {
        Db.Exec("delete from POS_CONFIG");
        // Without a POS_CONFIG row the amount comes back unchanged.
        Assert.Equal(318.6, new ErpDll().GetRoundOff(318.6));
        Db.Exec("insert into POS_CONFIG(Round_BY,Round_DBL) values('N',1)");
        Assert.Equal(319, new ErpDll().GetRoundOff(318.6));
        Assert.Equal(318, new ErpDll().GetRoundOff(318.4));
        Db.Exec("update POS_CONFIG set Round_BY='D', Round_DBL=0.5");
        // D rounds down to a step of Round_DBL: 318.9 becomes 318.5.
        Assert.Equal(318.5, new ErpDll().GetRoundOff(318.9));
        Db.Exec("update POS_CONFIG set Round_BY='U'");
        Assert.Equal(319, new ErpDll().GetRoundOff(318.51));
        // U rounds up to the next step, and an amount already on a step stays as it is.
        Assert.Equal(318.5, new ErpDll().GetRoundOff(318.5));
    }
}
