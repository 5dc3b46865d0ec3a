/*
 * Hosts a supplier settlement editor in three tabs. The editor control is placed on the first tab
 * at load, and the pending-items and history controls are placed on their tabs when those tabs are
 * selected. Callbacks from those two controls copy their data into the shared editor and switch
 * back to the first tab. On closing, when the global setting is on, a non-empty document can be
 * kept as a draft (insert or update, then its lines) or deleted.
 */
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Frm.AppForm;
using System;
using Evsatra.Base.Utility;

using System.Windows.Forms;

namespace Evsatra.Frm.TradeManage.SupplierPayMain
{
    public partial class frmPaymainIn : BaseFormNew
    {
        public frmPaymainIn()
        {
            InitializeComponent();
        }
        /// <summary>
        /// One editor instance per form; both callbacks and the closing handler read and write this
        /// same object.
        /// </summary>
        UcPayMain ucPayMain = new UcPayMain();
        UcWaitPay waitpay = new UcWaitPay();
        UcpayList pay = new UcpayList();
        private void frmPaymainIn_Load(object sender, EventArgs e)
        {
            ucPayMain.Dock = DockStyle.Fill;
            this.tabPageadd.Controls.Add(ucPayMain);
        }

        private void tabControlwait_Click(object sender, EventArgs e)
        {

        }

        private void tabControlpay_SelectedIndexChanged(object sender, EventArgs e)
        {
            
            if (tabControlpay.SelectedIndex==0)
            {
 
            }
            else if (tabControlpay.SelectedIndex == 1)
            {
                // The handler is attached here, when the tab is selected, before BindData fills
                // the control.
                waitpay.checkMyEvent += new UcWaitPay.checkMyDelegate(this.checkmyEvent);

                waitpay.Dock = DockStyle.Fill;
                this.tabPagewait.Controls.Add(waitpay);
                // BindData runs on every selection of this tab, so the pending list is reloaded
                // each time.
                waitpay.BindData();
            }
            else if (tabControlpay.SelectedIndex == 2)
            {
                pay.checkMyEventmain += new UcpayList.checkmainMyDelegate(checkpaymyEvent);

                pay.Dock = DockStyle.Fill;
                this.tabPagepay.Controls.Add(pay);
                // The control's Load handler is called directly with null arguments to refresh the
                // history list on each selection.
                pay.UcpayList_Load(null, null);
            }
        }
        //从历史中返回
        private void checkpaymyEvent(object sender)
        {
            UcpayList ps = sender as UcpayList;
            // Header fields come from the control's checkPaymain record; CreateTime and Total are
            // converted to text for the editor fields.
            this.ucPayMain.txtPurNo.Text = ps.checkPaymain.SpmNo;
            this.ucPayMain.txtSupplier.Tag = ps.checkPaymain.SupplerId;
            this.ucPayMain.txtSupplier.Text =  ps.checkPaymain.SupplierName;
            this.ucPayMain.date_createtine.Text = ps.checkPaymain.CreateTime.ToString();

            this.ucPayMain.comboxpay.Text = ps.checkPaymain.PayName;
            this.ucPayMain.comboxshnehe.Text =ps.checkPaymain.AuditorName;
            this.ucPayMain.txtPriceSum.Text = ps.checkPaymain.Total.ToString();
            // The editor's list and the grid source are the same list object, so later edits
            // through either are seen by both.
            this.ucPayMain.listServerOrders = ps.checkPayList;
            this.ucPayMain.gridControlData.DataSource = ps. checkPayList;
            this.ucPayMain.gridControlData.Refresh();
            // Changing the index raises SelectedIndexChanged again; index 0 does nothing there.
            tabControlpay.SelectedIndex = 0;
        }
        //从待做结算中返回
        private void checkmyEvent(object sender)
        {
            UcWaitPay ps =sender as  UcWaitPay;
           
            this.ucPayMain.listServerOrders = ps.all_remotePayList;
            // Clears ischeck on every item; since this is the same list the grid shows, the grid
            // sees the cleared flags too.
            this.ucPayMain.listServerOrders.ForEach(c=>c.ischeck=false);
            this.ucPayMain.gridControlData.DataSource = ps.all_remotePayList;
            // Called after the list and data source are set, so it runs on the newly loaded items.
            this.ucPayMain.WaitPayForPay();
            this.ucPayMain.gridControlData.Refresh();
            tabControlpay.SelectedIndex = 0;
        }

        private void frmPaymainIn_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Global.Instance.IsDeleteBuyInForNoAdudit)
            {//是否保存草稿
                JXC_Trd_SupplierPayService service = new JXC_Trd_SupplierPayService();
                // With no supplier text and an empty list there is nothing to save, so the form
                // closes without asking.
                if(this.ucPayMain.txtSupplier.Text==""&&this.ucPayMain.listServerOrders.Count==0)
                {
                    return;
                }
                else
                {
                    string msg = "单据" + this.ucPayMain.txtPurNo.Text + "没有审核，是否保存草稿？";
                    // Button2 (No) is the default, so accepting the default deletes the document
                    // by its number.
                    DialogResult result = MessageBox.Show(msg, "提示",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2);
                    if (result == DialogResult.No)
                    {

                        new JXC_Trd_SupplierPayService().Delete(this.ucPayMain.txtPurNo.Text);
                    }
                    else
                    {
                        try
                        {
                            // With a blank document number nothing is saved and the form still
                            // closes.
                            if (string.IsNullOrWhiteSpace(this.ucPayMain.txtPurNo.Text))
                            {
                                return;
                            }

                            bool flag;
                            // Inserts the header when the number is not yet stored, otherwise
                            // updates it.
                            if (!this.ucPayMain.PurNoExist())
                            {
                                flag = service.AddPayMain(this.ucPayMain.SupplierPayMainModel);
                            }
                            else
                            {
                                flag = service.UpdatePayMain(this.ucPayMain.SupplierPayMainModel);
                            }
                            if (flag)
                            {

                                if (this.ucPayMain.listServerOrders != null)
                                {
                                    // Lines are written only after the header save succeeds, and
                                    // the success message appears only when both succeed.
                                    bool b = service.PayOrderInfoInsert(this.ucPayMain.listServerOrders, this.ucPayMain.txtPurNo.Text, this.ucPayMain.txtPriceSum.Text, "");
                                    if (b)
                                    {
                                        CommonUtil.ShowInformation("付款单保存成功！");
                                        
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            // On any exception, closing is cancelled so the unsaved data stays
                            // open in the form.
                            e.Cancel = true;
                        }
                    }
                }
            }
        }
    }
}
