/*
 * Registers a batch of goods whose quality failed and moves that record through head-office
 * approval and on to destruction. The constructor stores the operation type, state and record
 * number, and Load calls BindToForm, which sets button states and fetches the record from the
 * remote API into jxc_Trd_Disquality. Choosing goods (gscGoods_Leave) fills goodModel, the batch
 * picker fills batchModel and the quantities, and the retail check box switches those quantities
 * between whole and retail units. Submitting validates through Verifity, then builds a new record
 * (Type 0) or edits the loaded one (Type 1 or 2). Destruction needs the loaded record and marks it
 * status 30 once the destruction dialog returns OK.
 */
using System;
using Evsatra.Frm.TradeManage.Properties;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.QueryGood;
using Evsatra.Frm.TradeManage.Destroy;
using EvsaTra.Base.Busi.Api.ElralorServer;

namespace Evsatra.Frm.TradeManage.DisQuality
{ 
    public partial class frmDisQualityDetails : Form
    {
        /// <summary>
        /// Local data service: reads batch stock here, and after destruction writes the record
        /// locally, calls SetBatchNoSaleQty and, on a cancelled destruction, calls
        /// DeleteLOMainList.
        /// </summary>
        private JXC_Trd_DisQualityService DisQualityService = new JXC_Trd_DisQualityService();
        /// <summary>
        /// 0:申请停售操作，1：变更停售申请操作
        /// </summary>
        private int Type;
        /// <summary>
        ///  十位数
        ///  10：待审批，20：已审批
        /// 个位数
        ///  代表批次是否可以销售：1 可以销售，2 不可销售
        /// </summary>
        private int State;
        /// <summary>
        /// Set only in gscGoods_Leave from the selector's Model. BindToForm does not assign it, so
        /// after loading a record it stays null until the user leaves the selector. Type 0 submit
        /// reads its prices and cbxIsCanRetail_Click reads its units.
        /// </summary>
        private JXC_Good_BaseInfo goodModel;
        /// <summary>
        /// Set only when btnBatchNo_Click finds the picked batch; cbxIsCanRetail_Click refuses to
        /// switch units while it is null.
        /// </summary>
        private JXC_Good_Batch batchModel;
        /// <summary>
        /// Record fetched in BindToForm; it stays null when the fetch fails or returns no data.
        /// Type 1 and 2 submits and the destruction step change this same object in place before
        /// sending it.
        /// </summary>
        private jxc_trd_disquality jxc_Trd_Disquality;
        /// <summary>
        /// 不合格单号
        /// </summary>
        private string disNo = string.Empty;
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="type">0:申请停售操作，1：变更停售申请操作，2：拒绝后重新提交审批</param>
        /// <param name="DisNo">不合格单号</param>
        /// <param name="state">
        /// 十位数
        ///  10：待审批，20：已审批
        /// 个位数
        ///  代表批次是否可以销售：1 可以销售，2 不可销售</param>
        public frmDisQualityDetails(int type, string DisNo = null, int state = -1)
        {
            // Controls are created before the fields are stored; the fields are read only later,
            // in Load and the event handlers.
            InitializeComponent();
            Type = type;
            State = state;
            disNo = DisNo;
        }

        private void panelTop_Paint(object sender, PaintEventArgs e)
        {
            // panelTop is 1 pixel high, so this rectangle shows as a red dashed divider inside the
            // audit panel.
            Pen p = new Pen(Color.Red, 1);
            p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            e.Graphics.DrawRectangle(p, panelTop.DisplayRectangle);
        }

        private void panelAuditMain_Paint(object sender, PaintEventArgs e)
        {
            Pen p = new Pen(Color.Red, 1);
            p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            // 4 units of dash, then a 2-unit gap. Width-1 and Height-1 keep the right and bottom
            // edges inside the panel, so all four sides show.
            p.DashPattern = new float[] { 4, 2 };
            e.Graphics.DrawRectangle(p, 0, 0, panelAuditMain.Width - 1, panelAuditMain.Height - 1);
        }

        private void frmDisQualityDetails_Load(object sender, EventArgs e)
        {
            // Binding runs on Load rather than in the constructor, so the combo box and API data
            // are applied to a fully built form.
            BindToForm();
        }

