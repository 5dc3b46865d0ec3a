/*
 * A Windows Forms dialog that records one set of first-operation approval opinions, signer names
 * and sign dates and applies it to a batch of goods at once. On Load it fills default opinion
 * texts, binds the signer drop-downs from user lists chosen by permission code or role, and
 * restores the last signer names from an XML file next to the executable. The audit button checks
 * that the required opinions and signers are present, copies the controls into EntityFirstApv, and
 * hands it with listApvIds and listGoodCodes to serviceFstApv.AuditMore. After a successful audit
 * it saves the signer names back to the XML file and closes with DialogResult.OK.
 */
#region

using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;

#endregion

namespace Evsatra.Common.UserDataCrl.DrugApv
{
    /// <summary>
    ///     批量首营药品信息资料
    /// </summary>
    public partial class frmDrgOneKeyFstApv : frmEdit
    {
        /// <summary>
        /// 首营药品信息资料
        /// </summary>
        public JXC_Good_FirstApvTable EntityFirstApv { get; set; }


        /// <summary>
        /// 审核ID集合
        /// </summary>
        public List<string> listApvIds { get; set; }
        /// <summary>
        /// 审核编号集合
        /// </summary>
        public List<string> listGoodCodes { get; set; }

        /// <summary>
        /// 批量审核的首营药品信息资料
        /// </summary>
        public List<JXC_Good_FirstApvTable> listApvs { get; set; }

        /// <summary>
        /// The path is built from Application.StartupPath, so every user running the program from
        /// the same folder shares one set of default signers. GetDefaultAuditUser reads this file
        /// on Load, and SetDefaultAuditUser rewrites it after each successful audit.
        /// </summary>
        private readonly string accountXml  = Application.StartupPath+ "\\ApvAuditAccount.xml";
        /// <summary>
        /// 业务层
        /// </summary>
        private readonly frmDrgFstApvService serviceFstApv = new frmDrgFstApvService();

        /// <summary>
        /// 下拉列表层
        /// </summary>
        private readonly ComboBoxItemService BLLItem = new ComboBoxItemService();
        /// <summary>
        /// 权限
        /// </summary>
        private List<JXC_S_Permission> permissions = new List<JXC_S_Permission>();

        /// <summary>
        /// 公共业务逻辑
        /// </summary>
   CommonHandle commonHandle = new CommonHandle();
        /// <summary>
        ///     构造函数
        /// </summary>
        public frmDrgOneKeyFstApv()
        {
            // This only builds the controls and wires the Load, button and combobox handlers. Data
            // binding waits for frmDrgOneKeyFstApv_Load.
            InitializeComponent();
        }

        #region ======加载事件=====

        /// <summary>
        /// The order of steps matters. BindCmb reads EntityFirstApv to choose each user list, so
        /// the caller must set EntityFirstApv before showing the form. The combos must be bound
        /// before SelectedIndex is set and before the saved signer names are applied.
        /// </summary>
        private void frmDrgOneKeyFstApv_Load(object sender, EventArgs e)
        {
            try
            {
                StyleSet.SetfrmEdit(this);
                permissions = new CommonHandle().GetPermissionsByCode("0305");                
                SetState();
                // These are the default opinion texts. txtBBuyInDept is hidden by the designer,
                // but it is still filled here and copied by BindEntity.
                txtBBuyIn.Text = "市场需求";
                txtBQltyDept.Text = "同意";
                txtBLeader.Text = "同意";
                txtBBuyInDept.Text = "同意";
                //下拉列表绑定
                BindCmb();
                //初始化值
                if (EntityFirstApv != null)
                {                    
                    // If a bound user list is empty, setting index 0 throws
                    // ArgumentOutOfRangeException. The catch then skips the remaining steps,
                    // including the null fallback and restoring the default signers.
                    cmbBBuyIn.SelectedIndex = 0;
                    cmbBQltyDept.SelectedIndex = 0;
                    cmbBLeader.SelectedIndex = 0;
                    // All three sign dates start from the entity's RptDate. It must fall between
                    // 1900-01-01 and 2050-12-31, the pickers' MinDate and MaxDate, or the
                    // assignment throws and the rest of Load is skipped.
                    dtBBuyIn.Value = dtBQltyDept.Value = dtBLeader.Value = EntityFirstApv.RptDate;
                }
                // With no entity from the caller, BindCmb has already bound the unfiltered user
                // lists and no selection was forced. A blank entity is created here so that
                // BindEntity has something to fill at audit time.
                if (EntityFirstApv == null)
                    EntityFirstApv = new JXC_Good_FirstApvTable();
                //审批默认人
                GetDefaultAuditUser();
            }
            catch (Exception er)
            {
                // Load errors are only logged. The form stays open with whatever was set up before
                // the exception.
                ErrorHandler.LogError("JXC.Common.UserDataCrl.DrugApv", "批量首营药品信息加载失败！", er, true);
            }
        }

