/*
 * Edits the approval fields of one spot-check record held in loListModel and saves them through
 * JXC_Trd_SpotCheckService. On load the form fills three user combo boxes, copies the record into
 * its controls and focuses the inspection-report box. The goods fields are disabled or read-only,
 * so the editable controls are the staff combo boxes and the report and opinion boxes. Saving
 * reads every control back into the same record object, sends it to UpdateLOList and closes with
 * DialogResult.OK when that returns true. Reset copies the record into the controls again, and the
 * Enter key steps through the tab order, skipping disabled controls.
 */
using System;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Base.UserCrl.BaseCrl;

namespace Evsatra.Frm.TradeManage.SpotCheckOut
{

    /// <summary>
    /// 审核界面
    /// </summary>
    public partial class frmSpotCheckAppro : Base.UserCrl.BaseForm.frmEdit
    {
        public frmSpotCheckAppro()
        {
            InitializeComponent();
        }

        #region 属性

        /// <summary>
        /// 标识
        /// </summary>
        public int flag { get; set; }

        /// <summary>
        /// The record the form shows and saves. It must be set before the form loads:
        /// BindListModelToForm reads it, GetListModelFromFrm writes the control values into this
        /// same instance, and Reset binds it again.
        /// </summary>
        public JXC_Trd_LOList loListModel { get; set; }

        #endregion

        #region 事件

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmLOAppro_Load(object sender, EventArgs e)
        {
            try
            {
                //设置价格、金额的小数位数
                this.txtPrice.DecimalPlaces = Global.GetInstance().PrcDcPlaceDigit;
                // The global price precision only changes how price and amount are displayed; the
                // decimal values bound to these boxes are not altered by it.
                this.txtTotalAmt_list.DecimalPlaces = Global.GetInstance().PrcDcPlaceDigit;
                //初始化界面格式
                StyleSet.SetfrmEdit(this);
                // The combo boxes get their user lists before the record is bound, so the IDs set
                // by BindListModelToForm have items to match.
                this.BindCmBox();
                this.BindListModelToForm(loListModel);
                CommonUtil.SetControlFocus(this.txtLoRept);
            }
            catch (Exception ex)
            {
                // Any failure while loading is logged here and the form stays open with whatever
                // was filled so far. Examples are a null loListModel, or a quantity, price or
                // amount outside its box's range.
                ErrorHandler.LogError("JXC.Frm.TradeManage", "损溢单审批初始化失败!", ex, true);
            }
        }

        /// <summary>
        /// 保存损溢单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSaveGood_Click(object sender, EventArgs e)
        {
            try
            {
                // When loListModel is set, GetListModelFromFrm returns that same object, so the
                // record is changed in place before the update runs. If UpdateLOList returns false
                // or throws, the edited values remain in it, and a later Reset shows them rather
                // than the loaded ones.
                loListModel = this.GetListModelFromFrm();
                if (loService.UpdateLOList(loListModel))
                {
                    CommonUtil.ShowInformation("保存成功！");
                    // An OK result lets a caller using ShowDialog tell a saved record from closing
                    // with btnClose, which is the CancelButton and returns Cancel.
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "损溢单审批失败!", ex, true);
            }
        }