        private void gscGoods_Leave(object sender, EventArgs e)
        {
            // Only a non-null Model updates the goods fields; leaving the selector with nothing
            // chosen keeps whatever was shown.
            goodModel = gscGoods.Model;
            if (goodModel != null)
            {
                txtGoodName.Text = goodModel.GoodName;
                txtFactory.Text = goodModel.Factory;
                txtStyle.Text = goodModel.Style;
                // Goods that support splitting show the retail unit and check the box; other goods
                // show the whole unit.
                txtUnit.Text = goodModel?.IsCanRetail ?? false ? goodModel.RetailUnit : goodModel.Unit;
                cbxIsCanRetail.Checked = goodModel?.IsCanRetail ?? false;
                txtApvNo.Text = goodModel.ApvNo;
                // The box is enabled only for goods that support splitting. The user can then drop
                // to whole units but can never turn splitting on for goods without it.
                cbxIsCanRetail.Enabled = cbxIsCanRetail.Checked;
                errorProvider1.Clear();
            }
        }

        private void btnBatchNo_Click(object sender, EventArgs e)
        {
            // The batch picker is filtered by goods code, so one must be present.
            if (string.IsNullOrEmpty(gscGoods.txtGoodCode.Text))
            {
                MessageBox.Show("请先选择商品！");
                return;
            }
            // BatchNo is shown to the user, while BatchNoOld goes into Tag; Tag is the key for the
            // batch lookup and is the value later submitted.
            FrmBatchNoList frmBatchNoList = new FrmBatchNoList(null, true, true) { GoodCode = gscGoods.txtGoodCode.Text };
            if (frmBatchNoList.ShowDialog() == DialogResult.OK)
            {
                // Clears the previous batch together with reason, remark and recorder, and resets
                // the apply time, before the new batch is shown.
                ClearTxt();
                try
                {
                    txtBatchNo.Text = frmBatchNoList.BatchNo;
                    txtBatchNo.Tag = frmBatchNoList.BatchNoOld;
                    if (txtBatchNo.Text != null && !string.IsNullOrEmpty(gscGoods.txtGoodCode.Text.Trim()) && !string.IsNullOrEmpty(txtBatchNo.Text.Trim()))
                    {
                        JXC_Good_Batch goodBatch = DisQualityService.GetGoodBatchModel(gscGoods.txtGoodCode.Text, txtBatchNo.Tag?.ToString() ?? "");
                        if (goodBatch != null)
                        {
                            batchModel = goodBatch;
                            // Quantities follow the check box. With RetailsStkQty 100 and StkQty
                            // 10, a checked box shows 100 and an unchecked one shows 10; the
                            // no-sale figures are chosen the same way.
                            txtQuantity.Text = cbxIsCanRetail.Checked ? goodBatch.RetailsStkQty.ToString() : goodBatch.StkQty.ToString();
                            txtDisQuantity.Text = cbxIsCanRetail.Checked ? goodBatch.NoSaleRetailQty.ToString() : goodBatch.NoSaleQty.ToString();
                            txtMftDate.Text = goodBatch.MftDateEx;
                            txtUsefulDate.Text = goodBatch.UsefulDateEx;
                            errorProvider1.Clear();
                        }
                    }
                }
                catch (Exception ex)
                { ErrorHandler.LogError("JXC.Frm.TradeManage", "", ex, true); }

            }           
            
        }