        private void SetState()
        {
        }

        #endregion ========================

        #region ==========绑定实体=========

        /// <summary>
        ///     绑定实体
        /// </summary>
        private void BindEntity()
        {
            //采购人员
            EntityFirstApv.BuyInUserViews = txtBBuyIn.Text;
            // The stored signer is the combobox display text (the user name), not the selected
            // user ID.
            EntityFirstApv.BuyInUserName = cmbBBuyIn.Text;
            EntityFirstApv.BuyInUserSignDate = dtBBuyIn.Value;
            //采购部门
            EntityFirstApv.BuyInMngDeptViews = txtBBuyInDept.Text;
            EntityFirstApv.BuyInMngDeptUserName = cmbBBuyInDept.Text;
            EntityFirstApv.BuyInMngDeptSignDate = dtBBuyInDept.Value;
            //采购计价部门主管审核意见
            EntityFirstApv.PrcDeptViews = txtBPrcDept.Text;
            //销售部门主管审核意见
            EntityFirstApv.SaleDeptMngViews = txtBSaleDept.Text;
            //质量部门负责人审核意见
            EntityFirstApv.QltyDeptViews = txtBQltyDept.Text;
            EntityFirstApv.QltyDeptUserName = cmbBQltyDept.Text;
            EntityFirstApv.QltyDeptSignDate = dtBQltyDept.Value;
            //企业负责人意见
            EntityFirstApv.MngLeaderViews = txtBLeader.Text;
            EntityFirstApv.MngLeaderName = cmbBLeader.Text;
            EntityFirstApv.MngLeaderSignDate = dtBLeader.Value;
            //选择是否同意
            if (RdAgreeVal.Checked == true)
            {
                // plAgeeval is hidden by the designer and RdAgreeVal starts checked, so this stays
                // true unless the panel is shown and the other option is picked.
                EntityFirstApv.IsAgreeVal = true;
            }
            else
            {
                EntityFirstApv.IsAgreeVal = false;
            }
            //审批人
            EntityFirstApv.AuditorID = Global.GetInstance().UserInfo.ID.Value;
            EntityFirstApv.AuditorName = Global.GetInstance().UserInfo.UserName;
            // The first check time comes from CommonService.GetNow in the DB utility layer, not
            // from DateTime.Now on this machine.
            EntityFirstApv.FirstChkTime = new Evsatra.Base.DBUtility.CommonService().GetNow();
        }

        #endregion ========================

        #region ========参考rs==========

        /// <summary>
        /// 参考rs
        /// </summary>
        /// <param name="PermissionCode">权限编码</param>
        /// <param name="roles">是否指定角色</param>
        private List<ComboBoxItem> BindRsn(string PermissionCode, int[] roles = null)
        {
            // The user list is chosen in this order. An empty permission code returns every user
            // from GetUserList(0). IsControlApvMan restricts the list to the current user. Role
            // IDs select users with those roles. Otherwise users holding the permission code are
            // returned. For example, BindRsn("030505", {6}) with IsControlApvMan false turns each
            // user of role 6 into an item with Text set to UserName and Value set to ID.
            List<ComboBoxItem> itemList = new List<ComboBoxItem>();
            if (!string.IsNullOrEmpty(PermissionCode))
            {
                if (Global.GetInstance().IsControlApvMan)
                {
                    //没有审批权限，只能使用本人
                    string strWhere = string.Format(" ID='{0}' ", Global.GetInstance().UserInfo.ID);
                    itemList = BLLItem.GetUserList(0, strWhere);
                }
                else
                {
                    if (roles != null && roles.Length > 0)
                    {
                        //按角色定义下拉
                        List<JXC_S_User> list = BLLItem.GetPerUserList(roles);
                        foreach (JXC_S_User users in list)
                        {
                            ComboBoxItem ComboBoxItem = new ComboBoxItem();
                            ComboBoxItem.Text = users.UserName;
                            ComboBoxItem.Value = users.ID;
                            itemList.Add(ComboBoxItem);
                        }
                    }
                    else
                    {
                        itemList = BLLItem.GetPerUserList(0, PermissionCode);
                    }
                }
            }
            else
            {
                itemList = BLLItem.GetUserList(0);
            }
            return itemList;
        }

