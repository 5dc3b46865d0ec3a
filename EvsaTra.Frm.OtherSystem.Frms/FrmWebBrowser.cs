namespace EvsaTra.Frm.OtherSystem.Frms
{
    /// <summary>
    /// 内嵌浏览器窗口，主窗体以此名称打开合作商页面；即 FrmWebBrowser2（其设计器也以 FrmWebBrowser 为名）
    /// </summary>
    public class FrmWebBrowser : FrmWebBrowser2
    {
        public FrmWebBrowser(string text, string url) : base(text, url)
        {
        }
    }
}