        /// <summary>
        /// Clears the shown goods fields but not the selector's code; btnReset clears that
        /// separately.
        /// </summary>
        private void ClearGoodTxt()
        {
            txtGoodName.Text = "";
            txtFactory.Text = "";
            txtStyle.Text = "";
            txtUnit.Text = "";
            cbxIsCanRetail.Checked = false;
            txtApvNo.Text = "";
        }
        /// <summary>
        /// Clears only batch-related fields, leaving reason, remark, recorder and apply time
        /// untouched.
        /// </summary>
        private void ClearBatchTxt()
        {
            txtBatchNo.Text = "";
            txtMftDate.Text = "";
            txtUsefulDate.Text = "";
            txtQuantity.Text = "";
            txtDisQuantity.Text = "";
            txtSource.Text = "";
        }
        /// <summary>
        /// Clears the same batch fields as ClearBatchTxt plus reason and remark, resets the
        /// recorder text and stamps the current time as apply time.
        /// </summary>
        private void ClearTxt()
        {
            txtBatchNo.Text = "";
            txtMftDate.Text = "";
            txtUsefulDate.Text = "";
            txtQuantity.Text = "";
            txtDisQuantity.Text = "";
            txtSource.Text = "";
            txtDisReason.Text = "";
            txtRemark.Text = "";
            cbxRecordName.Text = "请选择";
            txtApplyTime.Text = DateTime.Now.ToString();
        }
        /// <summary>
        /// 绑定页面
        /// </summary>
        private void BindToForm()
        {
            // The recorder list is bound first, so that later text and value assignments can match
            // its items.
            BindCombox();
            if (Type == 0)
            {
                panelAuditMain.Enabled = false;
                btnGotoBreakage.Enabled = false;
                // Verifity treats a SelectedValue of "-1" as no recorder chosen.
                cbxRecordName.SelectedValue = -1;
            }
            else if (Type == 1)
            {
                btnSubmitForAudit.Text = "变更审批申请";
            }
            else if (Type == 2)
            {

            }
            // Only the exact values 10 and 20 change the buttons; any other State, including the
            // default -1, leaves all three enabled as designed.
            if (State == 10)
            {
                btnSubmitForAudit.Enabled = true;
                btnGotoBreakage.Enabled = false;
                btnReset.Enabled = true;
            }
            else if (State == 20)
            {
                btnSubmitForAudit.Enabled = false;
                btnGotoBreakage.Enabled = true;
                btnReset.Enabled = false;
            }
            bool isCurlHandel;
            EvsaTra.Base.Busi.Api.BackResult<jxc_trd_disquality> backResult;
            // All three conditions must hold (call succeeded, result present, data present).
            // Otherwise the form keeps its defaults and jxc_Trd_Disquality stays null.
            isCurlHandel = ApiElralorServer.GetDisQualityInfo(Global.GetInstance().CorpInfo.CorpCode, disNo, out backResult).CurlIsSucess();
            if (isCurlHandel && backResult != null && backResult?.Data!=null)
            {
                jxc_trd_disquality t = backResult?.Data;
                JXC_Good_Batch model = DisQualityService.GetGoodBatchModel(t.GoodCode, t.BatchNo);
                gscGoods.txtGoodCode.Text = t.GoodCode;
                txtGoodName.Text = t.GoodName;
                txtFactory.Text = t.Factory;
                txtStyle.Text = t.Style;
                txtUnit.Text = t.Unit;
                txtApvNo.Text = t.ApvNo;
                if (goodModel != null&&model!=null)
                { goodModel.IsCanRetail = model.IsCanRetail == true ? true : false; }
                else {
                    if (goodModel != null) { goodModel.IsCanRetail = false; }
                }
                // A stored batch number may carry an '@' suffix: "B12@3" displays as "B12", while
                // the full "B12@3" stays in Tag for lookups and updates.
                txtBatchNo.Text = t.BatchNo.Contains("@")? t.BatchNo.Split('@').ToArray()[0]:t.BatchNo;
                txtBatchNo.Tag = t.BatchNo;
                txtMftDate.Text = t.MftTime;
                txtUsefulDate.Text = t.UsefulTime;
                txtDisQuantity.Text = t.Quantity?.ToString();
                txtSource.Text = t.Source;
                txtDisReason.Text = t.DisReason;
                txtRemark.Text = t.Remark;
                cbxRecordName.Text = t.RecordName;
                txtApplyTime.Text = t.ApplyTime.ToString();
                // Status 10 reads as pending; every other value reads as audited.
                lblStatus.Text = t.Status == 10 ? "待审核" : "已审核";
                txtAuditName.Text = t.AuditName;
                txtAuditTime.Text = t.AuditTime.ToString();
                txtAuditOpinion.Text = t.AuditOpinion;
                txtDealOpinion.Text = t.DealOpinion;
                txtDealInfo.Text = t.DealInfo;
                bool iscanretail = goodModel?.IsCanRetail ?? false;
                // Stock is filled from the record's own quantity, so the loaded no-sale amount
                // passes verdisQuantity: a record of 5 shows 5 in both boxes, and typing 6 then
                // fails.
                txtQuantity.Text = backResult.Data.Quantity?.ToString() ?? "0";
                jxc_Trd_Disquality = t;
            }
        }
        /// <summary>
        /// 绑定下拉列表
        /// </summary>
        private void BindCombox()
        {
            // Items expose Text and Value; Value is what the "-1" recorder check compares.
            ComboBoxItemService comboBoxItemService = new ComboBoxItemService();
            List<ComboBoxItem> list = comboBoxItemService.GetUserList(0, "");
            cbxRecordName.DataSource = list;
            cbxRecordName.DisplayMember = "Text";
            cbxRecordName.ValueMember = "Value";
        }

