/*
 * Hosts a borderless web page in a form and lets that page's script run database queries through a
 * bridge object. The constructor disables drag-drop, the context menu and shortcuts, sets
 * WebServer as the script object, and then navigates. The page passes GetJsonData a JSON string
 * holding t and a list of key/value pairs in p. The method HTML-decodes and parses it, builds
 * parameters, and runs the query. It always returns a WebResult serialized to JSON.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Security.Permissions;
using System.Web;
using System.Windows.Forms;
using Newtonsoft.Json;
using Evsatra.Base.DBUtility;

namespace EvsaTra.Frm.OtherSystem.Frms
{
    public class FrmWebBrowser2 : Form
    {
        private WebBrowser wbs;
        private IContainer components = null;

        public FrmWebBrowser2(string text,string url)
        {
            InitializeComponent();
            this.Text = text;

            this.wbs.AllowWebBrowserDrop = false;
            this.wbs.IsWebBrowserContextMenuEnabled = false;
            this.wbs.WebBrowserShortcutsEnabled = false;
            //将c#对象关联到window的对象 供javascript调用 
            this.wbs.ObjectForScripting = new WebServer();
            this.wbs.Navigate(url);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.wbs = new WebBrowser();
            this.SuspendLayout();
            // 
            // wbs
            // 
            this.wbs.Dock = DockStyle.Fill;
            this.wbs.Location = new Point(0, 28);
            this.wbs.MinimumSize = new Size(20, 20);
            this.wbs.Name = "wbs";
            this.wbs.Size = new Size(1113, 622);
            this.wbs.TabIndex = 1;
            // 
            // FrmWebBrowser2
            // 
            this.AutoScaleDimensions = new SizeF(8F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1113, 650);
            this.Controls.Add(this.wbs);
            this.Name = "FrmWebBrowser";
            this.Text = "FrmWebBrowser";
            this.Controls.SetChildIndex(this.wbs, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    /// <summary>  
    /// 给JavaScript调用的bridge类  
    /// </summary>  
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    public class WebServer
    {
        /// <summary>
        /// Every path returns JSON. Bad JSON or a blank t returns the default result before any
        /// database call.
        /// </summary>
        public string GetJsonData(string input)
        {
            WebInput jsonInput = null;
            var retResult = new WebResult<DataTable>();

            #region 参数处理
            try
            {
                jsonInput = JsonConvert.DeserializeObject<WebInput>(HttpUtility.HtmlDecode(input));
            }
            catch
            {
                return JsonConvert.SerializeObject(retResult);
            }
            // A literal null JSON input deserializes to null, so both checks are needed.
            if (jsonInput == null || string.IsNullOrWhiteSpace(jsonInput.t))
            {
                return JsonConvert.SerializeObject(retResult);
            }
            DbParameter[] cmdParams = null;
            if (jsonInput.p != null && jsonInput.p.Count > 0)
            {
                cmdParams = new DbParameter[jsonInput.p.Count];
                for (int i = 0; i < jsonInput.p.Count; i++)
                {
                    var p = jsonInput.p[i];
                    // Each key gets a "?" prefix, so key "id" becomes parameter "?id". The key and
                    // value are HTML-decoded separately from the outer input.
                    cmdParams[i] = DBFactory.CreateParameter("?" + HttpUtility.HtmlDecode(p.key), HttpUtility.HtmlDecode(p.value));
                }
            }
            #endregion

            try
            {
                // cmdParams stays null when p is null or empty.
                retResult.rows = DBHelper.GetDataTable(HttpUtility.HtmlDecode(jsonInput.t), CommandType.Text, cmdParams);
                retResult.result = true;
            }
            catch (Exception)
            {
                // Any query exception is reported only as result false with rows null.
                retResult.rows = null;
                retResult.result = false;
            }

            var Str = JsonConvert.SerializeObject(retResult);
            return Str;
        }

    }

    #region "数据类型"

    //输入参数类型  
    public class WebInput
    {
        public string t { get; set; }
        public List<SqlParams> p { get; set; }
    }

    //sql参数类型  
    public class SqlParams
    {
        public string key { get; set; }
        public string value { get; set; }
    }

    //返回结果类型  
    public class WebResult<T> where T : class
    {
        /// <summary>
        /// Defaults make early returns serialize as {"result":false,"rows":null}.
        /// </summary>
        public bool result { get; set; } = false;

        T _rows = null;

        public T rows {
            get { return _rows; }
            set { _rows = value; }
        }
    }



    #endregion
}
