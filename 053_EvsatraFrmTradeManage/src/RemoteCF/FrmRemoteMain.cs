using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Frm.AppForm;

namespace Evsatra.Frm.TradeManage.RemoteCF
{
    public partial class FrmRemoteMain : Form
    {
        public FrmRemoteMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Assigned in Load after the first RefreshDgv starts, so the worker must not reach Invoke
        /// before this is set; the worker runs only after the form handle exists.
        /// </summary>
        Action refreshDgvFinish;
        private void FrmRemoteMain_Load(object sender, EventArgs e)
        {
            dgvData.AutoGenerateColumns = false;
            RefreshDgv();
            refreshDgvFinish = () =>
            {
                mol.Visible = false;
                btnRefresh.Enabled = true;
                tsmiRefresh.Enabled = true;
            };
        }

        void RefreshDgv()
        {
            // Loads on a worker thread so the grid query does not block the UI; the overlay and
            // disabled refresh controls mark the load in progress.
            Thread th = new Thread(new ThreadStart(() =>
            {

                try
                {
                    BmobHelper help = new BmobHelper();
                    cn.bmob.io.BmobQuery query = new cn.bmob.io.BmobQuery();
                    // Only unreviewed orders are listed, newest first; an order drops off the list
                    // once it is audited and the list is refreshed.
                    query.WhereEqualTo("IsAudit", false)
                        .OrderByDescending("createdAt");
                    List<Ycsf> result = help.Get<Ycsf>(query); ;
                    // Any query failure is swallowed and leaves the previous rows in place.
                    dgvData.DataSource = result;
                }
                catch
                {

                }
                finally
                {
                    // Always runs, so the overlay is hidden and refresh re-enabled even when the
                    // query throws.
                    Invoke(refreshDgvFinish);
                }
            }));
            mol.Visible = true;

            btnRefresh.Enabled = false;
            tsmiRefresh.Enabled = false;

            th.Start();
        }

        #region BtnClick
        /// <summary>
        /// Double-click, the menu items and the buttons all route through the buttons, so each
        /// action has one handler.
        /// </summary>
        private void dgvData_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            tsmiDetial.PerformClick();
        }

        private void tsmiAuditPass_Click(object sender, EventArgs e)
        {
            btnAuditPass.PerformClick();
        }

        private void tmsiAuditFailed_Click(object sender, EventArgs e)
        {
            btnAudioFailed.PerformClick();
        }

        private void tsmiDetial_Click(object sender, EventArgs e)
        {
            btnDetial.PerformClick();
        }

        private void tsmiRefresh_Click(object sender, EventArgs e)
        {
            btnRefresh.PerformClick();
        }

        private void btnAuditPass_Click(object sender, EventArgs e)
        {
            try
            {
                Audit(true);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "提示");
            }
        }

        private void btnAudioFailed_Click(object sender, EventArgs e)
        {
            try
            {
                Audit(false);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "提示");
            }
        }

        private void btnDetial_Click(object sender, EventArgs e)
        {
            try
            {
                // Passing a refresh callback lets the detail view reload this list after it
                // changes an order.
                FrmRemoteDetial frm = new FrmRemoteDetial(YcsfCurrent, () =>
                {
                    btnRefresh.PerformClick();
                }, default(EFrmOperateType));
                BaseForm baseFrm = new BaseForm();
                baseFrm.LoadFormToPanel(frm);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示");
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                RefreshDgv();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "提示");
            }
        }
        #endregion

        #region Audit
        /// <summary>
        /// Throws on an empty grid so the button handlers show the message; the index assumes the
        /// grid is still bound to the List returned by the last query.
        /// </summary>
        private Ycsf YcsfCurrent
        {
            get
            {
                if (dgvData.RowCount <= 0)
                    throw new Exception("没有数据！");
                List<Ycsf> lstData = dgvData.DataSource as List<Ycsf>;
                return lstData[dgvData.SelectedRows[0].Index];
            }
        }

        private void Audit(bool isPass)
        {
            Ycsf ycsf = YcsfCurrent;
            ycsf.IsAudit = true;
            ycsf.AuditResult = isPass;
            // Invariant culture keeps the stored time format independent of the machine's regional
            // settings.
            ycsf.AuditTime = DateTime.Now.ToString(DateTimeFormatInfo.InvariantInfo);

            mol.Visible = true;
            btnAuditPass.Enabled = false;
            btnAudioFailed.Enabled = false;
            BmobHelper help = new BmobHelper();
            // The buttons are re-enabled in the callback, so a second audit cannot start until the
            // update returns; a failed update shows its error instead of the completion message.
            help.Update<Ycsf>(ycsf, (response, exception) =>
            {
                Invoke(new Action(() =>
                {
                    mol.Visible = false;
                    btnAuditPass.Enabled = true;
                    btnAudioFailed.Enabled = true;
                    if (exception != null)
                    {
                        MessageBox.Show(exception.Message, "提示");
                        return;
                    }
                    MessageBox.Show("完成更新");
                    btnRefresh.PerformClick();
                }));
            });
        }
        #endregion
    }
}
