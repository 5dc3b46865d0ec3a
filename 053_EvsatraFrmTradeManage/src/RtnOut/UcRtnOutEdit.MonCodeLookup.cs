/*
 * Handles the return-to-supplier document's detail editing and its supervision-code (监管码) work.
 * Editing or deleting a goods row goes through the return service, which persists the change, and
 * then refreshes the grid, the amount box and the code list. Leaving the code box resolves a
 * scanned code to a good, either through local code maps or, failing that, through a web service.
 * The code is then either added to an existing row that accepts codes or used to prefill the entry
 * fields for a new row. Every path reads and updates the shared Model main record, and its
 * ChkState flag picks the stock-adjusting service calls over the plain ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl;
using Evsatra.Common.UserDataCrl.QueryGood;
using Evsatra.Common.UserDataCrl.QuerySeller;
using Evsatra.Common.UserDataCrl.GoodMonCode;
using System.Xml;
using Evsatra.Base.DrugCode;
using Evsatra.Common.WCF;

namespace Evsatra.Frm.TradeManage.RtnOut
{
    public partial class UcRtnOutEdit : UserControl
    {
        #region 退货单般编辑触发事件
        /// <summary>
        /// 般编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            List<JXC_Trd_RtnOutList> lstRtnOutList = (List<JXC_Trd_RtnOutList>)gridControl1.DataSource;
            JXC_Trd_RtnOutList model = (JXC_Trd_RtnOutList)dgvRtnList.GetFocusedRow();
            if (model != null)
            {
                try
                {
                    JXC_Trd_RtnOutList outlistModel = model;
                    if (outlistModel != null)
                    {
                        // Model is rebuilt from the form fields before the dialog opens, so the
                        // edit dialog sees the current header values rather than the last saved
                        // ones.
                        Model = GetMainModelFromFrm();
                        // ChkState picks the dialog mode: 2 when the document is audited, 0
                        // otherwise.
                        frmRtnOutGood rtnOut = new frmRtnOutGood();
                        //在未审核的情况下编辑退货单
                        if (Model.ChkState)
                            rtnOut.flag = 2;
                        else
                            rtnOut.flag = 0;

                        rtnOut.mainModel = Model;
                        rtnOut.listModel = outlistModel;

                        // The dialog works on the same Model and row objects; on OK its mainModel
                        // and listModel carry the saved results back to this form.
                        DialogResult result = rtnOut.ShowDialog();
                        if (result == DialogResult.OK)
                        {
                            txtDueAmt.Text = rtnOut.mainModel.DueAmt.ToString(); //更新显示该单商品总金额
                            Model = rtnOut.mainModel; //将当前窗口退货单主表信息设置为在goodEdit窗体中修改过的退货单主表信息
                            // A null listModel after OK means the dialog removed the row, so only
                            // the focused grid row is dropped and the list is not rebuilt.
                            if (rtnOut.listModel == null) //如果在goodEdit界面中删除了该单中的某一商品
                                dgvRtnList.DeleteRow(dgvRtnList.FocusedRowHandle);
                            else
                            {
                                List<JXC_Trd_RtnOutList> list = (List<JXC_Trd_RtnOutList>)gridControl1.DataSource;

                                // The first row with the same GoodCode is removed and the edited
                                // row is appended, so the edited good moves to the end of the
                                // grid. Only one row is removed, because of the break.
                                for (int i = 0; i < list.Count; i++)
                                {
                                    if (list[i].GoodCode == rtnOut.listModel.GoodCode)
                                    {
                                        list.Remove(list[i]);
                                        break;
                                    }
                                }

                                list.Add(rtnOut.listModel);
                                // Setting the data source to null before rebinding the same list
                                // makes the grid reload it, since the list instance itself does
                                // not change.
                                gridControl1.DataSource = null; //将数据源清空
                                gridControl1.DataSource = list;  //将修改过的数据源重新绑定至list中
                            }
                        }
                        //刷新监管码
                        if (Global.GetInstance().IsUseMonCode)
                        {
                            // The code list is rebound whatever the dialog returned, as long as
                            // the code feature is on, so cancelling still leaves it in step with
                            // the stored document.
                            this.ucMonCode1.strTrdNo = Model.RtnNo;
                            this.ucMonCode1.BindMonCode();
                        }
                        /* 如果退货单中的商品记录清0 则 审核按钮不可用 */
                        if (dgvRtnList.RowCount == 0)
                            btnAudit.Enabled = false;
                        // Focus goes back to the code box so scanning can continue right after
                        // editing.
                        CommonHandle.SetMonCodeFocus(txtMonCode);
                    }
                }
                catch (Exception msg)
                {
                    // Any failure while building or showing the dialog is logged and shown through
                    // ErrorHandler instead of reaching the caller.
                    ErrorHandler.LogError("JXC.Frm.TradeManage", "弹出编辑窗体出错!", msg, true);
                }
            }
        } 
        #endregion

        #region 退货单般删除
        /// <summary>
        /// 退货单般删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDel_Click(object sender, EventArgs e)
        {
            try
            {
                List<JXC_Trd_RtnOutList> lstRtnOutList = (List<JXC_Trd_RtnOutList>)gridControl1.DataSource;
                JXC_Trd_RtnOutList model = (JXC_Trd_RtnOutList)dgvRtnList.GetFocusedRow();
                if (model != null)
                {
                    JXC_Trd_RtnOutList outlistModel = model;
                    // The prompt joins good name, quantity and unit with no separators, e.g. a row
                    // of 10 boxes reads as the name followed by "10" and the unit.
                    if (CommonUtil.ShowQuestion("将删除商品" + outlistModel.GoodName + outlistModel.Quantity + outlistModel.Unit + ",是否继续?"))
                    {
                        // IsMonCode is cleared only when the code grid's Rows collection exists
                        // and holds at most one row; a null collection or two or more rows leave
                        // it as it is.
                        if (!(ucMonCode1.dgvMonCode.Rows == null || ucMonCode1.dgvMonCode.Rows.Count > 1))
                        {
                            Model.IsMonCode = false;
                        }
                        // The main amounts are cut before the service call so it stores the
                        // reduced total. For example, DueAmt 500 and a row TotalAmt 120 leave both
                        // DueAmt and WaitPayAmt at 380.
                        Model.DueAmt = Model.DueAmt - outlistModel.TotalAmt;
                        Model.WaitPayAmt = Model.DueAmt;
                        // An audited document has already changed stock, so the delete also sends
                        // a batch record and a stock adjustment built from the row; an unaudited
                        // one only removes the row.
                        if (Model.ChkState)
                        {
                            JXC_Good_Batch batch = GetBatchModel(outlistModel, 6);
                            JXC_Trd_StkAdjust adjustModel = GetAdjustModel(outlistModel, 6);

                            this.rtnService.AdjDelRtnOutModel(Model, outlistModel, batch, adjustModel);
                        }
                        else
                        {
                            this.rtnService.DelRtnOutModel(Model, outlistModel);//提交
                        }
                        // The grid row is removed only after the service call returns; if the call
                        // throws, the catch logs the error and the row stays visible.
                        txtDueAmt.Text = Model.DueAmt.ToString(); //更新显示该单商品总金额
                        dgvRtnList.DeleteRow(dgvRtnList.FocusedRowHandle);
                        //刷新监管码
                        if (Global.GetInstance().IsUseMonCode)
                        {
                            this.ucMonCode1.strTrdNo = Model.RtnNo;
                            this.ucMonCode1.BindMonCode();
                        }
                        /* 如果退货单中的商品记录清0 则 审核按钮不可用 */
                        if (dgvRtnList.RowCount == 0)
                            btnAudit.Enabled = false;
                    }
                }
            }
            catch (Exception msg)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "退货单商品删除失败!", msg, true);
            }
        }
        #endregion

        #region 生成监管码文件
        /// <summary>
        /// 生成监管码文件
        /// </summary>
        public void BuildMonCodeFile()
        {
            // Nothing happens unless the code feature is on. The report file is built only when
            // the header converts (the supplier has a code) and at least one stored code is found.
            try
            {
                if (Global.GetInstance().IsUseMonCode)
                {
                    JXC_Trd_RtnOutMain mainModel = Model;
                    List<JXC_Trd_RtnOutList> listModel = dgvRtnList.DataSource as List<JXC_Trd_RtnOutList>;

                    MainMonCodeInfo mainMonCodeModel = ConvertToMainMonModel(mainModel);
                    // Both conversions return null instead of throwing when there is nothing to
                    // report, and the check below treats that as "skip".
                    List<MonCodeInfo> lstMonCode = ConvToMonCodeInfo(mainModel);

                    if (lstMonCode != null && lstMonCode.Count > 0 && mainMonCodeModel != null)
                    {
                        // A false result only shows a message; the document's IsBuildMCDFile flag
                        // is set only when the file was built.
                        if (!trdService.BuildMonCodeFile(mainMonCodeModel, lstMonCode))
                        {
                            CommonUtil.ShowInformation("监管码上报文件生成失败！");//监管码上报文件生成失败
                        }
                        else
                        {
                            // The flag is written as the text "true" into IsBuildMCDFile for the
                            // row whose RtnNo matches; single quotes in the number are doubled to
                            // fit the quoted filter.
                            commonService.UpdateFieldValue("JXC_Trd_RtnOutMain", "IsBuildMCDFile", "true", string.Format("RtnNo='{0}'", (mainModel.RtnNo ?? "").Replace("'", "''")));//修改监管码上传文件生成状态
                        }
                    }
                }
            }
            catch (Exception msg)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "监管码上报文件生成失败！", msg, true);
            }
        } 
        #endregion

        /// <summary>
        /// ConvertToMainMonModel
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public MainMonCodeInfo ConvertToMainMonModel(JXC_Trd_RtnOutMain model)
        {
            // Builds the report header for an outbound return. The event, name and empty order
            // fields are fixed; only return type, time, actor, action date and receiving company
            // come from data.
            MainMonCodeInfo mainModel = new MainMonCodeInfo();
            mainModel.EventID = "StockOut";
            mainModel.Name = "202";
            mainModel.InCorpOrderID = "";
            mainModel.ReturnType = model.ReturnType.ToString();
            mainModel.ReturnCase = "";
            // CorpOrderID is derived from the document's return time, converted by
            // DataTypeConvert, rather than from the return number.
            mainModel.CorpOrderID = DataTypeConvert.datetime_to_timestring(model.RtnTime);
            // A globally configured actor wins; only when it is null or empty is the document
            // maker's name used.
            if (!string.IsNullOrEmpty(Global.GetInstance().Actor))
            {
                mainModel.Actor = Global.GetInstance().Actor;
            }
            else
            {
                mainModel.Actor = model.MakerName;
            }
            mainModel.ActDate = DataTypeConvert.datetime_to_string(commonService.GetNow());//当前系统时间
            // The receiving company must have a CorpMonCode. If the supplier is not found or has
            // none, null is returned and BuildMonCodeFile produces no file.
            JXC_B_Seller sellerModel = trdService.GetCorpModel(model.SupplierID);
            if (sellerModel != null && !string.IsNullOrEmpty(sellerModel.CorpMonCode))
            {
                mainModel.ToCorpID = sellerModel.CorpMonCode;
                return mainModel;
            }
            return null;
        }

        /// <summary>
        /// ConvToMonCodeInfo
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public List<MonCodeInfo> ConvToMonCodeInfo(JXC_Trd_RtnOutMain model)
        {
            // Codes are looked up by TrdNo equal to the return number, with quotes doubled, and no
            // sort is passed.
            string filter = string.Format(" {0}='{1}' ", "TrdNo", (model.RtnNo ?? "").Replace("'", "''"));
            List<JXC_Trd_MonCode> lstMonCode = trdService.GetMonCodeList(filter, "");
            // Null or no stored rows give null. Rows with an empty MonCode are skipped, so the
            // result can also be an empty list, which BuildMonCodeFile likewise skips.
            if (lstMonCode != null && lstMonCode.Count > 0)
            {
                List<MonCodeInfo> lstMonCodeInfo = new List<MonCodeInfo>();
                foreach (JXC_Trd_MonCode lt in lstMonCode)
                {
                    if (!string.IsNullOrEmpty(lt.MonCode))
                    {
                        lstMonCodeInfo.Add(new MonCodeInfo { Code = lt.MonCode, UpperCorpOrderID = "" });
                    }
                }
                return lstMonCodeInfo;
            }
            return null;
        }

        #region 控件KeyDown事件
        /// <summary>
        /// 跳转
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void control_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus forward in tab order within the sender's parent; other keys are
            // ignored. At the last control GetNextControl yields null and focus stays put.
            if (e.KeyCode == Keys.Return)
            {
                Control control = sender as Control;
                Control nextControl = control.Parent.GetNextControl(control, true);
                if (nextControl != null)
                {
                    // A disabled next control is skipped by calling this handler again with it as
                    // sender, so runs of disabled controls are passed over one by one.
                    if (!nextControl.Enabled)
                        control_KeyDown(nextControl, e);
                    else if (nextControl is GoodSelectControl)
                    {
                        // For the goods picker, focus goes into its code box. If its select button
                        // is disabled, the good is already fixed and focus jumps on to the unit
                        // box.
                        goodSelectControl1.txtGoodCode.Select();
                        if (!goodSelectControl1.btnSelectGood.Enabled)
                            CommonUtil.SetControlFocus(cbUnit);
                    }
                    else if (nextControl.Name.Equals("txtOBuyNo") && Global.GetInstance().IsQuickSave)
                    {
                        this.control_KeyDown(txtRemark, e);
                    }
                    else
                    {
                        // Error marks are cleared on each ordinary move, so a message set on the
                        // previous field does not linger.
                        error.Clear();
                        CommonUtil.SetControlFocus(nextControl);
                    }
                }
            }
        } 
        #endregion

        #region 供应商选择按钮
        private void btnSupplier_Click(object sender, EventArgs e)
        {
            try
            {
                // The supplier is locked once any goods row exists, because rows and their history
                // prices belong to the chosen supplier.
                if (this.dgvRtnList.RowCount > 0)
                {
                    CommonUtil.ShowWarning("退货单已添加商品，不能更改供应商");
                }
                else
                {
                    frmQuerySeller frm = new frmQuerySeller();
                    DialogResult result = frm.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        // The supplier ID is kept in Tag and the display name in Text; later saves
                        // read the ID from Tag.
                        txtSupplier.Tag = frm.Model.ID;
                        txtSupplier.Text = frm.Model.SupplierName;
                        // Redisplays history prices for the newly chosen supplier so rows added
                        // next show that supplier's last inbound price.
                        DisPlayHisPrc(true);//向退货单表体添加商品时 自动显示其上次的入库价
                        // Focus goes to the return date when it can be edited, otherwise to the
                        // return type box.
                        if (dateRtnTime.Enabled)
                            CommonUtil.SetControlFocus(dateRtnTime);
                        else
                            CommonUtil.SetControlFocus(cbReturnType);
                    }
                }
            }
            catch (Exception msg)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.TradeManage", "选择供应商出错!", msg, true);
            }
        } 
        #endregion

        /// <summary>
        /// Searches the code grid's bound list for the first entry whose code equals the argument
        /// exactly (case-sensitive). A missing or empty list gives null.
        /// </summary>
        private JXC_Trd_MonCode CheckMonCode(string strMonCode)
        {
            List<JXC_Trd_MonCode> listMonCode = ucMonCode1.dgvMonCode.DataSource as List<JXC_Trd_MonCode>;

            if (listMonCode != null && listMonCode.Count > 0)
            {
                foreach (JXC_Trd_MonCode lt in listMonCode)
                {
                    if (lt.MonCode.Equals(strMonCode))
                    {
                        return lt;
                    }
                }
            }

            return null;
        }

        #region 监管码RTNext

        /// <summary>
        /// RTNext
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtMonCode_Leave(object sender, EventArgs e)
        {
            // Leaving the code box runs the whole scan flow. The trimmed text is checked for
            // length and for duplicates on this document and elsewhere, then mapped to a good. The
            // code is then added to a matching row or used to prefill a new row. An empty box does
            // nothing.
            try
            {
                if (!string.IsNullOrEmpty(txtMonCode.Text.Trim()))
                {
                    // packLevel stays 0 unless a code map is found; the web-service path further
                    // down always passes 0 on.
                    int packLevel = 0;

                    if (txtMonCode.Text.Trim().Length < Global.GetInstance().MonCodeMinLength)
                    {
                        // The No button is the default, so pressing Enter on the prompt discards
                        // the code and returns focus to the box.
                        if (MessageBox.Show("监管码小于20位，是否继续？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                        {
                            txtMonCode.Text = "";
                            CommonUtil.SetControlFocus(txtMonCode);
                            return;
                        }
                    }

                    // Codes already on this document are handled before the service-wide check, so
                    // a second scan of the same code becomes an offer to remove it.
                    JXC_Trd_MonCode monCodeModel1 = CheckMonCode(txtMonCode.Text.Trim());
                    if (monCodeModel1 != null)//检查该监管码是否已在表体存在
                    {
                        if (CommonUtil.ShowQuestion("单据中已存在该监管码:" + monCodeModel1.MonCode + "是否删除该监管码?"))
                        {
                            // Choosing Yes removes the code through DeleteMonCode; the text box is
                            // not cleared on this branch.
                            DeleteMonCode(monCodeModel1); //删除监管码
                        }
                        else
                        {
                            txtMonCode.Text = "";
                            CommonUtil.SetControlFocus(txtMonCode);
                        }
                    }
                    else
                    {
                        string str;
                        // IsMonCodeRepeat fills str with the message to show when the code is
                        // found elsewhere for the "TC" type; the user may still go on, and No is
                        // the default.
                        if (trdService.IsMonCodeRepeat(txtMonCode.Text.Trim(), "TC", out str))
                        {
                            if (MessageBox.Show(str, "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                            {
                                txtMonCode.Text = "";
                                CommonUtil.SetControlFocus(txtMonCode);
                                return;
                            }
                        }

                        #region 根据指定监管码的截取位数获取该监管码对应商品
                        // Codes shorter than the start index plus the short slice length skip the
                        // lookup entirely and nothing further happens.
                        if (txtMonCode.Text.Trim().Length >= (Global.GetInstance().MoncodeStartIndex + Global.GetInstance().MonCodeShortLength))
                        {
                            // monCodeDrgFlag is a form field; whichever slice finally matches is
                            // stored on each new code record as MonCodeDrgFlag.
                            monCodeDrgFlag = txtMonCode.Text.Substring(Global.GetInstance().MoncodeStartIndex, Global.GetInstance().MonCodeShortLength);
                            List<JXC_B_MonCodeMap> monCodeMapList = trdService.GetMonCodeMapModel(monCodeDrgFlag);
                            if (monCodeMapList != null && monCodeMapList.Count > 0)
                            {
                                // The pack level and, further down, the pack rate always come from
                                // the first map entry, even when several maps match.
                                packLevel = Convert.ToInt32(monCodeMapList[0].PackLevel);
                            }

                            // When the short slice finds no map and the code is long enough, the
                            // standard-length slice from the same start index is tried next.
                            if ((monCodeMapList == null || (monCodeMapList != null && monCodeMapList.Count == 0))
                                && txtMonCode.Text.Trim().Length >= (Global.GetInstance().MoncodeStartIndex + Global.GetInstance().MonCodeLength))
                            {
                                monCodeDrgFlag = txtMonCode.Text.Substring(Global.GetInstance().MoncodeStartIndex, Global.GetInstance().MonCodeLength);
                                monCodeMapList = trdService.GetMonCodeMapModel(monCodeDrgFlag);
                                if (monCodeMapList != null && monCodeMapList.Count > 0)
                                {
                                    packLevel = Convert.ToInt32(monCodeMapList[0].PackLevel);
                                }
                            }

                            // As a last local try, the long slice is used; if it also finds
                            // nothing, control falls to the web-service branch.
                            if ((monCodeMapList == null || (monCodeMapList != null && monCodeMapList.Count == 0))
                                && txtMonCode.Text.Trim().Length >= (Global.GetInstance().MoncodeStartIndex + Global.GetInstance().MonCodeLongLength))
                            {
                                monCodeDrgFlag = txtMonCode.Text.Substring(Global.GetInstance().MoncodeStartIndex, Global.GetInstance().MonCodeLongLength);
                                monCodeMapList = trdService.GetMonCodeMapModel(monCodeDrgFlag);
                                if (monCodeMapList != null && monCodeMapList.Count > 0)
                                {
                                    packLevel = Convert.ToInt32(monCodeMapList[0].PackLevel);
                                }
                            }

                            if (monCodeMapList != null && monCodeMapList.Count > 0)
                            {
                                List<JXC_Trd_RtnOutList> listGood = dgvRtnList.DataSource as List<JXC_Trd_RtnOutList>;
                                JXC_Good_BaseInfo goodModel = new JXC_Good_BaseInfo();
                                List<JXC_Good_BaseInfo> lstGood = new List<JXC_Good_BaseInfo>();
                                string strSQL = "";
                                //可以从该监管码信息里取出一个商品对象

                                #region 根据药品通用名检索本地商品信息表
                                if (monCodeMapList.Count == 1)
                                {
                                    strSQL = string.Format(" GoodStdCode = '{0}' ", (monCodeMapList[0].GoodStdCode ?? "").Replace("'", "''"));
                                    lstGood = trdService.GetGoodList(strSQL, "");
                                    if (lstGood != null && lstGood.Count > 0)
                                    {
                                        if (lstGood.Count == 1)
                                        {
                                            goodModel = lstGood[0];
                                        }
                                        else
                                        {
                                            frmQueryGood frmqg = new frmQueryGood();
                                            frmqg.qfFilter = strSQL;
                                            frmqg.UseSearch = false;
                                            // Closing the picker without OK clears the box and
                                            // marks an error, so no code is added without a chosen
                                            // good.
                                            if (!(frmqg.ShowDialog() == DialogResult.OK))
                                            {
                                                txtMonCode.Text = "";
                                                CommonUtil.SetError(error, txtMonCode, "未选定监管码对应商品！");
                                                CommonUtil.SetControlFocus(txtMonCode);
                                                return;
                                            }
                                            goodModel = frmqg.Model;
                                        }
                                    }
                                    else
                                    {
                                        txtMonCode.Text = "";
                                        CommonUtil.SetError(error, txtMonCode, "无监管码的对应商品信息,请添加商品！");
                                        CommonUtil.SetControlFocus(txtMonCode);
                                        return;
                                    }
                                }
                                else
                                {
                                    // Several maps are joined with "or". For maps A and B the text
                                    // is " GoodStdCode = 'A' or GoodStdCode = 'B' or", and the
                                    // trailing " or" is cut by the next step.
                                    foreach (var map in monCodeMapList)
                                    {
                                        strSQL += string.Format(" GoodStdCode = '{0}' or", (map.GoodStdCode ?? "").Replace("'", "''"));
                                    }
                                    if (strSQL.IndexOf("or") > 0)
                                        strSQL = strSQL.Substring(0, strSQL.Length - 3);
                                    else
                                        strSQL = "";

                                    lstGood = trdService.GetGoodList(strSQL, "");
                                    if (lstGood != null && lstGood.Count > 0)
                                    {
                                        if (lstGood.Count == 1)
                                        {
                                            goodModel = lstGood[0];
                                        }
                                        else
                                        {
                                            frmQueryGood frmqg = new frmQueryGood();
                                            frmqg.qfFilter = strSQL;
                                            frmqg.UseSearch = false;
                                            if (!(frmqg.ShowDialog() == DialogResult.OK))
                                            {
                                                txtMonCode.Text = "";
                                                CommonUtil.SetError(error, txtMonCode, "未选定监管码对应商品！");
                                                CommonUtil.SetControlFocus(txtMonCode);
                                                return;
                                            }
                                            goodModel = frmqg.Model;
                                        }
                                    }
                                    else
                                    {
                                        txtMonCode.Text = "";
                                        CommonUtil.SetError(error, txtMonCode, "无监管码的对应商品信息,请添加商品！");
                                        CommonUtil.SetControlFocus(txtMonCode);
                                        return;
                                    }
                                }
                                #endregion

                                // Only rows of the chosen good whose MonCode flag is set can take
                                // the code; the first such row that completes the work ends the
                                // handler with return.
                                foreach (JXC_Trd_RtnOutList lt in listGood)
                                {
                                    if (lt.GoodCode.Equals(goodModel.GoodCode) && lt.MonCode == true)
                                    {
                                        // Pack level 1 adds the map's pack rate straight away with
                                        // no quantity prompt; other levels ask for the quantity in
                                        // frmGoodMonCode.
                                        if (packLevel == 1)
                                        {
                                            JXC_Trd_MonCode monCodeModel = new JXC_Trd_MonCode();
                                            monCodeModel.TrdNo = Model.RtnNo;
                                            monCodeModel.TrdID = lt.ID;
                                            monCodeModel.MonCode = txtMonCode.Text.Trim();
                                            monCodeModel.Quantity = Convert.ToInt32(monCodeMapList[0].PackRate); //原数
                                            monCodeModel.MonCodeDrgFlag = monCodeDrgFlag;
                                            monCodeModel.GoodCode = lt.GoodCode;

                                            // For an audited document stock moves at once, so the
                                            // user must confirm and the quantity must pass
                                            // ValidateGoodQuantyMonCode before anything changes.
                                            if (Model.ChkState)
                                            {
                                                if (!CommonUtil.ShowQuestion("此操作将直接更新库存信息，是否继续？"))
                                                {
                                                    txtMonCode.Text = "";
                                                    CommonUtil.SetControlFocus(txtMonCode);
                                                    return;
                                                }
                                                if (!ValidateGoodQuantyMonCode(lt, monCodeModel.Quantity))
                                                {
                                                    txtMonCode.Text = "";
                                                    CommonUtil.SetControlFocus(txtMonCode);
                                                    return;
                                                }

                                                // For example, quantity 10, pack rate 12 and price 3
                                                // give quantity 22, TotalAmt up by 36, DueAmt up by
                                                // 36, and WaitPayAmt equal to DueAmt.
                                                lt.Quantity = lt.Quantity + monCodeModel.Quantity;
                                                lt.TotalAmt = lt.TotalAmt + lt.Price * monCodeModel.Quantity;
                                                Model.DueAmt = Model.DueAmt + monCodeModel.Quantity * lt.Price;
                                                Model.WaitPayAmt = Model.DueAmt;

                                                // The batch and adjustment records are built after
                                                // the row update and carry only the added quantity.
                                                JXC_Good_Batch batch = GetBatchModelMonCode(lt, monCodeModel.Quantity);
                                                JXC_Trd_StkAdjust adjustModel = GetAdjustModelMonCode(lt, monCodeModel.Quantity);

                                                this.rtnService.AdjUpdateRtnOutModel(Model, lt, batch, adjustModel, monCodeModel, true);//提交
                                            }
                                            else //如果未审核
                                            {
                                                // An unaudited document changes the same amounts but
                                                // saves without stock records.
                                                lt.Quantity = lt.Quantity + monCodeModel.Quantity;
                                                lt.TotalAmt = lt.TotalAmt + lt.Price * monCodeModel.Quantity;
                                                Model.DueAmt = Model.DueAmt + monCodeModel.Quantity * lt.Price;
                                                Model.WaitPayAmt = Model.DueAmt;

                                                this.rtnService.UpdateRtnOutModel(Model, lt, monCodeModel, true);//提交
                                            }

                                            // After saving, the amount box, code list and goods
                                            // grid are refreshed and the box is cleared for the
                                            // next scan.
                                            txtDueAmt.Text = Model.DueAmt.ToString(); //显示该单商品总金额
                                            ucMonCode1.strTrdNo = Model.RtnNo;
                                            ucMonCode1.BindMonCode();

                                            txtMonCode.Text = ""; // 清空监管码文本框
                                            BindGoodList();//绑定已选商品
                                            CommonUtil.SetControlFocus(txtMonCode);
                                            return;
                                        }
                                        else
                                        {
                                            // The dialog starts with the pack rate as quantity;
                                            // the quantity confirmed there, not the pack rate, is
                                            // added to the row.
                                            frmGoodMonCode frmGM = new frmGoodMonCode();
                                            frmGM.type = "TC";
                                            frmGM.rtnOutModel = lt;
                                            frmGM.Quantity = Convert.ToInt32(monCodeMapList[0].PackRate); //获取包装比复制给盒数
                                            frmGM.ShowDialog();
                                            // If the dialog is not confirmed, the loop goes on to
                                            // later rows; if none of them returns, control falls
                                            // through to preparing a new row below.
                                            if (frmGM.DialogResult == DialogResult.OK)
                                            {
                                                JXC_Trd_MonCode monCodeModel = new JXC_Trd_MonCode();
                                                monCodeModel.TrdNo = Model.RtnNo;
                                                // TrdID is taken from the row held by the dialog,
                                                // which is the same row object that was passed in as
                                                // lt.
                                                monCodeModel.TrdID = frmGM.rtnOutModel.ID;
                                                monCodeModel.MonCode = txtMonCode.Text.Trim();
                                                monCodeModel.Quantity = frmGM.Quantity;
                                                monCodeModel.MonCodeDrgFlag = monCodeDrgFlag;
                                                monCodeModel.GoodCode = lt.GoodCode;
                                                //如果已审核
                                                if (Model.ChkState)
                                                {
                                                    if (!CommonUtil.ShowQuestion("此操作将直接更新库存信息，是否继续？"))
                                                    {
                                                        txtMonCode.Text = "";
                                                        CommonUtil.SetControlFocus(txtMonCode);
                                                        return;
                                                    }
                                                    if (!ValidateGoodQuantyMonCode(lt, monCodeModel.Quantity))
                                                    {
                                                        txtMonCode.Text = "";
                                                        CommonUtil.SetControlFocus(txtMonCode);
                                                        return;
                                                    }

                                                    lt.Quantity = lt.Quantity + frmGM.Quantity;
                                                    lt.TotalAmt = lt.TotalAmt + lt.Price * frmGM.Quantity;
                                                    Model.DueAmt = Model.DueAmt + monCodeModel.Quantity * lt.Price;
                                                    Model.WaitPayAmt = Model.DueAmt;

                                                    JXC_Good_Batch batch = GetBatchModelMonCode(lt, monCodeModel.Quantity);
                                                    JXC_Trd_StkAdjust adjustModel = GetAdjustModelMonCode(lt, monCodeModel.Quantity);

                                                    this.rtnService.AdjUpdateRtnOutModel(Model, lt, batch, adjustModel, monCodeModel, true);//提交
                                                }
                                                else //如果未审核
                                                {
                                                    lt.Quantity = lt.Quantity + frmGM.Quantity;
                                                    lt.TotalAmt = lt.TotalAmt + lt.Price * frmGM.Quantity;
                                                    Model.DueAmt = Model.DueAmt + monCodeModel.Quantity * lt.Price;
                                                    Model.WaitPayAmt = Model.DueAmt;

                                                    this.rtnService.UpdateRtnOutModel(Model, lt, monCodeModel, true);//提交
                                                }

                                                txtDueAmt.Text = Model.DueAmt.ToString(); //显示该单商品总金额
                                                ucMonCode1.strTrdNo = Model.RtnNo;
                                                ucMonCode1.BindMonCode();

                                                txtMonCode.Text = ""; // 清空监管码文本框
                                                BindGoodList();//绑定已选商品
                                                CommonUtil.SetControlFocus(txtMonCode);
                                                return;
                                            }
                                        }
                                    }
                                }
                                // Reached when no existing row took the code. The map's pack level
                                // and rate are shown, and the entry fields are prefilled so the
                                // user can add a new row.
                                lbPackLevel.Text = monCodeMapList[0].PackLevel;
                                lbPackRate.Text = monCodeMapList[0].PackRate;

                                // The goods picker is locked so the new row's good stays the one
                                // derived from the code.
                                goodSelectControl1.txtGoodCode.ReadOnly = true;
                                goodSelectControl1.btnSelectGood.Enabled = false;

                                BindGoodInfo(goodModel);//绑定商品

                                // The quantity starts at the first map's pack rate. At pack level
                                // 1 it is also disabled, so that rate cannot be changed.
                                txtQuantity.Value = Convert.ToDecimal(monCodeMapList[0].PackRate);

                                if (packLevel == 1) //如果包装等级为件时不允许改数量
                                {
                                    txtQuantity.Enabled = false;
                                }
                            }
                            #endregion

                            #region 如果上方法不能通过监管码的截取指定位数获取商品调用网络接口获取该监管码对应商品信息
                            else
                            {
                                // With no local map, the web service is asked about the raw text,
                                // untrimmed, together with fixed arguments. GetBzGoods fills
                                // lstMap through ref and returns the candidate goods into the
                                // ListGood field.
                                XmlDocument doc = new XmlDocument();
                                lstMap = new List<JXC_B_MonCodeMap>();
                                object[] aa ={ "", "", "", "", "", "", "", txtMonCode.Text, 1, 500, "" };
                                doc = WebServiceSet.loadGoodInfo(aa);
                                ListGood = WebServiceSet.GetBzGoods(doc, ref lstMap);
                                List<JXC_Good_BaseInfoTemp> goods = new List<JXC_Good_BaseInfoTemp>();

                                // Only candidates whose DataFrom is "1" go on to ByGood. The
                                // remaining arguments are fresh empty values, and packLevel is
                                // still 0.
                                if (ListGood.Count > 0)
                                {
                                    for (int i = 0; i < ListGood.Count; i++)
                                    {
                                        if (ListGood[i].DataFrom == "1")
                                        {
                                            goods.Add(ListGood[i]);
                                        }
                                    }

                                    List<JXC_Trd_RtnOutList> listGood = dgvRtnList.DataSource as List<JXC_Trd_RtnOutList>;
                                    JXC_Good_BaseInfo goodModel = new JXC_Good_BaseInfo();
                                    List<JXC_Good_BaseInfo> lstGood = new List<JXC_Good_BaseInfo>();
                                    string strSQL = "";
                                    ByGood(goods, strSQL, lstGood, goodModel, listGood, packLevel);
                                }
                                else
                                {
                                    // An empty web result marks the box with an error and returns
                                    // focus to it; the text is left in place.
                                    CommonUtil.SetError(error, txtMonCode, "监管码不存在！");
                                    CommonHandle.SetMonCodeFocus(txtMonCode);
                                }
                            } 
                            #endregion
                        }
                    }
                }
            }
            catch (Exception msg)
            {
                // Any exception in the scan flow is logged and shown through ErrorHandler; updates
                // made before it stay as they are.
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.TradeManage", "根据监管码带出商品出错!", msg, true);
            }
        }
        #endregion
    }
}
