using System.Windows;
using System.Windows.Controls;

using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Reporting;
using Infragistics.Controls.Charts;

namespace WPFReportingIssue
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the whole layout in code and replaces the window's Content, so any content
        /// declared for it in XAML is discarded.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Create the elements
            XamDataGrid xamDataGrid = new XamDataGrid();
            // Adds the integers 1 through 99, so the grid holds 99 rows.
            for (int i = 1; i < 100; i++)
                xamDataGrid.DataItems.Add(i);

            // Create the panel
            StackPanel panel = new StackPanel();

            // Add the data grid to the panel
            panel.Children.Add(xamDataGrid);

            // Add the report preview control to the panel
            XamReportPreview xamReportPreview = new XamReportPreview();
            panel.Children.Add(xamReportPreview);

            // Add a report progress control to the panel
            ReportProgressControl reportProgressControl = new ReportProgressControl();
            // The StackPanel stacks the grid, preview and progress control vertically in insertion
            // order.
            panel.Children.Add(reportProgressControl);

            // Set the panel as the content
            this.Content = panel;

            // Create a report
            Report report = new Report();

            // First embedded visual section (xamDataGrid)
            EmbeddedVisualReportSection sectionGrid = new EmbeddedVisualReportSection(xamDataGrid);
            report.Sections.Add(sectionGrid);
            // Second embedded visual section (xamDataGrid)
            EmbeddedVisualReportSection sectionGrid2 = new EmbeddedVisualReportSection(xamDataGrid);
            // Both sections embed the same grid instance, so its rows appear twice in the report.
            report.Sections.Add(sectionGrid2);

            // Third embedded visual section (xamDataChart)
            XamDataChart xamDataChart = new XamDataChart();
            EmbeddedVisualReportSection sectionChart = new EmbeddedVisualReportSection(xamDataChart);
            report.Sections.Add(sectionChart);

            // Set the report as the report control's report
            reportProgressControl.Report = report;

            // Generate a preview of the report
            xamReportPreview.GeneratePreview(report, false, true);
            xamReportPreview.IsContentVisible = true;

            // The viewer is read only after GeneratePreview has run.
            DocumentViewer documentViewer = xamReportPreview.DocumentViewer;
            documentViewer.Focus();
        }
    }
}
