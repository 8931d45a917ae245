using CrystalDecisions.CrystalReports.Engine;

namespace SpaProject.Report
{
    /// <summary>
    /// Collection: the bills' receipts by payment mode; subreport 0 company; formula "header". On the Crystal Reports stand-in.
    /// </summary>
    public class SPA_COLLECTION_REPORT : ReportDocument
    {
        public SPA_COLLECTION_REPORT() : base("SPA_COLLECTION_REPORT")
        {
            AddSubreport("company");
            AddFormula("header");
        }
    }
}
