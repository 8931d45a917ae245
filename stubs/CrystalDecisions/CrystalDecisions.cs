// Stand-in for the Crystal Reports runtime, a report renderer that cannot run here. It keeps the
// members the project's files call: a report holds the tables handed to it, its subreports and
// its formula texts, and the viewer shows them plainly (one grid per table, the formulas above).
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument
    {
        public ReportDocument() : this("") { }

        public ReportDocument(string name)
        {
            Name = name;
        }

        public string Name { get; }
        public DataSet DataSource { get; } = new DataSet();
        public Subreports Subreports { get; } = new Subreports();
        public DataDefinition DataDefinition { get; } = new DataDefinition();

        /// <summary>A DataTable or every table of a DataSet; later tables replace those of the same name.</summary>
        public void SetDataSource(object source)
        {
            if (source is DataSet ds)
            {
                foreach (DataTable t in ds.Tables) SetDataSource(t);
                return;
            }
            var table = (DataTable)source;
            if (DataSource.Tables.Contains(table.TableName)) DataSource.Tables.Remove(table.TableName);
            DataSource.Tables.Add(table.Copy());
        }

        /// <summary>For the typed reports: a subreport their callers index.</summary>
        protected void AddSubreport(string name) => Subreports.Add(new ReportDocument(name));

        /// <summary>For the typed reports: a formula their callers set.</summary>
        protected void AddFormula(string name) => DataDefinition.FormulaFields.Add(name);
    }

    public class Subreports
    {
        readonly List<ReportDocument> items = new List<ReportDocument>();
        internal void Add(ReportDocument report) => items.Add(report);
        public ReportDocument this[int index] => items[index];
        public int Count => items.Count;
    }

    public class DataDefinition
    {
        public FormulaFieldDefinitions FormulaFields { get; } = new FormulaFieldDefinitions();
    }

    public class FormulaFieldDefinitions
    {
        readonly Dictionary<string, FormulaFieldDefinition> items = new Dictionary<string, FormulaFieldDefinition>(StringComparer.OrdinalIgnoreCase);
        internal void Add(string name) => items[name] = new FormulaFieldDefinition(name);
        /// <summary>Like the real engine, a formula the report does not define is refused.</summary>
        public FormulaFieldDefinition this[string name] =>
            items.TryGetValue(name, out var f) ? f : throw new ArgumentException("The report has no formula named " + name);
        public IEnumerable<FormulaFieldDefinition> All => items.Values;
    }

    public class FormulaFieldDefinition
    {
        internal FormulaFieldDefinition(string name) { Name = name; }
        public string Name { get; }
        public string Text { get; set; } = "";
    }
}

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : UserControl
    {
        object reportSource;

        /// <summary>Setting a ReportDocument shows its formulas, then a grid for each of its and its subreports' tables.</summary>
        public object ReportSource
        {
            get { return reportSource; }
            set
            {
                reportSource = value;
                Controls.Clear();
                var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false };
                Controls.Add(panel);
                if (!(value is ReportDocument report)) return;
                foreach (var formula in report.DataDefinition.FormulaFields.All)
                    panel.Controls.Add(new Label { AutoSize = true, UseMnemonic = false, Text = formula.Name + ": " + formula.Text });
                Show(panel, report);
                for (int i = 0; i < report.Subreports.Count; i++) Show(panel, report.Subreports[i]);
            }
        }

        static void Show(FlowLayoutPanel panel, ReportDocument report)
        {
            foreach (DataTable table in report.DataSource.Tables)
            {
                panel.Controls.Add(new Label { AutoSize = true, UseMnemonic = false, Text = (report.Name == "" ? "" : report.Name + ": ") + table.TableName });
                panel.Controls.Add(new DataGridView { DataSource = table, ReadOnly = true, Width = 760, Height = 60 + 22 * Math.Min(table.Rows.Count, 12) });
            }
        }
    }
}