        /// <summary>
        /// 重置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Clears both goods and batch fields, then the selector code; goodModel and batchModel
            // keep their last values.
            ClearGoodTxt();
            ClearTxt();
            gscGoods.txtGoodCode.Text = "";
        }
        /// <summary>
        /// 提交总部审批
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSubmitForAudit_Click(object sender, EventArgs e)
        {
            // Nothing is sent unless every check passes; the first failing field is marked by
            // errorProvider1.
            if (!Verifity())
            { return; }
            //入参不合格单号
            if (Type == 0)
            {
                var ra = new Random();
                // The number is "DN", the current time to the millisecond, and a random value from
                // 1 to 998 (Next excludes its upper bound), so its tail has one to three digits.
                disNo = "DN"+ DateTime.Now.ToString("yyyyMMddHHmmssfff") + ra.Next(1, 999).ToString().PadLeft(0, '0');
                jxc_trd_disquality jxc = new jxc_trd_disquality()
                {
                    DisNo = disNo,
                    ApplyName = cbxRecordName.Text,
                    ApplyTime = DateTime.Now,
                    GoodCode = gscGoods.txtGoodCode.Text,
                    GoodName = txtGoodName.Text,
                    Style = txtStyle.Text,
                    Unit = txtUnit.Text,
                    Factory = txtFactory.Text,
                    ApvNo = txtApvNo.Text,
                    BatchNo = txtBatchNo.Tag.ToString(),
                    Quantity = !string.IsNullOrEmpty(txtDisQuantity.Text) ? Convert.ToInt32(txtDisQuantity.Text) : 0,
                    Price = cbxIsCanRetail.Checked ? goodModel.NewRetailPurcPrice : goodModel.NewPurcPrice,
                    MftTime = txtMftDate.Text,
                    UsefulTime = txtUsefulDate.Text,
                    Status = 10,//默认待审批
                    Source = txtSource.Text,
                    DisReason = txtDisReason.Text,
                    RecordName = cbxRecordName.Text,
                    Remark = txtRemark.Text,
                    CorpCode = Evsatra.Common.SysCommon.Global.GetInstance().CorpInfo.CorpCode,
                };
                bool isCurlHandel;
                EvsaTra.Base.Busi.Api.BackResult<bool> backResult;
                isCurlHandel = ApiElralorServer.AddDisQualityInfo(jxc, out backResult).CurlIsSucess();
                // The form closes with OK only when the API reports true; on any failure it stays
                // open with no message.
                if (isCurlHandel && backResult != null && backResult.Data)
                {
                    MessageBox.Show("提交总部审批成功！");
                    DialogResult = DialogResult.OK;
                }
            }
            else if (Type == 1 || Type == 2)
            {
                // The text is already known to be non-empty digits; a failed parse would give 0.
                int.TryParse(txtDisQuantity.Text, out int disQuantity);
                if (jxc_Trd_Disquality == null)
                {
                    MessageBox.Show("未加载到不合格记录，无法变更！");
                    return;
                }
                jxc_Trd_Disquality.GoodCode = gscGoods.txtGoodCode.Text;
                jxc_Trd_Disquality.GoodName = txtGoodName.Text;
                jxc_Trd_Disquality.Factory = txtFactory.Text;
                jxc_Trd_Disquality.Style = txtStyle.Text;
                jxc_Trd_Disquality.Unit = txtUnit.Text;
                jxc_Trd_Disquality.ApvNo = txtApvNo.Text;
                jxc_Trd_Disquality.BatchNo = txtBatchNo.Tag.ToString();
                jxc_Trd_Disquality.MftTime = txtMftDate.Text;
                jxc_Trd_Disquality.UsefulTime = txtUsefulDate.Text;
                jxc_Trd_Disquality.Quantity = disQuantity;
                jxc_Trd_Disquality.Source = txtSource.Text;
                jxc_Trd_Disquality.DisReason = txtDisReason.Text;
                jxc_Trd_Disquality.Remark = txtRemark.Text;
                jxc_Trd_Disquality.RecordName = cbxRecordName.Text;
                jxc_Trd_Disquality.ApplyTime = DateTime.Now;
                // Type 1 keeps the record's loaded status; only Type 2 resets it to pending.
                if (Type == 2)
                {
                    //重置后重新提交审核需要将状态归为待审核。
                    jxc_Trd_Disquality.Status = 10;
                }
                bool isCurlHandel;
                EvsaTra.Base.Busi.Api.BackResult<bool> backResult;
                // First the server state of this number is set to 10. The full record is updated
                // only when that call returns true.
                isCurlHandel = ApiElralorServer.SetDisNoState(Global.GetInstance().CorpInfo.CorpCode, jxc_Trd_Disquality.DisNo, 10, out backResult).CurlIsSucess();
                if (isCurlHandel && backResult != null && backResult?.Data != null)
                {
                    bool b = backResult?.Data ?? false;
                    if (b)
                    {
                        bool isCurlHandel1;
                        EvsaTra.Base.Busi.Api.BackResult<bool> backResult1;
                        isCurlHandel1 = ApiElralorServer.UpdateDisQualityInfo(jxc_Trd_Disquality, out backResult1).CurlIsSucess();
                        if (isCurlHandel1 && backResult1 != null && backResult1.Data)
                        {
                            MessageBox.Show("更新成功，等待后台审核。");
                        }
                        else
                        {
                            MessageBox.Show($"更新失败，{backResult1?.Msg}！");
                        }
                    }
                    else
                    {
                        // A false result locks submit and reset. Destruction is enabled only when
                        // the message is "20", matching the approved state used in BindToForm.
                        MessageBox.Show("更新失败，该药品状态已被管理员变更！");
                        if (backResult?.Msg == "20")
                        { btnGotoBreakage.Enabled = true; }
                        else
                        { btnGotoBreakage.Enabled = false; }
                        btnSubmitForAudit.Enabled = false;
                        btnReset.Enabled = false;
                    }
                }
            }
        }
        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, which marks one control. The
        /// result is true only when every check passes.
        /// </summary>
        private bool Verifity()
        {
            bool ret = false;
            errorProvider1.Clear();
            if (string.IsNullOrEmpty(gscGoods.txtGoodCode.Text))
            {
                errorProvider1.SetError(gscGoods, "请先选择商品！");
            }
            else if (string.IsNullOrEmpty(txtBatchNo.Text))
            {
                errorProvider1.SetError(txtBatchNo, "请选择批号！");
            }
            else if (string.IsNullOrEmpty(txtDisQuantity.Text))
            {
                errorProvider1.SetError(txtDisQuantity, "请输入不合格数量！");
            }
            else if (!verdisQuantity())
            {
                errorProvider1.SetError(txtDisQuantity, "库存数量不足！");
            }
            else if (string.IsNullOrEmpty(txtDisReason.Text))
            {
                errorProvider1.SetError(txtDisReason, "请输入不合格原因！");
            }
            else if (cbxRecordName.SelectedValue?.ToString() == "-1")
            {
                errorProvider1.SetError(cbxRecordName, "请选择记录人！");
            }
            else
            {
                errorProvider1.Clear();
                ret = true;
            }
            return ret;
        }

