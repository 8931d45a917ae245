using CrystalDecisions.CrystalReports.Engine;

namespace SpaProject.Report
{
    /// <summary>
    /// Tax collection: the bills' taxes by tax name; subreport 0 company; formula "header". On the Crystal Reports stand-in.
    /// </summary>
    public class SPA_TAX_COLLECTION : ReportDocument
    {
        public SPA_TAX_COLLECTION() : base("SPA_TAX_COLLECTION")
        {
            AddSubreport("company");
            AddFormula("header");
        }
    }
}
