// Stands in for C1Report, the report engine of the C1.C1Report assembly that the configuration
// wizard prints with: loads a report layout (the fields of one report, by name, from an XML file),
// lets the caller fill the fields' text and pictures, and renders them to a PrintDocument.
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;

namespace C1.C1Report
{
    public class C1Report
    {
        private readonly FieldCollection _fields = new FieldCollection();
        private PrintDocument _document;

        public FieldCollection Fields { get { return _fields; } }

        /// <summary>The document of the last Render; null before it.</summary>
        public PrintDocument Document { get { return _document; } }

        /// <summary>
        /// Loads the fields of the report named reportName from the layout file:
        /// &lt;Reports&gt;&lt;Report Name=".."&gt;&lt;Field Name=".." Left=".." Top=".." Width=".."
        /// Height=".." [Calculated="true"] [Bold="true"]&gt;text&lt;/Field&gt;..., positions in
        /// hundredths of an inch.
        /// </summary>
        public void Load(string fileName, string reportName)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(fileName);
            XmlElement report = null;
            foreach (XmlElement r in doc.DocumentElement.GetElementsByTagName("Report"))
                if (r.GetAttribute("Name") == reportName)
                    report = r;
            if (report == null)
                throw new ArgumentException("Report '" + reportName + "' not found in " + fileName);
            _fields.Clear();
            foreach (XmlElement f in report.GetElementsByTagName("Field"))
            {
                Field field = new Field(f.GetAttribute("Name"));
                field.Bounds = new Rectangle(Int(f, "Left"), Int(f, "Top"), Int(f, "Width"), Int(f, "Height"));
                field.Calculated = f.GetAttribute("Calculated") == "true";
                field.Bold = f.GetAttribute("Bold") == "true";
                field.Text = f.InnerText;
                _fields.Add(field);
            }
            _document = null;
        }

        private static int Int(XmlElement e, string name)
        {
            string s = e.GetAttribute(name);
            return s.Length == 0 ? 0 : int.Parse(s, CultureInfo.InvariantCulture);
        }

        /// <summary>Lays the fields out on one page of a new PrintDocument.</summary>
        public void Render()
        {
            PrintDocument document = new PrintDocument();
            document.DocumentName = "Report";
            document.PrintPage += PrintPage;
            _document = document;
        }

        private void PrintPage(object sender, PrintPageEventArgs e)
        {
            using (Font regular = new Font(FontFamily.GenericSansSerif, 8f))
            using (Font bold = new Font(FontFamily.GenericSansSerif, 8f, FontStyle.Bold))
            using (StringFormat noClip = new StringFormat(StringFormatFlags.NoClip))
            {
                foreach (Field f in _fields)
                {
                    Rectangle r = new Rectangle(e.MarginBounds.Left + f.Bounds.Left, e.MarginBounds.Top + f.Bounds.Top, f.Bounds.Width, f.Bounds.Height);
                    string picture = f.Picture as string;
                    if (picture != null && File.Exists(picture))
                    {
                        // Read here, not by libgdiplus, so that MONO_IOMAP maps the backslash path.
                        using (Image image = Image.FromStream(new MemoryStream(File.ReadAllBytes(picture))))
                            e.Graphics.DrawImage(image, r);
                    }
                    string text = f.Calculated ? Evaluate(f.Text, 1) : f.Text;
                    if (!string.IsNullOrEmpty(text))
                        e.Graphics.DrawString(text, f.Bold ? bold : regular, Brushes.Black, r, noClip);
                }
            }
            e.HasMorePages = false;
        }

        /// <summary>
        /// Evaluates a calculated field: quoted strings and [Page] joined with &amp;, for example
        /// "Page" &amp; [Page].
        /// </summary>
        internal static string Evaluate(string expression, int page)
        {
            StringBuilder sb = new StringBuilder();
            foreach (string part in expression.Split('&'))
            {
                string p = part.Trim();
                if (p == "[Page]")
                    sb.Append(page.ToString(CultureInfo.InvariantCulture));
                else if (p.Length >= 2 && p[0] == '"' && p[p.Length - 1] == '"')
                    sb.Append(p.Substring(1, p.Length - 2));
                else
                    sb.Append(p);
            }
            return sb.ToString();
        }
    }
}
