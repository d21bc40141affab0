// Stand-in for Infragistics' WPF controls, which no registry here serves:
// only the members that the program calls.
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Shapes;

namespace Infragistics.Windows.DataPresenter
{
    /// <summary>Shows each item added to DataItems.</summary>
    public class XamDataGrid : ItemsControl
    {
        public ItemCollection DataItems => Items;
    }
}

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// This stub chart has an empty body, with no series or axes, so it plots nothing, unlike the
    /// Infragistics XamDataChart, which draws the data series it is given.
    /// </summary>
    public class XamDataChart : Control
    {
    }
}

namespace Infragistics.Windows.Reporting
{
    public class Report
    {
        public List<EmbeddedVisualReportSection> Sections { get; } = new List<EmbeddedVisualReportSection>();
    }

    public class EmbeddedVisualReportSection
    {
        internal readonly Visual Visual;

        public EmbeddedVisualReportSection(Visual visual)
        {
            Visual = visual;
        }
    }

    public class ReportProgressControl : Control
    {
        public Report Report { get; set; }
    }

    public class XamReportPreview : ContentControl
    {
        public DocumentViewer DocumentViewer { get; } = new DocumentViewer();

        public bool IsContentVisible
        {
            get => Content == DocumentViewer;
            set => Content = value ? DocumentViewer : null;
        }

        /// <summary>Lays the report out one page a section; the two flags change nothing here.</summary>
        public void GeneratePreview(Report report, bool flag1, bool flag2)
        {
            FixedDocument document = new FixedDocument();
            Size size = document.DocumentPaginator.PageSize;
            foreach (EmbeddedVisualReportSection section in report.Sections)
            {
                FixedPage page = new FixedPage { Width = size.Width, Height = size.Height };
                page.Children.Add(new Rectangle
                {
                    Width = size.Width,
                    Height = size.Height,
                    Fill = new VisualBrush(section.Visual) { Stretch = Stretch.Uniform, AlignmentY = AlignmentY.Top }
                });
                document.Pages.Add(new PageContent { Child = page });
            }
            DocumentViewer.Document = document;
        }
    }
}
