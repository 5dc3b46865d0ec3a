using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;

namespace Evsatra.Frm.TradeManage.Chk
{
  public class frmFilter : Evsatra.Base.UserCrl.BaseForm.frmManage
  {
    private static int g_startIndex = -1;
    public static frmFilter frm;
    public Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgv;
    private Button btnFindOne;
    private Label label1;
    private TextBox txtGoodCode;
    private Label label2;
    private TextBox txtGoodName;
    private Label label3;
    private TextBox txtBatchNo;
    private Button btnFindNextOne;
    private CheckBox cbAccurate;
    private CheckBox cbCapsLock;
    private IContainer components;

    public frmFilter()
    {
      this.InitializeComponent();
    }

    public static frmFilter GetInstance()
    {
      if (frmFilter.frm == null)
        frmFilter.frm = new frmFilter();
      return frmFilter.frm;
    }

    private void frmFilter_Load(object sender, EventArgs e)
    {
    }

    private void btnFindOne_Click(object sender, EventArgs e)
    {
      try
      {
        bool flag = false;
        if (this.dgv.Rows.Count > 0)
        {
          frmFilter.g_startIndex = -1;
          int startIndex = 0;
          int endIndex = this.dgv.Rows.Count - 1;
          flag = this.Find(startIndex, endIndex);
        }
        if (flag)
          return;
        CommonUtil.ShowInformation("未找到指定记录！");
      }
      catch (Exception ex)
      {
        Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.TradeManage", "查找失败", ex, true);
      }
    }

    private void btnFindNextOne_Click(object sender, EventArgs e)
    {
      try
      {
        bool flag = false;
        if (this.dgv.Rows.Count > 0)
        {
          if (frmFilter.g_startIndex == -1)
            frmFilter.g_startIndex = this.dgv.CurrentRow.Index;
          int startIndex = this.dgv.CurrentRow.Index + 1;
          int endIndex = this.dgv.Rows.Count - 1;
          flag = this.Find(startIndex, endIndex);
          if (!flag && startIndex > 0)
            flag = this.Find(0, startIndex);
        }
        if (flag)
          return;
        CommonUtil.ShowInformation("未找到指定记录！");
      }
      catch (Exception ex)
      {
        Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.TradeManage", "查找失败", ex, true);
      }
    }

    public bool Find(int startIndex, int endIndex)
    {
      List<JXC_Trd_ChkList> dataSource = this.dgv.DataSource as List<JXC_Trd_ChkList>;
      for (int index = startIndex; index <= endIndex; ++index)
      {
        bool flag = true;
        JXC_Trd_ChkList jxcTrdChkList = dataSource[index];
        if (index < dataSource.Count)
        {
          if (index == frmFilter.g_startIndex)
          {
            frmFilter.g_startIndex = -1;
            this.dgv.SetCurrentRow(index);
            CommonUtil.ShowInformation("查找达到了搜索的起始点！");
            return true;
          }
          flag = flag && this.IsMatch(jxcTrdChkList.GoodCode, this.txtGoodCode.Text.Trim(), 2);
          flag = flag && this.IsMatch(jxcTrdChkList.GoodName, this.txtGoodName.Text.Trim(), 1);
          flag = flag && this.IsMatch(jxcTrdChkList.BatchNo, this.txtBatchNo.Text.Trim(), 2);
          if (flag)
          {
            this.dgv.SetCurrentRow(index);
            return true;
          }
        }
      }
      return false;
    }

    public bool IsMatch(string str, string filter, int type)
    {
      if (string.IsNullOrEmpty(str))
        str = "";
      if (string.IsNullOrEmpty(filter))
        filter = "";
      if (!this.cbCapsLock.Checked)
      {
        str = str.ToLower();
        filter = filter.ToLower();
      }
      if (this.cbAccurate.Checked)
      {
        if (filter == "" || str == filter)
          return true;
      }
      else if (type == 1)
        return str.Contains(filter);
      else if (type == 2)
        return str.StartsWith(filter);
      return false;
    }

