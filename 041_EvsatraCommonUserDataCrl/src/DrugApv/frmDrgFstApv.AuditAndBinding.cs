/*
 * Handles a goods item's first-approval record on this form. BindFrm copies EntityGoodInfo and
 * EntityFirstApv into the controls, and BindEntity copies the edited controls back into
 * EntityFirstApv. BindCmb fills the signer dropdowns, and two paged grids load related records
 * through serviceFstApv. BindFrm sets the shared filter strSql and ends by calling BindDgv, so
 * both grids and their counts use that filter. GetDic must fill the code hashtables before the
 * buy-in grid formats its cells. Auditing needs a saved record (ID above zero), the required
 * opinions and the signatures; afterwards the form locks the same way BindFrm locks an already
 * audited record.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Base.DrugCode;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.SetCol;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.Utility;
using System.Data;
using System.IO;
using Evsatra.Base.WebServHelper;

namespace Evsatra.Common.UserDataCrl.DrugApv
{
    public partial class frmDrgFstApv : frmEdit
    {
        /// <summary>
        /// Audits the saved record. It first copies the controls into EntityFirstApv, then checks
        /// the three required opinion boxes and the signer dropdowns. It stamps the auditor and
        /// time and calls serviceFstApv.Audit. On success it locks the form and sets DialogResult
        /// to OK. Any exception, including one from the service call, is logged through
        /// ErrorHandler and not rethrown.
        /// </summary>
        private void btnAudit_Click(object sender, EventArgs e)
        {
            try
            {
                // An ID of zero or below means the record has never been saved, so the else branch
                // refuses the audit and asks the user to save first.
                if (EntityFirstApv.ID > 0)
                {
                    // The checks below read the controls directly, but Audit receives the entity,
                    // so the entity must carry the latest edits before the call.
                    BindEntity();

                    bool IsNoSign = false;
                    // Only the purchase, quality-department and leader opinion boxes are mandatory
                    // here; the other departments' opinion boxes may be empty.
                    if (string.IsNullOrEmpty(txtBBuyIn.Text)
                     || string.IsNullOrEmpty(txtBQltyDept.Text)
                     || string.IsNullOrEmpty(txtBLeader.Text))
                    {
                        CommonUtil.ShowInformation("尚有部门意见未填写，不能进行审核");
                        return;
                    }

                    // Controls holds only the panel's direct children, so a ComboBoxEx placed
                    // inside a nested container in this panel is not checked.
                    foreach (Control c in pnlBC_FstApv.Controls)
                    {
                        if (c is ComboBoxEx)
                        {
                            // The price, sales and purchase-management signer combos are skipped.
                            // Every other ComboBoxEx directly in the panel must have an integer
                            // selected value.
                            if (c.Name.Equals("cmbBPrcDept")
                                || c.Name.Equals("cmbBSaleDept")
                                || c.Name.Equals("cmbBBuyInDept"))
                            {
                                continue;
                            }
                            // The first combo without a selected value sets IsNoSign and ends the
                            // scan; one missing signature is enough to block the audit.
                            if (!((ComboBoxEx)c).SelectedValueEX_Int.HasValue)
                            {
                                IsNoSign = true;
                                break;
                            }
                        }
                    }
                    if (IsNoSign)
                    {
                        CommonUtil.ShowWarning("尚有部门未签字，不能进行审核！");
                        return;
                    }

                    // These fields are set on the in-memory entity before the service call, so
                    // they remain set even when Audit returns false.
                    EntityFirstApv.ChkState = true;
                    // The user ID is read with .Value, so a logged-in user whose ID is null raises
                    // an exception, which the catch below logs.
                    EntityFirstApv.AuditorID = Global.GetInstance().UserInfo.ID.Value;
                    EntityFirstApv.AuditorName = Global.GetInstance().UserInfo.UserName;
                    EntityFirstApv.FirstChkTime = new CommonService().GetNow();

                    // The flag is set on EntityGoodInfo, while Audit below receives only
                    // EntityFirstApv.
                    EntityGoodInfo.IsFirstApvTable = true;
                    bool blnResult = serviceFstApv.Audit(EntityFirstApv);
                    if (blnResult)
                    {
                        // Same lock-down that BindFrm applies to a record already audited, so the
                        // form looks the same whether it was audited just now or earlier.
                        btnAudit.Enabled = false;
                        btnAudit.Text = "已审核";
                        btnBSave.Enabled = false;
                        plAgeeval.Enabled = false;
                        SetState();
                        CommonUtil.ShowInformation("审核成功！");
                        // Setting DialogResult on a form shown modally closes it and returns OK to
                        // the caller.
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        CommonUtil.ShowWarning("审核失败！");
                    }
                }
                else
                {
                    CommonUtil.ShowWarning("请先保存商品信息，才能能进行审核！");
                    return;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Common.UserDataCrl", "审核失败！", ex, true);
            }
        }

        /// <summary>
        /// 绑定窗体
        /// </summary>  
        private void BindFrm()
        {
            //=========贮藏要求======+
            ComboBoxItemService CBservice = new ComboBoxItemService();
            // Finds the item whose numeric Value equals EntityGoodInfo.StorageCdtion and shows its
            // text. If nothing matches, txtBStorage keeps its previous text. Items with a null
            // Value are skipped, and a non-numeric Value would throw in Convert.ToInt32.
            List<ComboBoxItem> lst = CBservice.GetStorageCondition(0);
            for (int i = 0; i < lst.Count; i++)
            {
                ComboBoxItem items = lst[i];
                if (items.Value != null && Convert.ToInt32(items.Value) == EntityGoodInfo.StorageCdtion)
                {
                    txtBStorage.Text = items.Text.ToString();
                    break;
                }
            }
            txtBGoodCode.Text = EntityGoodInfo.GoodCode;  //商品编码
            txtBGoodName.Text = EntityGoodInfo.ProductName; //商品名称
            txtBStyle.Text = EntityGoodInfo.Style; //香型
            txtBDoesType.Text = EntityGoodInfo.DoesType; //剂型
            txtBUsedDate.Text = EntityGoodInfo.UseMonth.ToString(); //有效期 
            nTxtBNewPrc.Value = EntityGoodInfo.NewPurcPrice;//采购价格
            nTxtBSalePrc.Value = EntityGoodInfo.SalePrice;//销售价格 
            txtBApvNo.Text = EntityGoodInfo.ApvNo;   //批准文号
            txtBBus.Text = EntityGoodInfo.Factory; //生产企业
            txtBAddress.Text = EntityGoodInfo.FactoryAddr; //生产地址
            txtBGoodCode.Text = EntityFirstApv.GoodCode;
            // An empty stored name shows the placeholder "请选择" instead of a blank; each signer
            // combo below follows the same pattern.
            cmbBDept.Text = string.IsNullOrEmpty(EntityFirstApv.RptDept) ? "请选择" : EntityFirstApv.RptDept;
            dtBRptDate.Value = CommonHandle.GetValidDTime(EntityFirstApv.RptDate, dtBRptDate);
            txtBCode.Text = EntityFirstApv.CaseNo;
            txtBQltyBase.Text = EntityFirstApv.QltyStandard;
            // strSql is the filter shared by both grids and their counts. Single quotes are
            // doubled, so a code O'K becomes GoodCode = 'O''K'. With no code, " 1=2" matches no
            // rows and both grids stay empty.
            if (!string.IsNullOrEmpty(txtBGoodCode.Text))
            {
                strSql = string.Format(" GoodCode = '{0}'", txtBGoodCode.Text.Replace("'", "''"));
            }
            else
            {
                strSql = " 1=2";
            }
            txtBMainFunc.Text = EntityFirstApv.IndicationAndMainFction;
            txtBBuyIn.Text = EntityFirstApv.BuyInUserViews;
            cmbBBuyIn.Text = string.IsNullOrEmpty(EntityFirstApv.BuyInUserName) ? "请选择" : EntityFirstApv.BuyInUserName;
            dtBBuyIn.Value = CommonHandle.GetValidDTime(EntityFirstApv.BuyInUserSignDate, dtBBuyIn);

            txtBBuyInDept.Text = EntityFirstApv.BuyInMngDeptViews;
            cmbBBuyInDept.Text = string.IsNullOrEmpty(EntityFirstApv.BuyInMngDeptUserName) ? "请选择" : EntityFirstApv.BuyInMngDeptUserName;
            dtBBuyInDept.Value = CommonHandle.GetValidDTime(EntityFirstApv.BuyInMngDeptSignDate, dtBBuyInDept);
            txtBPrcDept.Text = EntityFirstApv.PrcDeptViews;
            cmbBPrcDept.Text = string.IsNullOrEmpty(EntityFirstApv.PrcDeptUserName) ? "请选择" : EntityFirstApv.PrcDeptUserName;
            dtBPrcDept.Value = CommonHandle.GetValidDTime(EntityFirstApv.PrcDeptSignDate, dtBPrcDept);
            txtBSaleDept.Text = EntityFirstApv.SaleDeptMngViews;
            cmbBSaleDept.Text = string.IsNullOrEmpty(EntityFirstApv.SaleDeptMngerName) ? "请选择" : EntityFirstApv.SaleDeptMngerName;
            dtBSaleDept.Value = CommonHandle.GetValidDTime(EntityFirstApv.SaleDeptMngSignDate, dtBSaleDept);
            txtBQltyDept.Text = EntityFirstApv.QltyDeptViews;
            cmbBQltyDept.Text = string.IsNullOrEmpty(EntityFirstApv.QltyDeptUserName) ? "请选择" : EntityFirstApv.QltyDeptUserName;
            dtBQltyDept.Value = CommonHandle.GetValidDTime(EntityFirstApv.QltyDeptSignDate, dtBQltyDept);
            txtBLeader.Text = EntityFirstApv.MngLeaderViews;
            cmbBLeader.Text = string.IsNullOrEmpty(EntityFirstApv.MngLeaderName) ? "请选择" : EntityFirstApv.MngLeaderName;
            dtBLeader.Value = CommonHandle.GetValidDTime(EntityFirstApv.MngLeaderSignDate, dtBLeader);
            // Exactly one of the two radio buttons ends up checked; a false IsAgreeVal selects
            // RdNoAgreeVal.
            if (EntityFirstApv.IsAgreeVal)
            {
                RdAgreeVal.Checked = true;
            }
            else
            {
                RdNoAgreeVal.Checked = true;
            }

            // An already audited record gets the same lock-down as a successful audit: both
            // buttons and the agreement panel are disabled, and SetState runs.
            if (EntityFirstApv.ChkState)
            {
                btnAudit.Enabled = false;
                btnAudit.Text = "已审核";
                btnBSave.Enabled = false;
                plAgeeval.Enabled = false;
                SetState();
            }
            txtBCharacters.Text = EntityFirstApv.Characters;
            txtBVolume.Text = EntityFirstApv.Volume;  
            txtBFaceQlty.Text = EntityFirstApv.OutQltyChkCase;
            txtBLable.Text = EntityFirstApv.LabelReadmeCase;
            txtBQltyStd.Text = EntityFirstApv.QltyStdChangeCase;
            txtBQltyQuery.Text = EntityFirstApv.QltyQueryCase;
            txtBStkQlty.Text = EntityFirstApv.InQltyChkCase;
            txtBRemark.Text = EntityFirstApv.Remark;
            // BindDgv must come after strSql is assigned above, because both grid loaders and
            // counts read it.
            BindDgv();   
        }

        /// <summary>
        /// 页面编辑后的值 重绑到实体
        /// </summary>
        private void BindEntity()
        {
            // Reverse of BindFrm for the approval fields only. Of the goods fields, only the code
            // and the product name are written back; storage, prices and the factory fields stay
            // as loaded.
            EntityFirstApv.GoodCode = txtBGoodCode.Text;
            EntityFirstApv.ProductName = txtBGoodName.Text;
            EntityFirstApv.RptDept = cmbBDept.Text;
            EntityFirstApv.RptDate = dtBRptDate.Value;
            EntityFirstApv.CaseNo = txtBCode.Text;
            EntityFirstApv.QltyStandard = txtBQltyBase.Text;
            EntityFirstApv.IndicationAndMainFction = txtBMainFunc.Text;
            EntityFirstApv.BuyInUserViews = txtBBuyIn.Text;
            EntityFirstApv.BuyInUserName = cmbBBuyIn.Text;
            EntityFirstApv.BuyInUserSignDate = dtBBuyIn.Value;

            EntityFirstApv.BuyInMngDeptViews = txtBBuyInDept.Text;
            EntityFirstApv.BuyInMngDeptUserName = cmbBBuyInDept.Text;
            EntityFirstApv.BuyInMngDeptSignDate = dtBBuyInDept.Value;
            EntityFirstApv.PrcDeptViews = txtBPrcDept.Text;
            EntityFirstApv.PrcDeptUserName = cmbBPrcDept.Text;
            EntityFirstApv.PrcDeptSignDate = dtBPrcDept.Value;
            EntityFirstApv.SaleDeptMngViews = txtBSaleDept.Text;
            EntityFirstApv.SaleDeptMngerName = cmbBSaleDept.Text;
            EntityFirstApv.SaleDeptMngSignDate = dtBSaleDept.Value;
            EntityFirstApv.QltyDeptViews = txtBQltyDept.Text;
            EntityFirstApv.QltyDeptUserName = cmbBQltyDept.Text;
            EntityFirstApv.QltyDeptSignDate = dtBQltyDept.Value;
            EntityFirstApv.MngLeaderViews = txtBLeader.Text;
            EntityFirstApv.MngLeaderName = cmbBLeader.Text;
            EntityFirstApv.MngLeaderSignDate = dtBLeader.Value;
            // IsAgreeVal is true only when RdAgreeVal is checked; any other state stores false.
            if (RdAgreeVal.Checked)
            {
                EntityFirstApv.IsAgreeVal = true;
            }
            else
            {
                EntityFirstApv.IsAgreeVal = false;
            }
            EntityFirstApv.Characters = txtBCharacters.Text;
            EntityFirstApv.Volume = txtBVolume.Text;          
            EntityFirstApv.OutQltyChkCase = txtBFaceQlty.Text;
            EntityFirstApv.LabelReadmeCase = txtBLable.Text;
            EntityFirstApv.QltyStdChangeCase = txtBQltyStd.Text;
            EntityFirstApv.QltyQueryCase = txtBQltyQuery.Text;
            EntityFirstApv.InQltyChkCase = txtBStkQlty.Text;
            EntityFirstApv.Remark = txtBRemark.Text;
            // A new record gets only CreateTime, and an edited record gets EditTime plus the
            // editor. Any other OperType, such as view, stamps no time at all.
            if (OperType == (int)OperTypeEnum.新增)
            {
                EntityFirstApv.CreateTime = CommonService.GetInstance().GetNow();

            }
            else if (OperType == (int)OperTypeEnum.编辑)
            {
                EntityFirstApv.EditTime = CommonService.GetInstance().GetNow();
                // EditTime is set even when no user is logged in; the editor's ID and name are set
                // only when UserInfo exists.
                if ((Global.GetInstance().UserInfo != null))
                {
                    EntityFirstApv.EditUserID = Global.GetInstance().UserInfo.ID;
                    EntityFirstApv.EditUserName = Global.GetInstance().UserInfo.UserName;
                }
            }
        }

        /// <summary>
        /// 多文本表格先加载数据
        /// </summary>
        private void BindDgv()
        {
            // Both pagers receive the buy-in count, and the count query runs twice. The buy-in
            // loader pages with winFormPager1's index and size, not page_BuyInList's.
            page_BuyInList.PageIndex = 1;
            page_BuyInList.RecordCount = serviceFstApv.GetCountBuyList(strSql);
            winFormPager1.RecordCount = serviceFstApv.GetCountBuyList(strSql);
            // The handler ignores sender and e, so calling it directly with nulls just loads the
            // current page.
            dgvExBuyInList_BindingDataSourceChanged(null, null);

            // The care pager's page index is not reset here, so the care grid loads whatever page
            // page_Caring currently holds.
            page_Caring.RecordCount = serviceFstApv.GetCountMTList(strSql);
            dgvExCare_BindingDataSourceChanged(null, null);
        }

        /// <summary>
        /// 加载负责人、审核人用户名
        /// </summary>
        /// <param name="PermissionCode">权限编码</param>
        private List<ComboBoxItem> BindRsn(string PermissionCode)
        {
            // Picks the user list for a signer combo. With a permission code and IsControlApvMan
            // on, the list holds only the logged-in user, filtered by ID. With the flag off, it
            // holds the users who have that permission. An empty code returns all users. For
            // example, BindRsn("030505") with the flag on yields one item: the current user.
            List<ComboBoxItem> CBItemList = new List<ComboBoxItem>();
            if (!string.IsNullOrEmpty(PermissionCode))
            {
                //是否只能指定人审核
                if (Global.GetInstance().IsControlApvMan)
                {
                    string strWhere = string.Format(" ID='{0}' ", Global.GetInstance().UserInfo.ID);
                    CBItemList = BLLItem.GetUserList(0, strWhere);
                }
                else
                {
                    CBItemList = BLLItem.GetPerUserList(0, PermissionCode);
                }
            }
            else
            {
                CBItemList = BLLItem.GetUserList(0);
            }
            return CBItemList;
        }

        /// <summary>
        /// 下拉绑定
        /// </summary>
        private void BindCmb()
        {
            // For the purchase, leader and quality combos, the permission-filtered list is used
            // only while the entity has no stored name for that signer. Once a name is stored, or
            // when the entity is null, the unfiltered list from BindRsn("") is used.
            if (EntityFirstApv != null)
            {
                if (string.IsNullOrEmpty(EntityFirstApv.BuyInUserName))
                {
                    this.cmbBBuyIn.DataSource = BindRsn("030503"); //采购部
                }
                else
                {
                    this.cmbBBuyIn.DataSource = BindRsn("");   //采购部
                }
            }
            else
            {
                this.cmbBBuyIn.DataSource = BindRsn("");  //采购部
            }
            this.cmbBBuyIn.DisplayMember = "Text";
            this.cmbBBuyIn.ValueMember = "Value";

            if (EntityFirstApv != null)
            {
                if (string.IsNullOrEmpty(EntityFirstApv.MngLeaderName))
                {
                    this.cmbBLeader.DataSource = BindRsn("030506");  //质量负责人
                }
                else
                {
                    this.cmbBLeader.DataSource = BindRsn("");  //质量负责人
                }
            }
            else
            {
                this.cmbBLeader.DataSource = BindRsn("");  //质量负责人
            }
            this.cmbBLeader.DisplayMember = "Text";
            this.cmbBLeader.ValueMember = "Value";

            // The price and sales combos always receive every user, whatever the stored names are.
            this.cmbBPrcDept.DataSource = BindRsn("");  //临床(直接让审理人自己选择)
            this.cmbBPrcDept.DisplayMember = "Text";
            this.cmbBPrcDept.ValueMember = "Value";
            if (EntityFirstApv != null)
            {
                if (string.IsNullOrEmpty(EntityFirstApv.QltyDeptUserName))
                {
                    this.cmbBQltyDept.DataSource = BindRsn("030505");  //质管部负责人
                }
                else
                {
                    this.cmbBQltyDept.DataSource = BindRsn("");  //质管部负责人
                }
            }
            else
            {
                this.cmbBQltyDept.DataSource = BindRsn("");  //质管部负责人
            }
            this.cmbBQltyDept.DisplayMember = "Text";
            this.cmbBQltyDept.ValueMember = "Value";

            this.cmbBSaleDept.DataSource = BindRsn("");//販售(直接让审理人自己选择)
            this.cmbBSaleDept.DisplayMember = "Text";
            this.cmbBSaleDept.ValueMember = "Value";

            // The report department combo lists the "DeptSet" key entries, not users.
            this.cmbBDept.DataSource = BLLItem.GetKeyList(0, "DeptSet");
            this.cmbBDept.DisplayMember = "Text";
            this.cmbBDept.ValueMember = "Value";
        }

        /// <summary>
        /// 加载多文本记录列头
        /// </summary>
        private void BindDgvHeader(DataGridViewEx ex)
        {
            // The column layout key is the form's Name, an underscore and the grid's Name, so each
            // grid on this form gets its own key.
            frmSetDgvCol.RefreshCoulums(ex, this.Name + "_" + ex.Name, StyleSet.dgvWidth_Emb);
        }

        /// <summary>
        /// 控制控件是否可用
        /// </summary>
        private void ControlEnabled(bool EnableFlag)
        {
            // Walks the direct children of the two panels from PnlControls. Children whose names
            // start with pan, pnl or lab, in any case, are left alone. Every other child gets the
            // flag, and its background is set to white whether it is being enabled or disabled. A
            // child name shorter than three characters makes Substring throw.
            ArrayList pnlLst = PnlControls();
            for (int i = 0; i < pnlLst.Count; i++)
            {
                Panel pl = pnlLst[i] as Panel;
                for (int j = 0; j < pl.Controls.Count; j++)
                {
                    Control c = pl.Controls[j];

                    string IgoreCName = c.Name.Substring(0, 3).ToLower();
                    if (IgoreCName == "pan" || IgoreCName == "pnl" || IgoreCName == "lab")
                    {
                        continue;
                    }
                    c.Enabled = EnableFlag;
                    c.BackColor = Color.White;
                }
            }
            //添加其他文本域
            cmbBDept.Enabled = EnableFlag;
            dtBRptDate.Enabled = EnableFlag;
            txtBCode.Enabled = EnableFlag;
            txtBQltyBase.Enabled = EnableFlag;
        }
        private ArrayList PnlControls()
        {
            return new ArrayList()
            {
                pnlBC_FstApv,
                pnlBC_QltyCase
            };
        }

        /// <summary>
        /// Loads one page of the care records matching strSql, using page_Caring's index and size,
        /// then refreshes that pager's buttons.
        /// </summary>
        private void dgvExCare_BindingDataSourceChanged(object sender, EventArgs e)
        {
            dgvExCare.DataSource = serviceFstApv.GetListMTList(strSql, page_Caring.PageIndex, page_Caring.PageSize, null);
            page_Caring.SetBtnState();
        }

        /// <summary>
        /// Loads one page of the buy-in records matching strSql, paged by winFormPager1, then
        /// refreshes winFormPager1's buttons.
        /// </summary>
        private void dgvExBuyInList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            dgvExBuyInList.DataSource = serviceFstApv.GetListBuyList(strSql, winFormPager1.PageIndex, winFormPager1.PageSize, null);
            winFormPager1.SetBtnState();
        }

        /// <summary>
        /// Switching tabs reloads only the grid on the newly selected tab. In view mode, the whole
        /// tab control is disabled again after each reload.
        /// </summary>
        private void tabControlBase1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabFst.SelectedTab.Name == "tpCaring")
            {
                dgvExCare_BindingDataSourceChanged(null, null);
            }
            else if (tabFst.SelectedTab.Name == "tpBuyIn")
            {
                dgvExBuyInList_BindingDataSourceChanged(null, null);
            }

            if (OperType == (int)OperTypeEnum.查看)
            {
                StyleSet.ControlEnabled(false, tabFst);
            }
        }

        private void page_Caring_PageIndexChanged(object sender, EventArgs e)
        {
            dgvExCare_BindingDataSourceChanged(null, null);
        }

        /// <summary>
        /// Reloads the buy-in grid, which takes its page index and size from winFormPager1.
        /// </summary>
        private void page_BuyInList_PageIndexChanged(object sender, EventArgs e)
        {
            dgvExBuyInList_BindingDataSourceChanged(null, null);
        }

        /// <summary>
        /// Turns raw cell values into display text. IsRetailUnit and State booleans become 是/否 and
        /// 已审核/未审核, with null counted as false. GoodType and the two report status columns go
        /// through Global lookups, and five code columns map through the hashtables filled by
        /// GetDic. A value that cannot convert throws, and the exception is logged without
        /// rethrowing.
        /// </summary>
        private void dgvExBuyInList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // IsRetailUnit and State are matched by column Name, while the other columns are
                // matched by DataPropertyName.
                if (dgvExBuyInList.Columns[e.ColumnIndex].Name == "IsRetailUnit")
                {
                    if (e.Value != null && Convert.ToBoolean(e.Value))
                    {
                        e.Value = "是";
                    }
                    else
                    {
                        e.Value = "否";
                    }
                }
                if (dgvExBuyInList.Columns[e.ColumnIndex].DataPropertyName == "GoodType")
                {
                    if (e.Value != null && (!string.IsNullOrEmpty(e.Value.ToString())))
                    {
                        e.Value = Global.GetGoodTypeName(Convert.ToInt32(e.Value));
                    }
                }

                if (dgvExBuyInList.Columns[e.ColumnIndex].Name == "State")
                {
                    if (e.Value != null && Convert.ToBoolean(e.Value))
                    {
                        e.Value = "已审核";
                    }
                    else
                    {
                        e.Value = "未审核";
                    }
                }
                if (dgvExBuyInList.Columns[e.ColumnIndex].DataPropertyName == "RptStatus"||
                dgvExBuyInList.Columns[e.ColumnIndex].DataPropertyName == "RptBeforeStatus")
                {
                    // Null or empty status values are left as they are; anything else must convert
                    // to an integer before lookup.
                    if (e.Value != null && (!string.IsNullOrEmpty(e.Value.ToString())))
                    {
                        e.Value = Global.GetUpLoadState(Convert.ToInt32(e.Value));
                    }
                }
                else if (dgvExBuyInList.Columns[e.ColumnIndex].DataPropertyName == "QltyCase")
                {
                    // Relies on GetDic having run first; otherwise htQltyCase has no entries to
                    // map from.
                    CommonHandle.SetCellValue(e, htQltyCase);
                }
                else if (dgvExBuyInList.Columns[e.ColumnIndex].DataPropertyName == "PackCase")
                {
                    CommonHandle.SetCellValue(e, htPackCase);
                }
                else if (dgvExBuyInList.Columns[e.ColumnIndex].DataPropertyName == "UnqlfRsn")
                {
                    CommonHandle.SetCellValue(e, htUnqlfRsn);
                }
                else if (dgvExBuyInList.Columns[e.ColumnIndex].DataPropertyName == "FaceQlty")
                {
                    CommonHandle.SetCellValue(e, htFaceQlty);
                }
                else if (dgvExBuyInList.Columns[e.ColumnIndex].DataPropertyName == "VerifyRst")
                {
                    CommonHandle.SetCellValue(e, htVerifyRst);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Common.UserDataCrl", "修改单元格显示值出错!", ex, true);
            }
        }

        /// <summary>
        /// 获取字典表信息
        /// </summary>
        public void GetDic()
        {
            // Each key list fills its own hashtable. The "FaceCase" list fills htFaceQlty, which
            // backs the FaceQlty column.
            ComboBoxItemService cbService = new ComboBoxItemService();
            List<ComboBoxItem> lstDic = cbService.GetKeyList(-1, "QltyCase");
            CommonHandle.FillHashTable(lstDic, htQltyCase);
            lstDic = cbService.GetKeyList(-1, "PackCase");
            CommonHandle.FillHashTable(lstDic, htPackCase);
            lstDic = cbService.GetKeyList(-1, "UnqlfRsn");
            CommonHandle.FillHashTable(lstDic, htUnqlfRsn);
            lstDic = cbService.GetKeyList(-1, "FaceCase");
            CommonHandle.FillHashTable(lstDic, htFaceQlty);
            lstDic = cbService.GetKeyList(-1, "VerifyRst");
            CommonHandle.FillHashTable(lstDic, htVerifyRst);
        }

        /// <summary>
        /// 查找上传的附加文件。
        /// </summary>
        private void SetPicExists()
        {
            // Repeats the same check for eight attachment types. It counts stored files whose
            // OrdID is the goods code and sets the matching label to uploaded (count above zero)
            // or not uploaded.
            int iFileCount = 0;
            // A null goods code is treated as empty, and single quotes are doubled before the code
            // is placed inside the filter.
            string strGoodCode = (EntityGoodInfo.GoodCode ?? string.Empty).Replace("'", "''");

            iFileCount = serviceFstApv.GetCountImgFiles(string.Format(" OrdID='{0}' AND Type='{1}'", strGoodCode, "YPBZHSMS"));
            if (iFileCount > 0)
            {
                lblPackingbox.Text = "图片已上传";
            }
            else
            {
                lblPackingbox.Text = "图片未上传";
            }

            iFileCount = serviceFstApv.GetCountImgFiles(string.Format(" OrdID='{0}' AND Type='{1}'", strGoodCode, "YPZLBZ"));
            if (iFileCount > 0)
            {
                lblQltStandard.Text = "图片已上传";
            }
            else
            {
                lblQltStandard.Text = "图片未上传";
            }

            iFileCount = serviceFstApv.GetCountImgFiles(string.Format(" OrdID='{0}' AND Type='{1}'", strGoodCode, "YPZCZ"));
            if (iFileCount > 0)
            {
                lblRegNo.Text = "图片已上传";
            }
            else
            {
                lblRegNo.Text = "图片未上传";
            }

            iFileCount = serviceFstApv.GetCountImgFiles(string.Format(" OrdID='{0}' AND Type='{1}'", strGoodCode, "YPSJYSJYFYJ"));
            if (iFileCount > 0)
            {
                lblBPecReport.Text = "图片已上传";
            }
            else
            {
                lblBPecReport.Text = "图片未上传";
            }

            iFileCount = serviceFstApv.GetCountImgFiles(string.Format(" OrdID='{0}' AND Type='{1}'", strGoodCode, "SCGHCJYBG"));
            if (iFileCount > 0)
            {
                lblBfirstSuppReport.Text = "图片已上传";
            }
            else
            {
                lblBfirstSuppReport.Text = "图片未上传";
            }

            iFileCount = serviceFstApv.GetCountImgFiles(string.Format(" OrdID='{0}' AND Type='{1}'", strGoodCode, "YPJGPW"));
            if (iFileCount > 0)
            {
                lblBPriceApproval.Text = "图片已上传";
            }
            else
            {
                lblBPriceApproval.Text = "图片未上传";
            }

            iFileCount = serviceFstApv.GetCountImgFiles(string.Format(" OrdID='{0}' AND Type='{1}'", strGoodCode, "ZYYPHGZS"));
            if (iFileCount > 0)
            {
                lalHGZ.Text = "图片已上传";
            }
            else
            {
                lalHGZ.Text = "图片未上传";
            }

            iFileCount = serviceFstApv.GetCountImgFiles(string.Format(" OrdID='{0}' AND Type='{1}'", strGoodCode, "JKYPJYBG"));
            if (iFileCount > 0)
            {
                lblIDrugReport.Text = "图片已上传";
            }
            else
            {
                lblIDrugReport.Text = "图片未上传";
            }

        }

        private void btnBDrgQltyT_Click(object sender, EventArgs e)
        {
            try
            {
                // The template is looked up under the startup folder; if the file is missing, a
                // warning is shown and nothing else runs.
                string strTemplate = Application.StartupPath + "\\FstRptTemplate\\frmDrugApv_3.frx";//报表模板位置
                if (!File.Exists(strTemplate))
                {
                    CommonUtil.ShowWarning("报表文件不存在！");
                    return;
                }

                // With no goods code, " 1 = 0" returns no rows. Unlike the approval report, this
                // one is still shown without checking the row count.
                string strRptWhere = " 1 = 0";
                if (!string.IsNullOrEmpty(txtBGoodCode.Text))
                {
                    strRptWhere = string.Format(" JXC_Gsp_QualityFiles.GoodCode = '{0}'", CommonUtil.InputText(txtBGoodCode.Text));
                }

                DataSet ds = serviceFstApv.getDataSetByReportQltyFile(strRptWhere,"");
                report1.Load(strTemplate);
                report1.RegisterData(ds, "jxc_gsp_qualityfiles");
                report1.Show();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Common.UserDataCrl.DrugApv", "药品质量档案表生成失败！", ex, true);
            }
        }

        /// <summary>
        /// Builds the same goods-code filter and hands it to a new frmDrgFstApvService's DrgMTList;
        /// no template file is checked here.
        /// </summary>
        private void btnBDrgCareT_Click(object sender, EventArgs e)
        {
            try
            {
                string strRptWhere = " 1 = 0";
                if (!string.IsNullOrEmpty(txtBGoodCode.Text))
                {
                    strRptWhere = string.Format(" GoodCode = '{0}'", CommonUtil.InputText(txtBGoodCode.Text));
                }

                frmDrgFstApvService apvServer = new frmDrgFstApvService();
                apvServer.DrgMTList(strRptWhere);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Common.UserDataCrl.DrugApv", "预览药品质量养护记录时出错", ex, true);
            }
        }

        private void btnBDrgChkT_Click(object sender, EventArgs e)
        {
            try
            {
                string strTemplate = Application.StartupPath + "\\FstRptTemplate\\frmDrugApv_1.frx";//药品首次质量审批样式
                if (!File.Exists(strTemplate))
                {
                    CommonUtil.ShowWarning("报表文件不存在！");
                    return;
                }
                string strRptWhere = " 1 = 0"; ;
                if (!string.IsNullOrEmpty(txtBGoodCode.Text))
                {
                    strRptWhere = string.Format(" jxc_good_firstapvtable.GoodCode = '{0}'", CommonUtil.InputText(txtBGoodCode.Text));
                }

                DataSet ds = serviceFstApv.getDataSetByReportFstApv(strRptWhere,"");
                // If the approval query returns zero rows, a warning is shown and the report is
                // never loaded. An empty goods code always lands here, because its filter is " 1 =
                // 0".
                if (ds.Tables[0].Rows.Count <= 0)
                {
                    CommonUtil.ShowWarning("没有满足条件的首营药品审批记录！");
                    return;
                }
                report1.Load(strTemplate);
                report1.RegisterData(ds, "JXC_Good_FirstApvTable");
                report1.Show();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Common.UserDataCrl.DrugApv", "预览首营药品审批记录时出错", ex, true);
            }
        }
       
    }
}
