/*
 * Shows one remote record: a background thread loads its image from FileUrl and its goods rows
 * from the database by code, and the user then audits or refreshes it through BmobHelper. Load
 * must assign afterInitialAction, AfterRefreshAction and afterAuditAction before Initial starts
 * the thread, because the thread invokes afterInitialAction. FrmOperateType picks the mode: 添加
 * gives pass and reject buttons that write the audit result, and 编辑 turns the pass button into a
 * refresh and hides reject.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using cn.bmob.exception;
using cn.bmob.http;
using cn.bmob.io;
using cn.bmob.response;
using CCWin.SkinControl;
using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Common.UserDataCrl;

namespace Evsatra.Frm.TradeManage.RemoteCF
{
    public partial class FrmRemoteDetial : Form
    {
        private readonly EFrmOperateType FrmOperateType;
        /// <summary>
        /// 314: Holds the codes split from GoodCodes on ';' with empty entries dropped, so
        /// "A1;;B2;" yields A1 and B2.
        /// </summary>
        private readonly List<string> goodCoodList = new List<string>();
        private Ycsf ycsfCurrent;
        private Action<List<JXC_Good_BaseInfo>> afterInitialAction;
        /// <summary>
        /// 317: Comes from the caller and may be null, so it is called with ?.Invoke; it runs
        /// before afterAuditAction, which Load sets to Close.
        /// </summary>
        private readonly Action afterAuditCallBackAction;
        private Action afterAuditAction;
        private Action AfterRefreshAction;

        public FrmRemoteDetial(Ycsf ycsf, Action afterAuditAction, EFrmOperateType frmOperateType = EFrmOperateType.添加)
        {
            InitializeComponent();
            FrmOperateType = frmOperateType;
            afterAuditCallBackAction = afterAuditAction;
            ycsfCurrent = ycsf;
            var goods = ycsfCurrent.GoodCodes.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            goodCoodList.Clear();
            goodCoodList.AddRange(goods);
        }

        private void Initial()
        {
            // 334: Both buttons stay disabled and the overlay stays visible until
            // afterInitialAction runs on the UI thread.
            this.btnAudioFailed.Enabled = false;
            this.btnAuditPass.Enabled = false;
            this.mol.Visible = true;
            //获取图片
            var thread = new Thread(new ParameterizedThreadStart((obj) =>
            {
                try
                {
                    Invoke(new Action(() => this.picStatic.LoadAsync(this.ycsfCurrent.FileUrl.StartsWith("http://") ? this.ycsfCurrent.FileUrl : "http://" + this.ycsfCurrent.FileUrl)));
                    // 343: Builds one SELECT per code, joined by " union ", and doubles single
                    // quotes; codes A1 and B2 give two selects on goodcode='A1' and goodcode='B2'.
                    var goodsql = string.Join(@" union ", goodCoodList.Select(goodcode => "select * from jxc_good_baseinfo where goodcode='" + goodcode.Replace("'", "''") + "'"));
                    var goods = DBHelper.ReaderToList<JXC_Good_BaseInfo>(goodsql);
                    // 345: Passes the goods list back to the UI thread as the argument of
                    // afterInitialAction.
                    Invoke(afterInitialAction, goods);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }));
            thread.Start();
        }

        private void RefreshControl()
        {
            this.mol.Visible = true;
            this.btnAuditPass.Enabled = false;
            if (FrmOperateType == EFrmOperateType.编辑)
            {
                this.btnAudioFailed.Visible = false;
                var helper = new BmobHelper();
                try
                {
                    // 365: The response arrives in a callback, so AfterRefreshAction is marshalled
                    // through Invoke in both the callback and the catch.
                    helper.Get<Ycsf>(ycsfCurrent.objectId, (response, exception) =>
                    {
                        // 367: On error or an empty response the previous record is kept, but
                        // AfterRefreshAction still runs so the overlay is hidden.
                        if (exception == null && response != null)
                        {
                            this.ycsfCurrent = response;
                        }
                        Invoke(AfterRefreshAction);
                    });
                }
                catch
                {
                    Invoke(AfterRefreshAction);
                }
            }
        }

        private void Audit(bool isPass)
        {
            // 383: temp is the same object as ycsfCurrent, so the audit fields change the current
            // record even when the update fails.
            var temp = this.ycsfCurrent;
            temp.IsAudit = true;
            temp.AuditResult = isPass;
            temp.AuditTime = DateTime.Now.ToString(System.Globalization.CultureInfo.InvariantCulture);
            this.mol.Visible = true;
            this.btnAuditPass.Enabled = false;
            this.btnAudioFailed.Enabled = false;
            BmobHelper helper = new BmobHelper();
            helper.Update<Ycsf>(temp, (response, exception) =>
            {
                Invoke(new Action(() =>
                {
                    this.mol.Visible = false;
                    // 396: The buttons are re-enabled before the error check, so after a failure
                    // the user can try again.
                    this.btnAuditPass.Enabled = true;
                    this.btnAudioFailed.Enabled = true;
                    if (exception != null)
                    {
                        MessageBox.Show(exception.Message, "提示");
                        return;
                    }
                    afterAuditCallBackAction?.Invoke();
                    afterAuditAction();
                }));
            });
        }

        private void FrmGoodStatic_Load(object sender, EventArgs e)
        {
            try
            {
                afterInitialAction = (List<JXC_Good_BaseInfo> goods) =>
                {
                    this.btnAudioFailed.Enabled = true;
                    this.btnAuditPass.Enabled = true;
                    this.mol.Visible = false;
                    dgvGoodsInfo.DataSource = goods;
                    AfterRefreshAction();
                };
                AfterRefreshAction = () =>
                {
                    if (FrmOperateType == EFrmOperateType.编辑)
                    {
                        lblChkState.Text = ycsfCurrent.AuditResult ? "通过审核" : "未通过审核";
                        // 426: IsAudit overrides the result: an unaudited record shows 未审核
                        // whatever AuditResult holds.
                        lblChkState.Text = ycsfCurrent.IsAudit ? lblChkState.Text : "未审核";
                        this.mol.Visible = false;
                        this.lblChkState.Visible = true;
                        this.mol.Visible = false;
                        this.btnAuditPass.Enabled = true;
                    }
                };
                afterAuditAction = Close;
                Initial();
                // 435: With column generation off, only the designer's columns show, each bound by
                // its DataPropertyName.
                dgvGoodsInfo.AutoGenerateColumns = false;
                if (FrmOperateType == EFrmOperateType.编辑)
                {
                    btnAuditPass.Text = "刷新";
                    btnAudioFailed.Visible = false;
                    // 440: In edit mode the status is shown at once from the passed record and
                    // shown again after the goods load.
                    AfterRefreshAction();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示");
            }
        }

        private void btnSuccess_Click(object sender, EventArgs e)
        {
            try
            {
                // 453: The same button audits as passed in add mode and refreshes in edit mode.
                if (FrmOperateType == EFrmOperateType.添加)
                {
                    Audit(true);
                }
                else if (FrmOperateType == EFrmOperateType.编辑)
                {
                    RefreshControl();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示");
            }
        }

        private void btnFaild_Click(object sender, EventArgs e)
        {
            try
            {
                Audit(false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示");
            }
        }

        private void FrmRemoteDetial_FormClosed(object sender, FormClosedEventArgs e)
        {
        }
    }
}