    private void frmFilter_FormClosed(object sender, FormClosedEventArgs e)
    {
      frmFilter.frm = (frmFilter) null;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.btnFindOne = new Button();
      this.label1 = new Label();
      this.txtGoodCode = new TextBox();
      this.label2 = new Label();
      this.txtGoodName = new TextBox();
      this.label3 = new Label();
      this.txtBatchNo = new TextBox();
      this.btnFindNextOne = new Button();
      this.cbAccurate = new CheckBox();
      this.cbCapsLock = new CheckBox();
      this.SuspendLayout();
      this.btnFindOne.Location = new Point(255, 76);
      this.btnFindOne.Name = "btnFindOne";
      this.btnFindOne.Size = new Size(75, 23);
      this.btnFindOne.TabIndex = 0;
      this.btnFindOne.Text = "查 找";
      this.btnFindOne.UseVisualStyleBackColor = true;
      this.btnFindOne.Click += new EventHandler(this.btnFindOne_Click);
      this.label1.AutoSize = true;
      this.label1.Location = new Point(15, 16);
      this.label1.Name = "label1";
      this.label1.Size = new Size(59, 12);
      this.label1.TabIndex = 1;
      this.label1.Text = "商品编码:";
      this.txtGoodCode.Location = new Point(75, 12);
      this.txtGoodCode.Name = "txtGoodCode";
      this.txtGoodCode.Size = new Size(137, 21);
      this.txtGoodCode.TabIndex = 2;
      this.label2.AutoSize = true;
      this.label2.Location = new Point(228, 16);
      this.label2.Name = "label2";
      this.label2.Size = new Size(59, 12);
      this.label2.TabIndex = 1;
      this.label2.Text = "商品名称:";
      this.txtGoodName.Location = new Point(288, 12);
      this.txtGoodName.Name = "txtGoodName";
      this.txtGoodName.Size = new Size(137, 21);
      this.txtGoodName.TabIndex = 2;
      this.label3.AutoSize = true;
      this.label3.Location = new Point(33, 43);
      this.label3.Name = "label3";
      this.label3.Size = new Size(41, 12);
      this.label3.TabIndex = 1;
      this.label3.Text = "批 号:";
      this.txtBatchNo.Location = new Point(75, 39);
      this.txtBatchNo.Name = "txtBatchNo";
      this.txtBatchNo.Size = new Size(137, 21);
      this.txtBatchNo.TabIndex = 2;
      this.btnFindNextOne.Location = new Point(332, 76);
      this.btnFindNextOne.Name = "btnFindNextOne";
      this.btnFindNextOne.Size = new Size(94, 23);
      this.btnFindNextOne.TabIndex = 0;
      this.btnFindNextOne.Text = "查找下一个";
      this.btnFindNextOne.UseVisualStyleBackColor = true;
      this.btnFindNextOne.Click += new EventHandler(this.btnFindNextOne_Click);
      this.cbAccurate.AutoSize = true;
      this.cbAccurate.Location = new Point(16, 81);
      this.cbAccurate.Name = "cbAccurate";
      this.cbAccurate.Size = new Size(72, 16);
      this.cbAccurate.TabIndex = 3;
      this.cbAccurate.Text = "精确查询";
      this.cbAccurate.UseVisualStyleBackColor = true;
      this.cbCapsLock.AutoSize = true;
      this.cbCapsLock.Location = new Point(92, 81);
      this.cbCapsLock.Name = "cbCapsLock";
      this.cbCapsLock.Size = new Size(84, 16);
      this.cbCapsLock.TabIndex = 3;
      this.cbCapsLock.Text = "区分大小写";
      this.cbCapsLock.UseVisualStyleBackColor = true;
      this.AutoScaleDimensions = new SizeF(6f, 12f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new Size(440, 109);
      this.Controls.Add((Control) this.cbCapsLock);
      this.Controls.Add((Control) this.cbAccurate);
      this.Controls.Add((Control) this.txtBatchNo);
      this.Controls.Add((Control) this.label3);
      this.Controls.Add((Control) this.txtGoodName);
      this.Controls.Add((Control) this.label2);
      this.Controls.Add((Control) this.txtGoodCode);
      this.Controls.Add((Control) this.label1);
      this.Controls.Add((Control) this.btnFindNextOne);
      this.Controls.Add((Control) this.btnFindOne);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmFilter";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.Text = "查 找";
      this.Load += new EventHandler(this.frmFilter_Load);
      this.FormClosed += new FormClosedEventHandler(this.frmFilter_FormClosed);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
