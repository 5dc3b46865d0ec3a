/*
 * Shows two product lists, merchant activities and new products, in two embedded browsers and
 * hands the items the user ticked back to the caller. On load both pages are navigated, both lists
 * are fetched from the chain API service, and each item is rendered from a fixed HTML template
 * into the page's grouplist element, along with a hidden userdata element that carries its fields.
 * Binding runs again when each page finishes loading, using the data held in the two result
 * fields. The finish button rebuilds product objects from the ticked userdata elements and passes
 * both sequences to the callback; reset clears both lists and fetches again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Evsatra.Common.UserDataCrl;
using EvsaTra.Base.Busi.Api.Chain;
using Evsatra.Frm.AppForm;

namespace Evsatra.Frm.TradeManage.PurhcasePlanChain
{
    public partial class FrmActiveHtml : BaseFormNew
    {

        /// <summary>
        /// Callback supplied by the creator. It receives the selected new products first and the
        /// selected activity products second, and only the finish button invokes it.
        /// </summary>
        Action<IEnumerable<ChainApiNewProductInfo>, IEnumerable<ChainApiProductInfoActive>> afterSelectAction;

        /// <summary>
        /// The activity page comes from a local file under the application folder and the
        /// new-product page from a fixed web address; both are stored in read-only fields for
        /// HtmlLoad.
        /// </summary>
        public FrmActiveHtml(Action<IEnumerable<ChainApiNewProductInfo>, IEnumerable<ChainApiProductInfoActive>> afterSelectAction)
        {
            // Runs first so the controls exist and the Load, Click and DocumentCompleted handlers
            // are wired before the other fields are set.
            this.InitializeComponent();
            this.activeUrl = Path.Combine(Application.StartupPath, "HtmlModel", "BusinessActivities", "BusinessActivities.html");
            this.newProductUrl = "http://shop-api.example/Home/NewGood";
            this.afterSelectAction = afterSelectAction;
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            // Both queries are lazy: the page is read only when the callback enumerates them, and
            // again on every enumeration. An element is returned only when its checked attribute
            // reads true in any letter case; binding writes false for every item, so only the page
            // can change it.
            var jsonNewProduct = wbsNewProduct.Document.GetElementsByTagName("UserData")
                .Cast<HtmlElement>()
                .Where(he => he.GetAttribute("checked").ToLower().Equals("true"))
                .Select(he =>
                {
                    // zdshj was written with String.Format in the current culture and is parsed
                    // back in that same culture, so a price of 12.5 round-trips as 12.5. The bz
                    // property is filled from the dbz attribute.
                    return new ChainApiNewProductInfo()
                    {
                        beizhu = he.GetAttribute("beizhu"),
                        jixing = he.GetAttribute("jixing"),
                        zdshj = Convert.ToDecimal(he.GetAttribute("zdshj")),
                        spid = he.GetAttribute("spid"),
                        spbh = he.GetAttribute("spbh"),
                        spmch = he.GetAttribute("spmch"),
                        shpgg = he.GetAttribute("shpgg"),
                        dw = he.GetAttribute("dw"),
                        shpchd = he.GetAttribute("shpchd"),
                        ywy = he.GetAttribute("ywy"),
                        dh = he.GetAttribute("dh"),
                        ImgUrl = he.GetAttribute("ImgUrl"),
                        zbz = he.GetAttribute("zbz"),
                        bz = he.GetAttribute("dbz"),
                        sxrq = he.GetAttribute("sxrq"),
                        kcshl = he.GetAttribute("kcshl"),
                        pihao = he.GetAttribute("pihao"),
                        count = he.GetAttribute("count"),
                    };
                });
            // Same selection over the activity page, reading the shared attribute set without
            // beizhu, jixing and zdshj.
            var jsonProductActive = wbsActive.Document.GetElementsByTagName("UserData")
                .Cast<HtmlElement>()
                .Where(he => he.GetAttribute("checked").ToLower().Equals("true"))
                .Select(he =>
                {
                    return new ChainApiProductInfoActive()
                    {
                        spid = he.GetAttribute("spid"),
                        spbh = he.GetAttribute("spbh"),
                        spmch = he.GetAttribute("spmch"),
                        shpgg = he.GetAttribute("shpgg"),
                        dw = he.GetAttribute("dw"),
                        shpchd = he.GetAttribute("shpchd"),
                        ywy = he.GetAttribute("ywy"),
                        dh = he.GetAttribute("dh"),
                        ImgUrl = he.GetAttribute("ImgUrl"),
                        zbz = he.GetAttribute("zbz"),
                        bz = he.GetAttribute("dbz"),
                        sxrq = he.GetAttribute("sxrq"),
                        kcshl = he.GetAttribute("kcshl"),
                        pihao = he.GetAttribute("pihao"),
                        count = he.GetAttribute("count"),
                    };
                });
            // The callback runs while the form is still open, so if it enumerates the deferred
            // queries here they can still read both documents.
            this.afterSelectAction(jsonNewProduct, jsonProductActive);
            // When the form is shown as a dialog, setting OK closes it.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Any failure is swallowed, including a page without a grouplist element. In that case
            // nothing is fetched, and the lists stay as they were or only partly cleared.
            try
            {
                this.myLoading.Visible = true;
                //清空
                wbsActive.Document.GetElementById("grouplist").InnerHtml = string.Empty;
                // Clearing first stops the rebind from appending a second copy of every item after
                // the old ones.
                wbsNewProduct.Document.GetElementById("grouplist").InnerHtml = string.Empty;

                InitialData();
            }
            catch
            {
            }
            finally
            {
                // InitialData hides the layer itself; this hides it again when the clearing step
                // threw before InitialData was reached.
                this.myLoading.Visible = false;
            }
        }

        private void FrmActiveHtml_Load(object sender, EventArgs e)
        {

            // The designer enables this only for the activity browser, so this is the only place
            // it is enabled for the new-product browser.
            wbsActive.ScriptErrorsSuppressed = true;
            wbsNewProduct.ScriptErrorsSuppressed = true;
            //加载Html页面
            HtmlLoad();
            //加载数据
            InitialData();
        }

        /// <summary>
        /// Fetches both lists synchronously on the UI thread, then binds them; the loading layer
        /// shows for the duration.
        /// </summary>
        private void InitialData()
        {
            try
            {
                this.myLoading.Visible = true;
                // Cleared first so that if a fetch throws, the field stays null and a later
                // DocumentCompleted binding draws nothing rather than the previous result.
                newProduct = null;
                activeProduct = null;
                // Both requests send the same literal body.
                var strInputNewProduct = "data={\"ResultCode\":\"200\",\"Status\":\"OK\",\"Remarks\":\"\",\"RegCode\":\"REG_CODE_PLACEHOLDER\",\"Data\":[]}";
                ChainApiElralorService.GetNewProduct(strInputNewProduct, out newProduct);
                var strInputActive = "data={\"ResultCode\":\"200\",\"Status\":\"OK\",\"Remarks\":\"\",\"RegCode\":\"REG_CODE_PLACEHOLDER\",\"Data\":[]}";
                ChainApiElralorService.GetActiveProduct(strInputActive, out activeProduct);
                // Binding right after the fetch fills only pages that have already loaded. A page
                // still loading is filled later by its DocumentCompleted handler, and any
                // exception here is swallowed below.
                BindDataToHtml();

            }
            catch (Exception)
            {

            }
            finally
            {
                this.myLoading.Visible = false;
            }
        }

        private void HtmlLoad()
        {
            // Navigate returns before the page loads; the page content is available only once
            // DocumentCompleted fires.
            wbsActive.Navigate(activeUrl);
            wbsNewProduct.Navigate(newProductUrl);
        }

        private void BindDataToHtml()
        {
            // Activity list first, then new products; each method checks its own data and page
            // independently.
            BindHtmlActive();
            BindHtmlNewProduct();
        }

        private void BindHtmlActive()
        {
            // Nothing is bound when the fetch failed, returned no Data, or returned an empty list.
            if (activeProduct == null || activeProduct.Data == null || !(activeProduct.Data.Count > 0))
                return;
            // Null here means the page has no grouplist or is not loaded; nothing is bound then.
            HtmlElement groupList = wbsActive.Document.GetElementById("grouplist");
            if (groupList == null)
                return;

            // Each item appends one group div, made of the rendered template followed by a hidden
            // userdata element that btnSelect_Click reads back.
            foreach (var item in activeProduct.Data)
            {

                #region 赋值由后台model数据填充的部分

                HtmlElement div = groupList.Document.CreateElement("div");
                div.SetAttribute("classname", "group");

                // Each Replace must match the template text in HtmlModel exactly, or that tag
                // stays unfilled. Text values are HTML-encoded. zdshj uses the custom format .00,
                // so 12.5 shows as 12.50 and 0.5 as .50.
                string htmlmodel = HtmlModel();
                htmlmodel = htmlmodel
                    .Replace("<spmch></spmch>", "<spmch>" + HtmlText(item.spmch) + "</spmch>")
                    .Replace("<ywy></ywy>", string.Format("<ywy>{0}</ywy>", HtmlText(item.ywy)))
                    .Replace("<dh></dh>", "<dh>" + HtmlText(item.dh) + "</dh>")
                    .Replace("<dw></dw>", "<dw>" + HtmlText(item.dw) + "</dw>")
                    .Replace("<shpgg></shpgg>", "<shpgg>" + HtmlText(item.shpgg) + "</shpgg>")
                    .Replace("<sxrq></sxrq>", String.Format("<sxrq>{0}</sxrq>", HtmlText(item.sxrq)))
                    .Replace("<kcshl value=\"8\">8</kcshl>", "<kcshl value=\"" + HtmlText(item.kcshl) + "\">" + HtmlText(item.kcshl) + "</kcshl>")
                    .Replace("<zdshj></zdshj>", "<zdshj>" + item.zdshj.ToString(".00") + "</zdshj>")
                    .Replace("<pihao></pihao>", "<pihao>" + HtmlText(item.pihao) + "</pihao>");

                // With no image address the template's placeholder image stays; otherwise the
                // encoded address replaces it.
                if (!string.IsNullOrEmpty(item.ImgUrl?.ToString() ?? ""))
                {
                    htmlmodel = htmlmodel
                        .Replace("<img src=\"yaoping.jpg\" />", string.Format("<img src=\"{0}\" />", HtmlText(item.ImgUrl)));
                }
                div.InnerHtml = htmlmodel;
                #endregion

                // Attributes start unchecked with count 0. Values are stored as plain text without
                // HTML encoding, and null is written as an empty string.
                HtmlElement div1 = div.Document.CreateElement("userdata");
                div1.SetAttribute("checked", "false");
                div1.SetAttribute("count", "0");
                div1.SetAttribute("pihao", String.Format("{0}", item.pihao));
                div1.SetAttribute("zdshj", String.Format("{0}", item.zdshj));
                div1.SetAttribute("spid", item.spid ?? "");
                div1.SetAttribute("spbh", item.spbh ?? "");
                div1.SetAttribute("spmch", item.spmch ?? "");
                div1.SetAttribute("shpgg", item.shpgg ?? "");
                div1.SetAttribute("dw", item.dw ?? "");
                div1.SetAttribute("shpchd", item.shpchd ?? "");
                div1.SetAttribute("ywy", String.Format("{0}", item.ywy));
                div1.SetAttribute("dh", item.dh ?? "");
                div1.SetAttribute("sxrq", String.Format("{0}", item.sxrq));
                div1.SetAttribute("kcshl", item.kcshl ?? "");
                div1.SetAttribute("ImgUrl", String.Format("{0}", item.ImgUrl));

                // Appended after InnerHtml is set, because setting InnerHtml replaces all of the
                // div's children.
                div.AppendChild(div1);
                groupList.AppendChild(div);
            }
        }

        /// <summary>
        /// Mirrors BindHtmlActive for the new-product page and list, and also writes beizhu and
        /// jixing attributes.
        /// </summary>
        private void BindHtmlNewProduct()
        {
            if (newProduct == null || newProduct.Data == null || !(newProduct.Data.Count > 0))
                return;
            HtmlElement groupList = wbsNewProduct.Document.GetElementById("grouplist");
            if (groupList == null)
                return;

            foreach (var item in newProduct.Data)
            {

                #region 赋值由后台model数据填充的部分

                HtmlElement div = groupList.Document.CreateElement("div");
                div.SetAttribute("classname", "group");

                string htmlmodel = HtmlModel();
                htmlmodel = htmlmodel
                    .Replace("<spmch></spmch>", "<spmch>" + HtmlText(item.spmch) + "</spmch>")
                    .Replace("<ywy></ywy>", string.Format("<ywy>{0}</ywy>", HtmlText(item.ywy)))
                    .Replace("<dh></dh>", "<dh>" + HtmlText(item.dh) + "</dh>")
                    .Replace("<dw></dw>", "<dw>" + HtmlText(item.dw) + "</dw>")
                    .Replace("<shpgg></shpgg>", "<shpgg>" + HtmlText(item.shpgg) + "</shpgg>")
                    .Replace("<sxrq></sxrq>", String.Format("<sxrq>{0}</sxrq>", HtmlText(item.sxrq)))
                    .Replace("<kcshl value=\"8\">8</kcshl>", "<kcshl value=\"" + HtmlText(item.kcshl) + "\">" + HtmlText(item.kcshl) + "</kcshl>")
                    .Replace("<zdshj></zdshj>", "<zdshj>" + item.zdshj.ToString(".00") + "</zdshj>")
                    .Replace("<pihao></pihao>", "<pihao>" + HtmlText(item.pihao) + "</pihao>");

                if (!string.IsNullOrEmpty(item.ImgUrl?.ToString() ?? ""))
                {
                    htmlmodel = htmlmodel
                        .Replace("<img src=\"yaoping.jpg\" />", string.Format("<img src=\"{0}\" />", HtmlText(item.ImgUrl)));
                }
                div.InnerHtml = htmlmodel;
                #endregion

                HtmlElement div1 = div.Document.CreateElement("userdata");
                div1.SetAttribute("checked", "false");
                div1.SetAttribute("count", "0");
                div1.SetAttribute("pihao", String.Format("{0}", item.pihao));
                div1.SetAttribute("beizhu", item.beizhu);
                div1.SetAttribute("jixing", item.jixing ?? "");
                div1.SetAttribute("zdshj", String.Format("{0}", item.zdshj));
                div1.SetAttribute("spid", item.spid ?? "");
                div1.SetAttribute("spbh", item.spbh ?? "");
                div1.SetAttribute("spmch", item.spmch ?? "");
                div1.SetAttribute("shpgg", item.shpgg ?? "");
                div1.SetAttribute("dw", item.dw ?? "");
                div1.SetAttribute("shpchd", item.shpchd ?? "");
                div1.SetAttribute("ywy", String.Format("{0}", item.ywy));
                div1.SetAttribute("dh", item.dh ?? "");
                div1.SetAttribute("sxrq", String.Format("{0}", item.sxrq));
                div1.SetAttribute("kcshl", item.kcshl ?? "");
                div1.SetAttribute("ImgUrl", String.Format("{0}", item.ImgUrl));

                div.AppendChild(div1);
                groupList.AppendChild(div);

            }
        }

        /// <summary>
        /// Formats null as an empty string and then HTML-encodes, so A&amp;B becomes A&amp;amp;B.
        /// </summary>
        private static string HtmlText(object value)
        {
            return WebUtility.HtmlEncode(String.Format("{0}", value));
        }

        /// <summary>
        /// Returns a fresh copy of one product card on each call. The bind methods fill it by
        /// string replacement, so the placeholder tags here and their Replace calls must change
        /// together. The links call page script functions by name.
        /// </summary>
        private string HtmlModel()
        {
            string HtmlModel = "            <div class=\"img\">";
            HtmlModel += "                <img src=\"yaoping.jpg\" />";
            HtmlModel += "            </div>";
            HtmlModel += "            <div class=\"title\">";
            HtmlModel += "                <b class=\"GoodName\">商品名字:<spmch></spmch></b>";
            HtmlModel += "                <div>";
            HtmlModel += "                    生产厂家：<shpchd></shpchd>";
            HtmlModel += "                </div>";
            HtmlModel += "                <div>";
            HtmlModel += "                    业务员：<ywy></ywy>";
            HtmlModel += "                </div>";
            HtmlModel += "                <div>";
            HtmlModel += "                    联系电话：<dh></dh>";
            HtmlModel += "                </div>";
            HtmlModel += "            </div>";
            HtmlModel += "            <div class=\"specification\">";
            HtmlModel += "                <div>";
            HtmlModel += "                    单 位:<dw></dw>";
            HtmlModel += "                </div>";
            HtmlModel += "                <div>";
            HtmlModel += "                    规 格：<shpgg></shpgg>";
            HtmlModel += "                </div>";
            HtmlModel += "                <div>";
            HtmlModel += "                    效 期:<sxrq></sxrq>";
            HtmlModel += "                </div>";
            HtmlModel += "                <div>批号：<pihao></pihao></div>";
            HtmlModel += "            </div>";
            HtmlModel += "            <div class=\"operate\">";
            HtmlModel += "                <div>";
            HtmlModel += "                    库 存：<kcshl value=\"8\">8</kcshl>";
            HtmlModel += "                </div>";
            HtmlModel += "                <div>";
            HtmlModel += "                    数 量：<a class=\"imgDif\" href=\"javascript:;\" onclick=\"imgDiff(this);\">";
            HtmlModel += "                        <img class=\"imgCount\" src=\"diff.png\"/>";
            HtmlModel += "                    </a>&nbsp;";
            HtmlModel += "                    <input onchange=\"countChange(this);\" type=\"text\" class=\"query\" value=\"1\"/>&nbsp;";
            HtmlModel += "                    <a href=\"javascript:;\" onclick=\"imgAdd(this)\">";
            HtmlModel += "                        <img class=\"imgCount\" src=\"add.png\"/>";
            HtmlModel += "                    </a>";
            HtmlModel += "                </div>";
            HtmlModel += "                <div>";
            HtmlModel += "                    价 格：<zdshj></zdshj>";
            HtmlModel += "                </div>";
            HtmlModel += "                <div class=\"imgCart\">";
            HtmlModel += "                    <a href=\"javascript:;\" onclick=\"imgCart(this);\"><img src=\"cartadd.png\"></a>";
            HtmlModel += "                </div>";
            HtmlModel += "            </div>";
            return HtmlModel;
        }

        /// <summary>
        /// 新品上市页面加载完成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void wbsNewProduct_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Runs after every completed load of the new-product page, using whatever newProduct
            // holds at that moment.
            BindHtmlNewProduct();
        }

        /// <summary>
        /// 商家活动页面加载完成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void wbsActive_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Runs after every completed load of the activity page, using whatever activeProduct
            // holds at that moment.
            BindHtmlActive();
        }
    }
}
