/*
 * Shows a sales document as a print preview. A FlowDocument template is loaded either as a
 * compiled resource or as a loose XAML file, given the data as its DataContext, and optionally
 * filled in by an IDocumentRenderer. At application-idle priority it is then written to an
 * in-memory XPS package, whose fixed document sequence is shown in docViewer. Each constructor
 * except the parameterless one, and DisPrintPreviewWindow, first sets m_doc and then queues
 * LoadXps, so LoadXps always reads the document most recently assigned.
 */
using System;
using System.IO;
using System.IO.Packaging;
using System.Reflection;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Markup;
using System.Windows.Threading;
using System.Windows.Xps;
using System.Windows.Xps.Packaging;
using System.Xml;

namespace Evsatra.Frm.AppSale.Print
{
    /// <summary>
    /// PrintPreviewWindow.xaml 的交互逻辑
    /// </summary>
    public partial class PrintPreviewWindow : Window
    {
        public PrintPreviewWindow()
        {
            InitializeComponent();
        }
        public PrintPreviewWindow(string strTmplName)
        {
            InitializeComponent();
            // The template name is resolved as a component URI, so it must name compiled XAML
            // whose root is a FlowDocument; otherwise the cast throws here.
            m_doc = (FlowDocument)Application.LoadComponent(new Uri(strTmplName, UriKind.RelativeOrAbsolute));
            m_doc.PagePadding = new Thickness(50);
            // LoadXps is queued rather than called so that it runs after the window's pending
            // layout and loading work. If m_doc is still null by then, the failure is caught and
            // logged inside LoadXps.
            Dispatcher.BeginInvoke(DispatcherPriority.ApplicationIdle,
                (LoadXpsMethod)this.LoadXps);
        }

        public PrintPreviewWindow(string strTmplName,object data, IDocumentRenderer renderer = null)
        {
            InitializeComponent();
            m_data = data;
            // m_doc is null when the file is missing or its root is not a FlowDocument; the queued
            // LoadXps then only logs an error.
            m_doc = LoadDocumentAndRender(strTmplName,data,renderer);
            Dispatcher.BeginInvoke(DispatcherPriority.ApplicationIdle,
                (LoadXpsMethod)this.LoadXps);
        }

        /// <summary>
        /// 根据数据重新生成打印文档
        /// </summary>
        /// <param name="data"></param>
        /// <param name="renderer"></param>
        public void DisPrintPreviewWindow<T>(string strTmplName, object data, IDocumentRenderer renderer = null, System.Collections.Generic.List<T> list = null)
        {
            m_data = data;
            // Passing list selects the generic overload, which fills the document through Render2
            // with the list instead of Render with data.
            m_doc = LoadDocumentAndRender(strTmplName, data, renderer, list);
            Dispatcher.BeginInvoke(DispatcherPriority.ApplicationIdle,
                (LoadXpsMethod)this.LoadXps);
        }

        /// <summary>
        /// 装载,并渲染FlowDocument
        /// </summary>
        /// <param name="strTmplName"></param>
        /// <param name="data"></param>
        /// <param name="renderer"></param>
        /// <returns></returns>
        public static FlowDocument LoadDocumentAndRender(string strTmplName, object data, IDocumentRenderer renderer=null)
        {
            // Returns null when the path does not exist or the root element is not a FlowDocument.
            if (File.Exists(strTmplName))
            {
                XmlTextReader xmlReader = new XmlTextReader(strTmplName);
                // A null resolver stops the reader from fetching external DTDs or entities
                // referenced by the template.
                xmlReader.XmlResolver = null;
                object obj = XamlReader.Load(xmlReader);
                if (obj is FlowDocument)
                {
                    FlowDocument doc = obj as FlowDocument;
                    // Caps the page width at 300 device-independent units, unlike the generic
                    // overload, which leaves it unset.
                    doc.MaxPageWidth = 300;
                    doc.DataContext = data;
                    if (renderer != null)
                    {
                        // Runs after DataContext is set, so bindings and the renderer both see the
                        // same data.
                        renderer.Render(doc, data);
                    }
                    return doc;
                }
            }
            return null;
        }

        /// <summary>
        /// 装载,并渲染FlowDocument
        /// </summary>
        /// <param name="strTmplName"></param>
        /// <param name="data"></param>
        /// <param name="renderer"></param>
        /// <returns></returns>
        public static FlowDocument LoadDocumentAndRender<T>(string strTmplName, object data, IDocumentRenderer renderer = null, System.Collections.Generic.List<T> list = null)
        {
            // There is no existence check here, so a missing file ends in an exception from the
            // read rather than a null result.
            XmlTextReader xmlReader = new XmlTextReader(strTmplName);
            xmlReader.XmlResolver = null;
            object obj = XamlReader.Load(xmlReader);
            if (obj is FlowDocument)
            {
                FlowDocument doc = obj as FlowDocument;
                doc.DataContext = data;
                if (renderer != null)
                {
                    // Only the list reaches Render2; data is used solely as the DataContext.
                    renderer.Render2<T>(doc, list);
                }
                return doc;
            }
            return null;
        }

        /// <summary>
        /// Paginates m_doc into an XPS package held in a MemoryStream, registered under a fixed
        /// pack URI, and hands the resulting fixed document to the viewer.
        /// </summary>
        public void LoadXps()
        {
            // Progress markers are appended after each step so that the logged text shows how far
            // the conversion got before an exception.
            System.Text.StringBuilder strLog = new System.Text.StringBuilder();
            try
            {

                strLog.Append("001-");
                MemoryStream ms = new MemoryStream();
                Package package = Package.Open(ms, FileMode.Create, FileAccess.ReadWrite);
                Uri u = new Uri("pack://InMemoryDocument.xps");
                // The same URI is reused for every preview, and PackageStore.AddPackage throws if
                // the URI is already registered, so any earlier package is removed first.
                PackageStore.RemovePackage(u); PackageStore.AddPackage(u, package);
                XpsDocument xpsDocument = new XpsDocument(package, CompressionOption.Fast, u.AbsoluteUri);
                strLog.Append("002-");
                XpsDocumentWriter xpsWriter = XpsDocument.CreateXpsDocumentWriter(xpsDocument);
                xpsWriter.Write(((IDocumentPaginatorSource)m_doc).DocumentPaginator);
                strLog.Append("003-");
                // The viewer gets the fixed-page XPS form rather than the FlowDocument itself.
                docViewer.Document = xpsDocument.GetFixedDocumentSequence() as IDocumentPaginatorSource;
                strLog.Append("004-");
                xpsDocument.Close();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, strLog.ToString(), ex, false);
            }
        }
        /// <summary>
        /// Gives LoadXps a concrete delegate type, which Dispatcher.BeginInvoke requires.
        /// </summary>
        private delegate void LoadXpsMethod();
        private object m_data;
        private FlowDocument m_doc;

    }
}
