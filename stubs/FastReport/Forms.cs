// Stand-in for the FastReport reporting library: a plain preview form showing the filled report
// as text, and a plain designer form editing the template as text. Neither renders anything.
using System;
using System.Drawing;
using System.Windows.Forms;
using FastReport.Design;

namespace FastReport.Preview
{
    public class PreviewForm : Form
    {
        private readonly Report report;
        private readonly TextBox text = new TextBox();

        public PreviewForm(Report report)
        {
            this.report = report;
            PreviewSettings settings = EnvironmentSettings.Current == null ? new PreviewSettings() : EnvironmentSettings.Current.PreviewSettings;
            Text = string.IsNullOrEmpty(settings.Text) ? "Preview" : settings.Text;
            ShowInTaskbar = settings.ShowInTaskbar;
            Size = new Size(800, 600);
            StartPosition = FormStartPosition.CenterScreen;
            text.Multiline = true;
            text.ReadOnly = true;
            text.ScrollBars = ScrollBars.Both;
            text.WordWrap = false;
            text.Font = new Font(FontFamily.GenericMonospace, 10F);
            text.Dock = DockStyle.Fill;
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
            // The Print button writes the filled report as text to a file under the temp folder
            // and shows that file's path in a message box, unlike FastReport, whose preview sends
            // the prepared pages to a printer.
            if ((settings.Buttons & PreviewButtons.Print) != 0)
                buttons.Controls.Add(NewButton("Print", (s, e) => MessageBox.Show(report.PrintToFile(), "Print")));
            if ((settings.Buttons & PreviewButtons.Design) != 0)
                buttons.Controls.Add(NewButton("Design", (s, e) => { report.Design(); Fill(); }));
            if ((settings.Buttons & PreviewButtons.Close) != 0)
                buttons.Controls.Add(NewButton("Close", (s, e) => Close()));
            Controls.Add(text);
            Controls.Add(buttons);
            Fill();
        }

        internal static Button NewButton(string caption, EventHandler click)
        {
            Button button = new Button { Text = caption, AutoSize = true };
            button.Click += click;
            return button;
        }

        private void Fill()
        {
            text.Text = string.Join(Environment.NewLine, report.PrepareText());
        }
    }
}

namespace FastReport.Design
{
    public class DesignerForm : Form
    {
        private readonly Report report;
        private readonly TextBox text = new TextBox();

        public DesignerForm(Report report)
        {
            this.report = report;
            DesignerSettings settings = EnvironmentSettings.Current == null ? new DesignerSettings() : EnvironmentSettings.Current.DesignerSettings;
            Text = string.IsNullOrEmpty(settings.Text) ? "Designer" : settings.Text;
            ShowInTaskbar = settings.ShowInTaskbar;
            Size = new Size(800, 600);
            StartPosition = FormStartPosition.CenterScreen;
            text.Multiline = true;
            text.ScrollBars = ScrollBars.Both;
            text.WordWrap = false;
            text.Font = settings.DefaultFont ?? new Font(FontFamily.GenericMonospace, 10F);
            text.Dock = DockStyle.Fill;
            text.Text = string.IsNullOrEmpty(report.ReportResourceString) ? Report.EmptyTemplate : report.ReportResourceString;
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
            buttons.Controls.Add(Preview.PreviewForm.NewButton("Save", (s, e) => SaveReport()));
            buttons.Controls.Add(Preview.PreviewForm.NewButton("Save As", (s, e) => SaveReportAs()));
            buttons.Controls.Add(Preview.PreviewForm.NewButton("Close", (s, e) => Close()));
            Controls.Add(text);
            Controls.Add(buttons);
        }

        private void SaveReport()
        {
            if (string.IsNullOrEmpty(report.FileName))
                SaveReportAs();
            else
                SaveTo(report.FileName);
        }

        private void SaveReportAs()
        {
            OpenSaveDialogEventArgs args = new OpenSaveDialogEventArgs(report.FileName);
            if (EnvironmentSettings.Current == null || !EnvironmentSettings.Current.OnCustomSaveDialog(args))
            {
                using (SaveFileDialog dialog = new SaveFileDialog())
                {
                    dialog.Filter = "Report files (*.frx)|*.frx";
                    dialog.FileName = args.FileName;
                    args.Cancel = dialog.ShowDialog() != DialogResult.OK;
                    args.FileName = dialog.FileName;
                }
            }
            if (!args.Cancel)
                SaveTo(args.FileName);
        }

        /// <summary>Takes the edited template into the report, then saves it through CustomSaveReport or to the file.</summary>
        private void SaveTo(string fileName)
        {
            report.ReportResourceString = text.Text;
            if (EnvironmentSettings.Current == null || !EnvironmentSettings.Current.OnCustomSaveReport(new OpenSaveReportEventArgs(report, fileName)))
                report.Save(fileName);
        }
    }
}
