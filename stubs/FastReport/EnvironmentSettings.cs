// Stand-in for the FastReport reporting library: the environment settings component that forms
// place in their designer. The settings last created apply to previews and designers that open
// afterwards, and their save events stand in for the designer's own saving.
using System;
using System.ComponentModel;
using System.Data.Common;
using System.Drawing;
using FastReport.Design;
using FastReport.Export.Email;
using FastReport.Utils;

namespace FastReport
{
    /// <summary>
    /// Only Print, Design and Close exist in this stub; FastReport's enum has more buttons, such as
    /// Save and Email.
    /// </summary>
    [Flags]
    public enum PreviewButtons
    {
        Print = 1,
        Design = 2,
        Close = 4,
        All = Print | Design | Close
    }

    public class PreviewSettings
    {
        public PreviewSettings()
        {
            Buttons = PreviewButtons.All;
        }

        public PreviewButtons Buttons { get; set; }
        public bool FastScrolling { get; set; }
        public bool ShowInTaskbar { get; set; }
        public string Text { get; set; }
    }

    public class ReportSettings
    {
        public bool ShowProgress { get; set; }
    }

    public class EnvironmentSettings : Component
    {
        public EnvironmentSettings()
        {
            DesignerSettings = new DesignerSettings();
            EmailSettings = new EmailSettings();
            PreviewSettings = new PreviewSettings();
            ReportSettings = new ReportSettings();
            Current = this;
        }

        /// <summary>The settings in force: the ones created last.</summary>
        internal static EnvironmentSettings Current { get; private set; }

        public DesignerSettings DesignerSettings { get; set; }
        public EmailSettings EmailSettings { get; set; }
        public PreviewSettings PreviewSettings { get; set; }
        public ReportSettings ReportSettings { get; set; }
        public UIStyle UIStyle { get; set; }

        public event OpenSaveDialogEventHandler CustomSaveDialog;
        public event OpenSaveReportEventHandler CustomSaveReport;

        /// <summary>Raises CustomSaveDialog; false when nothing handles it.</summary>
        internal bool OnCustomSaveDialog(OpenSaveDialogEventArgs e)
        {
            if (CustomSaveDialog == null) return false;
            CustomSaveDialog(this, e);
            return true;
        }

        /// <summary>Raises CustomSaveReport; false when nothing handles it.</summary>
        internal bool OnCustomSaveReport(OpenSaveReportEventArgs e)
        {
            if (CustomSaveReport == null) return false;
            CustomSaveReport(this, e);
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (Current == this) Current = null;
            base.Dispose(disposing);
        }
    }
}

namespace FastReport.Utils
{
    public enum UIStyle { Office2007Black }
}

namespace FastReport.Export.Email
{
    public class EmailSettings
    {
        public string Address { get; set; }
        public string Host { get; set; }
        public string MessageTemplate { get; set; }
        public string Name { get; set; }
        public string Password { get; set; }
        public string UserName { get; set; }
    }
}

namespace FastReport.Design
{
    public class DesignerRestrictions
    {
    }

    public class DesignerSettings
    {
        public DesignerSettings()
        {
            Restrictions = new DesignerRestrictions();
        }

        public DbConnection ApplicationConnection { get; set; }
        public Font DefaultFont { get; set; }
        public DesignerRestrictions Restrictions { get; set; }
        public bool ShowInTaskbar { get; set; }
        public string Text { get; set; }
    }

    public class OpenSaveDialogEventArgs : EventArgs
    {
        public OpenSaveDialogEventArgs(string fileName)
        {
            FileName = fileName;
        }

        public bool Cancel { get; set; }
        public string FileName { get; set; }
    }

    public delegate void OpenSaveDialogEventHandler(object sender, OpenSaveDialogEventArgs e);

    public class OpenSaveReportEventArgs : EventArgs
    {
        public OpenSaveReportEventArgs(Report report, string fileName)
        {
            Report = report;
            FileName = fileName;
        }

        public Report Report { get; private set; }
        public string FileName { get; private set; }
    }

    public delegate void OpenSaveReportEventHandler(object sender, OpenSaveReportEventArgs e);
}