        /// <summary>
        /// 重置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            try
            {
                BindListModelToForm(loListModel);
                CommonUtil.SetControlFocus(this.txtLoRept);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "重置失败!", ex, true);
            }
        }

        /// <summary>
        /// Moves focus to the next control in the parent's tab order when Enter is pressed. A
        /// disabled next control is passed back into this method as the sender, so the search
        /// continues past it. When nothing follows, GetNextControl returns null and Enter does
        /// nothing.
        /// </summary>
        private void control_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Control ctr = sender as Control;
                Control nextCtr = ctr.Parent.GetNextControl(ctr, true);
                if (nextCtr != null)
                {
                    if (!nextCtr.Enabled)
                    {
                        this.control_KeyDown(nextCtr, e);
                    }
                    else
                    {
                        if (nextCtr is Evsatra.Common.UserDataCrl.QueryGood.GoodSelectControl)
                        {
                            // The goods selector is entered through its inner txtGoodCode box
                            // rather than the user control itself.
                            this.goodSelectControl1.txtGoodCode.Select();
                        }
                        else
                        {
                            // Clearing the ErrorProvider removes any error icons once focus moves
                            // on.
                            this.error.Clear();
                            CommonUtil.SetControlFocus(nextCtr);
                        }
                    }
                }
            }
        }

        #endregion

        #region 方法

        /// <summary>
        /// 绑定损溢单到界面
        /// </summary>
        /// <param name="loListModel"></param>
        public void BindListModelToForm(JXC_Trd_LOList loListModel)
        {
            this.txtLoNo.Text = loListModel.LoNo;
            // Check times and the "已审核" label are set only for a checked record. For an unchecked
            // one the label keeps its current state, which on first load is hidden with "未审核".
            if (loListModel.ChkState == true)
            {
                DateTime first = loListModel.FirstChkTime;
                // A stored time within the picker's range replaces the picker. An unset one
                // leaves the picker's own value, which GetListModelFromFrm writes back to the
                // model.
                if (loListModel.FirstChkTime > this.dateFirstChkTime.MinDate)
                {
                    this.dateFirstChkTime.Value = loListModel.FirstChkTime;
                }
                DateTime adj = loListModel.AdjSubmitTime;
                if (loListModel.AdjSubmitTime > this.dateAdjSubmitTime.MinDate)
                {
                    this.dateAdjSubmitTime.Value = loListModel.AdjSubmitTime;

                }
                this.lbChkState.Visible = true;
                this.lbChkState.Text = "已审核";
            }
            // The record ID rides in txtGoodCode's Tag; GetListModelFromFrm copies it back to ID
            // only when it is a non-blank string.
            this.goodSelectControl1.txtGoodCode.Tag = loListModel.ID;
            this.goodSelectControl1.txtGoodCode.Text = loListModel.GoodCode;
            //货品标准ID用lbGoodStdCode标签暂存
            this.lbGoodStdCode.Text = loListModel.GoodStdCode;
            this.txtStyle.Text = loListModel.Style; //规格
            // lbGoodType, lbPackLevel and lbPackRate are hidden labels that carry these integers
            // as text until GetListModelFromFrm parses them back.
            this.lbGoodType.Text = loListModel.GoodType.ToString();
            this.txtDrugName.Text = loListModel.DrugName;
            this.txtGoodName.Text = loListModel.GoodName;
            this.txtFactory.Text = loListModel.Factory;
            this.txtBatchNo.Text = loListModel.BatchNo;
            // A null manufacture or expiry date leaves the picker at its current value.
            // GetListModelFromFrm then saves that value, so a null date comes back from a save as
            // the picker's value.
            if (loListModel.MftDate != null)
                this.dateMftDate.Value = loListModel.MftDate.Value;
            if (loListModel.UsefulDate != null)
                this.dateUseMonth.Value = loListModel.UsefulDate.Value;
            // NumericUpDown throws ArgumentOutOfRangeException when Value is set outside
            // Minimum..Maximum, so quantity and price must lie between 0 and 99999999 here.
            this.txtQuantity.Value = (decimal)loListModel.Quantity;
            this.txtUnit.Text = loListModel.Unit;
            this.cbIsRetailUnit.Checked = loListModel.IsRetailUnit;
            this.txtPrice.Value = loListModel.Price;
            this.txtTotalAmt_list.Value = loListModel.TotalAmt;
            this.txtMonCode.Text = loListModel.MonCode;

            this.lbPackLevel.Text = loListModel.PackLevel.ToString();
            this.lbPackRate.Text = loListModel.PackRate.ToString();

            this.cbMaster.SelectedValueEX_Int = loListModel.MasterID;
            this.cbStker.SelectedValueEX_Int = loListModel.StkerID;
            this.txtLoRept.Text = loListModel.LoRept;
            this.txtSaleDeptOpinion.Text = loListModel.SaleDeptOpinion;
            this.txtQltyDeptOpinion.Text = loListModel.QltyDeptOpinion;
            this.txtFDeptOpinion.Text = loListModel.FDeptOpinion;
            this.txtMngerOpinion.Text = loListModel.MngerOpinion;
            this.cbMnger.SelectedValueEX_Int = loListModel.MngerID;
        }

        /// <summary>
        /// 读取界面控件数据到单据
        /// </summary>
        /// <returns></returns>
        public JXC_Trd_LOList GetListModelFromFrm()
        {
            // A new record is used only when loListModel is null; otherwise the control values are
            // written into the bound record itself.
            JXC_Trd_LOList loListModel = new JXC_Trd_LOList();
            if (this.loListModel != null)
                loListModel = this.loListModel;
            if (this.goodSelectControl1.txtGoodCode.Tag != null && !string.IsNullOrEmpty(this.goodSelectControl1.txtGoodCode.Tag.ToString().Trim()))
                loListModel.ID = this.goodSelectControl1.txtGoodCode.Tag.ToString();
            loListModel.LoNo = this.txtLoNo.Text.Trim();
            loListModel.GoodCode = this.goodSelectControl1.txtGoodCode.Text.Trim();
            //货品标准ID用lbGoodStdCode标签暂存
            loListModel.GoodStdCode = this.lbGoodStdCode.Text.Trim();
            loListModel.Style = this.txtStyle.Text;
            // lbGoodType must hold an integer. An empty label makes Convert.ToInt32 throw
            // FormatException, which the save handler logs.
            loListModel.GoodType = Convert.ToInt32(this.lbGoodType.Text);
            loListModel.DrugName = this.txtDrugName.Text.Trim();
            loListModel.GoodName = this.txtGoodName.Text.Trim();
            loListModel.Factory = this.txtFactory.Text.Trim();
            loListModel.BatchNo = this.txtBatchNo.Text.Trim();
            loListModel.MftDate = this.dateMftDate.Value;
            loListModel.UsefulDate = this.dateUseMonth.Value;
            loListModel.Quantity = Convert.ToInt32(this.txtQuantity.Value);
            loListModel.Unit = this.txtUnit.Text;
            loListModel.IsRetailUnit = this.cbIsRetailUnit.Checked;
            loListModel.Price = this.txtPrice.Value;
            loListModel.TotalAmt = this.txtTotalAmt_list.Value;
            loListModel.MonCode = this.txtMonCode.Text.Trim();
            // Pack level and rate are parsed only when their labels hold text, so an empty label
            // keeps the record's existing values.
            if (!string.IsNullOrEmpty(this.lbPackLevel.Text))
                loListModel.PackLevel = Convert.ToInt32(this.lbPackLevel.Text);
            if (!string.IsNullOrEmpty(this.lbPackRate.Text))
                loListModel.PackRate = Convert.ToInt32(this.lbPackRate.Text.Trim());
            // The label can only raise ChkState to true here; when it shows anything else,
            // ChkState stays as the record had it.
            if (this.lbChkState.Text.Equals("已审核"))
            {
                loListModel.ChkState = true;
            }
            loListModel.FirstChkTime = this.dateFirstChkTime.Value;
            loListModel.AdjSubmitTime = this.dateAdjSubmitTime.Value;
            // dateEnterTime is filled only by SetValueToControl. After the Load path alone, it
            // holds the picker's own initial value, and that value is what gets saved.
            loListModel.EnterTime = loListModel.EnterTime = this.dateEnterTime.Value;
            // From here the assignments go to the loListModel property, not the local, so they
            // require it to be set. When it is set, both names refer to the same object.
            this.loListModel.MasterID = this.cbMaster.SelectedValueEX_Int;
            this.loListModel.MasterName = this.cbMaster.Text;
            this.loListModel.StkerID = this.cbStker.SelectedValueEX_Int;
            this.loListModel.StkerName = this.cbStker.Text;
            this.loListModel.LoRept = this.txtLoRept.Text;
            this.loListModel.SaleDeptOpinion = this.txtSaleDeptOpinion.Text;
            this.loListModel.QltyDeptOpinion = this.txtQltyDeptOpinion.Text;
            this.loListModel.FDeptOpinion = this.txtFDeptOpinion.Text;
            this.loListModel.MngerOpinion = this.txtMngerOpinion.Text;
            // Convert.ToInt32 turns an empty manager selection into 0, while MasterID and StkerID
            // above take the selection as it is.
            this.loListModel.MngerID = Convert.ToInt32(this.cbMnger.SelectedValueEX_Int);
            this.loListModel.MngerName = this.cbMnger.Text;
            // ChkDate is stamped from commonService.GetNow on every save, not only the first
            // approval.
            this.loListModel.ChkDate = commonService.GetNow();

            return loListModel;
        }

        /// <summary>
        /// 重置界面
        /// </summary>
        public void ResetFrm()
        {
            // Binding a new, empty record clears the form. Focus then goes to cbMaster, not
            // txtLoRept as in Load and Reset.
            BindListModelToForm(new JXC_Trd_LOList());
            CommonUtil.SetControlFocus(this.cbMaster);
        }

        /// <summary>
        /// Sets the entry, first-check and adjust-check pickers from the record, each only when its
        /// time is later than the picker's MinDate of 1900-01-01, and then binds the rest. A
        /// default DateTime of 0001-01-01 fails that test and leaves the picker unchanged. Only
        /// this method sets dateEnterTime.
        /// </summary>
        public void SetValueToControl()
        {
            this.txtLoNo.Text = loListModel.LoNo;
            DateTime enter = loListModel.EnterTime;
            if (loListModel.EnterTime > this.dateEnterTime.MinDate)
            {
                this.dateEnterTime.Value = Convert.ToDateTime(loListModel.EnterTime);
            }
            DateTime first = loListModel.FirstChkTime;
            if (loListModel.FirstChkTime > this.dateFirstChkTime.MinDate)
            {
                this.dateFirstChkTime.Value = Convert.ToDateTime(loListModel.FirstChkTime);
            }
            DateTime adj = loListModel.AdjSubmitTime;
            if (loListModel.AdjSubmitTime > this.dateAdjSubmitTime.MinDate)
            {
                this.dateAdjSubmitTime.Value = Convert.ToDateTime(loListModel.AdjSubmitTime);
            }
            this.BindListModelToForm(loListModel);
        }

        /// <summary>
        /// 绑定下拉框
        /// </summary>
        public void BindCmBox()
        {
            // Each combo box is filled from its own GetUserList(0) call, showing the Text member
            // and returning the Value member as its selected value.
            var service = new ComboBoxItemService();
            var masterList = service.GetUserList(0);
            this.cbMaster.DataSource = masterList;
            this.cbMaster.DisplayMember = "Text";
            this.cbMaster.ValueMember = "Value";

            var mngerList = service.GetUserList(0);
            this.cbMnger.DataSource = mngerList;
            this.cbMnger.DisplayMember = "Text";
            this.cbMnger.ValueMember = "Value";

            var stkerList = service.GetUserList(0);
            this.cbStker.DataSource = stkerList;
            this.cbStker.DisplayMember = "Text";
            this.cbStker.ValueMember = "Value";
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Because btnClose is the form's CancelButton, Escape also reaches this handler and
            // the form closes with DialogResult.Cancel.
            this.Close();
        }

        #endregion

        #region 成员变量

        /// <summary>
        /// Performs UpdateLOList when the record is saved; each form instance creates its own
        /// service.
        /// </summary>
        private JXC_Trd_SpotCheckService loService = new JXC_Trd_SpotCheckService();

        /// <summary>
        /// 公共服务类
        /// </summary>
        CommonService commonService = new CommonService();

        #endregion
    }
}
