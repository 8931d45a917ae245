using CrystalDecisions.CrystalReports.Engine;

namespace SpaProject.Report
{
    /// <summary>
    /// The service slip (format 1): subreport 0 company. On the Crystal Reports stand-in.
    /// </summary>
    public class SPA_SLIP_FORMAT1 : ReportDocument
    {
        public SPA_SLIP_FORMAT1() : base("SPA_SLIP_FORMAT1")
        {
            AddSubreport("company");
        }
    }
}
