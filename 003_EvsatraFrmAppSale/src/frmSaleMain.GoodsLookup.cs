/*
 * Looks up sale goods for the retail sales screen and starts adding them to the sale grid. init
 * checks the environment and prepares the screen, and AddLoginInfo records the login. Scanned
 * input goes through one of several resolvers: a monitor-code lookup with prefix-slice fallbacks,
 * exact field matches, or a fuzzy search with a pick list. The chosen good then passes through
 * chechGoodState and a price form (frmTempPrice) before BindList writes it and its gifts into the
 * grid. The resolvers share fields with the pricing methods: isBarCode, mapModel, monCodeDrgFlag
 * and listMon.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Busi.Entity;
using Evsatra.Base.Utility;
using Evsatra.Common.UserDataCrl.UcMonCode;
using Evsatra.Common.UserDataCrl.QueryGood;
using Evsatra.Frm.AppSale.Retail;
using Evsatra.Frm.AppSale.TempPrice;
using CCWin;
using Evsatra.Base.DBUtility;
using System.Diagnostics;
using Evsatra.Common.UserDataCrl.CorpInfo;
using System.Drawing;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.AppSale
{
    public partial class frmSaleMain : CCSkinMain
    {
        private void init()
        {
            // The checks short-circuit from left to right, so a failed data link skips the user
            // and register checks. Any failure kills the whole process, and the return only
            // matters if Kill comes back.
            if (!checkDataLink() || !checkUser() || !checkCashRegNo())
            {
                Process.GetCurrentProcess().Kill();
                return;
            }

            // Runs after the three checks because it reads casher and the cash register number.
            AddLoginInfo();

            ucMonCode1.Visible = Global.GetInstance().IsUseMonCode;
            rdbRetail.Checked = GlobalSale.GetInstance().IsRetail;
            rdbSaleDiscount.Enabled = false;
            // The discount radio stays disabled unless the user is a system user or the access
            // list string contains the "001;" token. The null check lets users with no access list
            // fall back to the disabled state.
            if ((Global.GetInstance().UserInfo.IsSys) || ( (Global.GetInstance().UserInfo.AccessList != null) && (Global.GetInstance().UserInfo.AccessList.Contains("001;")) ))
            {
                rdbSaleDiscount.Enabled = true;
                rdbSaleDiscount.Checked = GlobalSale.GetInstance().IsFavourable;
            }
            // The combo box binds to the key list's Text and Value properties, so the items must
            // expose properties with those names.
            cbbYBDrug.DataSource = new ComboBoxItemService().GetKeyList(-1, "YBBXType");
            cbbYBDrug.DisplayMember = "Text";
            cbbYBDrug.ValueMember = "Value";

            setRdb();

            panel2.Visible = false;
            lblPnlMsg.Visible = false;
            lbFavorableAmt.Visible = false;
            lbDue.Visible = false;
            lblDueAmt.Visible = false;
            lbPayInfo.Visible = false;
            lbPerPayAmt.Visible = false;
            txtPerPayAmt.Visible = false;
            lbYBPayAmt.Visible = false;
            txtYBPayAmt.Visible = false;
            setDefaultGoodsTxtFocus();

            // The batch-number column is shown only when batch-selected sale is configured; the
            // same flag later decides in getTempPrice whether a barcode match skips the price
            // dialog.
            if (!GlobalSale.GetInstance().IsSltBatchNoSale)
            {
                clmBatchNo.Visible = false;
            }

            if (!GlobalSale.GetInstance().IsDisAmount)
            {
                clmCommAmt.Visible = false;
            }

            // When this option is on, the cashier doubles as the seller, and the seller fields are
            // filled from the cashier's staff code and name.
            if (GlobalSale.GetInstance().IsSellor)
            {
                seller = casher;
                txtSalerID.Text = seller.StaffCode.ToString();
                txtSalerName.Text = seller.UserName;
            }
            // Without monitor codes, the code label is replaced so it no longer offers
            // monitor-code input.
            if (!Global.GetInstance().IsUseMonCode)
            {
                lblCode.Text = "条码\\商品编码\\快捷码";
            }

            JXC_S_CorpInfoService cs = new JXC_S_CorpInfoService();
            List<JXC_S_CorpInfo> list = cs.GetList("", "");
            // Only the first corporate record is copied into the globals. With no records, those
            // globals keep whatever values they already had.
            if (list.Count > 0)
            {
                Global.GetInstance().EntpCode = list[0].CorpCode; // 企业编码
                GlobalSale.IsFixedCorp = list[0].IsFixedCorp;
                Global.CorpTypeCode = list[0].CorpTypeCode;
                Global.CorpTypeName = list[0].CorpTypeName;
                Global.CorpName = list[0].CorpName;
                Global.CorpStatus = list[0].Status;
            }          

            ckbPrint.Checked = GlobalSale.GetInstance().IsPrtBill;
        }

        /// <summary>
        /// 添加登录日志
        /// </summary>
        private void AddLoginInfo()
        {
            // model starts as the global login object. If a previous register login is found it is
            // replaced, so the ExitDate passed to ADDShiftDuty comes from the last recorded
            // session.
            JXC_S_Login model = Global.GetInstance().LoginInfo;
            string cashNo = GlobalSale.GetInstance().CashRegisterNO.ToString();
            // Fetches login records of type '1' for this register, newest ID first, so list[0] is
            // the most recent session.
            List<JXC_S_Login> list = bll.GetListLogin("LoginType='1' and CashID='" + cashNo + "'", "ID DESC");
            if (list != null && list.Count > 0)
            {
                model = list[0];
                // A login date later than the exit date means the last session was never closed.
                // It is closed now with the server time before the new login is written.
                if (model.LoginDate > model.ExitDate)
                {
                    model.ExitDate = CommonService.GetInstance().GetNow();
                    bll.UpdateLogin(model);
                }
            }
            // The global LoginInfo is filled with the cashier, register and current time and
            // inserted as a new row. When no earlier record exists, model is this same object, so
            // ADDShiftDuty receives its unchanged ExitDate.
            Global.GetInstance().LoginInfo.OperID = Convert.ToInt32(casher.ID);
            Global.GetInstance().LoginInfo.CashID = GlobalSale.GetInstance().CashRegisterNO;
            Global.GetInstance().LoginInfo.LoginType = "1";
            Global.GetInstance().LoginInfo.LoginDate = CommonService.GetInstance().GetNow();
            bll.AddLogin(Global.GetInstance().LoginInfo);
            ADDShiftDuty(model.ExitDate, Global.GetInstance().LoginInfo.OperID);
        }

        /// <summary>
        /// 根据监管码取商品
        /// </summary>
        /// <param name="sMonCode">要查询是监管码</param>
        /// <returns>查询到的商品信息</returns>
        private JXC_Good_BaseInfo GetGoodsByMonCode(string sMonCode)
        {
            // Only the first monitor-code record is used; its GoodCode picks the good.
            List<JXC_Trd_MonCode> listMonCode = bll.GetMonCodeList(sMonCode.Trim());
            if (listMonCode.Count > 0)
            {
                List<JXC_Good_BaseInfo> listGoods = new List<JXC_Good_BaseInfo>();
                string strWhere = string.Format(" GoodCode = '{0}' ", EscapeSqlValue(listMonCode[0].GoodCode));
                listGoods = bll.GetListGood(strWhere, "");
                if (listGoods != null && listGoods.Count > 0)
                {
                    //判断是否存在最小包装
                    if (listMonCode[0].Quantity == 1)
                    {
                        mapModel.PackLevel = "1";
                    }
                    return listGoods[0];
                }

            }
            return null;
        }

        /// <summary>
        /// 根据所填信息查询商品详细
        /// </summary>
        /// <param name="sMonCode">作为查询依据的字符串</param>
        /// <returns>查询到的商品信息</returns>
        private JXC_Good_BaseInfo getGoodsInfoByMonCode(string sMonCode)
        {
            JXC_Good_BaseInfo GoodInfo = null;
            //检测填入的监管码是否为空
            if (!string.IsNullOrEmpty(sMonCode.Trim()))
            {
                // An exact monitor-code match returns at once. The fallbacks below slice the text
                // box contents, not sMonCode.
                GoodInfo = GetGoodsByMonCode(sMonCode);//根据监管码查询商品
                if (GoodInfo != null)
                {
                    return GoodInfo;
                }
                else//输入长度足够时截取药品标识段再查询
                    if (!(((TextBoxEx)this.txtGoodsValue).Text.Trim().Length < Global.GetInstance().MoncodeStartIndex + Global.GetInstance().MonCodeShortLength))
                {
                    monCodeDrgFlag = ((TextBoxEx)this.txtGoodsValue).Text.Substring(Global.GetInstance().MoncodeStartIndex, Global.GetInstance().MonCodeShortLength);
                    List<JXC_B_MonCodeMap> LsMapMonCode = bll.GetModelMonCode(monCodeDrgFlag);
                    //匹配不到相应药品时，依次用标准长度和加长长度的标识段再查询
                    if ((LsMapMonCode == null || (LsMapMonCode != null && LsMapMonCode.Count == 0)) && !(((TextBoxEx)this.txtGoodsValue).Text.Trim().Length < Global.GetInstance().MoncodeStartIndex + Global.GetInstance().MonCodeLength))
                    {
                        monCodeDrgFlag = ((TextBoxEx)this.txtGoodsValue).Text.Substring(Global.GetInstance().MoncodeStartIndex, Global.GetInstance().MonCodeLength);
                        LsMapMonCode = bll.GetModelMonCode(monCodeDrgFlag);
                    }
                    if ((LsMapMonCode == null || (LsMapMonCode != null && LsMapMonCode.Count == 0)) && !(((TextBoxEx)this.txtGoodsValue).Text.Trim().Length < Global.GetInstance().MoncodeStartIndex + Global.GetInstance().MonCodeLongLength))
                    {
                        monCodeDrgFlag = ((TextBoxEx)this.txtGoodsValue).Text.Substring(Global.GetInstance().MoncodeStartIndex, Global.GetInstance().MonCodeLongLength);
                        LsMapMonCode = bll.GetModelMonCode(monCodeDrgFlag);
                    }
                    
                    if (LsMapMonCode != null && LsMapMonCode.Count > 0)
                    {
                        string sGoodStdWhere = "";
                        List<JXC_Good_BaseInfo> ListGood = new List<JXC_Good_BaseInfo>();
                        // A single mapping queries its standard code directly. It is stored in
                        // mapModel before any pick-list dialog, because only one candidate mapping
                        // exists.
                        if (LsMapMonCode.Count == 1)
                        {
                            sGoodStdWhere = string.Format(" GoodStdCode = '{0}' ", EscapeSqlValue(LsMapMonCode[0].GoodStdCode));
                            ListGood = bll.GetListGood(sGoodStdWhere, "");
                            if (ListGood != null && ListGood.Count > 0)
                            {
                                mapModel = LsMapMonCode[0];
                                // Several goods can share one standard code, so the user picks one
                                // in frmMonGoods. A cancel there returns null and clears the
                                // input.
                                if (ListGood.Count > 1)
                                {
                                    GoodInfo = showMonGood(ListGood);
                                }
                                else if (ListGood.Count == 1)
                                {
                                    GoodInfo = ListGood[0];
                                }
                            }
                            else
                            {
                                ((TextBoxEx)this.txtGoodsValue).Text = "";
                                ShowMsg("无监管码的对应商品信息,请添加商品！");
                                CommonHandle.SetMonCodeFocus(txtGoodsValue);
                            }
                        }
                        else
                        {
                            // Each mapping adds an OR term, and the trailing " or" is cut off. For
                            // example, codes A and B give " GoodStdCode = 'A' or GoodStdCode = 'B'
                            // or", and dropping the last 3 characters leaves "... = 'B'".
                            foreach (JXC_B_MonCodeMap mobel in LsMapMonCode)
                            {
                                sGoodStdWhere += string.Format(" GoodStdCode = '{0}' or", EscapeSqlValue(mobel.GoodStdCode));
                            }
                            sGoodStdWhere = sGoodStdWhere.IndexOf("or") > 0 ? sGoodStdWhere.Substring(0, sGoodStdWhere.Length - 3) : "";
                            ListGood = bll.GetListGood(sGoodStdWhere, "");
                            if (ListGood != null && ListGood.Count > 0)
                            {
                                if (ListGood.Count > 1)
                                {
                                    GoodInfo = showMonGood(ListGood);
                                }
                                else if (ListGood.Count == 1)
                                {
                                    GoodInfo = ListGood[0];
                                }

                                // After the choice, the mapping whose standard code equals the
                                // chosen good's becomes mapModel; if several match, the last one
                                // wins. If nothing was chosen, mapModel keeps its earlier value.
                                foreach (JXC_B_MonCodeMap mobel in LsMapMonCode)
                                {
                                    if (GoodInfo != null && mobel.GoodStdCode.Equals(GoodInfo.GoodStdCode))
                                    {
                                        mapModel = mobel;
                                    }
                                }
                            }
                            else
                            {
                                ((TextBoxEx)this.txtGoodsValue).Text = "";
                                ShowMsg("无监管码的对应商品信息,请添加商品！");
                                CommonHandle.SetMonCodeFocus(txtGoodsValue);
                            }
                        }
                    }
                    else
                    {
                        ShowMsg("监管码不存在！");
                        CommonUtil.SetControlFocus(txtGoodsValue);
                    }
                }
                else
                {
                    ShowMsg("监管码错误！");
                    CommonUtil.SetControlFocus(txtGoodsValue);
                }
            }
            return GoodInfo;
        }

        /// <summary>
        /// 转义SQL字符串常量中的单引号
        /// </summary>
        /// <param name="value">要写入SQL字符串常量的值</param>
        /// <returns>转义后的字符串</returns>
        private static string EscapeSqlValue(object value)
        {
            // Doubles single quotes so the value fits inside a quoted SQL literal; for example
            // O'Neil becomes O''Neil. Null stays null, and other objects are converted with
            // Convert.ToString first.
            return value == null ? null : Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// 根据GoodsID查询商品详细
        /// </summary>
        /// <param name="GoodsID"></param>
        /// <returns></returns>
        private JXC_Good_BaseInfo getGoodsInfoByGoodsID(string GoodsID)
        {
            JXC_Good_BaseInfo model = null;
            // Null or empty IDs return null without querying.
            if (!string.IsNullOrEmpty(GoodsID))
            {
                model = bll.GetModelGood(GoodsID);
            }
            return model;
        }

        /// <summary>
        /// 根据商品编码查询商品详细
        /// </summary>
        /// <param name="GoodStdCode"></param>
        /// <returns></returns>
        private JXC_Good_BaseInfo getGoodsInfoByGoodStdCode(string GoodStdCode)
        {
            JXC_Good_BaseInfo model = null;
            // Null or empty codes return null without querying.
            if (!string.IsNullOrEmpty(GoodStdCode))
            {
                model = bll.GetStdModel(GoodStdCode);
            }
            return model;
        }

        /// <summary>
        /// 根据传入的字段查询商品信息
        /// </summary>
        /// <param name="queryField">查询字段所属的数据库字段</param>
        /// <param name="GoodsInfo">所填查询字段的查询信息</param>
        /// <returns></returns>
        private JXC_Good_BaseInfo getGoodsInfoByQueryField(string queryField, string GoodsInfo)
        {
            JXC_Good_BaseInfo model = null;
            // Only the value is quote-escaped; queryField is inserted as given, so callers pass
            // fixed column names. For example, ("GoodCode", "12'3") gives " GoodCode = '12''3' ".
            string strWhere = string.Format(" " + queryField + " = '{0}' ", GoodsInfo == null ? null : GoodsInfo.Replace("'", "''"));
            List<JXC_Good_BaseInfo> listModel = bll.GetListGood(strWhere, "");
            // Only a unique match counts. Zero or several rows both return null, so an ambiguous
            // value makes the caller try the next field.
            if (listModel.Count == 1)
            {
                model = listModel[0];
            }
            return model;
        }

        /// <summary>
        /// 根据所填查询信息查询该商品是否存在
        /// </summary>
        /// <param name="sQueryValue">作为查询依据的字符串</param>
        /// <returns>查询到的对应信息实体</returns>
        private JXC_Good_BaseInfo getGoodsInfo(string sQueryValue)
        {
            JXC_Good_BaseInfo goodModel = null;
            // GoodCode is tried only for numeric input; other input starts at the barcode.
            if (CommonUtil.IsNumeric(sQueryValue))
            {
                goodModel = getGoodsInfoByQueryField("GoodCode", sQueryValue);
                if (goodModel != null)
                {
                    isBarCode = false;
                    return goodModel;
                }
            }
            // Fields are tried in a fixed order: GoodCode, GoodBarCode, DoCode, ApvNo. The first
            // unique match wins and sets isBarCode, so a value that is both a code and a barcode
            // counts as a code.
            goodModel = getGoodsInfoByQueryField("GoodBarCode", sQueryValue);
            if (goodModel != null)
            {
                isBarCode = true;
                return goodModel;
            }
            // A DoCode match clears isBarCode.
            goodModel = getGoodsInfoByQueryField("DoCode", sQueryValue);
            if (goodModel != null)
            {
                isBarCode = false;
                return goodModel;
            }
            goodModel = getGoodsInfoByQueryField("ApvNo", sQueryValue);
            if (goodModel != null)
            {
                isBarCode = false;
                return goodModel;
            }        
            // When no field matches, isBarCode is left as it was before the call.
            return null;
        }

        /// <summary>
        /// 根据所填查询信息查询可能匹配到的商品信息集
        /// </summary>
        /// <param name="sQueryValue">查询依据</param>
        /// <returns>查询到的商品信息</returns>
        private JXC_Good_BaseInfo selectGoodsInfoFromList(string sQueryValue)
        {
            JXC_Good_BaseInfo model = null;
            StringBuilder sbWhere = new StringBuilder();
            // The escaped value is used in the SQL, but the Chinese check still runs on the raw
            // input.
            string sqlValue = sQueryValue == null ? null : sQueryValue.Replace("'", "''");
            // Chinese input is matched by prefix on the good and product names. Other input
            // matches code and barcode by prefix, ApvNo by suffix, and DoCode anywhere in the
            // value.
            if (CommonUtil.IsChinese(sQueryValue))
            {
                sbWhere.Append(string.Format("( GoodName like '{0}%'", sqlValue));
                sbWhere.Append(string.Format(" or ProductName like '{0}%' )", sqlValue));
            }
            else
            {
                sbWhere.Append(string.Format("( GoodCode like '{0}%'", sqlValue));
                sbWhere.Append(string.Format(" or GoodBarCode like '{0}%'", sqlValue));
                sbWhere.Append(string.Format(" or ApvNo like '%{0}'", sqlValue));
                sbWhere.Append(string.Format(" or DoCode like '%{0}%')", sqlValue));
            }
            List<JXC_Good_BaseInfo> listModel = bll.GetListGood(sbWhere.ToString(), "");
            // Several matches open the query form for a choice, one match is taken directly, and
            // none selects the input text for retyping.
            if (listModel.Count > 1)
            {
                model = showQueryGood(listModel);
            }
            else if (listModel.Count == 1)
            {
                model = listModel[0];
            }
            else
            {
                txtGoodsValue.SelectAll();
                txtGoodsValue.Focus();
            }
            // isBarCode is true only when the chosen good's barcode equals the full text box text
            // exactly. A partial prefix match or a cancelled choice leaves it false.
            if (listModel.Count > 0 && (model != null) && (model.GoodBarCode != null) && model.GoodBarCode.Equals(txtGoodsValue.Text))
            {
                isBarCode = true;
            }
            else
            {
                isBarCode = false;
            }
            return model;
        }

        /// <summary>
        /// 显示查询药品窗体
        /// </summary>
        /// <param name="ls">信息集</param>
        /// <returns>选中的药品信息</returns>
        private JXC_Good_BaseInfo showQueryGood(List<JXC_Good_BaseInfo> ls)
        {
            JXC_Good_BaseInfo GoodInfo = null;
            frmQueryGood frm = new frmQueryGood();
            // The text "/8" is passed as an empty filter; any other text becomes the form's
            // initial filter.
            frm.filter = txtGoodsValue.Text.Trim() == "/8" ? "" : txtGoodsValue.Text.Trim();

            frm.State = 1;
            frm.isHaveStock = GlobalSale.GetInstance().HaveStock;  //以库存优先
            // A form larger than the primary screen's working area is capped to that area before
            // it is shown.
            if (frm.Width > Screen.PrimaryScreen.WorkingArea.Width || frm.Height > Screen.PrimaryScreen.WorkingArea.Height)
            {
                frm.MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
            }
            // Cancelling clears the input and returns null, so callers treat a cancel the same as
            // no match.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                GoodInfo = frm.Model;
            }
            else
            {
                txtGoodsValue.Clear();
                txtGoodsValue.Focus();
            }
            frm.Dispose();
            return GoodInfo;
        }

        /// <summary>
        /// 显示监管码匹配下的药品信息供用户选择
        /// </summary>
        /// <param name="ls"></param>
        /// <returns></returns>
        private JXC_Good_BaseInfo showMonGood(List<JXC_Good_BaseInfo> ls)
        {
            JXC_Good_BaseInfo GoodInfo = null;
            frmMonGoods frm = new frmMonGoods();
            // Unlike showQueryGood, this form receives the candidate list directly.
            frm.list = ls;
            if (frm.Width > Screen.PrimaryScreen.WorkingArea.Width || frm.Height > Screen.PrimaryScreen.WorkingArea.Height)
            {
                frm.MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
            }
            if (frm.ShowDialog() == DialogResult.OK)
            {
                GoodInfo = frm.Model;
            }
            else
            {
                txtGoodsValue.Clear();
                txtGoodsValue.Focus();
            }
            frm.Dispose();
            return GoodInfo;
        }

        /// <summary>
        /// 根据监管码查询商品
        /// </summary>
        /// <param name="GoodInfo">备选商品信息</param>
        /// <param name="batch">监管码对应批次数据</param>
        private void getTempPriceByMonCode(JXC_Good_BaseInfo GoodInfo, string[] batch)
        {
            if (GoodInfo != null)
            {
                // Goods that are not sellable stop here after chechGoodState has shown its reason.
                if (!chechGoodState(GoodInfo))
                {
                    GoodInfo = null;
                    txtGoodsValue.Clear();
                    txtGoodsValue.Focus();
                    return;
                }
                int SaleNum;
                // A missing or non-numeric quantity parses to 0, and that value is passed on to
                // the price form.
                int.TryParse(txtSaleNum.Text.ToString().Trim(), out SaleNum);
                DateTime dtNow = commonService.GetNow();

                // With the member panel shown, an old-member state is replaced by a fresh empty
                // member before pricing.
                if (lblPnlMsg.Visible)
                {
                    if (isOldMember)
                    {
                        member = new JXC_B_Member();
                    }
                }
                // batch[0] is used as the batch number and batch[3] as the quantity to sell. The
                // batch must exist, and its stock must cover that quantity.
                JXC_Good_Batch batchModel = bll.GetModelBatch(GoodInfo.GoodCode, batch[0]);
                if (batchModel == null)
                {
                    CommonUtil.ShowInformation("该监管码所对应批次无库存，请处理后在添加商品！");
                    return;
                }
                else if (batchModel.StkQty < Convert.ToInt32(batch[3]))
                {
                    CommonUtil.ShowInformation("当前库存不足，请处理后在添加商品！");
                    return;
                }
                
                // In new-sale mode the price form gets no existing sale list; otherwise it gets
                // the current grid rows.
                frmTempPrice frm = new frmTempPrice(GoodInfo, member, GlobalSale.GetInstance().ISNeedNewSale ? null : (List<SaleInfo>)dgvExGoodsList.DataSource, seller, SaleNum, monCode, batch[0] == null ? "" : batch[0], GetDiscountIntegralState());

                if (frm.check())
                {
                    if (frm.checkBatch() == true)
                    {
                        //判断是否是单次价格
                        if (frm.intState == 2)
                        {
                            if (lblPnlMsg.Visible)
                            {
                                frmRetail retailForm = new frmRetail(GoodInfo, casher, null, monCode);
                                retailForm.ShowDialog();
                            }
                            else
                            {
                                frmRetail retailForm = new frmRetail(GoodInfo, casher, (List<SaleInfo>)this.dgvExGoodsList.DataSource, monCode);
                                retailForm.ShowDialog();
                            }
                        }
                        
                        // With a batch number, the price form is never shown. InitNew prepares it
                        // and btnOK_Click confirms it in code.
                        if (!string.IsNullOrEmpty(batch[0] == null ? "" : batch[0]))
                        {
                            frm.InitNew();
                            if (frm.IsBatch)
                            {
                                frm.btnOK_Click(null, null); //直接点确定
                                if (GlobalSale.GetInstance().ISNeedNewSale)
                                {
                                    // New-sale mode starts a fresh monitor-code list before the
                                    // row is added.
                                    listMon = new List<JXC_Trd_MonCode>();
                                }

                                if (frm.ReturnSaleinfo != null)
                                {
                                    
                                    //更新数据记录
                                    SaleInfo tempSaleInfo = getSaleInfo(frm.Model, frm.ReturnSaleinfo); //获取临时数据记录
                                    //只要是通过监管码销售的药品就打上记录
                                    if (tempSaleInfo.MonCode || isBarCode)
                                    {
                                        tempSaleInfo.IsYBDrug = true;
                                    }

                                    List<SaleInfo> comList = getGifts(tempSaleInfo, GlobalSale.GetInstance().ISNeedNewSale ? null : (List<SaleInfo>)dgvExGoodsList.DataSource); //获取临时数据关联的赠品信息
                                    // row is passed by reference, so each gift is bound after the
                                    // main row using the position BindList leaves behind.
                                    int row = 0;
                                    BindList(tempSaleInfo, ref row);
                                    if (comList != null && comList.Count > 0)
                                    {
                                        foreach (SaleInfo var in comList)
                                        {
                                            BindList(var, ref row);
                                        }
                                    }
                                }
                                frm.Dispose();
                            }
                        }
                        else
                        {
                            CommonUtil.ShowInformation("所查批次为空！");
                        }
                    }
                    else
                    {
                        CommonUtil.ShowWarning("没有可拆零的批次库存！");
                    }
                }
            }
        }

        /// <summary>
        /// 根据填入查询条件商品确认该商品无误再判断该商品信息状态是否为正常
        /// 再查询相应的的零售价格信息窗体
        /// </summary>
        /// <param name="GoodInfo"></param>
        private void getTempPrice(JXC_Good_BaseInfo GoodInfo)
        {
            if (GoodInfo != null)
            {
                if (!chechGoodState(GoodInfo))
                {
                    GoodInfo = null;
                    txtGoodsValue.Clear();
                    txtGoodsValue.Focus();
                    return;
                }

                int SaleNum;
                int.TryParse(txtSaleNum.Text.ToString().Trim(), out SaleNum);
                DateTime dtNow = commonService.GetNow();

                if (lblPnlMsg.Visible)
                {
                    if (isOldMember)
                    {
                        member = new JXC_B_Member();
                    }
                }

                // Unlike the monitor-code path, the batch comes from GetIsBuyBatch and may be
                // null, in which case an empty batch number is used.
                JXC_Good_Batch batchModel = new JXC_Good_Batch();
                batchModel = GetIsBuyBatch();
                // When the global flag is on, a batch whose UsefulDate is before the current
                // server time stops the sale.
                if (Global.GetInstance().IsSaleExpiredDrug)
                {
                    if (batchModel != null && batchModel.UsefulDate < dtNow)
                    {
                        CommonUtil.ShowInformation("监管码对应入库批次已过期!");
                        return;
                    }
                }
                frmTempPrice frm = new frmTempPrice(GoodInfo, member, GlobalSale.GetInstance().ISNeedNewSale ? null : (List<SaleInfo>)dgvExGoodsList.DataSource, seller, SaleNum, monCode, batchModel == null ? "" : batchModel.BatchNo, GetDiscountIntegralState());
                
                if (frm.check())
                {
                    if (frm.checkBatch() == true)
                    {
                        //判断是否是单次价格
                        if (frm.intState == 2)
                        {
                            if (lblPnlMsg.Visible)
                            {
                                frmRetail retailForm = new frmRetail(GoodInfo, casher, null, monCode);
                                retailForm.ShowDialog();
                            }
                            else
                            {
                                frmRetail retailForm = new frmRetail(GoodInfo, casher, (List<SaleInfo>)this.dgvExGoodsList.DataSource, monCode);
                                retailForm.ShowDialog();
                            }
                        }
                        //当是以库存销售时
                        bool bSaleIO = false;
                        // Stock-based sale forces the silent confirm path. For goods whose
                        // mapModel has PackLevel "1", SaleBatchPackI decides instead, so that flag
                        // can turn the forced path off again.
                        if (GlobalSale.GetInstance().IsSaleInOut)
                        {
                            bSaleIO = true;
                            if (mapModel.PackLevel != null && mapModel.PackLevel.Equals("1"))
                            {
                                bSaleIO = GlobalSale.GetInstance().SaleBatchPackI;
                            }
                        }

                        //是否进行批次选择或者是通过监管码查询
                        if ((!GlobalSale.GetInstance().IsSltBatchNoSale && isBarCode) || bSaleIO || !string.IsNullOrEmpty(batchModel == null ? "" : batchModel.BatchNo))
                        {
                            frm.InitNew();
                            if (frm.IsBatch)
                            {
                                // The form is confirmed in code, and its ReturnSaleinfo is null
                                // when nothing was produced.
                                frm.btnOK_Click(null, null);
                                if (GlobalSale.GetInstance().ISNeedNewSale)
                                {
                                    listMon = new List<JXC_Trd_MonCode>();
                                }

                                if (frm.ReturnSaleinfo != null)
                                {
                                    //更新数据记录
                                    SaleInfo tempSaleInfo = getSaleInfo(frm.Model, frm.ReturnSaleinfo); //获取临时数据记录
                                    //只要是通过监管码销售的药品就打上记录
                                    if (tempSaleInfo.MonCode || isBarCode)
                                    {
                                        tempSaleInfo.IsYBDrug = true;
                                    }
                                    List<SaleInfo> comList = getGifts(tempSaleInfo, GlobalSale.GetInstance().ISNeedNewSale ? null : (List<SaleInfo>)dgvExGoodsList.DataSource); //获取临时数据关联的赠品信息
                                    int row = 0;
                                    BindList(tempSaleInfo, ref row);
                                    if (comList != null && comList.Count > 0)
                                    {
                                        foreach (SaleInfo var in comList)
                                        {
                                            BindList(var, ref row);
                                        }
                                    }
                                }
                            }
                        }
                        else if (frm.ShowDialog() == DialogResult.OK)
                        {
                            if (GlobalSale.GetInstance().ISNeedNewSale)
                            {
                                listMon = new List<JXC_Trd_MonCode>();
                            }

                            //更新数据记录
                            SaleInfo tempSaleInfo = getSaleInfo(frm.Model, frm.ReturnSaleinfo); //获取临时数据记录
                            //只要是通过监管码销售的药品就打上记录
                            if (tempSaleInfo.MonCode || isBarCode)
                            {
                                tempSaleInfo.IsYBDrug = true;
                            }
                            List<SaleInfo> comList = getGiftsList(tempSaleInfo, GlobalSale.GetInstance().ISNeedNewSale ? null : (List<SaleInfo>)dgvExGoodsList.DataSource, false); //获取临时数据关联的赠品信息
                            int row = 0;
                            BindList(tempSaleInfo, ref row);
                            if (comList != null)
                            {
                                foreach (SaleInfo var in comList)
                                {
                                    BindList(var, ref row);
                                }
                            }
                        }
                        else
                        {
                            // Cancelling the price dialog discards the good and returns focus to
                            // the default goods box.
                            GoodInfo = null;
                            txtGoodsValue.Clear();
                            setDefaultGoodsTxtFocus();
                        }
                        frm.Dispose();
                    }
                    else
                    {
                        CommonUtil.ShowWarning("没有可拆零的批次库存！");
                    }
                }
            }
        }

        /// <summary>
        /// 检测商品状态并反馈商品不可用的原因
        /// </summary>
        /// <param name="GoodInfo"></param>
        /// <returns></returns>
        private bool chechGoodState(JXC_Good_BaseInfo GoodInfo)
        {
            // State 0 returns here with the unavailable message. The switch covers -1, 2, 3 and 9
            // with their own messages and returns false for them.
            if (GoodInfo.State.Equals(0))
            {
                CommonUtil.ShowInformation("商品不可用，请检查商品基本信息！");
                return false;
            }
            else
            {
                switch (GoodInfo.State)
                {
                    case -1://　-1:删除；
                        CommonUtil.ShowInformation("商品已删除，不能销售！");
                        break;
                    case 0:
                        CommonUtil.ShowInformation("商品为新商品，不能销售！");
                        break;
                    case 1://　1:启用；
                        return true;
                        
                    case 2: //   2:禁用（不能入库）
                        CommonUtil.ShowInformation("商品禁止使用，不能销售！");
                        break;
                    case 3: //   3:滞销(不能入库)
                        CommonUtil.ShowInformation("商品停止使用，不能销售！");
                        break;
                    case 9:
                        CommonUtil.ShowInformation("此商品为监管部门禁止销售商品，不能销售！");
                        break;
                    // Any state not listed, like 1, is treated as sellable.
                    default:
                        return true;
                       
                }
                
            }
            return false;
        }
    }
}
