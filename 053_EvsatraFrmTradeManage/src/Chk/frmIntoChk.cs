/*
 * Merges several open stock-check documents into one new document. BindChkNo fills the left list
 * with candidate check numbers of the type picked by the radio buttons, and the arrow buttons move
 * numbers between that list and the right-hand selection list. After each move, SetBtnState
 * decides which arrow buttons are enabled. On confirm, the selected documents' headers and detail
 * lines are loaded, lines sharing a good code and batch number are summed, and totals are
 * recalculated. The new header and lines are then saved through chkService together with the
 * source headers, and the new header is exposed through mainModel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Evsatra.Common.SysCommon;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;

namespace Evsatra.Frm.TradeManage.Chk
{
  public class frmIntoChk : Evsatra.Base.UserCrl.BaseForm.frmManage
  {
    private JXC_Trd_ChkService chkService = new JXC_Trd_ChkService();
    private CommonService commonService = new CommonService();
    /// <summary>
    /// Set only after a successful merge, just before DialogResult becomes OK, so callers should
    /// read it only in that case.
    /// </summary>
    public JXC_Trd_ChkMain mainModel;
    private ListView lvChkNo;
    private ListView lvChkNoT;
    private Button btnMoveAll;
    private Button btnMoveOne;
    private Button btnRemoveOne;
    private Button btnRemoveAll;
    private Label labelBase1;
    private Label labelBase2;
    private Button btnSure;
    private Button btnCancel;
    private RadioButton rbtnPart;
    private RadioButton rbtnAll;
    private IContainer components;

    public frmIntoChk()
    {
      this.InitializeComponent();
    }

    private void frmIntoChk_Load(object sender, EventArgs e)
    {
      try
      {
        this.BindChkNo();
      }
      catch (Exception ex)
      {
        Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.TradeManage", "合并盘点单初始化失败!", ex, true);
      }
    }

    private void btnMoveAll_Click(object sender, EventArgs e)
    {
      try
      {
        if (this.lvChkNo.Items.Count == 0)
          return;
        // Only the item text is copied, so each number arrives in the right list as a new item.
        for (int index = 0; index < this.lvChkNo.Items.Count; ++index)
          this.lvChkNoT.Items.Add(this.lvChkNo.Items[index].Text);
        this.lvChkNo.Items.Clear();
        this.SetBtnState(1);
      }
      catch (Exception ex)
      {
        Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.TradeManage", "选择盘点单出错!", ex, true);
      }
    }

    private void btnMoveOne_Click(object sender, EventArgs e)
    {
      try
      {
        if (this.lvChkNo.SelectedItems.Count == 0)
          return;
        // The text is added before the source item is removed, because the removal index is read
        // from the still-selected item.
        this.lvChkNoT.Items.Add(this.lvChkNo.SelectedItems[0].Text);
        this.lvChkNo.Items.RemoveAt(this.lvChkNo.SelectedItems[0].Index);
        this.SetBtnState(2);
        if (this.lvChkNo.Items.Count > 0)
          this.lvChkNo.Items[0].Selected = true;
      }
      catch (Exception ex)
      {
        Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.TradeManage", "选择盘点单出错!", ex, true);
      }
    }

    private void btnRemoveOne_Click(object sender, EventArgs e)
    {
      try
      {
        if (this.lvChkNoT.SelectedItems.Count == 0)
          return;
        this.lvChkNo.Items.Add(this.lvChkNoT.SelectedItems[0].Text);
        this.lvChkNoT.Items.RemoveAt(this.lvChkNoT.SelectedItems[0].Index);
        this.SetBtnState(3);
        if (this.lvChkNoT.Items.Count > 0)
          this.lvChkNoT.Items[0].Selected = true;
      }
      catch (Exception ex)
      {
        Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.TradeManage", "选择盘点单出错!", ex, true);
      }
    }

    private void btnRemoveAll_Click(object sender, EventArgs e)
    {
      try
      {
        if (this.lvChkNoT.Items.Count == 0)
          return;
        for (int index = 0; index < this.lvChkNoT.Items.Count; ++index)
          this.lvChkNo.Items.Add(this.lvChkNoT.Items[index].Text);
        this.lvChkNoT.Items.Clear();
        this.SetBtnState(4);
      }
      catch (Exception ex)
      {
        Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.TradeManage", "选择盘点单出错!", ex, true);
      }
    }

    private void btnSure_Click(object sender, EventArgs e)
    {
      try
      {
        // Fewer than two selected numbers only shows a prompt, since merging one document would
        // just copy it.
        if (this.lvChkNoT.Items.Count > 1)
        {
          StringBuilder stringBuilder = new StringBuilder();
          // Builds an IN clause with quotes doubled inside each number, e.g. A1 and A2 give "
          // ChkNo in ('A1','A2')"; the same clause filters both the header and line queries.
          stringBuilder.Append(" ChkNo in (");
          for (int index = 0; index < this.lvChkNoT.Items.Count; ++index)
          {
            if (index == this.lvChkNoT.Items.Count - 1)
              stringBuilder.Append("'" + this.lvChkNoT.Items[index].Text.Replace("'", "''") + "'");
            else
              stringBuilder.Append("'" + this.lvChkNoT.Items[index].Text.Replace("'", "''") + "',");
          }
          stringBuilder.Append(")");
          List<JXC_Trd_ChkMain> chkMainList = this.chkService.GetChkMainList(stringBuilder.ToString(), " ChkNo desc");
          DateTime now = this.commonService.GetNow();
          JXC_Trd_ChkMain jxcTrdChkMain = new JXC_Trd_ChkMain();
          jxcTrdChkMain.ChkNo = this.GetNo();
          jxcTrdChkMain.ChkTime = now;
          // Type, staff, price type and remark come from chkMainList[0], which is the selected
          // header with the highest ChkNo because of the descending sort.
          jxcTrdChkMain.ChkType = chkMainList[0].ChkType;
          jxcTrdChkMain.ChkStaffID = chkMainList[0].ChkStaffID;
          jxcTrdChkMain.ChkStaffName = chkMainList[0].ChkStaffName;
          jxcTrdChkMain.PriceType = chkMainList[0].PriceType;
          jxcTrdChkMain.Remark = chkMainList[0].Remark;
          jxcTrdChkMain.MakerID = Global.GetInstance().UserInfo.ID;
          jxcTrdChkMain.MakerName = Global.GetInstance().UserInfo.UserName;
          jxcTrdChkMain.MakeTime = now;
          JXC_Trd_ChkMain mainmodel = jxcTrdChkMain;
          mainmodel.ChkNo = this.GetNo();
          List<JXC_Trd_ChkList> chkListList = this.chkService.GetChkList(stringBuilder.ToString(), " ChkTime desc");
          // Key is GoodCode + "," + BatchNo. The first line seen keeps its own object, so its
          // SysQty and prices are used, and later lines with the same key only add their ActualQty
          // and ActualRetailQty; e.g. actual quantities 3 and 5 give one line with 8.
          Dictionary<string, JXC_Trd_ChkList> dictionary = new Dictionary<string, JXC_Trd_ChkList>();
          foreach (JXC_Trd_ChkList jxcTrdChkList in chkListList)
          {
            if (dictionary.ContainsKey(jxcTrdChkList.GoodCode + "," + jxcTrdChkList.BatchNo))
            {
              dictionary[jxcTrdChkList.GoodCode + "," + jxcTrdChkList.BatchNo].ActualQty += jxcTrdChkList.ActualQty;
              dictionary[jxcTrdChkList.GoodCode + "," + jxcTrdChkList.BatchNo].ActualRetailQty += jxcTrdChkList.ActualRetailQty;
            }
            else
              dictionary.Add(jxcTrdChkList.GoodCode + "," + jxcTrdChkList.BatchNo, jxcTrdChkList);
          }
          decimal num1 = 0M;
          decimal num2 = 0M;
          decimal num3 = 0M;
          // Each merged line gets a fresh ID and the new ChkNo so it is saved as a row of the new
          // document. The differences and amounts are recomputed from the summed quantities:
          // ActualQty 8, SysQty 10, Price 2 and no retail give DiffQty -2, TotalAmt 16 and
          // DiffTotalAmt -4.
          foreach (string index in dictionary.Keys)
          {
            dictionary[index].ID = CommonUtil.CreateGUID();
            dictionary[index].ChkNo = mainmodel.ChkNo;
            dictionary[index].DiffQty = dictionary[index].ActualQty - dictionary[index].SysQty;
            dictionary[index].DiffRetailQty = dictionary[index].ActualRetailQty - dictionary[index].SysRetailQty;
            dictionary[index].TotalAmt = (Decimal) dictionary[index].ActualQty * dictionary[index].Price + (Decimal) dictionary[index].ActualRetailQty * dictionary[index].ActualPrice;
            dictionary[index].DiffTotalAmt = (Decimal) dictionary[index].DiffQty * dictionary[index].Price + (Decimal) dictionary[index].DiffRetailQty * dictionary[index].ActualPrice;
            num1 += dictionary[index].TotalAmt;
            // The sale total is priced with SalePrice and RetailPrice, unlike TotalAmt, which uses
            // Price and ActualPrice.
            num2 += (Decimal) dictionary[index].ActualQty * dictionary[index].SalePrice + (Decimal) dictionary[index].ActualRetailQty * dictionary[index].RetailPrice;
            num3 += dictionary[index].DiffTotalAmt;
          }
          mainmodel.TotalAmt = num1;
          mainmodel.SaleTotalAmt = num2;
          mainmodel.DiffTotalAmt = num3;
          this.chkService.SaveMore(mainmodel, dictionary, chkMainList);
          CommonUtil.ShowInformation("合并盘点单成功！新盘点单" + mainmodel.ChkNo);
          this.mainModel = mainmodel;
          // Setting DialogResult closes the dialog when it is shown modally and tells the caller
          // to read mainModel.
          this.DialogResult = DialogResult.OK;
        }
        else
          CommonUtil.ShowInformation("请选择要合并的盘点单（至少2个）");
      }
      catch (Exception ex)
      {
        Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.TradeManage", "盘点单合并失败!", ex, true);
      }
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    private void rbtnPart_CheckedChanged(object sender, EventArgs e)
    {
      // CheckedChanged also fires on the radio button being unchecked, so this guard reloads the
      // lists only once per switch.
      if (!this.rbtnPart.Checked)
        return;
      this.BindChkNo();
    }

    private void rbtnAll_CheckedChanged(object sender, EventArgs e)
    {
      if (!this.rbtnAll.Checked)
        return;
      this.BindChkNo();
    }

    public void BindChkNo()
    {
      // Both lists are emptied, so anything already moved to the right is discarded when the type
      // changes.
      this.lvChkNo.Clear();
      this.lvChkNoT.Clear();
      // Only headers with ChkState not true and State not 2 are offered; rbtnAll then narrows the
      // list to ChkType 1 and rbtnPart to ChkType 2.
      string whereStr = " ChkState!=true and State!=2 ";
      string whereStr1 = !this.rbtnAll.Checked ? whereStr + " and ChkType=2" : whereStr + " and ChkType=1";
      List<JXC_Trd_ChkMain> list = this.chkService.GetChkMainList(whereStr1, " ChkNo desc");
      foreach (JXC_Trd_ChkMain jxcTrdChkMain in list)
        this.lvChkNo.Items.Add(jxcTrdChkMain.ChkNo);
      if (this.lvChkNo.Items.Count > 0)
        this.lvChkNo.Items[0].Selected = true;
      this.SetBtnState(-1);
    }

    /// <summary>
    /// Disables all four arrows and then re-enables them by the move just made. Flag 1 (everything
    /// moved right) enables only the remove arrows, and flags 2 and 3 check both list counts. Flag
    /// 4 (everything moved back) enables only the move arrows, and any other value, such as -1 from
    /// BindChkNo, enables the move arrows when the left list has items.
    /// </summary>
    public void SetBtnState(int flag)
    {
      this.btnMoveAll.Enabled = false;
      this.btnMoveOne.Enabled = false;
      this.btnRemoveOne.Enabled = false;
      this.btnRemoveAll.Enabled = false;
      if (flag == 1)
      {
        this.btnRemoveOne.Enabled = true;
        this.btnRemoveAll.Enabled = true;
      }
      else if (flag == 2 || flag == 3)
      {
        if (this.lvChkNo.Items.Count > 0)
        {
          this.btnMoveAll.Enabled = true;
          this.btnMoveOne.Enabled = true;
        }
        if (this.lvChkNoT.Items.Count > 0)
        {
          this.btnRemoveOne.Enabled = true;
          this.btnRemoveAll.Enabled = true;
        }
      }
      else if (flag == 4)
      {
        this.btnMoveAll.Enabled = true;
        this.btnMoveOne.Enabled = true;
      }
      else if (this.lvChkNo.Items.Count > 0)
      {
        this.btnMoveAll.Enabled = true;
        this.btnMoveOne.Enabled = true;
      }
      // The first item of each list is reselected so the single-item arrows always have a
      // selection to act on.
      if (this.lvChkNo.Items.Count > 0)
        this.lvChkNo.Items[0].Selected = true;
      if (this.lvChkNoT.Items.Count <= 0)
        return;
      this.lvChkNoT.Items[0].Selected = true;
    }

    public string GetNo()
    {
      // The prefix is "PD" plus RegisterNo padded to two digits (3 gives "PD03"). The highest
      // existing ChkNo with that prefix is fetched, and CommonHandle.GetBillNo builds the returned
      // number from the prefix and that maximum.
      object maxBillNo = this.commonService.GetMaxBillNo("PD" + Global.GetInstance().RegisterNo.ToString("D2"), "JXC_Trd_ChkMain", "ChkNo");
      return CommonHandle.GetBillNo("PD" + Global.GetInstance().RegisterNo.ToString("D2"), maxBillNo.ToString());
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.lvChkNo = new ListView();
      this.lvChkNoT = new ListView();
      this.btnMoveAll = new Button();
      this.btnMoveOne = new Button();
      this.btnRemoveOne = new Button();
      this.btnRemoveAll = new Button();
      this.labelBase1 = new Label();
      this.labelBase2 = new Label();
      this.btnSure = new Button();
      this.btnCancel = new Button();
      this.rbtnPart = new RadioButton();
      this.rbtnAll = new RadioButton();
      this.SuspendLayout();
      this.lvChkNo.Location = new Point(9, 28);
      this.lvChkNo.MultiSelect = false;
      this.lvChkNo.Name = "lvChkNo";
      this.lvChkNo.Size = new Size(155, 195);
      this.lvChkNo.TabIndex = 0;
      this.lvChkNo.UseCompatibleStateImageBehavior = false;
      this.lvChkNo.View = View.List;
      this.lvChkNoT.Location = new Point(203, 28);
      this.lvChkNoT.Name = "lvChkNoT";
      this.lvChkNoT.Size = new Size(155, 195);
      this.lvChkNoT.TabIndex = 0;
      this.lvChkNoT.UseCompatibleStateImageBehavior = false;
      this.lvChkNoT.View = View.List;
      this.btnMoveAll.Location = new Point(170, 41);
      this.btnMoveAll.Name = "btnMoveAll";
      this.btnMoveAll.Size = new Size(27, 23);
      this.btnMoveAll.TabIndex = 1;
      this.btnMoveAll.Text = ">>";
      this.btnMoveAll.UseVisualStyleBackColor = true;
      this.btnMoveAll.Click += new EventHandler(this.btnMoveAll_Click);
      this.btnMoveOne.Location = new Point(170, 90);
      this.btnMoveOne.Name = "btnMoveOne";
      this.btnMoveOne.Size = new Size(27, 23);
      this.btnMoveOne.TabIndex = 2;
      this.btnMoveOne.Text = ">";
      this.btnMoveOne.UseVisualStyleBackColor = true;
      this.btnMoveOne.Click += new EventHandler(this.btnMoveOne_Click);
      this.btnRemoveOne.Location = new Point(170, 139);
      this.btnRemoveOne.Name = "btnRemoveOne";
      this.btnRemoveOne.Size = new Size(27, 23);
      this.btnRemoveOne.TabIndex = 2;
      this.btnRemoveOne.Text = "<";
      this.btnRemoveOne.UseVisualStyleBackColor = true;
      this.btnRemoveOne.Click += new EventHandler(this.btnRemoveOne_Click);
      this.btnRemoveAll.Location = new Point(170, 188);
      this.btnRemoveAll.Name = "btnRemoveAll";
      this.btnRemoveAll.Size = new Size(27, 23);
      this.btnRemoveAll.TabIndex = 2;
      this.btnRemoveAll.Text = "<<";
      this.btnRemoveAll.UseVisualStyleBackColor = true;
      this.btnRemoveAll.Click += new EventHandler(this.btnRemoveAll_Click);
      this.labelBase1.AutoSize = true;
      this.labelBase1.Location = new Point(9, 8);
      this.labelBase1.Name = "labelBase1";
      this.labelBase1.Size = new Size(65, 12);
      this.labelBase1.TabIndex = 3;
      this.labelBase1.Text = "选择盘点单";
      this.labelBase2.AutoSize = true;
      this.labelBase2.Location = new Point(8, 229);
      this.labelBase2.Name = "labelBase2";
      this.labelBase2.Size = new Size(197, 12);
      this.labelBase2.TabIndex = 3;
      this.labelBase2.Text = "盘点单合并后将生成一个新的盘点单";
      this.btnSure.Location = new Point(364, 28);
      this.btnSure.Name = "btnSure";
      this.btnSure.Size = new Size(53, 23);
      this.btnSure.TabIndex = 1;
      this.btnSure.Text = "确 定";
      this.btnSure.UseVisualStyleBackColor = true;
      this.btnSure.Click += new EventHandler(this.btnSure_Click);
      this.btnCancel.Location = new Point(364, 57);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new Size(53, 23);
      this.btnCancel.TabIndex = 1;
      this.btnCancel.Text = "取 消";
      this.btnCancel.UseVisualStyleBackColor = true;
      this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
      this.rbtnPart.AutoSize = true;
      this.rbtnPart.Checked = true;
      this.rbtnPart.Location = new Point(87, 6);
      this.rbtnPart.Name = "rbtnPart";
      this.rbtnPart.Size = new Size(71, 16);
      this.rbtnPart.TabIndex = 4;
      this.rbtnPart.TabStop = true;
      this.rbtnPart.Text = "部分盘点";
      this.rbtnPart.UseVisualStyleBackColor = true;
      this.rbtnPart.CheckedChanged += new EventHandler(this.rbtnPart_CheckedChanged);
      this.rbtnAll.AutoSize = true;
      this.rbtnAll.Location = new Point(181, 6);
      this.rbtnAll.Name = "rbtnAll";
      this.rbtnAll.Size = new Size(71, 16);
      this.rbtnAll.TabIndex = 4;
      this.rbtnAll.Text = "全部盘点";
      this.rbtnAll.UseVisualStyleBackColor = true;
      this.rbtnAll.CheckedChanged += new EventHandler(this.rbtnAll_CheckedChanged);
      this.AutoScaleDimensions = new SizeF(6f, 12f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.CancelButton = (IButtonControl) this.btnCancel;
      this.ClientSize = new Size(423, 248);
      this.Controls.Add((Control) this.rbtnAll);
      this.Controls.Add((Control) this.rbtnPart);
      this.Controls.Add((Control) this.labelBase2);
      this.Controls.Add((Control) this.labelBase1);
      this.Controls.Add((Control) this.btnRemoveAll);
      this.Controls.Add((Control) this.btnRemoveOne);
      this.Controls.Add((Control) this.btnMoveOne);
      this.Controls.Add((Control) this.btnCancel);
      this.Controls.Add((Control) this.btnSure);
      this.Controls.Add((Control) this.btnMoveAll);
      this.Controls.Add((Control) this.lvChkNoT);
      this.Controls.Add((Control) this.lvChkNo);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmIntoChk";
      this.Text = "合并盘点单";
      this.Load += new EventHandler(this.frmIntoChk_Load);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