        #endregion

        #region  ==========下拉绑定==========

        /// <summary>
        /// For each of the three signer roles, an entity that already holds a name gets the
        /// unfiltered user list, so that stored name can still be chosen. Otherwise the list is
        /// filtered by permission code and roles. cmbBBuyInDept gets no data source here.
        /// </summary>
        private void BindCmb()
        {
            //采购人员, 有人审核过，采购不允许修改
            if (EntityFirstApv != null)
            {
                if (String.IsNullOrEmpty(EntityFirstApv.BuyInUserName))
                {
                    cmbBBuyIn.DataSource = BindRsn("030503",new int[]{1,7});
                }
                else
                {
                    cmbBBuyIn.DataSource = BindRsn("", null);
                }
            }
            else
            {
                cmbBBuyIn.DataSource = BindRsn("", null);
            }
            // The items are ComboBoxItem objects, so Text is shown and Value, the user ID, feeds
            // SelectedValueEX_Int, which btnAudit_Click checks.
            cmbBBuyIn.DisplayMember = "Text";
            cmbBBuyIn.ValueMember = "Value";
            //企业负责人
            if (EntityFirstApv != null)
            {
                if (String.IsNullOrEmpty(EntityFirstApv.MngLeaderName))
                {
                    cmbBLeader.DataSource = BindRsn("030506", new int[] { 1 });
                }
                else
                {
                    cmbBLeader.DataSource = BindRsn("", null);
                }
            }
            else
            {
                cmbBLeader.DataSource = BindRsn("", null);
            }
            cmbBLeader.DisplayMember = "Text";
            cmbBLeader.ValueMember = "Value";
            //质量部门
            if (EntityFirstApv != null)
            {
                if (String.IsNullOrEmpty(EntityFirstApv.QltyDeptUserName))
                {
                    cmbBQltyDept.DataSource = BindRsn("030505", new int[] { 6 });
                }
                else
                {
                    cmbBQltyDept.DataSource = BindRsn("", null);
                }
            }
            else
            {
                cmbBQltyDept.DataSource = BindRsn("", null);
            }
            cmbBQltyDept.DisplayMember = "Text";
            cmbBQltyDept.ValueMember = "Value";
        }

        #endregion =====

        #region ==========审批人维护===========

        /// <summary>
        /// 设置默认审核用户
        /// </summary>
        private void SetDefaultAuditUser()
        {
            try
            {
                // The array order fixes the slot numbers: 0 buyer, 1 quality, 2 leader, 3 buy-in
                // department. GetDefaultAuditUser must read the slots in the same order.
                string[] userNames = new string[] { cmbBBuyIn.Text, cmbBQltyDept.Text, cmbBLeader.Text, cmbBBuyInDept.Text };
                var xml = new XmlFiles(accountXml, "AccInfo");
                List<XmlNode> nodeList = new List<XmlNode>();
                nodeList.Add(xml.FindNode("AccInfo/ApvAuditUser0"));
                nodeList.Add(xml.FindNode("AccInfo/ApvAuditUser1"));
                nodeList.Add(xml.FindNode("AccInfo/ApvAuditUser2"));
                nodeList.Add(xml.FindNode("AccInfo/ApvAuditUser3"));
                for (int j = 0; j < 4; j++)
                {
                    if (nodeList[j] == null)
                    {
                        // Missing slots are created here. AppendChild on a node that is already
                        // under AccInfo first removes it, so each pass moves the slot to the end
                        // and the four slots end up in order 0 to 3.
                        nodeList[j] = xml.CreateElement("ApvAuditUser" + j);
                    }
                    XmlAttribute att1 = xml.CreateAttribute("UserName");
                    att1.Value = userNames[j];
                    nodeList[j].Attributes.SetNamedItem(att1);
                    xml.FindNode("AccInfo").AppendChild(nodeList[j]);
                }
                xml.Save(accountXml);                
            }
            catch (Exception er)
            {
                // A failed write is only logged. The batch audit has already been saved by then,
                // so it is not undone.
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl.DrugApv", "写入默认审核用户错误！", er, false);
            }
        }

