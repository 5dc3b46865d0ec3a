/*
 * A modal dialog for attaching scanned monitoring codes to one gift batch. The caller sets
 * batchModel, giftNum, saleNo and the three code lists before showing it, because Load reads
 * batchModel and listMon at once. Each code typed into txtMonCode is reduced to a flag substring,
 * looked up through GiftsService, matched against the batch's GoodCode, checked against MainMon,
 * GiftMon, listMon and earlier sales, and then appended to listMon. The running scanned total is
 * kept by hand in the GiftNum cell of the grid's only row. Both buttons only set DialogResult, so
 * the caller reads listMon, which this form has changed in place.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Base.Utility;
using System.Linq;

namespace Evsatra.Frm.AppSale.Gifts
{
    public partial class frmIsMonCode : frmEdit
    {   //当前对象
        /// <summary>
        /// The single batch the codes are bound to: its GoodCode must match the scanned code's
        /// goods, and its IdMon becomes each new record's TrdID.
        /// </summary>
        public JXC_Good_BatchMon batchModel { get; set; }
        //当前赠品数量
        public int giftNum { get; set; }
        //当前销售申请单号
        public string saleNo { get; set; }
        //当前实体加载
        public List<JXC_Trd_MonCode> listMon { get; set; }
        //主药实体加载
        public List<JXC_Trd_MonCode> MainMon { get; set; }
        //赠品实体加载
        public List<JXC_Trd_MonCode> GiftMon { get; set; }

        //方法
        Evsatra.Frm.AppSale.Gifts.GiftsService bll = new Evsatra.Frm.AppSale.Gifts.GiftsService();
        /// <summary>
        /// Supplies IsMonCodeRepeat, which tells whether a code was already used in an earlier sale
        /// of type "XS".
        /// </summary>
        Evsatra.Frm.AppSale.frmSaleMainService mainService = new Evsatra.Frm.AppSale.frmSaleMainService();
        //监管码是否符合规则
        private string monCodeDrgFlag = "";
        /// <summary>
        /// InitializeComponent must run before anything else touches the controls, since it creates
        /// them and wires every event handler.
        /// </summary>
        public frmIsMonCode()
        {
            InitializeComponent();
        }
        //页面加载
        private void frmIsMonCode_Load(object sender, EventArgs e)
        {
            // Any failure here, such as a null listMon, is logged rather than thrown, and it
            // leaves the grid without a row or a total.
            try
            {
                //界面样式控制
                StyleSet.SetfrmEdit(this);
                StyleSet.SetDataGridView(dgvExBatch);
                //加载商品列表
                List<JXC_Good_BatchMon> listTemp = new List<JXC_Good_BatchMon>();
                // Wrapping the batch in a one-element list gives the grid exactly one row, and
                // every Rows[0] access in this form relies on that.
                listTemp.Add(batchModel);
                dgvExBatch.DataSource = listTemp;
                //加载赠品数量
                txtQuantity.Value = giftNum;
                //加载监管码列表
                ucMonCode1.dgvMonCode.DataSource = listMon;
                // GiftNum has no DataPropertyName, so the scanned total is written to the cell and
                // never read from the data source. For example, existing codes with quantities 10
                // and 5 give 15.
                int number = 0;
                //计算扫码数量
                for (int i = 0; i < listMon.Count; i++)
                {
                    number += listMon[i].Quantity;
                }
                dgvExBatch.Rows[0].Cells["GiftNum"].Value = number;
            }
            catch (Exception ex)
            {
                // The exception is logged but not shown, so the form still opens.
                ErrorHandler.LogError("Evsatra.Frm.AppSale", "窗体加载失败！", ex);
            }
        }


        //输入监管码
        private void txtMonCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter triggers validation; other keys pass through unchanged.
            try
            {
                //回车
                if (e.KeyChar.Equals('\r'))
                {
                    //监管码是否为空
                    if (!string.IsNullOrEmpty(txtMonCode.Text))
                    {
                        //监管码长度是否足够
                        if (txtMonCode.Text.Trim().Length >= Global.GetInstance().MoncodeStartIndex + Global.GetInstance().MonCodeShortLength)
                        {
                            // The flag is cut from the configured start index. The lookup tries
                            // the short length first, then the normal length, then the long
                            // length, and moves on only when the previous lookup returned nothing
                            // and the text is long enough. For example, with start index 2 and
                            // short length 5, the text needs at least 7 characters and the flag is
                            // characters 2 to 6.
                            monCodeDrgFlag = txtMonCode.Text.Substring(Global.GetInstance().MoncodeStartIndex, Global.GetInstance().MonCodeShortLength);
                            //通过药监标识查询商品
                            List<JXC_B_MonCodeMap> map = bll.GetModelMonCode(monCodeDrgFlag);
                            //药监码短码为空，长码不为空
                            if ((map == null || (map != null && map.Count == 0)) && txtMonCode.Text.Trim().Length >= Global.GetInstance().MoncodeStartIndex + Global.GetInstance().MonCodeLength)
                            {
                                monCodeDrgFlag = txtMonCode.Text.Substring(Global.GetInstance().MoncodeStartIndex, Global.GetInstance().MonCodeLength);
                                // The field keeps whichever flag produced the last lookup, and
                                // BindUCMondDgv later copies it into the saved record.
                                map = bll.GetModelMonCode(monCodeDrgFlag);
                            }
                            //药监码长短码都为空，加长码不为空
                            if ((map == null || (map != null && map.Count == 0)) && txtMonCode.Text.Trim().Length >= Global.GetInstance().MoncodeStartIndex + Global.GetInstance().MonCodeLongLength)
                            {
                                monCodeDrgFlag = txtMonCode.Text.Substring(Global.GetInstance().MoncodeStartIndex, Global.GetInstance().MonCodeLongLength);
                                map = bll.GetModelMonCode(monCodeDrgFlag);
                            }
                            // A code that matched no mapping at any length is rejected below as
                            // nonexistent.
                            if (map != null && map.Count > 0)
                            {
                                //小于20位长度
                                if (txtMonCode.Text.Trim().Length < Global.GetInstance().MonCodeMinLength)
                                {
                                    //小于20位提示
                                    if (MessageBox.Show("监管码小于20位，是否继续？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                                    {
                                        // Declining a short code clears the text box, so the user
                                        // has to scan again.
                                        txtMonCode.Text = "";
                                        CommonUtil.SetControlFocus(txtMonCode);
                                        return;
                                    }
                                }
                                //监管码是否重复
                                if (mainService.IsMonCodeRepeat(txtMonCode.Text, "XS"))
                                {
                                    //重复提示
                                    if (MessageBox.Show("此监管码" + txtMonCode.Text + "已经销售，确认再次销售？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                                    {
                                        // Declining to resell an already-sold code returns without
                                        // clearing the text.
                                        return;
                                    }
                                }
                                // Both checks return true when there is no conflict. On a conflict
                                // each one warns and clears txtMonCode itself.
                                bool isExistGiftMon = GetExistGiftMon();
                                bool isExistMainMon = GetExistMainMon();
                                if (isExistGiftMon && isExistMainMon)
                                {
                                    // Scanning a code that is already in this dialog's list works
                                    // as a toggle: the user can remove it or leave it, and either
                                    // way nothing is added.
                                    for (int i = 0; i < listMon.Count; i++)
                                    {
                                        //存在相同的监管码
                                        if (listMon[i].MonCode.Equals(txtMonCode.Text))
                                        {
                                            //删除该监管码
                                            if (CommonUtil.ShowQuestion("单据中已存在该监管码:" + txtMonCode.Text + "是否删除该监管码?"))
                                            {
                                                // The total is lowered before RemoveAt because the
                                                // quantity is read from the entry that is about to
                                                // be removed.
                                                dgvExBatch.Rows[0].Cells["GiftNum"].Value = Convert.ToInt32(dgvExBatch.Rows[0].Cells["GiftNum"].Value) - listMon[i].Quantity;
                                                listMon.RemoveAt(i);
                                                // A fresh ToList copy is bound so the grid sees a
                                                // new source object and redraws. listMon itself
                                                // stays the caller's list.
                                                ucMonCode1.dgvMonCode.DataSource = listMon.ToList();
                                                txtMonCode.Clear();
                                                CommonUtil.SetControlFocus(txtMonCode);
                                                return;
                                            }
                                            else
                                            {
                                                txtMonCode.Clear();
                                                txtMonCodeQty.Value = 0;
                                                CommonUtil.SetControlFocus(txtMonCode);
                                                return;
                                            }
                                        }
                                    }
                                    string selectStr = "";
                                    //获取的商品
                                    List<JXC_Good_BaseInfo> listGoodTemp = new List<JXC_Good_BaseInfo>();

                                    // The loop builds an OR filter over all mapped standard codes.
                                    // Single quotes are doubled so the values stay inside the
                                    // SQL-style literals.
                                    foreach (JXC_B_MonCodeMap m in map)
                                    {
                                        selectStr += string.Format(" GoodStdCode = '{0}' or", Convert.ToString(m.GoodStdCode).Replace("'", "''"));
                                    }
                                    // The trailing " or" is three characters, so cutting three
                                    // gives, for codes A and B, " GoodStdCode = 'A' or GoodStdCode
                                    // = 'B'". Because the string starts with a space, IndexOf
                                    // finds "or" at a position above 0 whenever any mapping
                                    // exists.
                                    selectStr = selectStr.IndexOf("or") > 0 ? selectStr.Substring(0, selectStr.Length - 3) : "";
                                    listGoodTemp = bll.GetListGood(selectStr, "");
                                    //判断药监码商品必赠商品是否一致
                                    bool isContain = false;
                                    // Only a mapped good with the same GoodCode as the batch is
                                    // accepted. Any other match leaves isContain false.
                                    foreach (JXC_Good_BaseInfo m in listGoodTemp)
                                    {
                                        if (m.GoodCode.Equals(batchModel.GoodCode))
                                        {
                                            // The suggested scan quantity is the PackRate of the
                                            // first mapping, not of the mapping that matched.
                                            isContain = true;
                                            //获取药监码相关信息
                                            txtMonCodeQty.Value = Convert.ToInt32(map[0].PackRate);
                                            //提示是否保存
                                            if (CommonUtil.ShowQuestion(string.Format("当前扫码数量为{0},是否添加该商品？", txtMonCodeQty.Value)))
                                            {
                                                // Called with null arguments, btnSure_Click repeats
                                                // the whole validation through GetMonText before it
                                                // adds the record, so the length and prior-sale
                                                // questions can appear a second time.
                                                btnSure_Click(null, null);
                                            }
                                            else
                                            {
                                                txtMonCodeQty.Focus();
                                                // When the user declines, the quantity is refilled
                                                // from getMonGoods, which runs the same cascading
                                                // lookup again, so the user can edit it and press
                                                // the add button.
                                                txtMonCodeQty.Value = Convert.ToDecimal(this.getMonGoods(txtMonCode.Text).PackRate);
                                            }

                                        }
                                    }
                                    // Mappings were found, but none of them belongs to this
                                    // batch's good.
                                    if (!isContain)
                                    {
                                        this.txtMonCode.Clear();
                                        CommonUtil.ShowWarning("该监管码与所选的赠品不符！");
                                        CommonUtil.SetControlFocus(this.txtMonCode);
                                    }

                                }
                            }
                            else
                            {
                                txtMonCode.Clear();
                                CommonUtil.ShowWarning("监管码不存在！");
                                CommonUtil.SetControlFocus(txtMonCode);

                            }

                        }
                        else
                        {
                            // The text is shorter than the start index plus the short length, so
                            // no flag can be cut from it.
                            CommonUtil.ShowWarning("监管码错误！");
                            CommonUtil.SetControlFocus(this.txtMonCode);
                        }
                    }
                    else
                    {
                        CommonUtil.ShowWarning("监管码不能为空！");
                        CommonUtil.SetControlFocus(this.txtMonCode);
                    }

                }
            }
            catch (Exception ex)
            {
                // Lookup or data errors end the keystroke quietly after logging.
                ErrorHandler.LogError("Evsatra.Frm.AppSale", "查找监管码出错！", ex);
            }
        }

        //点击绑定监管码
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a modal form. The codes added are already in the
            // caller's listMon.
            this.DialogResult = DialogResult.OK;
        }
        //关闭
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel does not undo anything: additions and removals were made directly on listMon.
            this.DialogResult = DialogResult.Cancel;
        }
        //改变赠品数量
        private void txtQuantity_ValueChanged(object sender, EventArgs e)
        {
            // The gift quantity is kept between 1 and giftNum. Assigning giftNum in Load also
            // raises this handler, so a giftNum of 0 brings up the warning and becomes 1.
            if (this.txtQuantity.Value > this.giftNum)
            {
                CommonUtil.ShowWarning("不能超过所选赠品批号的数量！");
                this.txtQuantity.Value = this.giftNum;
                this.txtQuantity.Focus();
                return;
            }
            else if (this.txtQuantity.Value <= 0)
            {
                CommonUtil.ShowWarning("赠品的数量必须大于0！");
                this.txtQuantity.Value = 1;
                this.txtQuantity.Focus();
                return;
            }
        }
        //确定添加赠品监管码
        private void btnSure_Click(object sender, EventArgs e)
        {
            // Callers include the button and the Enter path, which passes nulls; neither argument
            // is used.
            try
            {
                // Nothing is added unless every check in GetMonText passes.
                if (GetMonText())
                {
                    // A zero quantity is rejected here. txtMonCodeQty is reset to 0 after each
                    // add, so it must be filled again for every code.
                    if (txtMonCodeQty.Value < 1)
                    {
                        CommonUtil.ShowWarning("扫码数量不能为小于1！");
                        this.txtMonCodeQty.Focus();
                    }
                    else if (Convert.ToDecimal(dgvExBatch.Rows[0].Cells["GiftNum"].Value) + txtMonCodeQty.Value > this.txtQuantity.Value)
                    {
                        // The check stops the scanned total from going over the gift quantity. For
                        // example, with a total of 8 and a limit of 10, a new quantity of 5 gives
                        // 13 and is rejected, while 2 gives exactly 10 and is accepted.
                        CommonUtil.ShowWarning("扫码数量大于赠品数量！");
                        this.txtMonCodeQty.Focus();
                    }
                    else
                    {
                        //加载数量
                        dgvExBatch.Rows[0].Cells["GiftNum"].Value = Convert.ToDecimal(dgvExBatch.Rows[0].Cells["GiftNum"].Value) + txtMonCodeQty.Value;
                        // The record is built from the text box before it is cleared, so this call
                        // must come before txtMonCode.Clear.
                        BindUCMondDgv();
                        txtMonCode.Clear();
                        this.txtMonCodeQty.Value = 0;
                        CommonUtil.SetControlFocus(this.txtMonCode);
                    }
                }
            }
            catch (Exception ex)
            {
                // A failed add is only logged, and the count may already have been raised.
                ErrorHandler.LogError("Evsatra.Frm.AppSale", "添加监管码出错！", ex);
            }
        }

        //通过监管码查找绑定的商品是否存在
        private bool getGoodsInfoByMonCode(string sMonCode)
        {
            //监管码不为空
            if (!string.IsNullOrEmpty(sMonCode.Trim()))
            {
                //监管码验证
                if (txtMonCode.Text.Trim().Length >= Global.GetInstance().MoncodeStartIndex + Global.GetInstance().MonCodeShortLength)
                {
                    // The sMonCode parameter is only tested for emptiness. The lookup below reads
                    // txtMonCode directly and uses a local flag, so the monCodeDrgFlag field is
                    // not changed here.
                    string monCodeFlag = "";//赠品药监码标识
                    monCodeFlag = txtMonCode.Text.Substring(Global.GetInstance().MoncodeStartIndex, Global.GetInstance().MonCodeShortLength);
                    //通过药监标识查询商品
                    List<JXC_B_MonCodeMap> map = bll.GetModelMonCode(monCodeFlag);
                    //药监码短码为空，长码不为空
                    if ((map == null || (map != null && map.Count == 0)) && txtMonCode.Text.Trim().Length >= Global.GetInstance().MoncodeStartIndex + Global.GetInstance().MonCodeLength)
                    {
                        monCodeFlag = txtMonCode.Text.Substring(Global.GetInstance().MoncodeStartIndex, Global.GetInstance().MonCodeLength);
                        map = bll.GetModelMonCode(monCodeFlag);
                    }
                    //药监码长短码都为空，加长码不为空
                    if ((map == null || (map != null && map.Count == 0)) && txtMonCode.Text.Trim().Length >= Global.GetInstance().MoncodeStartIndex + Global.GetInstance().MonCodeLongLength)
                    {

                        monCodeFlag = txtMonCode.Text.Substring(Global.GetInstance().MoncodeStartIndex, Global.GetInstance().MonCodeLongLength);
                        map = bll.GetModelMonCode(monCodeFlag);
                    }
                    // Every failure branch warns, clears the text box and refocuses it, and then
                    // reports false to GetMonText.
                    if (map != null && map.Count > 0)
                    {
                        string selectStr = "";
                        //获取的商品
                        List<JXC_Good_BaseInfo> listGoodTemp = new List<JXC_Good_BaseInfo>();

                        foreach (JXC_B_MonCodeMap m in map)
                        {
                            // This builds the same OR filter as the Enter path, with trailing "
                            // or" trimmed.
                            selectStr += string.Format(" GoodStdCode = '{0}' or", Convert.ToString(m.GoodStdCode).Replace("'", "''"));
                        }
                        selectStr = selectStr.IndexOf("or") > 0 ? selectStr.Substring(0, selectStr.Length - 3) : "";
                        listGoodTemp = bll.GetListGood(selectStr, "");
                        //判断药监码商品必赠商品是否一致
                        foreach (JXC_Good_BaseInfo m in listGoodTemp)
                        {
                            // The comparison uses the GoodCode cell of the grid's only row rather
                            // than batchModel, so it depends on that row being bound.
                            if (m.GoodCode.Equals(dgvExBatch.Rows[0].Cells["GoodCode"].Value))
                            {
                                return true;
                            }

                        }
                        CommonUtil.ShowWarning("该监管码与所选的赠品不符！");
                        txtMonCode.Clear();
                        CommonUtil.SetControlFocus(txtMonCode);
                        return false;
                    }
                    else
                    {
                        CommonUtil.ShowWarning("监管码不存在！");
                        txtMonCode.Clear();
                        CommonUtil.SetControlFocus(txtMonCode);
                    }

                }
                else
                {
                    CommonUtil.ShowWarning("监管码错误！");
                    txtMonCode.Clear();
                    CommonUtil.SetControlFocus(this.txtMonCode);
                }
            }
            // This is reached for an empty code and after the "does not exist" and "wrong code"
            // warnings.
            return false;
        }
        //监管码回车提示是否要增加该商品
        private JXC_B_MonCodeMap getMonGoods(string monCode)
        {
            //取监管吗标识串
            monCodeDrgFlag = monCode.Substring(Global.GetInstance().MoncodeStartIndex, Global.GetInstance().MonCodeShortLength);
            // When no mapping matches, a new empty map is returned instead of null, so callers can
            // read PackRate without a null check.
            JXC_B_MonCodeMap model = new JXC_B_MonCodeMap();
            //通过药监标识查询商品
            List<JXC_B_MonCodeMap> map = bll.GetModelMonCode(monCodeDrgFlag);
            //药监码短码为空，长码不为空
            if ((map == null || (map != null && map.Count == 0)) && monCode.Length >= Global.GetInstance().MoncodeStartIndex + Global.GetInstance().MonCodeLength)
            {
                // This is the same short, normal, long cascade as the other lookups. The first
                // Substring has no length guard, so the code must already be known to be long
                // enough.
                monCodeDrgFlag = monCode.Substring(Global.GetInstance().MoncodeStartIndex, Global.GetInstance().MonCodeLength);
                map = bll.GetModelMonCode(monCodeDrgFlag);
            }
            //药监码长短码都为空，加长码不为空
            if ((map == null || (map != null && map.Count == 0)) && monCode.Length >= Global.GetInstance().MoncodeStartIndex + Global.GetInstance().MonCodeLongLength)
            {
                monCodeDrgFlag = monCode.Substring(Global.GetInstance().MoncodeStartIndex, Global.GetInstance().MonCodeLongLength);
                map = bll.GetModelMonCode(monCodeDrgFlag);
            }

            if (map != null && map.Count > 0)
            {
                model = map[0];
                return model;
            }
            return model;
        }
        //增加监管码列表
        private void BindUCMondDgv()
        {
            // Each accepted scan becomes one record that links the code to the sale number and to
            // the batch's IdMon.
            JXC_Trd_MonCode model = new JXC_Trd_MonCode();
            model.MonCode = txtMonCode.Text;
            model.TrdNo = saleNo;
            model.TrdID = batchModel.IdMon;
            model.Quantity = Convert.ToInt32(txtMonCodeQty.Value);
            // The field holds the flag from the most recent lookup that set it, either the Enter
            // path or getMonGoods.
            model.MonCodeDrgFlag = monCodeDrgFlag;
            // Adding to listMon changes the caller's list directly, because the property holds its
            // reference.
            listMon.Add(model);
            ucMonCode1.dgvMonCode.DataSource = listMon.ToList();
        }
        //判断监管码是否存在
        private bool GetMonText()
        {
            //监管码
            if (string.IsNullOrEmpty(txtMonCode.Text))
            {
                CommonUtil.ShowWarning("监管码不能为空！");
                CommonUtil.SetControlFocus(this.txtMonCode);
                return false;
            }
            //通过监管码查找绑定的商品是否存在
            if (getGoodsInfoByMonCode(txtMonCode.Text))
            {
                // The length and prior-sale questions match the Enter path, and each one can veto
                // the add.
                if (txtMonCode.Text.Trim().Length < Global.GetInstance().MonCodeMinLength)
                {
                    //小于20位提示
                    if (MessageBox.Show("监管码小于20位，是否继续？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    {
                        txtMonCode.Text = "";
                        CommonUtil.SetControlFocus(txtMonCode);
                        return false;
                    }
                }
                //监管码是否重复
                if (mainService.IsMonCodeRepeat(txtMonCode.Text, "XS"))
                {
                    //重复提示
                    if (MessageBox.Show("此监管码" + txtMonCode.Text + "已经销售，确认再次销售？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    {
                        return false;
                    }
                }
                // Both conflict checks run even when the first fails. By then txtMonCode has been
                // cleared, so the second one compares against empty text.
                bool isExistGiftMon = GetExistGiftMon();
                bool isExistMainMon = GetExistMainMon();
                if (isExistGiftMon && isExistMainMon)
                {
                    // A code already in listMon never returns true. The user can remove it, with
                    // the total lowered, or keep it, and in both cases nothing new is added.
                    for (int i = 0; i < listMon.Count; i++)
                    {
                        if (listMon[i].MonCode.Equals(txtMonCode.Text))
                        {
                            if (CommonUtil.ShowQuestion("单据中已存在该监管码:" + txtMonCode.Text + "是否删除该监管码?"))
                            {
                                dgvExBatch.Rows[0].Cells["GiftNum"].Value = Convert.ToInt32(dgvExBatch.Rows[0].Cells["GiftNum"].Value) - listMon[i].Quantity;
                                listMon.RemoveAt(i);
                                ucMonCode1.dgvMonCode.DataSource = listMon.ToList();
                                return false;
                            }
                            else
                            {
                                CommonUtil.SetControlFocus(txtMonCode);
                                return false;
                            }

                        }
                    }
                    // True only when the code matched this good, every prompt was accepted, and
                    // the code was found in none of the lists.
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        //判断监管码是否与主药重复
        private bool GetExistMainMon()
        {
            // The code must not already belong to any main-item record. Any match is a conflict,
            // whatever its TrdID.
            foreach (JXC_Trd_MonCode m in this.MainMon)
            {
                if (m.MonCode.Equals(this.txtMonCode.Text))
                {
                    CommonUtil.ShowWarning("商品列表中已经存在该商品，请重新选择！");
                    CommonUtil.SetControlFocus(this.txtMonCode);
                    this.txtMonCode.Clear();
                    // Returning false here means a conflict, despite the method's name.
                    return false;
                }
            }
            return true;
        }
        //判断监管码是否重复
        private bool GetExistGiftMon()
        {
            // A gift code conflicts only when it is bound to another gift batch. An entry with
            // this batch's IdMon is allowed through and handled by the listMon check instead.
            foreach (JXC_Trd_MonCode m in this.GiftMon)
            {
                if (m.MonCode.Equals(this.txtMonCode.Text))
                {
                    if (!m.TrdID.Equals(this.batchModel.IdMon))
                    {
                        CommonUtil.ShowWarning("赠品列表中已经存在该商品，请重新选择！");
                        CommonUtil.SetControlFocus(this.txtMonCode);
                        this.txtMonCode.Clear();
                        return false;
                    }

                }

            }
            return true;
        }

        //确定使控件回车定位
        private void control_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the next control in tab order within the same parent. From
            // txtMonCodeQty (tab 1) it reaches btnSure (tab 2).
            if (e.KeyCode == Keys.Return)
            {
                Control c = sender as Control;
                Control parent = c.Parent;
                // GetNextControl returns null after the last control, and then focus stays where
                // it is.
                Control control = parent.GetNextControl(c, true);
                if (control != null)
                {
                    if (!control.Enabled)
                    {
                        // Disabled controls such as txtQuantity are skipped by recursing from
                        // them, so focus lands on the next enabled one.
                        control_KeyDown(control, e);
                    }
                    else
                    {
                        CommonUtil.SetControlFocus(control);
                    }
                }
            }

        }
        //删除监管码
        private void ucMonCode1_Delete(object sender, EventArgs e)
        {

            // Model is the record the user control reports for deletion. A null Model means
            // nothing is selected, and nothing happens.
            JXC_Trd_MonCode model = this.ucMonCode1.Model;
            if (model != null)
            {

                if (CommonUtil.ShowQuestion("是否删除监管码" + model.MonCode + "?"))
                {
                    // List.Remove deletes the first element equal to Model. The grid is then bound
                    // to a fresh copy so it redraws.
                    this.listMon.Remove(model);
                    this.ucMonCode1.dgvMonCode.DataSource = this.listMon.ToList();
                    // The total falls by the removed quantity. For example, 15 minus a deleted 5
                    // leaves 10.
                    dgvExBatch.Rows[0].Cells["GiftNum"].Value = Convert.ToInt32(dgvExBatch.Rows[0].Cells["GiftNum"].Value) - model.Quantity;
                }
            }
        }
    }
}
