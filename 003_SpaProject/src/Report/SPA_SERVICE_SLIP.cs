using CrystalDecisions.CrystalReports.Engine;

namespace SpaProject.Report
{
    /// <summary>
    /// Service slips: the slips' lines; subreport 0 company; formula "header". On the Crystal Reports stand-in.
    /// </summary>
    public class SPA_SERVICE_SLIP : ReportDocument
    {
        public SPA_SERVICE_SLIP() : base("SPA_SERVICE_SLIP")
        {
            AddSubreport("company");
            AddFormula("header");
        }
    }
}
