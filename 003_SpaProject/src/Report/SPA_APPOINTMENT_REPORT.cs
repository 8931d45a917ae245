using CrystalDecisions.CrystalReports.Engine;

namespace SpaProject.Report
{
    /// <summary>
    /// Appointments: the booked services by appointment date with their status; subreport 0 company; formula "header". On the Crystal Reports stand-in.
    /// </summary>
    public class SPA_APPOINTMENT_REPORT : ReportDocument
    {
        public SPA_APPOINTMENT_REPORT() : base("SPA_APPOINTMENT_REPORT")
        {
            AddSubreport("company");
            AddFormula("header");
        }
    }
}
