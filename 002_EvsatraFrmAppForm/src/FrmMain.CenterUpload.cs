/*
 * Runs the main form's exchange with a socket peer, a timed upload of locally stored records to a
 * central service, and a set of menu, tab, hotkey and update handlers. In client_DataOn, a
 * successful LOGON_s reply sends the first WELNELIASale2 built from LoadData. Each
 * HOSTQUERYYCLSALE2_s reply then drops the matching head of LoadData.listLD and sends the next
 * item, or closes the socket once the list is empty. timerWCF_Tick runs WCFUpload,
 * WCFInitialUploadData and MemberUploadCheck in that order with the timer stopped. WCFUpload
 * drains the shared LoadDataWCF queue, and WCFInitialUploadData refills it from rows the database
 * still marks as not uploaded. Most button handlers build a child form and hand it to a new
 * BaseForm through LoadFormToPanel.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using CCWin.SkinClass;
using Evsatra.Frm.SysManage;
using Evsatra.Frm.TradeManage;
using Evsatra.Common.SysCommon;
using ZYSocket.share;
using Evsatra.Busi.Entity;
using System.IO;
using Evsatra.Common.UserDataCrl.QuerySolvivexFacty;
using Evsatra.Frm.BaseInfoForm.SolvivexFacty;
using Evsatra.Common.WCF;
using System.Data;
using Evsatra.Base.DBUtility;
using System.Data.Common;
using Evsatra.Common.WCF.TSQL;
using Evsatra.Base.Utility;
using Evsatra.Frm.AppForm;

namespace Evsatra.Frm.AppForm
{
    public partial class FrmMain : CCWin.CCSkinMain
    {
        #region 与云交联数据交互

        /// <summary>
        /// 接收到数据
        /// </summary>
        /// <param name="Data"></param>
        void client_DataOn(byte[] Data)
        {
            // Each packet starts with two Int32 values, the declared total length and the packet
            // type. The packet is acted on only if both read and the declared length equals
            // rb.Length, so a header saying 120 on a 100-byte buffer is ignored without any reply.
            ReadBytesV2 rb = new ReadBytesV2(Data);
            Int32 Length, Type;
            if (rb.ReadInt32(out Length))
            {
                if (rb.ReadInt32(out Type))
                {
                    if (Length == rb.Length)
                    {
                        // Only the two cases below do anything; any other type value falls through
                        // the switch without effect.
                        PACKTYPE packtype = (PACKTYPE)Type;

                        switch (packtype)
                        {
                            case PACKTYPE.HOSTQUERYYCLSALE2_s: //登录数据初始请求医院端返回的GSP表数据
                                WELNELIASale2 hostQuerYCls;

                                // The reply object is read from the rest of the packet. It is
                                // handed to BeginInvoke as the sender argument, so the list
                                // changes and the next send run later on the form's thread, and
                                // client_DataOn returns without waiting for them.
                                if (rb.ReadObject(out hostQuerYCls))
                                {
                                    if (hostQuerYCls != null)
                                    {
                                        //控件内部线程，不存在跨越线程操作
                                        this.BeginInvoke(new EventHandler(
                                        (o, x) =>
                                        {
                                            #region 数据响应
                                            // o is the object handed to BeginInvoke, so this
                                            // handler sees the same WELNELIASale2 that was read from
                                            // the packet.
                                            WELNELIASale2 para = o as WELNELIASale2;

                                            if (para != null)
                                            {
                                                //开始移除传送的LD数据
                                                if (para.LoadCount == LoadData.listLD[0].LoadCount)
                                                {
                                                    // The head of listLD is removed only when the
                                                    // reply's LoadCount equals the head's LoadCount. A
                                                    // reply carrying another count leaves the list as it
                                                    // is, and the code below still sends again.
                                                    LoadData.listLD.RemoveAt(0);
                                                }
                                            #endregion
                                                #region 数据
                                                if (LoadData.listLD.Count > 0)
                                                {
                                                    WELNELIASale2 p2 = new WELNELIASale2();
                                                    // tokenCount is raised before each follow-up request
                                                    // and passed to LoadData.GetStaticList, which fills
                                                    // p2. The login path passes the current value
                                                    // without raising it, so if tokenCount is n at
                                                    // login, the first follow-up uses n+1.
                                                    tokenCount++;
                                                    p2 = LoadData.GetStaticList(p2, tokenCount);
                                                    SocketManager.client.SendTo(BufferFormatV2.FormatFCA(p2));
                                                }
                                                else
                                                {//关闭通道
                                                    // Once listLD is empty the socket is closed, which
                                                    // ends the exchange that the logon reply started.
                                                    SocketManager.client.Close();
                                                }
                                                #endregion
                                            }
                                        }), hostQuerYCls);
                                    }
                                }
                                break;
                            case PACKTYPE.LOGON_s:
                                LOGONRES lOGON;
                                if (rb.ReadObject(out lOGON))
                                {
                                    if (lOGON != null)
                                    {
                                        // Only a reply with IsLogOn set starts the exchange. A
                                        // failed logon sends nothing, and nothing here closes the
                                        // connection.
                                        if (lOGON.IsLogOn)
                                        {
                                            WELNELIASale2 ycls = new WELNELIASale2();
                                            ycls = LoadData.GetStaticList(ycls, tokenCount);
                                            SocketManager.client.SendTo(BufferFormatV2.FormatFCA(ycls));
                                        }
                                    }
                                }
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing when the send timer fires.
        /// </summary>
        void timer_SendSale_Tick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The disconnection message is received and not acted on.
        /// </summary>
        void client_Disconnection(string message)
        {
        }
        #endregion

        private void skinTabControl2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The video browser is blanked first, so it plays only while its help tab is selected.
            StopWbs();

            if (skinTabControl2.SelectedTab == this.skinTabPage7)
            {
                this.webBrowser1.Navigate("http://video.help-center.example:8089/");
            }
        }

        /// <summary>
        /// Navigates the browser to an empty string, replacing the current page so any playing
        /// video stops. Both tab-change handlers call this before anything else.
        /// </summary>
        private void StopWbs()
        {
            this.webBrowser1.Navigate("");
        }
        /// <summary>
        /// 热键
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // flag is never set, so the method returns false for every key, including F6, and does
            // not call the base implementation. F6 opens AboutBox1 modally before that return.
            bool flag = false;

            if (Keys.F6 == keyData)
            {
                JXC.Frm.AppForm.AboutBox1 form = new JXC.Frm.AppForm.AboutBox1();
                form.ShowDialog();
            }

            return flag;
        }

        private void skinButton2_Click_2(object sender, EventArgs e)
        {
            // Gets the form from ModulProtal.GetTargetForm by its EnumFrm value and hands it to a
            // fresh BaseForm, which places it with LoadFormToPanel.
            var frm = TradeManage.ModulProtal.GetTargetForm(EnumFrm.DisDrug);
            BaseForm f = new BaseForm();
            f.LoadFormToPanel(frm);
        }

        private void SolvivexFactyInfo_Click(object sender, EventArgs e)
        {
            // Same pattern as the other menu handlers, except the query form is built directly
            // instead of through ModulProtal.
            var frm = new frmQuerySolvivexFacty();
            BaseForm f = new BaseForm();
            f.LoadFormToPanel(frm);
        }

        private void DrugDisp_Click(object sender, EventArgs e)
        {
            // Same lookup as skinButton2_Click_2, with EnumFrm.DrugDisp.
            var frm = TradeManage.ModulProtal.GetTargetForm(EnumFrm.DrugDisp);
            BaseForm f = new BaseForm();
            f.LoadFormToPanel(frm);
        }

        private void SolvivexFactyImport_Click(object sender, EventArgs e)
        {
            // Constructs the import form directly and loads it through a new BaseForm.
            var frm = new frmSolvivexFactyImport();
            BaseForm f = new BaseForm();
            f.LoadFormToPanel(frm);
        }

        #region WCF类文件上传
        /// <summary>
        /// 定时上传WCF数据到中心
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void timerWCF_Tick(object sender, EventArgs e)
        {
            // The timer is stopped for the whole pass and restarted in finally, so no new tick
            // starts while uploads are running, and it restarts even after a failure. The empty
            // catch ends a failed pass without telling the user. Uploading comes before refilling,
            // so rows that were not confirmed are read back from the database for the next tick.
            timerWCF.Stop();

            try
            {
                WCFUpload();

                //重新初始化未上传数据（防止漏单）
                WCFInitialUploadData();

                //物管会员上传检查
                MemberUploadCheck();
            }
            catch
            {
            }
            finally
            {
                timerWCF.Start();
            }
        }

        private void WCFUpload()
        {
            // createCount is taken before the loop, so the loop makes at most as many Get calls as
            // there were items at the start. Items added during the pass wait for the next tick.
            if (Evsatra.Common.WCF.LoadDataWCF.Count > 0)
            {
                string ip = Evsatra.Common.WCF.Setting.WCF.IP;
                int port = Evsatra.Common.WCF.Setting.WCF.Port;

                Int32 createCount = Evsatra.Common.WCF.LoadDataWCF.Count;
                for (int i = 0; i < createCount; i++)
                {
                    ELRALORData tila = Evsatra.Common.WCF.LoadDataWCF.Get();
                    if (tila != null)
                    {
                        // A new client is built for each item, and the registration code is read
                        // from the corpcode field of jxc_s_corpinfo each time.
                        EvsaTraWCFClient client = new EvsaTraWCFClient(ip, port);
                        var regcode = new CommonService().GetFieldValue("jxc_s_corpinfo", "corpcode", "");
                        string res = client.OperateDataAdd(tila, regcode);
                        // The reply is upper-cased before comparing, so "ok" counts as OK. ISEXIST
                        // counts as success too, so a record the server already holds is marked
                        // uploaded instead of being resent. Any other reply leaves both the queue
                        // item and the database row in place for a later pass.
                        if (res.ToUpper().Equals("OK") || res.ToUpper().Equals("ISEXIST"))
                        {
                            //如果是OK，核对上传成功则修改为已上传,防止网络延时错单
                            DbParameter[] pars5 = new DbParameter[]{
                                   DBFactory.CreateParameter("@ID",DbType.Int64,tila.LoadCount)};
                            // The local row whose ID equals tila.LoadCount is marked uploaded
                            // before the item is removed from the queue.
                            DBHelper.ExecuteNonQuery(EvsaTraTSQL.UpdateOperaDataLocalLoadStatus, CommandType.Text, pars5, null);

                            Evsatra.Common.WCF.LoadDataWCF.Remove(tila);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// WCF对未上传的数据按类型进行初始化补充
        /// </summary>
        private void WCFInitialUploadData()
        {
            // Reads every row the GetOperaDataLocalUnLoad query returns and turns each into an
            // Evsatra_UpLoad. OperaType and the three amounts go through Convert.ToInt32 or
            // Convert.ToDecimal, which throw on a DBNull value and end the whole pass. The string
            // fields become "" when the column is DBNull.
            DataTable dtOperationData = DBHelper.GetDataTable(EvsaTraTSQL.GetOperaDataLocalUnLoad, CommandType.Text, null);
            if (dtOperationData.Rows.Count > 0)
            {
                foreach (DataRow dr in dtOperationData.Rows)
                {
                    Evsatra.Busi.Entity.Evsatra_UpLoad yj = new Evsatra_UpLoad();
                    yj.OperaType = Convert.ToInt32(dr["OperaType"]);
                    yj.OperaTime = Convert.ToString(dr["OperaTime"]);
                    yj.OrderNo = Convert.ToString(dr["OrderNo"]);
                    yj.OrderTime = Convert.ToString(dr["OrderTime"]);
                    yj.SupplierName = Convert.ToString(dr["SupplierName"]);
                    yj.GoodCode = Convert.ToString(dr["GoodCode"]);
                    yj.GoodName = Convert.ToString(dr["GoodName"]);
                    yj.Factory = Convert.ToString(dr["Factory"]);
                    yj.ConvertRate = Convert.ToString(dr["ConvertRate"]);
                    yj.BatchNo = Convert.ToString(dr["BatchNo"]);
                    yj.MftDate = Convert.ToString(dr["MftDate"]);
                    yj.UsefulDate = Convert.ToString(dr["UsefulDate"]);
                    yj.Unit = Convert.ToString(dr["Unit"]);
                    yj.Style = Convert.ToString(dr["Style"]);
                    yj.ApvNo = Convert.ToString(dr["ApvNo"]);
                    yj.Quantity = Convert.ToDecimal(dr["Quantity"]);
                    yj.Price = Convert.ToDecimal(dr["Price"]);
                    yj.TotalAmt = Convert.ToDecimal(dr["TotalAmt"]);
                    // LoadCount carries the local row ID, which lets WCFUpload update the right
                    // row once the server confirms it.
                    ELRALORData tila = new ELRALORData() { ELRALOR = yj, LoadCount = Convert.ToInt64(dr["ID"]) };
                    Evsatra.Common.WCF.LoadDataWCF.Add(tila);
                }
            }
        }
        #endregion
        /// <summary>
        /// 物管会员上传检查
        /// </summary>
        private void MemberUploadCheck()
        {
            // Members with IsLoad=0 are sent one at a time through a single client built before
            // the loop. Each row has its own try, so a failing row is skipped and the rest still
            // go out. Skipped rows keep IsLoad=0 and are tried again on the next tick.
            DataTable value = DBHelper.GetDataTable("select * from jxc_b_member where IsLoad=0", CommandType.Text, null);
            if (value.Rows.Count > 0)
            {
                //查找配置文件配置信息
                string ip = Evsatra.Common.WCF.Setting.WCF.IP;
                int port = Evsatra.Common.WCF.Setting.WCF.Port;
                Evsatra.Common.WCF.EvsaTraWCFClient client = new EvsaTraWCFClient(ip, port);
                for (int i = 0; i < value.Rows.Count; i++)
                {
                    try
                    {
                        var methodname = "jxc_b_memberAdd";
                        var row = value.Rows[i];
                        var id = row["ID"];
                        // RegCode comes from this.compcode, while WCFUpload reads corpcode from
                        // the database instead. A column whose text is empty or whitespace is sent
                        // as "", and DBNull's text is "". Any other column is passed as its raw
                        // value, not as a string.
                        KeyValue[] p = new KeyValue[]{new KeyValue("RegCode", this.compcode),
                        new KeyValue("LocalID", row["ID"]),			
						new KeyValue("Name", string.IsNullOrWhiteSpace(row["Name"].ToString())?"":row["Name"]),			
						new KeyValue("DoCode", string.IsNullOrWhiteSpace(row["DoCode"].ToString())?"":row["DoCode"]),			
						new KeyValue("Sex", string.IsNullOrWhiteSpace(row["Sex"].ToString())?"":row["Sex"]),			
						new KeyValue("Birthday", string.IsNullOrWhiteSpace(row["Birthday"].ToString())?"":row["Birthday"]),			
						new KeyValue("CertificateType", string.IsNullOrWhiteSpace(row["CertificateType"].ToString())?"":row["CertificateType"]),			
						new KeyValue("CertificateNo", string.IsNullOrWhiteSpace(row["CertificateNo"].ToString())?"":row["CertificateNo"]),			
						new KeyValue("Address", string.IsNullOrWhiteSpace(row["Address"].ToString())?"":row["Address"]),			
						new KeyValue("MobileNo", string.IsNullOrWhiteSpace(row["MobileNo"].ToString())?"":row["MobileNo"]),			
						new KeyValue("PhoneNo", string.IsNullOrWhiteSpace(row["PhoneNo"].ToString())?"":row["PhoneNo"]),			
						new KeyValue("CardNo", string.IsNullOrWhiteSpace(row["CardNo"].ToString())?"":row["CardNo"]),			
						new KeyValue("CardType", string.IsNullOrWhiteSpace(row["CardType"].ToString())?"":row["CardType"]),			
						new KeyValue("DiscountRate", string.IsNullOrWhiteSpace(row["DiscountRate"].ToString())?"":row["DiscountRate"]),			
						new KeyValue("GetPriceMethod", string.IsNullOrWhiteSpace(row["GetPriceMethod"].ToString())?"":row["GetPriceMethod"]),			
						new KeyValue("IntegralFbackMode", string.IsNullOrWhiteSpace(row["IntegralFbackMode"].ToString())?"":row["IntegralFbackMode"]),			
						new KeyValue("CashConvMode", string.IsNullOrWhiteSpace(row["CashConvMode"].ToString())?"":row["CashConvMode"]),			
						new KeyValue("InitialIntegral", string.IsNullOrWhiteSpace(row["InitialIntegral"].ToString())?"":row["InitialIntegral"]),			
						new KeyValue("TotalIntegral", string.IsNullOrWhiteSpace(row["TotalIntegral"].ToString())?"":row["TotalIntegral"]),			
						new KeyValue("UsedIntegral", string.IsNullOrWhiteSpace(row["UsedIntegral"].ToString())?"":row["UsedIntegral"]),			
						new KeyValue("CurrIntegral", string.IsNullOrWhiteSpace(row["CurrIntegral"].ToString())?"":row["CurrIntegral"]),			
						new KeyValue("RecentBuyTime", string.IsNullOrWhiteSpace(row["RecentBuyTime"].ToString())?"":row["RecentBuyTime"]),			
						new KeyValue("RecentPrizeTime", string.IsNullOrWhiteSpace(row["RecentPrizeTime"].ToString())?"":row["RecentPrizeTime"]),			
						new KeyValue("State", string.IsNullOrWhiteSpace(row["State"].ToString())?"":row["State"]),			
						new KeyValue("OffTime", string.IsNullOrWhiteSpace(row["OffTime"].ToString())?"":row["OffTime"]),			
						new KeyValue("Remark", string.IsNullOrWhiteSpace(row["Remark"].ToString())?"":row["Remark"]),			
						new KeyValue("CreateTime", string.IsNullOrWhiteSpace(row["CreateTime"].ToString())?"":row["CreateTime"]),			
						new KeyValue("EditTime", string.IsNullOrWhiteSpace(row["EditTime"].ToString())?"":row["EditTime"]),			
						new KeyValue("EditUserID", string.IsNullOrWhiteSpace(row["EditUserID"].ToString())?"":row["EditUserID"]),
						new KeyValue("EditUserName", string.IsNullOrWhiteSpace(row["EditUserName"].ToString())?"":row["EditUserName"]),
						new KeyValue("SpePriDays", string.IsNullOrWhiteSpace(row["SpePriDays"].ToString())?"":row["SpePriDays"]),			
						new KeyValue("SpeDaysPriRate", string.IsNullOrWhiteSpace(row["SpeDaysPriRate"].ToString())?"":row["SpeDaysPriRate"]),			
						new KeyValue("MonBalance", string.IsNullOrWhiteSpace(row["MonBalance"].ToString())?"":row["MonBalance"]),			
						new KeyValue("RecentMonInTime", string.IsNullOrWhiteSpace(row["RecentMonInTime"].ToString())?"":row["RecentMonInTime"]),			
						new KeyValue("RecentMonOutTime", string.IsNullOrWhiteSpace(row["RecentMonOutTime"].ToString())?"":row["RecentMonOutTime"])};
                        // Calls jxc_b_memberAdd on the server with 2 and the pairs above. The
                        // result decides below whether the row is marked uploaded.
                        var tmp = client.SQLExecute(methodname, 2, p);
                        // Only a result above zero sets Isload=1, using the ID read before the
                        // call. Zero or a negative result leaves the row for a later retry.
                        if (tmp > 0)
                        {
                            DBHelper.ExecuteNonQuery("update jxc_b_member set Isload=1 where id=@ID", CommandType.Text, new DbParameter[] { DBFactory.CreateParameter("@ID", DbType.Int32, id) }, null);
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        private void OtherSystem_Click(object sender, EventArgs e)
        {
            // Acts only when the sender is btnGuanBao. The page address comes from the
            // PartnerOrderUrl app setting, and is null if that key is absent.
            if (sender.Equals(btnGuanBao))
            {
                var frm = new EvsaTra.Frm.OtherSystem.Frms.FrmWebBrowser("合作商订单", System.Configuration.ConfigurationManager.AppSettings["PartnerOrderUrl"]);

                BaseForm f = new BaseForm();
                f.LoadFormToPanel(frm);
            }
        }
        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnStartUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                // The version check uses Global.Instance.EntpCode, while the updater is given
                // compcode as its command-line argument. Both the "already up to date" case and a
                // No answer return without starting anything.
                if (!EvsaTra.Frm.AutoUpdte.FrmAutoUpdate.CheckNewVersion(Global.Instance.EntpCode))
                {
                    MessageBox.Show("已是最新版本！");
                    return;
                }
                var dresult = MessageBox.Show("有新版本\n是否更新，更新将关闭当前程序！", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                if (dresult != DialogResult.Yes)
                {
                    return;
                }
                var chkupdatefilename = Path.Combine(Application.StartupPath, "EvsaTra.Frm.AutoUpdte.exe");
                // The updater is looked for only in the application's startup folder. If it is
                // missing, the exception is shown by the catch below as a message box.
                if (File.Exists(chkupdatefilename))
                {
                    Process.Start(chkupdatefilename, compcode);
                }
                else
                {
                    throw new Exception("更新程序不存在，请联系售后人员");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void tabShow_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any change of tab in tabShow stops the embedded browser, the same as skinTabControl2
            // does.
            StopWbs();
        }

        private void btnRomoteAudit_Click(object sender, EventArgs e)
        {
            // Builds the remote review form directly and loads it through a new BaseForm.
            var frm = new Frm.TradeManage.RemoteCF.FrmRemoteMain();
            BaseForm f = new BaseForm();
            f.LoadFormToPanel(frm);
        }
        private void btnTest_Click(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // The designer's components are disposed only on an explicit Dispose, when disposing
            // is true. base.Dispose runs in every case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
