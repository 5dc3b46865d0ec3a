/*
 * Event handlers and validation for a parameter edit form: they check the ID number typed for the
 * selected ID type, enable or lock option controls as checkboxes and combos change, and rebuild
 * goods ABC classes. The ABC bound editors are chained so that C's end becomes B's start and B's
 * end becomes A's start. The ABC update sends three profit-range filter strings and a start date
 * to serviceDParam, then saves the same bounds through Global. Other work is handed to the bgwSync
 * background worker.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl;
using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;
using Evsatra.Base.DrugCode;
using Evsatra.Base.WebServHelper;

namespace Evsatra.Frm.BaseInfoForm.SystemParam
{
    /// <summary>
    /// 主要用于修改系统参数
    /// </summary>
    public partial class frmDataParamEdit : frmEdit
    {
        #region 私有方法
        #region 校验ID类型
        /// <summary>
        /// Returns false after showing an error on txtIDNum and focusing it. The emptiness check
        /// goes by SelectedIndex, but the format checks go by SelectedValueEX_Int, so the two are
        /// decided separately.
        /// </summary>
        public bool ValiIDTypeControl()
        {
            if (this.cbIDType.SelectedIndex != 0)//0不验证
            {
                if (string.IsNullOrEmpty(this.txtIDNum.Text))
                {
                    CommonUtil.SetError(this.error, txtIDNum, "证件号码不能为空!");
                    CommonUtil.SetControlFocus(txtIDNum);
                    return false;
                }
            }
            // Type value 1 accepts only 15 or 18 trimmed characters, each checked by its own
            // routine. Other lengths get the fixed length message.
            if (this.cbIDType.SelectedValueEX_Int == 1)//身份证
            {
                string err = "";
                // Length is taken from the trimmed text, as are the checks below.
                if (txtIDNum.Text.Trim().Length == 15)
                {
                    if (!CheckIDCard15(this.txtIDNum.Text.Trim(), out err))
                    {
                        CommonUtil.SetError(this.error, txtIDNum, err);
                        CommonUtil.SetControlFocus(txtIDNum);
                        return false;
                    }
                }
                else if (txtIDNum.Text.Trim().Length != 18)
                {
                    CommonUtil.SetError(error, txtIDNum, "身份证为15位或者18位！");
                    CommonUtil.SetControlFocus(txtIDNum);//设置输入焦点
                    return false;
                }
                else
                {
                    if (!CheckIDCard18(this.txtIDNum.Text.Trim(), out err))
                    {
                        CommonUtil.SetError(error, txtIDNum, err);
                        CommonUtil.SetControlFocus(txtIDNum);
                        return false;
                    }
                }
            }
            else if (this.cbIDType.SelectedValueEX_Int == 4)//医保卡
            {
                // Unlike the ID card branch, the length here is taken from the untrimmed text, so
                // surrounding spaces count toward the 12.
                if (txtIDNum.Text.Length != 12)
                {
                    CommonUtil.SetError(error, txtIDNum, "医保卡为12位！");
                    CommonUtil.SetControlFocus(txtIDNum);//设置输入焦点
                    return false;
                }
            }
            return true;
        }
        #endregion

        #region 校验身份证信息
        /// <summary>
        /// Runs the checks in order and stops at the first failure, leaving its message in errMsg.
        /// The checks are: digits, region prefix, birth date, then check character. Id must already
        /// be 18 characters.
        /// </summary>
        private bool CheckIDCard18(string Id, out string errMsg)
        {       
            long n = 0;        
            errMsg = "";        
            // The first 17 characters must parse as a long of at least 10^16, so the first digit
            // cannot be 0. The whole string must also parse once x or X is replaced by 0, so only
            // the last place may be a letter.
            if (long.TryParse(Id.Remove(17), out n) == false || n < Math.Pow(10, 16) || long.TryParse(Id.Replace('x', '0').Replace('X', '0'), out n) == false)        
            {               
                errMsg = "数字验证错误";                
                return false;        
            }         
            string address = "11x22x35x44x53x12x23x36x45x54x13x31x37x46x61x14x32x41x50x62x15x33x42x51x63x21x34x43x52x64x65x71x81x82x91";        
            // The first two characters must appear in the fixed code list. The 'x' separators keep
            // a pair from matching across two codes.
            if (address.IndexOf(Id.Remove(2)) == -1)       
            {                
                errMsg = "省份验证错误";               
                return false;     
            }        
            // Characters 7 to 14 become a date string. For "19900101", inserting at 6 first gives
            // "199001-01", then at 4 "1990-01-01". Inserting from the right keeps index 4 from
            // shifting.
            string birth = Id.Substring(6, 8).Insert(6, "-").Insert(4, "-");       
            DateTime time = new DateTime();        
            if (DateTime.TryParse(birth, out time) == false)        
            {               
                errMsg = "生日验证错误";               
                return false;    
            }         
            string[] arrVarifyCode = ("1,0,x,9,8,7,6,5,4,3,2").Split(',');        
            string[] Wi = ("7,9,10,5,8,4,2,1,6,3,7,9,10,5,8,4,2").Split(',');       
            char[] Ai = Id.Remove(17).ToCharArray();        
            int sum = 0;        
            // Each of the first 17 digits is multiplied by the weight at the same position and the
            // products are summed.
            for (int i = 0; i < 17; i++)       
            {               
                sum += int.Parse(Wi[i]) * int.Parse(Ai[i].ToString());        
            }       
            int y = -1;         
            // y is sum mod 11 and picks the expected last character. For a sum of 189, y is 2, so
            // the last character must be x or X after ToLower.
            Math.DivRem(sum, 11, out y);         
            if (arrVarifyCode[y] != Id.Substring(17, 1).ToLower())        
            {               
                errMsg = "身份证校验码错误";    
                return false;          
            }           
            return true;
        }
        #endregion

        #region 校验身份证信息(旧身份证15位)
        /// <summary>
        /// The 15-character form has no check character, so only the digits, region prefix and
        /// birth date are checked.
        /// </summary>
        private bool CheckIDCard15(string Id, out string errMsg)
        {
            long n = 0;
            errMsg = "";
            if (long.TryParse(Id, out n) == false || n < Math.Pow(10, 14))
            {
                errMsg = "数字验证错误";
                return false;
            }
            string address = "11x22x35x44x53x12x23x36x45x54x13x31x37x46x61x14x32x41x50x62x15x33x42x51x63x21x34x43x52x64x65x71x81x82x91";
            if (address.IndexOf(Id.Remove(2)) == -1)
            {
                errMsg = "省份验证错误";
                return false;
            }
            // Six characters from index 6 form a two-digit-year date. For "900101", inserting at 4
            // gives "9001-01", then at 2 "90-01-01". How the year is read follows
            // DateTime.TryParse and the current culture.
            string birth = Id.Substring(6, 6).Insert(4, "-").Insert(2, "-");
            DateTime time = new DateTime();
            if (DateTime.TryParse(birth, out time) == false)
            {
                errMsg = "生日验证错误";
                return false;
            }
            return true;
        }
        #endregion

        #region 控制可用性
        /// <summary>
        /// 控制可用性
        /// </summary>
        private void ControlEnable()
        {
            // The stock and royalty inputs start disabled and are enabled only through their own
            // checkboxes.
            gbRoyalty.Enabled = false;
            txtMaxStock.Enabled = false;
            txtMinStock.Enabled = false;
            btnBCancel.Visible = true;

            btnSave.Text = "保存";
            // Hospital and doctor fields are writable only when cbExternal is checked, which
            // matches cbExternal_CheckedChanged.
            txtHospital.ReadOnly = !cbExternal.Checked;
            txtDoct.ReadOnly = !cbExternal.Checked;
            // This startup state comes from GlobalSale.RegBefore; afterwards
            // cbRegBefore_CheckedChanged drives the same two controls.
            if (GlobalSale.GetInstance().RegBefore == true)
            {
                cbSpecialValidation.Enabled = true;
                cbIsContent.Enabled = true;
            }
            else
            {
                cbSpecialValidation.Enabled = false;
                cbIsContent.Enabled = false;
            }
            #region 商品编码有关：系统参数设置为商品编码按键生成时，则默认为手动生成，不可编辑
            if (GlobalConst.GetInstance().isKeyMonCode == true)
            {
                // This only ever disables the control; nothing in this method enables it again.
                cbIsRealTimeGenerateFile.Enabled = false;
            }
            #endregion
        }
        #endregion

        #region 修改最大库存
        private void cbMaxStock_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbMaxStock.Checked == true)
            {
                this.txtMaxStock.Enabled = true;
                CommonUtil.ShowInformation("将会修改所有商品的最大库存，请谨慎操作！");
            }
            else
            {
                // Unchecking clears the value to 0 as well as disabling it, so a stale amount is
                // not kept.
                this.txtMaxStock.Value = 0;
                this.txtMaxStock.Enabled = false;
            }
        }
        #endregion

        #region 修改最小库存
        private void cbMinStock_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbMinStock.Checked == true)
            {
                this.txtMinStock.Enabled = true;
                CommonUtil.ShowInformation("将会修改所有商品的最小库存，请谨慎操作！");
            }
            else
            {
                this.txtMinStock.Value = 0;
                this.txtMinStock.Enabled = false;
            }
        }
        #endregion

        #region 修改批量调价商品限购数量
        private void cbBatchEditQry_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbBatchEditQry.Checked == true)
            {
                this.txtBatchEditQry.Enabled = true;
                this.cbSpecialDrug.Enabled = true;
                CommonUtil.ShowInformation("将会修改所有商品的限购数量和特价限购数量，请谨慎操作！");
            }
            else
            {
                // Unchecking resets the amount and also resets cbSpecialDrug to its first entry
                // before disabling both.
                this.txtBatchEditQry.Value = 0;
                this.txtBatchEditQry.Enabled = false;
                this.cbSpecialDrug.SelectedIndex = 0;
                this.cbSpecialDrug.Enabled = false;
            }
        }
        #endregion

        #region 显示证件号码
        private void cbIDType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cbIDType.SelectedIndex == 0)
            {
                this.lblIDNum.Visible = false;
            }
            else
            {
                this.lblIDNum.Visible = true;
            }
        }
        #endregion

        #region 外部病人填写就诊医院
        private void cbExternal_CheckedChanged(object sender, EventArgs e)
        {
            if (cbExternal.Checked == false)
            {
                this.txtHospital.ReadOnly = true;
                this.txtDoct.ReadOnly = true;
            }
            else
            {
                this.txtHospital.ReadOnly = false;//可写
                this.txtDoct.ReadOnly = false;
            }
        }
        #endregion

        #region 报药月汇总设置
        private void cbMonBatch_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbMonBatch.Checked)
            {
                this.cmbMonBatchType.Enabled = true;
            }
            else
            {
                this.cmbMonBatchType.Enabled = false;
            }
        }
        #endregion

        #region 月汇总类型
        private void cmbMonBatchType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the two listed types change txtArea and txtPhone; any other value leaves their
            // state as it was.
            if (this.cmbMonBatchType.SelectedValueEX_Int == (int)MonBatchTypeEnum.杭州)
            {
                this.txtArea.Enabled = false;
                this.txtPhone.Enabled = false;
            }
            else if (this.cmbMonBatchType.SelectedValueEX_Int == (int)MonBatchTypeEnum.湖南)
            {
                this.txtArea.Enabled = true;
                this.txtPhone.Enabled = true;
            }
        }
        #endregion

        #region 更新商品ABC类
        private void btnUpdateGoodABC_Click(object sender, EventArgs e)
        {
            try
            {
                // The current time comes from CommonService.GetNow rather than the local clock.
                DateTime dt = new CommonService().GetNow();

                // Bounds are entered as percentages and divided by 100. With AS=30 and AE=100 the
                // A filter is "Profit>=0.3 AND Profit<=1". Only A's upper bound is inclusive; B
                // and C exclude theirs.
                string aExpression = "Profit>=" + (this.txtAS.Value / 100).ToString()
                      + " AND Profit<=" + (this.txtAE.Value / 100).ToString();

                string bExpression = "Profit>=" + (this.txtBS.Value / 100).ToString()
                      + " AND Profit<" + (this.txtBE.Value / 100).ToString();

                string cExpression = "Profit>=" + (this.txtCS.Value / 100).ToString()
                      + " AND Profit<" + (this.txtCE.Value / 100).ToString();

                // The period start is ABCTime months before now, so 3 gives a date three months
                // back.
                DateTime tm = dt.AddMonths(-Convert.ToInt32(this.txtABCTime.Value));

                bool sucb1 = serviceDParam.UpdateGoodABC(aExpression, bExpression, cExpression, tm);

                // Global is updated and UpdateList runs whatever UpdateGoodABC returned. Success
                // is reported only if both calls return true.
                Global.GetInstance().AS = this.txtAS.Value;
                Global.GetInstance().AE = this.txtAE.Value;
                Global.GetInstance().BS = this.txtBS.Value;
                Global.GetInstance().BE = this.txtBE.Value;
                Global.GetInstance().CS = this.txtCS.Value;
                Global.GetInstance().CE = this.txtCE.Value;
                Global.GetInstance().ABCTime = Convert.ToInt32(this.txtABCTime.Value);
                bool sucb2 = Global.GetInstance().UpdateList();

                if (sucb1 & sucb2)
                {
                    CommonUtil.ShowInformation("商品ABC类更新成功！");
                }
                else
                {
                    CommonUtil.ShowWarning("商品ABC类更新失败！");
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "商品ABC类更新失败！", ex, true);
            }
        }
        #endregion

        #region 修改ABC
        private void txtCE_ValueChanged(object sender, EventArgs e)
        {
            // B starts where C ends, and each end is pushed 0.01 above its start when it is not
            // already greater. For CE=20 and BE=15: BS=20, BE=20.01, AS=20.01, and AE becomes
            // 20.02 if it was 20.01 or less.
            this.txtBS.Value = this.txtCE.Value;
            if (this.txtBE.Value <= this.txtBS.Value)
            {
                this.txtBE.Value = this.txtBS.Value + Convert.ToDecimal(0.01);
            }
            this.txtAS.Value = this.txtBE.Value;
            if (this.txtAE.Value <= this.txtAS.Value)
            {
                this.txtAE.Value = this.txtAS.Value + Convert.ToDecimal(0.01);
            }
        }

        private void txtBE_ValueChanged(object sender, EventArgs e)
        {
            // The same chain as for C, starting from B, so A still starts exactly at B's end.
            if (this.txtBE.Value <= this.txtBS.Value)
            {
                this.txtBE.Value = this.txtBS.Value + Convert.ToDecimal(0.01);
            }
            this.txtAS.Value = this.txtBE.Value;
            if (this.txtAE.Value <= this.txtAS.Value)
            {
                this.txtAE.Value = this.txtAS.Value + Convert.ToDecimal(0.01);
            }
        }

        private void txtAE_ValueChanged(object sender, EventArgs e)
        {
            // A's end is kept at least 0.01 above its start.
            if (this.txtAE.Value <= this.txtAS.Value)
            {
                this.txtAE.Value = this.txtAS.Value + Convert.ToDecimal(0.01);
            }
        } 
        #endregion

        private void cbRegBefore_CheckedChanged(object sender, EventArgs e)
        {
            if (cbRegBefore.Checked == true)
            {
                cbSpecialValidation.Enabled = true;
                cbIsContent.Enabled = true;
            }
            else
            {
                cbSpecialValidation.Enabled = false;
                cbIsContent.Enabled = false;
            }
        }

        private void cbCanRegSaleRcpDrg_CheckedChanged(object sender, EventArgs e)
        {
            if (cbCanRegSaleRcpDrg.Checked == true)
            {
                cbRegAutoGoodName.Enabled = true;
            }
            else
            {
                cbRegAutoGoodName.Enabled = false;
                // Unchecking also clears cbRegAutoGoodName so it does not stay checked while
                // disabled.
                cbRegAutoGoodName.Checked = false;
            }
        }

        private void btEditColumn_Click(object sender, EventArgs e)
        {
            try
            {
                // The value 1 is passed to bgwSync as the worker's argument.
                int isManuallyInv = 1;
                // RunWorkerAsync throws while the worker is still busy, and that exception is
                // logged below. showProcess is then not reached.
                bgwSync.RunWorkerAsync(isManuallyInv);
                showProcess();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "调整顺序出现异常!", ex, false);
            }
        }
        #endregion
    }
}