        private void txtDisQuantity_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace (char 8) reach the box; with MaxLength 5 the typed value
            // fits an int for Convert.ToInt32 in the submit path.
            if (!(Char.IsNumber(e.KeyChar)) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Returns true when the no-sale box is empty or its value is at most the stock. Unparsable
        /// text counts as 0, so stock "12" with "15" fails, and a blank stock fails any positive
        /// amount.
        /// </summary>
        private bool verdisQuantity()
        {
            bool isCorrect = true;
            if (!string.IsNullOrEmpty(txtDisQuantity.Text))
            {
                int.TryParse(txtQuantity.Text, out int all);
                int.TryParse(txtDisQuantity.Text, out int dis);
                if (dis > all)
                {
                    isCorrect = false;
                }
            }
            return isCorrect;
        }

        /// <summary>
        /// Validated runs after focus leaves the box and gives immediate feedback using the same
        /// rule as Verifity.
        /// </summary>
        private void txtDisQuantity_Validated(object sender, EventArgs e)
        {
            if (!verdisQuantity())
            {
                errorProvider1.SetError(txtDisQuantity, "库存数量不足！");
            }
            else
            {
                errorProvider1.Clear();
            }
        }
        /// <summary>
        /// 去销毁
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGotoBreakage_Click(object sender, EventArgs e)
        {
            // Both the deal opinion and the deal info are required before the destruction dialog
            // opens.
            errorProvider1.Clear();
            if (string.IsNullOrEmpty(txtDealOpinion.Text))
            {
                errorProvider1.SetError(txtDealOpinion, "请填写处理意见！");
            }
            else if (string.IsNullOrEmpty(txtDealInfo.Text))
            {
                errorProvider1.SetError(txtDealInfo, "请填写处理情况！");
            }
            else
            {
                // The dialog receives the loaded record. On OK the deal text and status 30 are
                // sent remotely, and the local write and batch call run only if that update
                // returns true. The form then closes with OK either way.
                frmDestroyEdit frm = new frmDestroyEdit(jxc_Trd_Disquality);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    jxc_Trd_Disquality.DealOpinion = txtDealOpinion.Text;
                    jxc_Trd_Disquality.DealInfo = txtDealInfo.Text;
                    jxc_Trd_Disquality.Status =30;
                    bool isCurlHandel;
                    EvsaTra.Base.Busi.Api.BackResult<bool> backResult;
                    isCurlHandel = ApiElralorServer.UpdateDisQualityInfo(jxc_Trd_Disquality, out backResult).CurlIsSucess();
                    if (isCurlHandel && backResult != null && backResult.Data)
                    {
                        bool b= DisQualityService.AddDisQuality(jxc_Trd_Disquality);
                        bool a=DisQualityService.SetBatchNoSaleQty(jxc_Trd_Disquality.GoodCode, jxc_Trd_Disquality.BatchNo, true);
                    }
                    DialogResult = DialogResult.OK;
                }
                else {
                    // On cancel, the bill number stored under "XH" is passed to DeleteLOMainList;
                    // the key is blanked on both paths.
                    DisQualityService.DeleteLOMainList(Global.DicBillNo["XH"]);
                }
                Global.DicBillNo["XH"] = "";
            }
        }

        /// <summary>
        /// Click fires after Checked has toggled, so Checked already holds the state the user
        /// chose.
        /// </summary>
        private void cbxIsCanRetail_Click(object sender, EventArgs e)
        {
            if (batchModel == null)
            {
                MessageBox.Show("请先选择批次！");
                // The box is enabled only for goods that support splitting, which checks it at
                // selection, so this restores that checked state while no batch is chosen.
                cbxIsCanRetail.Checked = true;
                return;
            }
            else if (cbxIsCanRetail.Checked)
            {
                // Checked switches to retail unit, retail stock and retail no-sale quantity;
                // unchecked switches back to the whole-unit values of the same batch.
                txtUnit.Text = goodModel.RetailUnit;
                txtQuantity.Text = batchModel.RetailsStkQty.ToSafeString();
                txtDisQuantity.Text = batchModel.NoSaleRetailQty.ToSafeString();
            }
            else
            {
                txtUnit.Text = goodModel.Unit;
                txtQuantity.Text = batchModel.StkQty.ToSafeString();
                txtDisQuantity.Text = batchModel.NoSaleQty.ToSafeString();
            }
        }
    }
}
