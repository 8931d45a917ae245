using CrystalDecisions.CrystalReports.Engine;

namespace SpaProject.Report
{
    /// <summary>
    /// Sale and collection: subreport 0 company; formula "header". On the Crystal Reports stand-in.
    /// </summary>
    public class SPA_SALE_COLLECTION : ReportDocument
    {
        public SPA_SALE_COLLECTION() : base("SPA_SALE_COLLECTION")
        {
            AddSubreport("company");
            AddFormula("header");
        }
    }
}
