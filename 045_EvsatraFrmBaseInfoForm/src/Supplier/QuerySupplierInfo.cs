/*
 * Supplier search window backed by a remote web API. A search posts the entered text to the
 * organization query endpoint and checks the transport result, the errorCode and the shape of
 * rows. It then fills the list with one line per returned dictionary and keeps the record Id in a
 * last, zero-width column. Choosing a row by double-click or Enter fetches that record's details
 * by Id, hands the ResponseModel to SetParentForm and closes. Enter in the text box searches, and
 * Down moves focus into the results.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using EvsaTra.Base.Busi.Api;
using EvsaTra.Elralor.Data.Sync.Client.Utility;

#nullable disable
namespace Evsatra.Frm.BaseInfoForm.Supplier
{
  public partial class QuerySupplierInfo : System.Windows.Forms.Form
  {
    /// <summary>
    /// Receives the detail response for the chosen supplier; if it is null, choosing a row just
    /// closes the form.
    /// </summary>
    public frmSupplierEdit.SetParentFormHandle SetParentForm;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Button btnSelect;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.TextBox textBox1;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.ListView listView1;
    private System.Windows.Forms.ColumnHeader columnHeader1;
    private System.Windows.Forms.ColumnHeader columnHeader4;
    private System.Windows.Forms.ColumnHeader columnHeader2;
    private System.Windows.Forms.ColumnHeader columnHeader3;
    private System.Windows.Forms.ColumnHeader columnHeader5;
    private System.Windows.Forms.LinkLabel linkLabel1;
    private readonly WebServices _webServer = new WebServices();
    private IContainer components = (IContainer) null;

    /// <summary>
    /// Runs the search synchronously during construction, so the window opens with results for str
    /// already loaded; a blank str leaves the list empty.
    /// </summary>
    public QuerySupplierInfo(string str)
    {
      this.InitializeComponent();
      this.textBox1.Text = str;
      this.btnSelect_Click((object) null, (EventArgs) null);
    }

    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
      // For the two message codes checked, Escape closes the form. Returning false for every key
      // means no key is consumed here and the base command-key handling is not called.
      int num = 256;
      int m2 = 260;
      if (msg.Msg == num || msg.Msg == m2)
      {
        Keys keys = keyData;
        if (keys == Keys.Escape)
          this.Close();
      }
      return false;
    }

    private void QuerySupplierInfo_Load(object sender, EventArgs e)
    {
    }

    private void btnSelect_Click(object sender, EventArgs e)
    {
      this.listView1.Items.Clear();
      // A blank query only clears the previous results; no request is made.
      if (string.IsNullOrWhiteSpace(this.textBox1.Text.Trim()))
        return;
      this.linkLabel1.Text = "请求远程数据中..";
      ResponseModel Response;
      // Asks for the first page of up to 2000 rows, filtered by the zjm field set to the trimmed
      // text.
      bool success = this._webServer.RequestPostDataShaderJson<ResponseModel>(ApiBase.ZgyUrlApi + "/api/Elves/QueryApiOrganization/", "page=1&rows=2000&zjm=" + this.textBox1.Text.Trim(), out Response, "utf-8", (Dictionary<string, string>) null, "application/x-www-form-urlencoded");
      this.linkLabel1.Text = "请求完成";
      if (!success || Response == null)
      {
        System.Windows.Forms.MessageBox.Show("网络联系错误", "错误提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
      }
      else if (Response.errorCode != "00")
      {
        System.Windows.Forms.MessageBox.Show(Response.errorMsg, "错误提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
      }
      else
      {
        this.linkLabel1.Text = "开始序列号数据..";
        // rows is typed object, so the deserialized result must be an object array; any other
        // shape is reported as an error.
        object[] rows = Response.rows as object[];
        if (rows == null)
        {
          System.Windows.Forms.MessageBox.Show("序列化结果集错误", "错误提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        }
        else if (rows.Length == 0)
        {
          this.linkLabel1.Text = "查询结果为空..";
        }
        else
        {
          this.linkLabel1.Text = "开始绑定控件..";
          foreach (object obj in rows)
          {
            // Elements that are not string-keyed dictionaries are skipped silently. Missing keys
            // give empty cells; the column order matches the designer headers, with Id last at
            // index 4.
            if (obj is Dictionary<string, object> dictionary)
            {
              System.Windows.Forms.ListViewItem listViewItem = new System.Windows.Forms.ListViewItem()
              {
                Text = dictionary.ContainsKey("dwName") ? dictionary["dwName"]?.ToString() : ""
              };
              listViewItem.SubItems.Add(this.QueryOrgType(dictionary.ContainsKey("OrgType") ? dictionary["OrgType"]?.ToString() : ""));
              listViewItem.SubItems.Add(dictionary.ContainsKey("AgentName") ? dictionary["AgentName"]?.ToString() : "");
              listViewItem.SubItems.Add(dictionary.ContainsKey("AgentPhone") ? dictionary["AgentPhone"]?.ToString() : "");
              listViewItem.SubItems.Add(dictionary.ContainsKey("Id") ? dictionary["Id"]?.ToString() : "");
              this.listView1.Items.Add(listViewItem);
            }
          }
          this.linkLabel1.Text = "完成";
        }
      }
    }

    /// <summary>
    /// Maps the six organization type codes "10" to "60" to display names; anything else, including
    /// an empty or null code, gets the default label.
    /// </summary>
    private string QueryOrgType(string orgType)
    {
      string str;
      switch (orgType)
      {
        case "10":
          str = "生产企业";
          break;
        case "20":
          str = "批发企业";
          break;
        case "30":
          str = "医疗机构";
          break;
        case "40":
          str = "连锁企业";
          break;
        case "50":
          str = "单体药店";
          break;
        case "60":
          str = "个体诊所";
          break;
        default:
          str = "无效企业";
          break;
      }
      return str;
    }

    private void listView1_MouseDoubleClick(object sender, MouseEventArgs e)
    {
      if (this.listView1.SelectedItems.Count <= 0)
        return;
      // Index 4 is the Id column filled by btnSelect_Click; only the first selected row is used.
      string s1 = this.listView1.SelectedItems[0].SubItems[4].Text;
      ResponseModel Response;
      if (!this._webServer.RequestPostDataShaderJson<ResponseModel>(ApiBase.ZgyUrlApi + "/api/Elves/QueryApiOrganizationInfo", "Id=" + s1, out Response, "utf-8", (Dictionary<string, string>) null, "application/x-www-form-urlencoded"))
      {
        System.Windows.Forms.MessageBox.Show("网络联系错误", "错误提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
      }
      else if (Response == null)
      {
        System.Windows.Forms.MessageBox.Show("网络联系错误", "错误提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
      }
      else if (Response.errorCode != "00")
      {
        System.Windows.Forms.MessageBox.Show(Response.errorMsg, "错误提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
      }
      else
      {
        // On success the whole response, not just rows, goes to the parent; any failure shows a
        // message and keeps the window open.
        this.SetParentForm?.Invoke(Response);
        this.Close();
      }
    }

    private void textBox1_KeyUp(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Return)
        this.btnSelect_Click((object) null, (EventArgs) null);
      // Down selects the first result and moves focus to the list, so arrow keys and Enter
      // continue there.
      if (e.KeyCode != Keys.Down || this.listView1.Items.Count <= 0)
        return;
      this.listView1.Items[0].Selected = true;
      this.listView1.Select();
    }

    private void listView1_KeyUp(object sender, KeyEventArgs e)
    {
      if (e.KeyCode != Keys.Return)
        return;
      // Null arguments do no harm because the double-click handler reads only the current
      // selection.
      this.listView1_MouseDoubleClick((object) null, (MouseEventArgs) null);
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }
  }
}
