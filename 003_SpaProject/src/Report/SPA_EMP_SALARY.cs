using CrystalDecisions.CrystalReports.Engine;

namespace SpaProject.Report
{
    /// <summary>
    /// Employee salaries: basic and advance by employee; subreport 0 company; formula "header". On the Crystal Reports stand-in.
    /// </summary>
    public class SPA_EMP_SALARY : ReportDocument
    {
        public SPA_EMP_SALARY() : base("SPA_EMP_SALARY")
        {
            AddSubreport("company");
            AddFormula("header");
        }
    }
}
