using CrystalDecisions.CrystalReports.Engine;

namespace SpaProject.Report
{
    /// <summary>
    /// Sale: the bill lines of the date range; subreport 0 company; formula "header". On the Crystal Reports stand-in.
    /// </summary>
    public class SPA_SALE_REPORT : ReportDocument
    {
        public SPA_SALE_REPORT() : base("SPA_SALE_REPORT")
        {
            AddSubreport("company");
            AddFormula("header");
        }
    }
}
