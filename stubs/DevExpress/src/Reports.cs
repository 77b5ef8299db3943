// Stand-in for DevExpress XtraReports: a report reads its layout from a small XML file of this
// project's own format (<report title=".." landscape="..">, <parameter name=".." caption=".."/>,
// <column field=".." caption=".." width=".." format=".."/>), takes a data source and parameter
// values, and draws title, parameters and a table of the rows on a System.Drawing PrintDocument,
// page after page. The preview draws the same pages to A4 bitmaps itself and shows them in a Windows
// Forms form with a print button: Mono's PrintPreviewControl and PrintDocument refuse to work when
// no printer is installed. Bands, expressions, scripting and the designer are not rebuilt.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace DevExpress.XtraReports.Parameters
{
    public class Parameter
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public object Value { get; set; }
    }

    public class ParameterCollection : Collection<Parameter>
    {
        /// <summary>The parameter of that name, or null when the layout declares none.</summary>
        public Parameter this[string name]
        {
            get { return this.FirstOrDefault(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase)); }
        }
    }
}

namespace DevExpress.XtraReports.UI
{
    using DevExpress.XtraReports.Parameters;

    /// <summary>One printed column: the data field, its header and its share of the page width.</summary>
    public class ReportColumn
    {
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; } = 100;
        public string FormatString { get; set; }
    }

    public class XtraReport : Component
    {
        readonly PrintDocument document = new PrintDocument();
        List<DataRowView> rows = new List<DataRowView>();
        int nextRow;
        bool headDrawn;

        public XtraReport()
        {
            document.BeginPrint += (s, e) => { CreateDocument(); nextRow = 0; headDrawn = false; };
            document.PrintPage += Document_PrintPage;
        }

        public string ReportTitle { get; set; }
        public bool Landscape { get; set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public ParameterCollection Parameters { get; } = new ParameterCollection();
        public List<ReportColumn> Columns { get; } = new List<ReportColumn>();
        /// <summary>The document that the preview shows and the printer prints.</summary>
        public PrintDocument PrintDocument { get { return document; } }

        /// <summary>Reads title, parameters and columns from a layout file, found relative to the
        /// current folder or else to the program's folder.</summary>
        public void LoadLayout(string fileName)
        {
            if (!File.Exists(fileName))
                fileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName);
            XmlDocument xml = new XmlDocument();
            xml.Load(fileName);
            XmlElement root = xml.DocumentElement;
            ReportTitle = root.GetAttribute("title");
            Landscape = root.GetAttribute("landscape") == "true";
            Parameters.Clear();
            Columns.Clear();
            foreach (XmlElement e in root.GetElementsByTagName("parameter"))
                Parameters.Add(new Parameter { Name = e.GetAttribute("name"), Description = e.GetAttribute("caption") });
            foreach (XmlElement e in root.GetElementsByTagName("column"))
            {
                ReportColumn c = new ReportColumn { FieldName = e.GetAttribute("field"), Caption = e.GetAttribute("caption") };
                if (e.HasAttribute("width")) c.Width = int.Parse(e.GetAttribute("width"));
                if (e.HasAttribute("format")) c.FormatString = e.GetAttribute("format");
                Columns.Add(c);
            }
            document.DocumentName = ReportTitle;
            document.DefaultPageSettings.Landscape = Landscape;
        }

        /// <summary>Takes the rows to print from the data source (a table's rows through its DefaultView,
        /// so a RowFilter set on it holds).</summary>
        public void CreateDocument()
        {
            DataView view = null;
            if (DataSource is DataSet ds && ds.Tables.Count > 0)
                view = (string.IsNullOrEmpty(DataMember) || !ds.Tables.Contains(DataMember) ? ds.Tables[0] : ds.Tables[DataMember]).DefaultView;
            else if (DataSource is DataTable t)
                view = t.DefaultView;
            else if (DataSource is DataView v)
                view = v;
            rows = view == null ? new List<DataRowView>() : view.Cast<DataRowView>().ToList();
        }

        public void ShowPreviewDialog()
        {
            using (ReportPreviewForm form = new ReportPreviewForm(this))
                form.ShowDialog();
        }

        /// <summary>Draws the pages on A4 bitmaps (100 dots an inch, half-inch margins), as the printer would.</summary>
        public List<Bitmap> CreatePageImages()
        {
            CreateDocument();
            nextRow = 0;
            headDrawn = false;
            Rectangle page = Landscape ? new Rectangle(0, 0, 1169, 827) : new Rectangle(0, 0, 827, 1169);
            List<Bitmap> pages = new List<Bitmap>();
            PrintPageEventArgs e;
            do
            {
                Bitmap image = new Bitmap(page.Width, page.Height);
                image.SetResolution(100, 100);
                using (Graphics g = Graphics.FromImage(image))
                {
                    g.Clear(Color.White);
                    e = new PrintPageEventArgs(g, Rectangle.Inflate(page, -50, -50), page, null);
                    Document_PrintPage(document, e);
                }
                pages.Add(image);
            } while (e.HasMorePages);
            return pages;
        }

        /// <summary>The text a cell prints: the column's format, or dates as dd/MM/yyyy.</summary>
        string GetCellText(DataRowView row, ReportColumn column)
        {
            if (!row.Row.Table.Columns.Contains(column.FieldName))
                return "";
            object value = row[column.FieldName];
            if (value == null || value == DBNull.Value)
                return "";
            if (!string.IsNullOrEmpty(column.FormatString))
                return string.Format(column.FormatString, value);
            if (value is DateTime d)
                return d.ToString("dd/MM/yyyy");
            return Convert.ToString(value);
        }

        void Document_PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle area = e.MarginBounds;
            float y = area.Top;
            using (Font font = new Font("Arial", 9f))
            using (Font bold = new Font("Arial", 9f, FontStyle.Bold))
            using (Font titleFont = new Font("Arial", 14f, FontStyle.Bold))
            {
                StringFormat center = new StringFormat { Alignment = StringAlignment.Center };
                if (!headDrawn)
                {
                    headDrawn = true;
                    // Title and parameters head the first page only.
                    if (!string.IsNullOrEmpty(ReportTitle))
                    {
                        g.DrawString(ReportTitle, titleFont, Brushes.Black, new RectangleF(area.Left, y, area.Width, titleFont.Height * 2), center);
                        y += g.MeasureString(ReportTitle, titleFont, area.Width).Height + 6;
                    }
                    foreach (Parameter p in Parameters)
                    {
                        string text = (string.IsNullOrEmpty(p.Description) ? "" : p.Description + ": ") + FormatValue(p.Value);
                        g.DrawString(text, font, Brushes.Black, new RectangleF(area.Left, y, area.Width, font.Height * 2), center);
                        y += font.Height + 2;
                    }
                    y += 8;
                }
                if (Columns.Count == 0)
                {
                    e.HasMorePages = false;
                    return;
                }
                float total = Columns.Sum(c => c.Width);
                float[] widths = Columns.Select(c => c.Width * area.Width / total).ToArray();
                float rowHeight = font.Height + 6;
                DrawRow(g, bold, area.Left, y, widths, rowHeight, Columns.Select(c => c.Caption).ToArray());
                y += rowHeight;
                while (nextRow < rows.Count && y + rowHeight <= area.Bottom)
                {
                    DataRowView row = rows[nextRow++];
                    DrawRow(g, font, area.Left, y, widths, rowHeight, Columns.Select(c => GetCellText(row, c)).ToArray());
                    y += rowHeight;
                }
                e.HasMorePages = nextRow < rows.Count;
            }
        }

        static void DrawRow(Graphics g, Font font, float x, float y, float[] widths, float height, string[] texts)
        {
            StringFormat format = new StringFormat { LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap };
            for (int i = 0; i < widths.Length; i++)
            {
                RectangleF cell = new RectangleF(x, y, widths[i], height);
                g.DrawRectangle(Pens.Black, cell.X, cell.Y, cell.Width, cell.Height);
                g.DrawString(texts[i], font, Brushes.Black, RectangleF.Inflate(cell, -2, 0), format);
                x += widths[i];
            }
        }

        static string FormatValue(object value)
        {
            if (value is DateTime d)
                return d.ToString("dd/MM/yyyy");
            return Convert.ToString(value);
        }
    }

    /// <summary>The print preview: the report's pages one under another, and a button that prints them.</summary>
    public class ReportPreviewForm : Form
    {
        readonly XtraReport report;
        readonly FlowLayoutPanel pages = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, BackColor = Color.DimGray };

        public ReportPreviewForm(XtraReport report)
        {
            this.report = report;
            Width = 1000;
            Height = 750;
            StartPosition = FormStartPosition.CenterScreen;
            ToolStrip tools = new ToolStrip();
            tools.Items.Add("In", null, (s, e) => PrintPages());
            tools.Items.Add("Đóng", null, (s, e) => Close());
            Controls.Add(pages);
            Controls.Add(tools);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Text = report.ReportTitle;
            RefreshPages();
        }

        /// <summary>Draws the pages again, after the data or parameters changed.</summary>
        public void RefreshPages()
        {
            foreach (System.Windows.Forms.Control c in pages.Controls.Cast<System.Windows.Forms.Control>().ToList())
            {
                ((PictureBox)c).Image.Dispose();
                c.Dispose();
            }
            foreach (Bitmap page in report.CreatePageImages())
                pages.Controls.Add(new PictureBox { Image = page, SizeMode = PictureBoxSizeMode.AutoSize, Margin = new Padding(10) });
        }

        void PrintPages()
        {
            try { report.PrintDocument.Print(); }
            catch (Exception ex) { MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning); }
        }
    }
}
