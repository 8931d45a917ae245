using System;
using System.Windows.Forms;
using Main;

/// <summary>
/// Opens the FO KOT/bill print settings, then the OTP authentication settings; the first
/// argument is the user whose password unlocks the OTP flags.
/// </summary>
static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        new NetErpDll.ErpDll().SetUID(args.Length > 0 ? args[0] : "");
        Application.Run(new FrmKotBillFoConfig());
        Application.Run(new frmOtpAuthentication());
    }
}
