/*
 * Runs the online-trading sync buttons and a few option controls of the parameter editor. Uploads
 * serialize a DataSet to bytes and send it through WebServiceSet. Downloads get SQL lists from
 * service and apply them with service.UpdateData. Slow work runs on a BackgroundWorker while a
 * modal GifProcess dialog (frm or gifProcess) is shown, and the worker's completed handler closes
 * it. The fields stringList, listSql, ListGood, lstMap, frm and messageGoods carry state from a
 * click handler to DoWork and then to RunWorkerCompleted. Goods that the download reports as
 * missing are fetched, filled in with defaults, a new code, categories and a style string, then
 * added together with their code maps.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Linq;

using Evsatra.Base.Utility;
using Evsatra.Base.UserCrl;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.UserCrl.CommonFrm;
using Evsatra.Base.DBUtility;
using Evsatra.Common.UserDataCrl;
using Evsatra.Common.SysCommon;
using Evsatra.Base.DrugCode;
using Evsatra.Base.WebServHelper;
using Evsatra.Frm.CCSystem.CollaborativeCommerceSystem;
using Evsatra.Frm.BaseInfoForm.SystemParam;
using Evsatra.Common.WCF;
using Evsatra.Busi.Entity;
using System.Diagnostics;

namespace Evsatra.Frm.BaseInfoForm.SystemParam
{
    public partial class frmDataParamEdit : frmEdit
    {
        #region 控件事件
        /// <summary>
        /// Runs on the worker thread. Whatever UpdateDataGrid returns becomes e.Result, and the
        /// completed handler shows its ToString text.
        /// </summary>
        private void bgwSync_DoWork(object sender, DoWorkEventArgs e)
        {
            e.Result = UpdateDataGrid();
        }

        /// <summary>
        /// 完成操作后进行UI表格数据绑定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bgwSync_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Setting DialogResult on a form shown with ShowDialog closes it, which ends the modal
            // wait in showProcess.
            this.gifProcess.DialogResult = DialogResult.OK;
            CommonUtil.ShowInformation(e.Result.ToString());
        }

        /// <summary>
        /// ShowDialog blocks until bgwSync_RunWorkerCompleted sets the dialog's DialogResult, so
        /// DoEvents runs only after the dialog has closed.
        /// </summary>
        void showProcess()
        {
            this.gifProcess.ShowDialog();
            Application.DoEvents(); //刷新GifBox的画面
        }
        #endregion

        /// <summary>
        /// Type 1 caps txtMalingMax at 100 and type 2 caps it at 10. Any other value leaves the
        /// previous Maximum unchanged.
        /// </summary>
        private void cbMalingType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cbMalingType.SelectedValueEX_Int == 1)
            {
                this.txtMalingMax.Maximum = 100;
            }
            else if (this.cbMalingType.SelectedValueEX_Int == 2)
            {
                this.txtMalingMax.Maximum = 10;
            }
        }
        /// <summary>
        /// Checking the box unmasks the key password text, and unchecking it masks the text again.
        /// </summary>
        private void cbIsShowpwd_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbIsShowpwd.Checked)
            {
                this.txtBUKeypwd.UseSystemPasswordChar = false;
            }
            else
            {
                this.txtBUKeypwd.UseSystemPasswordChar = true;
            }
        }
        /// <summary>
        /// Three checks run in order: a key device must be present, the box must not be empty, and
        /// AutPassword must accept the text against the device's sKey. When AutPassword rejects it,
        /// the error has already been shown there, so this handler only clears the box. Exceptions
        /// are logged and the user sees no message.
        /// </summary>
        private void btnvalidatepwd_Click(object sender, EventArgs e)
        {
            try
            {
                if (GlobalDrugCode.GetInstance().isKey())
                {
                    if (!string.IsNullOrEmpty(this.txtBUKeypwd.Text))
                    {
                        if (AutPassword(this.txtBUKeypwd.Text, GlobalDrugCode.GetInstance().sKey))
                        {
                            CommonUtil.ShowInformation("密码正确！");
                        }
                        else
                        {
                            this.txtBUKeypwd.Text = "";
                        }
                    }
                    else
                    {
                        CommonUtil.ShowWarning("密码不能为空!");
                    }
                }
                else
                {
                    CommonUtil.ShowInformation("没有检查到key设备，请检查是否正确插入设备！");
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Common.UserDataCrl", "密码验证出现错误!", ex);
            }
        }

        /// <summary>
        /// CSHStatus reports failure through its bool result and explains it in strCSHerror, which
        /// is shown as is. Global's MonCodeUKey is written only when the check passes.
        /// </summary>
        private bool AutPassword(string uKey, string sKey)
        {
            string strCSHerror = "";
            if (!GlobalDrugCode.GetInstance().CSHStatus(uKey, sKey, out strCSHerror))
            { //检查密码是否正确
                CommonUtil.ShowInformation(strCSHerror);
                return false;
            }
            Global.GetInstance().MonCodeUKey = uKey;
            return true;
        }

        /// <summary>
        /// The seller list is serialized and uploaded. On success the returned FilePath is passed
        /// to Process.Start, which opens it with the shell's associated program. On failure the
        /// error text is shown, and exceptions are only logged.
        /// </summary>
        private void btnUploadSupplier_Click(object sender, EventArgs e)
        {
            try
            {
                DataSet ds = serviceDParam.GetSellerList();
                byte[] data = DataConversion.GetByteByDataset(ds);
                string error = string.Empty;
                string FilePath = string.Empty;
                bool is_yes = WebServiceSet.UploadSenderinfo(data, out error, out  FilePath);
                if (is_yes)
                {
                    Process.Start(FilePath);
                }
                else
                {
                    CommonUtil.ShowInformation("同步失败！" + error);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.SystemParam", "同步供应商错误!", ex);
            }
        }
        /// <summary>
        /// UploadGoods blocks in the modal dialog until the worker ends. Exceptions thrown inside
        /// bgwUploadGoods_DoWork arrive as e.Error in bgwUploadGoods_RunWorkerCompleted and are not
        /// caught here; this catch sees only failures while starting.
        /// </summary>
        private void btnUploadGoods_Click(object sender, EventArgs e)
        {
            try
            {
                UploadGoods();
            }
            catch (Exception ex)
            {
                CommonUtil.ShowInformation("同步失败！" + ex.Message);
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.SystemParam", "同步商品错误!", ex);
            }
        }

        /// <summary>
        /// DownSupplier receives an empty DataSet and returns SQL statements. They are applied only
        /// when there is at least one. The success message is shown even when nothing was returned.
        /// </summary>
        private void btnDownSupply_Click(object sender, EventArgs e)
        {
            try
            {
                DataSet ds = new DataSet();
                List<string> lisSql = service.DownSupplier(ds);
                if (lisSql.Count > 0)
                {
                    service.UpdateData(lisSql);
                }
                CommonUtil.ShowInformation("下载成功！");
            }
            catch (Exception ex)
            {
                CommonUtil.ShowInformation("下载失败！");
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.SystemParam", "下载供应商错误!", ex);
            }
        }
        /// <summary>
        /// The local goods list is matched against the online data. listSql holds the updates to
        /// apply, and stringList, through its out parameter, holds the items reported as outside
        /// the business scope. Both are fields because bgw_DoWork later reads stringList.
        /// </summary>
        private void btnDownGoods_Click(object sender, EventArgs e)
        {
            try
            {
                DataSet ds = new DataSet();
                List<JXC_Good_BaseInfo> listGoods = service.GetBaseInfoList();
                stringList = new List<string>();
                listSql = service.UpdateOnlineTradingSqlList(listGoods, ds, out  stringList);
                if (listSql.Count > 0)
                {
                    service.UpdateData(listSql);
                }
                if (stringList.Count > 0)
                {
                    // A YesNo box returns only Yes or No. Answering No closes the whole form
                    // without adding the reported goods.
                    DialogResult result = MessageBox.Show("部分商品不在经营范围中，是否现在添加商品？", "提示", MessageBoxButtons.YesNo);
                    if (result == DialogResult.No)
                    {
                        this.Close();
                        return;
                    }
                    if (result == DialogResult.Yes)
                    {
                        // GetDownGoods returns only after bgw_RunWorkerCompleted has run, so the
                        // goods have already been added by then. The null check here only catches
                        // a fetch that returned nothing.
                        GetDownGoods();
                        if (ListGood == null)
                        {
                            CommonUtil.ShowInformation("未查找到商品，无法添加！");
                            return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUtil.ShowInformation("下载失败！");
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.SystemParam", "下载商品错误!", ex);
            }
        }
        /// <summary>
        /// frm is created before RunWorkerAsync. The completed event is posted to the UI thread,
        /// which can run it only once ShowDialog starts pumping messages, so frm is still set when
        /// it is checked below.
        /// </summary>
        private void GetDownGoods()
        {
            frm = new GifProcess();
            int sendNum = 1;
            bgw.RunWorkerAsync(sendNum);
            if (frm != null)
            {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Runs on the worker thread. The upload returns a byte array back, which is turned into a
        /// DataSet and into SQL updates. An empty error leaves messageGoods empty, which the
        /// completed handler treats as success. Exceptions end up in e.Error.
        /// </summary>
        private void bgwUploadGoods_DoWork(object sender, DoWorkEventArgs e)
        {
            DataSet ds = serviceDParam.GetGoodsList();
            byte[] data = DataConversion.GetByteByDataset(ds);
            string error = string.Empty;
            string FilePath = string.Empty;
            byte[] downData = WebServiceSet.UploadMedicalinfo(data, out error, out  FilePath);
            messageGoods = string.IsNullOrEmpty(error) ? string.Empty : "同步失败！" + error;
            if (string.IsNullOrEmpty(error))
            {
                if (downData != null)
                {
                    DataSet dsTemp = DataConversion.GetDatasetByByte(downData);
                    List<string> listSql = service.UpdateOnlineTradingSqlList(dsTemp);
                    service.UpdateData(listSql);
                }
            }
        }
        /// <summary>
        /// The dialog is closed and disposed first, so the modal wait in UploadGoods ends. After
        /// that, a worker exception takes priority over messageGoods, and only when both are empty
        /// does the success message appear.
        /// </summary>
        private void bgwUploadGoods_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (frm != null)
            {
                frm.DialogResult = DialogResult.Cancel;
                frm.Dispose();
                frm = null;
            }
            if (e.Error != null)
            {
                CommonUtil.ShowInformation("同步失败！" + e.Error.Message);
            }
            else if (!string.IsNullOrEmpty(messageGoods))
            {
                CommonUtil.ShowInformation(messageGoods);
            }
            else
            {
                CommonUtil.ShowInformation("同步完成！");
            }
        }
        /// <summary>
        /// Same pattern as GetDownGoods: the dialog must exist before the worker can finish, and
        /// ShowDialog keeps the UI waiting until bgwUploadGoods_RunWorkerCompleted disposes it.
        /// </summary>
        private void UploadGoods()
        {
            frm = new GifProcess();
            int sendNum = 1;
            bgwUploadGoods.RunWorkerAsync(sendNum);
            if (frm != null)
            {
                frm.ShowDialog();
            }
        }
        /// <summary>
        /// Fetches base info for the codes in stringList. lstMap is passed by ref and comes back
        /// filled with the code maps that bgw_RunWorkerCompleted later matches per good.
        /// </summary>
        private void bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            ListGood = service.GetBaseInfo(stringList, ref lstMap);
        }

        /// <summary>
        /// 异步线程的操作完成后的操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Closes the dialog before the add loop, so the modal wait in GetDownGoods ends.
            if (frm != null)
            {
                frm.DialogResult = DialogResult.Cancel;
                frm.Dispose();
                frm = null;
            }
            if (ListGood != null)
            {
                string num = string.Empty;
                int count = 0;
                JXC_S_User entity = Global.GetInstance().UserInfo;
                decimal gradeRate = GlobalSale.GetInstance().GradeRate;
                List<JXC_B_MonCodeMap> lstTemp = new List<JXC_B_MonCodeMap>();
                for (int i = 0; i < ListGood.Count; i++)
                {
                    // Entity ends up referring to the list element itself, so every change below
                    // is made in place on ListGood[i].
                    JXC_Good_BaseInfo Entity = new JXC_Good_BaseInfo();
                    Entity = ListGood[i];
                    // An empty GoodName falls back to ProductName. An empty DoCode falls back to
                    // the lowercase spelling of that name from ConvertToPy. FactoryDoCode is
                    // always recomputed.
                    Entity.GoodName = string.IsNullOrEmpty(Entity.GoodName) ? Entity.ProductName : Entity.GoodName;
                    Entity.DoCode = string.IsNullOrEmpty(Entity.DoCode) ? ConvertToPy.GetSpellStringLower(Entity.GoodName, true) : Entity.DoCode;
                    Entity.FactoryDoCode = ConvertToPy.GetSpellStringLower(Entity.Factory, true);
                    Entity.AddType = 2;
                    Entity.ValidPeriodAccuracy = 0;
                    Entity.MftDateAccuracy = 0;
                    Entity.StmType = false;
                    // GetMaxGoodCode can return "-1" or "-2" instead of a code; both are checked
                    // inside the try below.
                    Entity.GoodCode = BLLGoodInfo.GetMaxGoodCode(GoodInfoType.GoodInfoAdd);
                    // Category fields are derived only when BType has text. This call sits outside
                    // the try, so an exception from it leaves the completed handler.
                    if (!string.IsNullOrEmpty(Entity.BType))
                    {
                        SetB_MI_SUBType(Entity);
                    }

                    try
                    {
                        // "-1" skips only this item and shows an error. "-2" ends the loop,
                        // because no further codes can be issued.
                        if (Entity.GoodCode == "-1")
                        {
                            CommonUtil.ShowError("商品编码生成错误！");
                            continue;
                        }
                        else if (Entity.GoodCode == "-2")
                        {
                            CommonUtil.ShowWarning("商品编码位数已满，将不能添加！");
                            break;
                        }
                        Entity.CreateTime = CommonService.GetInstance().GetNow();
                        Entity.EditTime = CommonService.GetInstance().GetNow();
                        Entity.EditUserID = entity.ID;
                        Entity.EditUserName = entity.UserName;
                        Entity.GradeRate = gradeRate;
                        Entity.IsFavourable = true;
                        // See UpdateStyle: with BaseStyle "10mg", Unit "盒" and ConvertRate 12,
                        // Style becomes "10mg*12/盒".
                        Entity.Style = UpdateStyle(Entity.BaseStyle, Entity.Unit, Entity.ConvertRate);
                        Entity.IsOnlineTrading = true;
                        // The list is rebuilt for each good and holds only the maps from lstMap
                        // whose GoodStdCode equals this good's.
                        lstTemp = new List<JXC_B_MonCodeMap>();
                        if (lstMap != null)
                        {
                            foreach (var item in lstMap)
                            {
                                if (item.GoodStdCode == Entity.GoodStdCode)
                                {
                                    lstTemp.Add(item);
                                }
                            }
                        }
                        // The code maps are saved only after the good itself was added.
                        if (BLLGoodInfo.Add(Entity))
                        {
                            BLLGoodInfo.AddCodeMap(lstTemp);
                            num = num + Entity.GoodCode + ",";
                            count++;
                        }
                    }
                    catch (Exception ex)
                    {
                        // The first exception stops the remaining goods as well, not just this
                        // one.
                        ErrorHandler.LogError("JXC.Frm.BaseInfoForm.GoodManage", "导入商品添加出现异常", ex);
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Drops the first character of BType, splits the rest on '|' and puts each segment in a
        /// slot chosen by its second character: '0' goes to key 0, '2' to key 1, '1' to key 2, and
        /// the first segment in each slot wins. Segments must be at least 8 characters long for the
        /// lookups below; shorter ones throw ArgumentOutOfRangeException. Example:
        /// "|01010203|00010102" gives key 2 "01010203" and key 0 "00010102". The flag loop sets
        /// DrugType 1 from "0101". m becomes "00010102", so MiType is looked up from "000101" and
        /// SubType from "00010102".
        /// </summary>
        public void SetB_MI_SUBType(JXC_Good_BaseInfo EntityTemp)
        {
            Dictionary<int, string> dic = new Dictionary<int, string>();

            string temp = EntityTemp.BType.Substring(1);
            string[] yaoPin = temp.Split('|');
            for (int i = 0; i < yaoPin.Count(); i++)
            {
                if (yaoPin[i].Substring(1, 1) == "0")
                {
                    Dictionary<int, string> _dic = new Dictionary<int, string>();
                    if (!dic.ContainsKey(0))
                    {
                        dic.Add(0, yaoPin[i]);
                    }
                }
                else if (yaoPin[i].Substring(1, 1) == "1")
                {
                    Dictionary<int, string> _dic = new Dictionary<int, string>();
                    if (!dic.ContainsKey(2))
                    {
                        dic.Add(2, yaoPin[i]);
                    }
                }
                else if (yaoPin[i].Substring(1, 1) == "2")
                {
                    Dictionary<int, string> _dic = new Dictionary<int, string>();
                    if (!dic.ContainsKey(1))
                    {
                        dic.Add(1, yaoPin[i]);
                    }
                }
            }
            // Rebuilding the dictionary in key order makes both the flag loop and First() start
            // from the lowest key.
            dic = dic.OrderBy(r => r.Key).ToDictionary(r => r.Key, r => r.Value);
            if (dic.Count > 0)
            {
                #region 计算标识类型
                // Within one value only the first matching prefix applies. Later values can still
                // overwrite flags set by earlier ones.
                foreach (string value in dic.Values)
                {
                    if (value.Substring(0, 4) == "0101")
                    {
                        EntityTemp.DrugType = 1;
                    }
                    else if (value.Substring(0, 4) == "0102")
                    {
                        EntityTemp.DrugType = 0;
                    }
                    else if (value.Substring(0, 6) == "020101")
                    {
                        EntityTemp.SpecialDrgType = 1;
                    }
                    else if (value.Substring(0, 6) == "020102")
                    {
                        EntityTemp.SpecialDrgType = 2;
                    }
                    else if (value.Substring(0, 4) == "0202")
                    {
                        EntityTemp.SpecialDrgType = 4;
                    }
                    else if (value.Substring(0, 4) == "0203")
                    {
                        EntityTemp.SpecialDrgType = 0;
                    }
                    else if (value.Substring(0, 4) == "0204")
                    {
                        EntityTemp.SpecialDrgType = 3;
                    }
                }
                #endregion


                // The segment with the lowest key decides BType, MiType and SubType.
                string m = dic.First().Value;

                if (m.Substring(0, 4) == "0001" || m.Substring(0, 4) == "0002" || m.Substring(0, 4) == "0003")
                {
                    if (m.Substring(0, 4) == "0001")
                    {
                        EntityTemp.BType = "化学药品和生物制品";
                    }
                    if (m.Substring(0, 4) == "0002")
                    {
                        EntityTemp.BType = "中成药";
                    }
                    if (m.Substring(0, 4) == "0003")
                    {
                        EntityTemp.BType = "中药饮片";
                    }

                    EntityTemp.MiType = BLLGoodInfo.GetCataName(m.Substring(0, 6));
                    EntityTemp.SubType = BLLGoodInfo.GetCataName(m.Substring(0, 8));
                }
                else if (m.Substring(0, 4) == "0101")
                {
                    // The prefix is replaced before the lookups. For example, "01010305" becomes
                    // "00040305", so MiType is looked up from "000403" and SubType from
                    // "00040305".
                    m = "0004" + m.Substring(4, m.Length - 4);
                    EntityTemp.BType = "处方药";
                    EntityTemp.MiType = BLLGoodInfo.GetCataName(m.Substring(0, 6));
                    EntityTemp.SubType = BLLGoodInfo.GetCataName(m.Substring(0, 8));
                }
                else if (m.Substring(0, 4) == "0102")
                {
                    // Same rewrite with "0005": "01020305" becomes "00050305".
                    m = "0005" + m.Substring(4, m.Length - 4);
                    EntityTemp.BType = "非处方药";
                    EntityTemp.MiType = BLLGoodInfo.GetCataName(m.Substring(0, 6));
                    EntityTemp.SubType = BLLGoodInfo.GetCataName(m.Substring(0, 8));
                }
                else
                {
                    // For prefixes listed below, MiType comes from fixed text and the flags set in
                    // the loop are overwritten. Any other prefix changes only BType. For "020102"
                    // DrugType is not touched here, so the loop's value stays.
                    EntityTemp.BType = "特殊药品";
                    if (m.Substring(0, 4) == "0201")
                    {
                        if (m.Substring(0, 6) == "020101")
                        {
                            EntityTemp.MiType = "蛋白同化制剂";

                            EntityTemp.SpecialDrgType = 1;
                            EntityTemp.DrugType = 1;
                        }
                        if (m.Substring(0, 6) == "020102")
                        {
                            EntityTemp.MiType = "肽类制剂";
                            EntityTemp.SpecialDrgType = 2;
                        }
                    }
                    if (m.Substring(0, 4) == "0202")
                    {
                        EntityTemp.MiType = "麻醉药品";
                        EntityTemp.SpecialDrgType = 4;
                        EntityTemp.DrugType = 1;
                    }
                    if (m.Substring(0, 4) == "0203")
                    {
                        EntityTemp.MiType = "含麻复方";
                        EntityTemp.SpecialDrgType = 0;
                        EntityTemp.DrugType = 1;
                    }
                    if (m.Substring(0, 4) == "0204")
                    {
                        EntityTemp.MiType = "精神类药品";
                        EntityTemp.SpecialDrgType = 3;
                        EntityTemp.DrugType = 1;
                    }
                }

                // Set only when at least one segment was placed in a slot.
                EntityTemp.IsUpDate_BMS = true;
            }
        }
        /// <summary>
        /// 更新规格
        /// </summary>
        /// <param name="style"></param>
        /// <param name="unit"></param>
        /// <param name="rate"></param>
        /// <returns></returns>
        private string UpdateStyle(string style, string unit, int rate)
        {
            // Style is prefixed only when it has text, contains no "复方" and is at most 10
            // characters long. For example, "10mg", rate 12, unit "盒" gives "10mg*12/盒", while a
            // 12-character style gives "12/盒". An empty unit always gives "", whatever the style
            // and rate.
            string strsql = string.Empty;
            if (!string.IsNullOrEmpty(style))
            {
                if (!style.Contains("复方") && style.Length <= 10)//‘10’如果有改需要与数据库的样式保持一致
                {
                    strsql = style + "*";
                }
            }
            strsql = strsql + rate;
            if (!string.IsNullOrEmpty(unit))
            {
                strsql = strsql + "/" + unit;
                return strsql;
            }
            return "";
        }

        private void cbIsWZStandard_CheckedChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Unchecking the other box raises its CheckedChanged, but that handler acts only when its
        /// box is checked, so the two handlers never loop.
        /// </summary>
        private void cbIsGaopaiyi_CheckedChanged(object sender, EventArgs e)
        {
            if (cbIsGaopaiyi.Checked) cbIsQRCode.Checked = false;

        }

        /// <summary>
        /// Mirror of cbIsGaopaiyi_CheckedChanged: at most one of the two boxes is checked at a
        /// time.
        /// </summary>
        private void cbIsQRCode_CheckedChanged(object sender, EventArgs e)
        {
            if (cbIsQRCode.Checked) cbIsGaopaiyi.Checked = false;

        }

        /// <summary>
        /// Disposes the designer's components container before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
