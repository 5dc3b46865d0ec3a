/*
 * Reacts to the editor's line fields and buttons. Leaving the goods selector, or changing batch,
 * unit, quantity or price, refills the entry line and its amount through BindGoodInfo, BindBatch,
 * UpdatePrice and CalcSum. The per-dose quantity times the main bill's dose count drives the line
 * quantity. Choosing a member stores its ID in txtMember.Tag, and UpdatePrice reads it back to
 * price for that member. The photo archive needs the main row saved first. It keeps one file per
 * prescription in the startup ImgFiles folder plus one jxc_s_imgfiles row, and showing it opens
 * the first row found.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Frm.BaseInfoForm.GoodManage;

namespace Evsatra.Frm.TradeManage.Rcp
{
    /// <summary>
    /// The handlers of the prescription editor that its designer wires and no piece held: the line fields as
    /// frmRcpGood handles them for one line, inner/outer prescription, member choice, goods maintenance, and
    /// the prescription photo archive that UcRcpMain shows (jxc_s_imgfiles, type CFYPZCD, keyed by RcpNo).
    /// </summary>
    public partial class UcRcpEdit
    {
        /// <summary>
        /// Only when the selector holds a goods model are old validation marks cleared and the line
        /// refilled; leaving with an unmatched code changes nothing.
        /// </summary>
        private void goodSelectControl1_Leave(object sender, EventArgs e)
        {
            try
            {
                JXC_Good_BaseInfo model = goodSelectControl1.Model;
                if (model != null)
                {
                    error.Clear();
                    BindGoodInfo(model);
                    // Called after BindGoodInfo, so the date controls are styled for the goods
                    // just bound.
                    SetDateTimeStyle();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "绑定商品信息!", ex, true);
            }
        }

        private void cbBatchNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Both a goods code and a batch number are needed to look the batch up; a blank in
                // either leaves the dates as they are.
                if (string.IsNullOrEmpty(goodSelectControl1.txtGoodCode.Text.Trim()) || string.IsNullOrEmpty(cbBatchNo.Text.Trim()))
                {
                    return;
                }
                JXC_Good_Batch model = trdService.GetGoodBatchModel(goodSelectControl1.txtGoodCode.Text, cbBatchNo.Text);
                // An unknown batch resets both dates to now but keeps their current format and
                // checked state.
                if (model == null)
                {
                    dateMftDate.Value = DateTime.Now;
                    dateUseMonth.Value = DateTime.Now;
                    return;
                }
                // The batch's date accuracies replace the good's, for checking and saving alike.
                baseInfoModel.MftDateAccuracy = model.MftDateAccuracy;
                baseInfoModel.ValidPeriodAccuracy = model.ValidPeriodAccuracy;
                // Picker style and display format come from the same accuracy value, so the two
                // controls stay in step with the batch rather than the goods.
                dateMftDate.ShowUpDown = CommonHandle.GetDateControlDropDown(model.MftDateAccuracy);
                dateMftDate.CustomFormat = CommonHandle.GetDateControlCustomFormat(model.MftDateAccuracy);
                dateUseMonth.ShowUpDown = CommonHandle.GetDateControlDropDown(model.ValidPeriodAccuracy);
                dateUseMonth.CustomFormat = CommonHandle.GetDateControlCustomFormat(model.ValidPeriodAccuracy);
                // A missing date unticks the picker instead of writing a value, so the old Value
                // stays but counts as unset.
                dateMftDate.Checked = model.MftDate.HasValue;
                if (model.MftDate.HasValue)
                {
                    dateMftDate.Value = model.MftDate.Value;
                }
                dateUseMonth.Checked = model.UsefulDate.HasValue;
                if (model.UsefulDate.HasValue)
                {
                    dateUseMonth.Value = model.UsefulDate.Value;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "计算有效期出错!", ex, true);
            }
        }

        /// <summary>
        /// Quantity and price both recompute the line amount through CalcSum, so a change to either
        /// keeps the total current.
        /// </summary>
        private void txtQuantity_ValueChanged(object sender, EventArgs e)
        {
            txtTotalAmt_list.Value = CalcSum();
        }

        private void txtPrice_ValueChanged(object sender, EventArgs e)
        {
            txtTotalAmt_list.Value = CalcSum();
        }

        /// <summary>
        /// 每剂数量 × 剂数 = 数量（剂数为 0 或无主单时按 1）
        /// </summary>
        private void txtRcpQty_ValueChanged(object sender, EventArgs e)
        {
            // With mainModel.Times = 3 and a per-dose quantity of 2 the quantity becomes 6; with
            // Times 0 or no main bill it stays 2.
            int times = mainModel != null && mainModel.Times != 0 ? mainModel.Times : 1;
            txtQuantity.Value = times * txtRcpQty.Value;
        }

        /// <summary>
        /// 单位：0 整装、1 拆零；换单位重取批次和价格
        /// </summary>
        private void cbUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Any other index, including -1 when nothing is chosen, clears the retail flag and
                // empties the batch list.
                if (cbUnit.SelectedIndex == 0 || cbUnit.SelectedIndex == 1)
                {
                    cbIsRetailUnit.Checked = cbUnit.SelectedIndex == 1;
                    // The retail flag is set first and passed on, so batches are fetched for the
                    // unit just chosen.
                    BindBatch(cbIsRetailUnit.Checked);
                }
                else
                {
                    cbIsRetailUnit.Checked = false;
                    cbBatchNo.DataSource = null;
                }
                // Runs in every branch, so a cleared unit also reprices, to 0 when the unit text
                // is empty.
                UpdatePrice();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "选择单位出错!", ex, true);
            }
        }

        /// <summary>
        /// 按会员、时间和单位取售价
        /// </summary>
        private void UpdatePrice()
        {
            // Reads the goods afresh by the typed code; an unknown code leaves price and amount
            // untouched.
            JXC_Good_BaseInfo model = trdService.GetBaseInfoModel(goodSelectControl1.txtGoodCode.Text);
            if (model == null)
            {
                return;
            }
            JXC_B_Member member = null;
            // The Tag is the member ID set by btnSelectMember_Click; with no tag the price is
            // taken with no member.
            if (txtMember.Tag != null && !string.IsNullOrEmpty(txtMember.Tag.ToString()))
            {
                member = rcpService.GetMemBerModel(Convert.ToInt32(txtMember.Tag));
            }
            string promotType = "";
            string remind = "";
            // An empty unit text gives price 0; otherwise the price is taken for now, for the
            // member, and for the retail unit when cbIsRetailUnit is ticked.
            txtPrice.Value = string.IsNullOrEmpty(cbUnit.Text) ? 0
                : CommonHandle.getTempPrice(model, member, ref promotType, 0, DateTime.Now, ref remind, cbIsRetailUnit.Checked);
            txtTotalAmt_list.Value = CalcSum();
        }

        private void txtMonCode_Enter(object sender, EventArgs e)
        {
            // Entering the scan box undoes the lock of a previous scan.
            if (Global.GetInstance().IsUseMonCode)
            {
                txtMonCode.Text = "";
                goodSelectControl1.txtGoodCode.ReadOnly = false;
                goodSelectControl1.btnSelectGood.Enabled = true;
                txtQuantity.Enabled = true;
            }
        }

        /// <summary>
        /// 内部处方选科室、医生；外部处方填医院、医生
        /// </summary>
        private void rtnInnerRcp_CheckedChanged(object sender, EventArgs e)
        {
            SetRcpPlace(rtnInnerRcp.Checked);
        }

        private void rtnOuterRcp_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio handlers pass the inner state to SetRcpPlace, so the layout comes out the
            // same whichever of the pair raises its event.
            SetRcpPlace(!rtnOuterRcp.Checked);
        }

        private void SetRcpPlace(bool inner)
        {
            cbDept.Visible = inner;
            cbDoct.Visible = inner;
            txtHospital.Visible = !inner;
            txtDoct.Visible = !inner;
        }

        private void btnSelectMember_Click(object sender, EventArgs e)
        {
            Evsatra.Common.UserDataCrl.QueryMember.frmQueryMember f = new Evsatra.Common.UserDataCrl.QueryMember.frmQueryMember();
            f.Text = "会员选择";
            f.lbTitle.Text = "请选择会员";
            f.filter = " ";
            if (f.ShowDialog() == DialogResult.OK)
            {
                // On OK the name is shown and the ID goes to Tag for UpdatePrice; cancelling keeps
                // the previous member.
                txtMember.Text = f.Model.Name;
                txtMember.Tag = f.Model.ID;
            }
            // A form shown with ShowDialog is not disposed when it closes, hence the explicit
            // call.
            f.Dispose();
        }

        private void btnEditGood_Click(object sender, EventArgs e)
        {
            // Edits the goods of the grid's current row; with no current row a warning is shown
            // instead.
            JXC_Trd_RcpList line = dgvRcpList.GetModelByRow<JXC_Trd_RcpList>(dgvRcpList.CurrentRow);
            if (line == null)
            {
                CommonUtil.ShowWarning("请选择要修改的商品！");
                return;
            }
            new frmGoodDetail
            {
                // The detail form gets OperType 1 and the goods read fresh by its code; the list
                // is not rebound after it closes.
                OperType = 1,
                IsCanContinue = false,
                EntityGoodInfo = trdService.GetBaseInfoModel(line.GoodCode)
            }.ShowDialog();
        }

        private void btnGoodManage_Click(object sender, EventArgs e)
        {
            // Opens goods maintenance maximized and modal, so the editor waits until it closes.
            new frmGoodInfo { WindowState = FormWindowState.Maximized }.ShowDialog();
        }

        /// <summary>
        /// 处方药照片存档（一张处方一张，再传替换）
        /// </summary>
        private void btnUpLoad_Click(object sender, EventArgs e)
        {
            try
            {
                // The main row must already exist, counted by RcpNo, because the image row is
                // keyed by the same number.
                string rcpNo = txtRcpNo.Text.Trim();
                if (rcpService.GetRcpMainCount(string.Format(" RcpNo='{0}'", EscapeSql(rcpNo))) <= 0)
                {
                    CommonUtil.ShowWarning("数据库中不存在该处方主单信息，请先保存主单信息！");
                    return;
                }
                OpenFileDialog dialog = new OpenFileDialog { Filter = "图片文件(*.jpg,*.gif,*.bmp,*.JPEG,*.PNG)|*.jpg;*.gif;*.bmp;*.JPEG;*.PNG|所有文件(*.*)|*.*" };
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                // CreateDirectory leaves an existing folder alone, so it can run on every upload.
                string dir = Application.StartupPath + @"\ImgFiles";
                Directory.CreateDirectory(dir);
                // Number, type and the picked file's extension make the name, e.g. R001 with
                // photo.jpg gives R001_CFYPZCD.jpg; another extension gives another name, so
                // File.Exists finds only a file of the same extension.
                string name = rcpNo + "_CFYPZCD" + Path.GetExtension(dialog.FileName);
                string path = dir + @"\" + name;
                bool exists = rcpService.GetCount(string.Format(" OrdID='{0}' AND Type='{1}'", EscapeSql(rcpNo), "CFYPZCD")) > 0;
                // Either a database row or a file on disk counts as an existing photo; declining
                // keeps both unchanged.
                if ((exists || File.Exists(path)) && !CommonUtil.ShowQuestion("该处方单已有存档照片，是否以新的照片替换？"))
                {
                    return;
                }
                // The old file and row are removed first, because File.Copy without overwrite
                // throws when the target exists.
                if (File.Exists(path))
                {
                    File.Delete(path);
                }
                if (exists)
                {
                    rcpService.Delete(rcpNo, "CFYPZCD");
                }
                File.Copy(dialog.FileName, path);
                // The row stores only the file name; the folder is rebuilt from the startup path
                // when the photo is shown.
                rcpService.AddImgFile(new JXC_S_ImgFiles { OrdID = rcpNo, Type = "CFYPZCD", FileName = name });
                CommonUtil.ShowInformation("处方照片存档成功！");
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "处方照片存档失败！", ex, true);
            }
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            try
            {
                // Finds the archive rows of the typed number; if several exist only the first is
                // opened.
                List<JXC_S_ImgFiles> files = rcpService.GetList(string.Format(" OrdID='{0}' AND Type='{1}'", EscapeSql(txtRcpNo.Text.Trim()), "CFYPZCD"), "");
                if (files.Count == 0)
                {
                    CommonUtil.ShowWarning("没有该处方单存档照片！");
                    return;
                }
                // With the shell, the file opens in the default viewer for its extension; a
                // missing file raises an exception that is logged below.
                Process.Start(new ProcessStartInfo
                {
                    WorkingDirectory = Application.StartupPath + @"\ImgFiles\",
                    FileName = Application.StartupPath + @"\ImgFiles\" + files[0].FileName
                });
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "调取存档照片异常", ex, true);
            }
        }
    }
}
