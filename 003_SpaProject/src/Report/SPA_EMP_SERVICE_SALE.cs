using CrystalDecisions.CrystalReports.Engine;

namespace SpaProject.Report
{
    /// <summary>
    /// Employee service sale: the bill lines by technician; subreport 0 company; formula "header". On the Crystal Reports stand-in.
    /// </summary>
    public class SPA_EMP_SERVICE_SALE : ReportDocument
    {
        public SPA_EMP_SERVICE_SALE() : base("SPA_EMP_SERVICE_SALE")
        {
            AddSubreport("company");
            AddFormula("header");
        }
    }
}