        /// <summary>
        /// 获取默认审核用户
        /// </summary>
        private void GetDefaultAuditUser()
        {
            try
            {
                // If the file is absent, the combos keep the selection made earlier in Load.
                if (File.Exists(accountXml))
                {
                    var xml = new XmlFiles(accountXml);
                    List<XmlNode> nodeList = new List<XmlNode>();
                    nodeList.Add(xml.FindNode("AccInfo/ApvAuditUser0"));
                    nodeList.Add(xml.FindNode("AccInfo/ApvAuditUser1"));
                    nodeList.Add(xml.FindNode("AccInfo/ApvAuditUser2"));
                    nodeList.Add(xml.FindNode("AccInfo/ApvAuditUser3"));
                    if (nodeList[0] != null && nodeList[0].Attributes["UserName"] != null)
                    {
                        cmbBBuyIn.Text = nodeList[0].Attributes["UserName"].Value;
                    }
                    if (nodeList[1] != null && nodeList[1].Attributes["UserName"] != null)
                    {
                        cmbBQltyDept.Text = nodeList[1].Attributes["UserName"].Value;
                    }
                    if (nodeList[2] != null && nodeList[2].Attributes["UserName"] != null)
                    {
                        cmbBLeader.Text = nodeList[2].Attributes["UserName"].Value;
                    }
                    if (nodeList[3] != null && nodeList[3].Attributes["UserName"] != null)
                    {
                        cmbBBuyInDept.Text = nodeList[3].Attributes["UserName"].Value;
                    }
                }
            }
            catch (Exception er)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl.DrugApv", "读取默认审核用户错误！", er, false);
            }
        }
        #endregion ==============================

        #region =======审核=========

        /// <summary>
        ///     单击审核按钮事件
        /// </summary>
        private void btnAudit_Click(object sender, EventArgs e)
        {
            // bReturn is first a flag for a missing signer and later holds the result of
            // AuditMore.
            bool bReturn = false;
            //审批意见是否为空
            if (!string.IsNullOrEmpty(txtBBuyIn.Text) && !string.IsNullOrEmpty(txtBQltyDept.Text) && !string.IsNullOrEmpty(txtBLeader.Text))
            {
                #region ======部门是否签字=======

                // Every ComboBoxEx in the panel is checked except the three excluded names, which
                // in practice leaves cmbBBuyIn, cmbBQltyDept and cmbBLeader. For example, if
                // cmbBLeader has no selected value, the loop stops, a warning is shown, and the
                // method returns before the entity is touched.
                foreach (Control c in pnlBC_FstApv.Controls)
                {
                    if (c is ComboBoxEx)
                    {
                        if (!c.Name.Equals("cmbBPrcDept") && !c.Name.Equals("cmbBSaleDept") && !c.Name.Equals("cmbBBuyInDept"))
                        {
                            if (!((ComboBoxEx)c).SelectedValueEX_Int.HasValue)
                            {
                                bReturn = true;
                                break;
                            }
                        }
                    }
                }
                if (bReturn)
                {
                    CommonUtil.ShowWarning("尚有部门未签字，不能进行审核！");
                    return;
                }
                #endregion ==========

                //绑定实体
                BindEntity();
                // ChkState is set to true before saving, marking the entity as audited.
                EntityFirstApv.ChkState = true;
                //保存           
                bReturn = serviceFstApv.AuditMore(EntityFirstApv, listApvIds,listGoodCodes);
                if (bReturn)
                {
                    // After success the button and the agree/disagree panel are disabled, so this
                    // dialog cannot submit the same batch again.
                    btnAudit.Enabled = false;
                    btnAudit.Text = "已审核";
                    plAgeeval.Enabled = false;
                    SetState();
                    CommonUtil.ShowInformation("审核成功！");
                    //记录审批人
                    SetDefaultAuditUser();
                    // Setting DialogResult on a modal form closes it and returns OK to the caller.
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    // On failure the form stays open. A new click runs BindEntity again from the
                    // current controls.
                    CommonUtil.ShowWarning("审核失败！");
                }
            }
            else
            {
                CommonUtil.ShowInformation("尚有部门意见未填写，不能进行审核");
            }
        }

        #endregion =============

        #region ==========关闭=========

        private void btnBCancel_Click(object sender, EventArgs e)
        {
            // The designer also gives this button DialogResult.Cancel, so the caller sees Cancel
            // either way.
            Close();
            DialogResult = DialogResult.Cancel;
        }

        #endregion ===============

        #region ========改变人员====

        /// <summary>
        /// These empty handlers are wired in InitializeComponent. Removing one means removing its
        /// subscription in the designer file too.
        /// </summary>
        private void cmbBBuyIn_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }

        private void cmbBQltyDept_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }

        private void cmbBLeader_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }
        private void cmbBBuyInDept_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }
        #endregion
    }
}
