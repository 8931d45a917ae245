using CrystalDecisions.CrystalReports.Engine;

namespace SpaProject.Report
{
    /// <summary>
    /// Prepaid card balances: subreport 0 company; formula "hd". On the Crystal Reports stand-in.
    /// </summary>
    public class SPA_PREPAID_CARD_BALANCE : ReportDocument
    {
        public SPA_PREPAID_CARD_BALANCE() : base("SPA_PREPAID_CARD_BALANCE")
        {
            AddSubreport("company");
            AddFormula("hd");
        }
    }
}
