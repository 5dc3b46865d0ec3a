/*
 * Shows one maintenance record read-only: its header fields in labels and its item rows in a grid,
 * with an audit or a delete button chosen by Flag. Load binds the header first and then the rows
 * filtered by the header's number. Auditing reloads the rows into the shared list, drains them on
 * a background worker through SaveMT or DeleteMT while a modal progress dialog blocks the form,
 * and the completion handler then flips AuditState and persists the header with Update. Delete
 * asks for confirmation and closes the form with OK on success.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Base.UserCrl.CommonFrm;

namespace Evsatra.Frm.GSPManage.MainTain
{
    public partial class frmDetail : Evsatra.Base.UserCrl.BaseForm.frmEdit
    {
        /// <summary>
        /// Must be set before the form loads. Load reads it for every label, and if it is still
        /// null a blank record is bound instead.
        /// </summary>
        public Evsatra.Busi.Entity.JXC_Gsp_MTMain mainModel { get; set; }

        //flag 0:补录单，1：审核，2：删除
        public int Flag { get; set; }

        MainTainService bll = new MainTainService();
        /// <summary>
        /// Shared between threads. btnAudit_Click fills it on the UI thread, and Audit empties it
        /// on the worker, removing each row once it has been processed.
        /// </summary>
        List<JXC_Gsp_MTList> list = new List<JXC_Gsp_MTList>();
        /// <summary>
        /// Modal progress dialog. It closes when bgwBackup_RunWorkerCompleted sets its
        /// DialogResult.
        /// </summary>
        GifProcess gifProcess = new GifProcess();

        public frmDetail()
        {
            InitializeComponent();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Deletes by the number shown in lblMTNo, so the header must already be bound. Setting
        /// DialogResult to OK closes the form only when the user confirms and the delete reports
        /// success.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            try
            {
                if(CommonUtil.ShowQuestion(string.Format("将要删除养护单({0})，是否继续?", lblMTNo.Text)))
            {
                if (bll.DeleteByMTNo(lblMTNo.Text))
                {
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    CommonUtil.ShowInformation("养护单删除失败！");
                }
            }
        }
            catch (Exception err)
 
    {
            ErrorHandler.LogError("JXC.Frm.GSPManage", "养护单删除失败!", err, true);
    }
        }

        /// <summary>
        /// The auditor fields set here stay in memory until the completion handler's Update saves
        /// them. Quotes in MTNo are doubled, so O'A becomes O''A. With no item rows nothing runs,
        /// and the audit state stays unchanged.
        /// </summary>
        private void btnAudit_Click(object sender, EventArgs e)
        {
            try
            {
                if (mainModel != null)
                {
                    mainModel.AuditorID = Convert.ToInt32(Global.GetInstance().UserInfo.ID);
                    mainModel.AuditorName = Global.GetInstance().UserInfo.UserName;
                    mainModel.AuditTime = CommonService.GetInstance().GetNow();
                    list = new List<JXC_Gsp_MTList>();
                    //验证
                    list = bll.GetListDetail(string.Format(" MTNo='{0}'", (mainModel.MTNo ?? "").Replace("'", "''")), " MTNo asc ");
                    if (list.Count > 0)
                    { 
                        int objCount = System.Convert.ToInt32(list.Count);
                        // Guards against a second click while a run is active, since
                        // RunWorkerAsync throws when the worker is busy.
                        if (bgwBackup.IsBusy)
                        {
                            CommonUtil.ShowInformation("正在执行");
                            return;
                        }
                        bgwBackup.RunWorkerAsync(objCount);
                    
                        // Called after the worker starts, so the dialog's blocking loop runs while
                        // the rows are processed.
                        showProcess();
                    }
                }
            }
            catch (Exception err)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "养护单操作失败!", err, true);
            }
        }

        /// <summary>
        /// A remark longer than 20 characters shows its first 19 plus "...": a 25-character remark
        /// shows 19 characters, and one of exactly 20 shows whole. MTStyle values other than 0 and
        /// 1 all fall to the third label. When the record is unaudited the stamp keeps the
        /// designer's hidden state.
        /// </summary>
        private void BindMainModelToForm(Evsatra.Busi.Entity.JXC_Gsp_MTMain model)
        {
            if (mainModel == null)
            {
                mainModel = new JXC_Gsp_MTMain();
            }
            lblMTNo.Text = mainModel.MTNo;
            lblMakerName.Text = mainModel.MakerName;
            lblUseful.Text = mainModel.MTUseful+"个月";
            lblMTDate.Text = mainModel.MTDate.ToShortDateString();
            if (mainModel.Remark == null)
            {
                lblRemark.Text = "";
            }
            else if (mainModel.Remark.Length > 20)
            {
                lblRemark.Text = mainModel.Remark.Substring(0, 19) + "...";
            }
            else
            {
                lblRemark.Text = mainModel.Remark.ToString();
            }
            if (mainModel.MTStyle == 0)
            {
                lblMTStyle.Text = "巡查养护";
            }
            else if (mainModel.MTStyle == 1)
            {
                lblMTStyle.Text = "重点养护";
            }
            else {
                lblMTStyle.Text = "效期养护";
            }
            if (mainModel.AuditState)
            {
                btnAudit.Text = "反审核";
                lbChkState.Text = "已审核";
                lbChkState.Visible = true;
            }
            else
            {
                btnAudit.Text = "审核";
                lbChkState.Text = "未审核";
            }
        }

        /// <summary>
        /// Binds an empty list when no number is shown, so the grid is cleared rather than left
        /// stale. Rows come back ordered by ID.
        /// </summary>
        private void BindGoodList()
        {
            List<JXC_Gsp_MTList> blist = new List<JXC_Gsp_MTList>();
            if (string.IsNullOrEmpty(lblMTNo.Text.Trim()) == false)
            {
                string strWhere = string.Format(" MTNo ='{0}' ", (mainModel.MTNo ?? "").Replace("'", "''"));
                blist = bll.GetListDetail(strWhere, " ID ");
            }

            dgvMTList.DataSource = blist;
        }
        /// <summary>
        /// Flag values other than 0, 1 and 2 leave both buttons visible, and the designer places
        /// them at the same spot.
        /// </summary>
        private void frmDetal_Load(object sender, EventArgs e)
        {
            try
            {
                lbChkState.BackColor = StyleSet.bgColor;
                StyleSet.SetDataGridView(dgvMTList);
                StyleSet.SetfrmEdit(this);
                //0:表示审核时的隐藏工具栏
                if (Flag == 0)
                {
                    btnAudit.Visible = false;
                    btnDel.Visible = false;
                }
                else if (Flag == 1)//审核工具栏
                {
                    btnAudit.Visible = true;
                    btnDel.Visible = false;
                }
                else if (Flag == 2)//删除工具栏
                {
                    btnAudit.Visible = false;
                    btnDel.Visible = true;
                }
                // Must run before BindGoodList, which reads lblMTNo to decide whether to query.
                BindMainModelToForm(mainModel);
                BindGoodList();
            }
            catch (Exception err)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "养护单初始化失败!", err, true);
            }
        }

        /// <summary>
        /// Rethrowing hands the exception to RunWorkerCompleted as e.Error.
        /// </summary>
        private void bgwBackup_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                e.Result = Audit(bgwBackup, e);
            }
            catch (Exception err)
            {
                CommonUtil.ShowWarning(err.Message);
                throw;
            }
        }

        /// <summary>
        /// The progress dialog is closed first, whether or not the run failed. On error AuditState
        /// is left alone. Otherwise the flag is flipped and saved, and it is restored in memory if
        /// Update fails, so memory and labels match the stored state.
        /// </summary>
        private void bgwBackup_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                gifProcess.DialogResult = DialogResult.OK;

                if (e.Error != null)
                {
                    CommonUtil.ShowInformation("养护单操作失败！");
                    return;
                }

                if (mainModel.AuditState)
                {
                    mainModel.AuditState = false;
                    if (bll.Update(mainModel))
                    {
                        btnAudit.Text = "审 核";
                        lbChkState.Text = "未审核";
                        lbChkState.Visible = false;
                        CommonUtil.ShowInformation("养护单反审核成功！");
                    }
                    else
                    {
                        mainModel.AuditState = true;
                        CommonUtil.ShowInformation("养护单反审核失败！");
                    }
                }
                else
                {
                    mainModel.AuditState = true;
                    if (bll.Update(mainModel))
                    {
                        btnAudit.Text = "反审核";
                        lbChkState.Text = "已审核";
                        lbChkState.Visible = true;
                        CommonUtil.ShowInformation("养护单审核成功！");
                    }
                    else
                    {
                        mainModel.AuditState = false;
                        CommonUtil.ShowInformation("养护单审核失败！");
                    }
                }
            }
            catch (Exception err)
            {
                CommonUtil.ShowWarning(err.Message);
                throw;
            }
        }

        /// <summary>
        /// Each pass takes the current first row and removes it afterwards: with 3 rows, the 3
        /// passes handle rows 1, 2 and 3 in turn. The Count check stops work early if the list is
        /// shorter than objCount. The returned value is the count passed in, not the number
        /// processed.
        /// </summary>
        private int Audit(BackgroundWorker worker, DoWorkEventArgs e)
        {

            int objCount = (int)e.Argument;
            for (int i = 1; i <= objCount; i++)
            {
                if (list.Count > 0)
                {
                    JXC_Gsp_MTList m = list.FirstOrDefault();

                    //审核
                    AuditList(m);

                    list.Remove(list.FirstOrDefault());//移除进度条已完成的数据
                }
            }
            return objCount;
        }

        /// <summary>
        /// Reads AuditState before the completion handler flips it. An audited record therefore has
        /// every row reversed through DeleteMT, and an unaudited one has every row saved through
        /// SaveMT.
        /// </summary>
        private void AuditList(JXC_Gsp_MTList model)
        {
            if (mainModel.AuditState)
            {
                bll.DeleteMT(model);
            }
            else
            {
                bll.SaveMT(model);
            }
        }

        /// <summary>
        /// ShowDialog blocks here until the completion handler sets the dialog's DialogResult.
        /// </summary>
        private void showProcess()
        {

            gifProcess.ShowDialog();
            Application.DoEvents();
        }

        private void lbTitle_Click(object sender, EventArgs e)
        {

        }
    }
}
