// Stand-in for the Crystal Reports runtime (CrystalDecisions.*), which cannot be had here: only the members the
// GSTR-2 form calls (winfGST2.EmailAndReport.cs). It keeps a report's page-footer sections and text objects in memory; the
// report file is read for nothing but its existence. ExportToDisk writes the data source as a plain table.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;

namespace CrystalDecisions.Shared
{
    /// <summary>Export formats the code asks for.</summary>
    public enum ExportFormatType { PortableDocFormat }
}

namespace CrystalDecisions.ReportAppServer.ReportDefModel
{
    public enum CrAreaSectionKindEnum { crAreaSectionKindPageFooter }
    public enum CrReportObjectKindEnum { crReportObjectKindText }

    public interface ISCRReportObject
    {
        string Name { get; set; }
        int Height { get; set; }
        int Width { get; set; }
        int Top { get; set; }
        int Left { get; set; }
        int SectionCode { get; set; }
        string SectionName { get; set; }
        CrReportObjectKindEnum Kind { get; set; }
    }
    public interface ISCRTextObject : ISCRReportObject { }

    public class TextObject : ISCRTextObject
    {
        public string Name { get; set; }
        public int Height { get; set; }
        public int Width { get; set; }
        public int Top { get; set; }
        public int Left { get; set; }
        public int SectionCode { get; set; }
        public string SectionName { get; set; }
        public CrReportObjectKindEnum Kind { get; set; }
    }
    public class ReportObjects : List<ISCRReportObject> { }

    public class Section
    {
        public string Name { get; set; }
        public CrAreaSectionKindEnum Kind { get; set; }
        public int SectionCode { get; set; }
        public int Width { get; set; } = 11520;
        public int Height { get; set; } = 240;
        public ReportObjects ReportObjects { get; set; } = new ReportObjects();
    }
    public class Sections : List<Section> { }
    public class Area { public Sections Sections { get; } = new Sections(); }
    public class ReportDefinition { public Area PageFooterArea { get; } = new Area(); }
}

namespace CrystalDecisions.ReportAppServer.Controllers
{
    using CrystalDecisions.ReportAppServer.ReportDefModel;

    public class ReportSectionController
    {
        public void Add(Section section, Area area, int index)
        {
            area.Sections.Insert(Math.Max(0, Math.Min(index < 0 ? area.Sections.Count : index, area.Sections.Count)), section);
        }
    }
    public class ReportObjectController
    {
        internal Action<ISCRReportObject> Added;
        /// <summary>
        /// The index argument is ignored here, and the object is always appended to the end of the
        /// section; the Report Application Server uses the index as the insert position.
        /// </summary>
        public void Add(ISCRReportObject reportObject, Section section, int index)
        {
            section.ReportObjects.Add(reportObject);
            Added?.Invoke(reportObject);
        }
    }
    public class ReportDefController2
    {
        public ReportDefinition ReportDefinition { get; } = new ReportDefinition();
        public ReportSectionController ReportSectionController { get; } = new ReportSectionController();
        public ReportObjectController ReportObjectController { get; } = new ReportObjectController();
    }
}

namespace CrystalDecisions.ReportAppServer.ClientDoc
{
    using CrystalDecisions.ReportAppServer.Controllers;
    public interface ISCDReportClientDocument { ReportDefController2 ReportDefController { get; } }
    internal class ReportClientDocument : ISCDReportClientDocument
    {
        public ReportDefController2 ReportDefController { get; } = new ReportDefController2();
    }
}

namespace CrystalDecisions.CrystalReports.Engine
{
    using CrystalDecisions.ReportAppServer.ClientDoc;
    using CrystalDecisions.Shared;

    public class ReportObject { public string Name { get; set; } }
    public class TextObject : ReportObject
    {
        public string Text { get; set; }
        public System.Drawing.Font Font { get; private set; }
        public void ApplyFont(System.Drawing.Font font) { Font = font; }
    }
    public class ReportObjects
    {
        internal readonly Dictionary<string, ReportObject> Items = new Dictionary<string, ReportObject>(StringComparer.OrdinalIgnoreCase);
        public ReportObject this[string name] => Items.TryGetValue(name, out var o) ? o : null;
    }
    public class ReportDefinition
    {
        public ReportObjects ReportObjects { get; } = new ReportObjects();
    }

    /// <summary>A report: a template file, a data source and the objects added to it.</summary>
    public class ReportDocument : IDisposable
    {
        private readonly ReportClientDocument client = new ReportClientDocument();
        private DataTable data;
        public string FileName { get; private set; }
        public ReportDefinition ReportDefinition { get; } = new ReportDefinition();
        public ISCDReportClientDocument ReportClientDocument => client;

        public ReportDocument()
        {
            // In this stub, only objects added through the controller appear in
            // ReportDefinition.ReportObjects, each as a new engine TextObject holding just the
            // name; objects defined in the report file are never listed, unlike the runtime, which
            // exposes them after Load.
            client.ReportDefController.ReportObjectController.Added = o =>
                ReportDefinition.ReportObjects.Items[o.Name] = new TextObject { Name = o.Name };
        }
        public void Load(string fileName)
        {
            if (!File.Exists(fileName)) throw new FileNotFoundException("Report not found", fileName);
            FileName = fileName;
            client.ReportDefController.ReportDefinition.PageFooterArea.Sections.Add(
                new ReportAppServer.ReportDefModel.Section { Name = "PageFooterSection1", SectionCode = 1 });
        }
        /// <summary>
        /// Refresh does nothing in this stub, whereas the runtime re-reads the report's data.
        /// </summary>
        public void Refresh() { }
        public void SetDataSource(DataTable table) { data = table; }

        /// <summary>Writes the data source as a one-page PDF with a plain text table.</summary>
        public void ExportToDisk(ExportFormatType format, string fileName)
        {
            var lines = new List<string>();
            if (data != null)
            {
                lines.Add(string.Join(" | ", data.Columns.Cast<DataColumn>().Select(c => c.ColumnName)));
                foreach (DataRow r in data.Rows) lines.Add(string.Join(" | ", r.ItemArray.Select(v => Convert.ToString(v))));
            }
            var footer = ReportDefinition.ReportObjects.Items.Values.OfType<TextObject>().Select(t => t.Text).Where(t => t != null);
            lines.AddRange(footer);
            var text = new StringBuilder("BT /F1 8 Tf 20 800 Td 10 TL\n");
            foreach (var l in lines) text.Append('(').Append(l.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)")).Append(") Tj T*\n");
            text.Append("ET");
            var objects = new[]
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 5 0 R >> >> /Contents 4 0 R >>",
                "<< /Length " + Encoding.ASCII.GetByteCount(text.ToString()) + " >>\nstream\n" + text + "\nendstream",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Courier >>",
            };
            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (int i = 0; i < objects.Length; i++)
            {
                offsets.Add(Encoding.ASCII.GetByteCount(pdf.ToString()));
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
            }
            int xref = Encoding.ASCII.GetByteCount(pdf.ToString());
            pdf.Append("xref\n0 ").Append(objects.Length + 1).Append("\n0000000000 65535 f \n");
            foreach (var o in offsets) pdf.Append(o.ToString("0000000000")).Append(" 00000 n \n");
            pdf.Append("trailer\n<< /Size ").Append(objects.Length + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            File.WriteAllText(fileName, pdf.ToString(), Encoding.ASCII);
        }
        /// <summary>
        /// Dispose is empty here, whereas the runtime closes the report and frees its resources.
        /// </summary>
        public void Dispose() { }
    }
}
