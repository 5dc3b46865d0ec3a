using System.Collections.Generic;
using System.Windows.Documents;

namespace Evsatra.Frm.AppSale.Print
{
    /// <summary>Fills a loaded FlowDocument template with the data of one bill.</summary>
    public interface IDocumentRenderer
    {
        void Render(FlowDocument doc, object data);
        void Render2<T>(FlowDocument doc, List<T> data);
    }
}
