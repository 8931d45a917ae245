using CrystalDecisions.CrystalReports.Engine;

namespace SpaProject.Report
{
    /// <summary>
    /// The bill (format 1): subreports 0 company, 1 payments, 2 taxes; formula "gross". On the Crystal Reports stand-in.
    /// </summary>
    public class SPA_Bill_Format1 : ReportDocument
    {
        public SPA_Bill_Format1() : base("SPA_Bill_Format1")
        {
            AddSubreport("company");
            AddSubreport("payments");
            AddSubreport("taxes");
            AddFormula("gross");
        }
    }
}
