/*
 * Maintains the dictionary tables behind a base-settings screen. A row of btnRePaint buttons picks
 * a data type, a grid (or, for one type, a tree of category codes) lists its records, and an edit
 * group adds, edits or deletes one record at a time through BaseSetServices. The clicked button's
 * name minus its two-character prefix becomes the static CurrDataType, and most methods branch on
 * its lowercase form to choose the entity class, the service calls and the visible controls.
 * BindData copies the selected record into the shared fieldTemp struct and pushes it to the
 * controls, while SetControlsUsed switches between browse and edit mode and gates Add, Edit and
 * Delete on the permissions loaded for code "0103". The firstClicked flag keeps SelectionChanged
 * from re-entering BindData while a list is being bound, and updateFlag tells the save handler
 * whether Edit or Add started the current edit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Frm.CCSystem;
using Evsatra.Base.DBUtility;

namespace Evsatra.Frm.BaseInfoForm.BaseSet
{
    public partial class frmBaseSetting : frmManage
    {
        #region 定义变量

        /// <summary>
        /// One service instance serves every dictionary read, add, update and delete on this
        /// screen, including the max-ID reads that fetch a freshly added record back so the grid
        /// row carries its new ID.
        /// </summary>
        BaseSetServices BllBaseSet = new BaseSetServices();

        //引用数据结构
        public struct FieldAry
        {
            /// <summary>
            /// Held as text for all types; goodstype codes are ints turned into strings, and for
            /// the tree type BindData builds a new code from the selected node's code.
            /// </summary>
            public string code;
            public string name;
            /// <summary>
            /// Text rather than a number so that an empty string can stand for "no record";
            /// SetControlValue writes it straight into txtBSeqNo.
            /// </summary>
            public string seqNo;
            /// <summary>
            /// For ybbxtype this holds the stored fraction, which SetControlValue multiplies by 100
            /// for display; for currency it holds the conversion ratio, shown unchanged.
            /// </summary>
            public string rate;
            /// <summary>
            /// Value pushed into cmbBRsp.SelectedValue for positions; BindData sets -1 for a new
            /// record and 0 when the position list is empty.
            /// </summary>
            public int RspID;
            /// <summary>
            /// Currency quick code, shown in txtBDoType; txtBName_Leave and the double-click
            /// handler regenerate it from the name.
            /// </summary>
            public string doType;
            /// <summary>
            /// Copied into chkBPackUnit for calcunit records and saved as IsPackUnit.
            /// </summary>
            public bool chkPackUnit;
            /// <summary>
            /// Whether the current record may be edited or deleted. It comes from CanUserModify,
            /// IsMaintenance or a fixed true depending on the type, and SetControlsUsed(bool,
            /// bool), tvType_AfterSelect and dgv_SelectionChanged copy it into the Edit and Delete
            /// buttons.
            /// </summary>
            public bool chkMaintence;
            /// <summary>
            /// Mirrors a position's Type: 1 reads as true, any other value as false, and save
            /// writes back 1 or 2.
            /// </summary>
            public bool chkShelf;
            /// <summary>
            /// Chooses which currency radio button is checked; false checks rdBtnCurrency, true
            /// checks rdBtnCard.
            /// </summary>
            public bool IsCard;
            //是否按处方药处理，是否强制登记处方信息
            public bool chkPrescriptionHandle;
            /// <summary>
            /// Both prescription flags are pushed into their checkboxes for goodstype only, both by
            /// SetControlValue and by SetControlsUsed on every mode change.
            /// </summary>
            public bool chkRecordMessage;
        }

        //数据结构临时变量
        FieldAry fieldTemp = new FieldAry();

        //前一次选择的按钮
        Base.UserCrl.CommonCrl.btnRePaint forwardBtn = new Base.UserCrl.CommonCrl.btnRePaint();

        /// <summary>
        /// Answers IsPermissionMatch against the permissions list using the action names 新增, 修改 and
        /// 删除; a button whose action does not match is never enabled by this form.
        /// </summary>
        CommonHandle permissionService = new CommonHandle();    //权限service

        /// <summary>
        /// A field initializer, so the permission query runs once per form instance when it is
        /// created and is not reloaded afterwards.
        /// </summary>
        List<JXC_S_Permission> permissions = new CommonHandle().GetPermissionsByCode("0103");     //“基本设置”中的字典资料权限

        //依次点击按钮的标志
        bool firstClicked = false;
        //是否有数据标志
        bool haveDataFlag = false;
        //更新标记
        bool updateFlag = false;
        //当前数据的类型
        static string CurrDataType = "";
        #endregion

        /// <summary>
        /// Field initializers, including the permission query, run before this body. CurrDataType
        /// is static, so its value is shared by all open instances of this form until
        /// DefaultFrmShow sets it again on load.
        /// </summary>
        public frmBaseSetting()
        {
            InitializeComponent();
        }

        #region 事件

        //加载窗体
        private void frmBaseSetting_Load(object sender, EventArgs e)
        {
            // Binds the calculation-unit list as the initial type and leaves firstClicked true, so
            // later row changes rebind the editor.
            DefaultFrmShow();
            // OwnerDrawText makes the tree raise DrawNode for each node's text, which
            // tvType_DrawNode handles; set after the first binding, while the tree is still
            // hidden.
            tvType.DrawMode = TreeViewDrawMode.OwnerDrawText;
        }

        //新增数据
        private void opButton1_AddClick(object sender, EventArgs e)
        {

            // Entering add mode: for the tree type the new node becomes a child of the selected
            // node; other types start from blank fields.
            string strtmp = CurrDataType.ToLower();

            if (strtmp.Equals("type"))
            {
                // Roots are level 0, so a node at level 3 is already the fourth level; a child
                // under it would be a fifth, which is refused before any state changes.
                if (tvType.SelectedNode.Level == 3)
                {
                    CommonUtil.ShowInformation("类别管理只进行到第四级！");
                    return;
                }
                // The new node's parent is the selected node, so its text is shown as the parent
                // category.
                txtPreNode.Text = tvType.SelectedNode.Text;
            }
            // Edit mode comes first so the boxes are writable and the grid is disabled;
            // BindData(-1, ...) then fills defaults: blank code and name, the next sequence number
            // and, for the tree type, a generated child code.
            SetControlsUsed(true);
            BindData(-1, false);
            // False makes the save handler insert a new record instead of updating the current
            // row.
            updateFlag = false;
        }

        //新增取消
        private void opButton1_CancelClick(object sender, EventArgs e)
        {
            try
            {
                // Cancelling discards whatever was typed by reloading the stored values of the
                // current row, or defaults if there is none.
                string strtmp = CurrDataType.ToLower();          
                // Removes any error icons left by ValidRatio or the sequence-number key filter.
                errorP.Clear();
                // Browse mode is set before reloading so the grid is enabled again and the text
                // boxes are read-only.
                SetControlsUsed(false);
                updateFlag = false;

                // No current row (empty list) falls back to the new-record defaults, which at
                // least clear the edit boxes.
                if (dgvExDataList.CurrentRow == null)
                {
                    BindData(-1, false);
                }
                else
                {
                    // Rereads the row at the current index so the edit boxes show what is stored,
                    // not what was typed.
                    BindData(dgvExDataList.CurrentRow.Index, false);
                }

                if (strtmp.Equals("type"))
                {
                    // For a non-root node, restores the parent text that the add path overwrote
                    // with the node's own text, and marks the node editable again.
                    if (tvType.SelectedNode.Level > 0)
                    {
                        if (tvType.SelectedNode.Parent != null)
                        {
                            txtPreNode.Text = tvType.SelectedNode.Parent.Text;
                        }
                        else
                        {
                            txtPreNode.Text = "";
                        }
                        fieldTemp.chkMaintence = true;
                    }
                    
                }

                // Edit and Delete are finally driven by chkMaintence and switched off when the
                // list is empty.
                haveDataFlag = dgvExDataList.Rows.Count > 0;
                SetControlsUsed(false, haveDataFlag);
            }
            catch (Exception exp)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.BaseSet", "数据加载失败", exp, false);
            }
        }

        //删除数据
        private void opButton1_DeleteClick(object sender, EventArgs e)
        {
            // Only OK proceeds; Cancel falls straight to the closing browse-mode reset.
            DialogResult dr = MessageBox.Show("是否删除该代码？", "提示信息", MessageBoxButtons.OKCancel);
            if (dr == DialogResult.OK)
            {
                try
                {
                    // Index of the removed row, used afterwards to choose the row to select; the
                    // tree branch leaves it at -1.
                    int rowindex = -1;
                    //仓位
                    if (CurrDataType.ToLower() == "position")
                    {
                        // The model is read before RemoveRow, since removing the row moves
                        // CurrentRow to another record.
                        JXC_B_Position jxcPositionModel = dgvExDataList.GetModelByRow<JXC_B_Position>(dgvExDataList.CurrentRow);
                        rowindex = dgvExDataList.CurrentRow.Index;
                        dgvExDataList.RemoveRow<JXC_B_Position>(rowindex);
                        // The database delete uses the ID from the model read above, so it targets
                        // the row that was removed from the grid.
                        if (!BllBaseSet.DeletePosition(jxcPositionModel.ID))
                        {
                            CommonUtil.ShowError("删除失败！");
                        }
                    }
                    //货币
                    else if (CurrDataType.ToLower() == "currency")
                    {
                        JXC_B_Cambist jxcCurrencyModel = dgvExDataList.GetModelByRow<JXC_B_Cambist>(dgvExDataList.CurrentRow);
                        rowindex = dgvExDataList.CurrentRow.Index;
                        dgvExDataList.RemoveRow<JXC_B_Cambist>(rowindex);
                        if (!BllBaseSet.DeleteCamb(jxcCurrencyModel.ID))
                        {
                            CommonUtil.ShowError("删除失败！");
                        }
                    }
                    //医保报销类别
                    else if (CurrDataType.ToLower() == "ybbxtype")
                    {
                        JXC_B_MediKInd jxcMediKIndModel = dgvExDataList.GetModelByRow<JXC_B_MediKInd>(dgvExDataList.CurrentRow);
                        rowindex = dgvExDataList.CurrentRow.Index;
                        dgvExDataList.RemoveRow<JXC_B_MediKInd>(rowindex);
                        if (!BllBaseSet.DeleteMediKInd(jxcMediKIndModel.ID))
                        {
                            CommonUtil.ShowError("删除失败！");
                        }
                    }
                    //药品分类
                    else if (CurrDataType.ToLower() == "goodstype")
                    {
                        JXC_B_GoodsType jxcGoodsTypeModel = dgvExDataList.GetModelByRow<JXC_B_GoodsType>(dgvExDataList.CurrentRow);
                        // A goodstype code still in use is refused before anything is removed. The
                        // return leaves the whole handler, so the closing browse-mode reset does
                        // not run.
                        if (!BllBaseSet.isDelete(jxcGoodsTypeModel.Code))
                        {
                            CommonUtil.ShowInformation("此药品类型正在使用中，不能删除！");
                            return;
                        }
                        rowindex = dgvExDataList.CurrentRow.Index;
                        dgvExDataList.RemoveRow<JXC_B_GoodsType>(rowindex);
                        if (!BllBaseSet.DeleteGoodsType(jxcGoodsTypeModel.ID))
                        {
                            CommonUtil.ShowError("删除失败！");
                        }
                    }
                    //计量单位
                    else if (CurrDataType.ToLower() == "calcunit")
                    {
                        JXC_B_CalculateUnit jxcCalUnitModel = dgvExDataList.GetModelByRow<JXC_B_CalculateUnit>(dgvExDataList.CurrentRow);
                        rowindex = dgvExDataList.CurrentRow.Index;
                        dgvExDataList.RemoveRow<JXC_B_CalculateUnit>(rowindex);
                        if (!BllBaseSet.DeleteCalc(jxcCalUnitModel.ID))
                        {
                            CommonUtil.ShowError("删除失败！");
                        }
                    }
                    //商品分类
                    else if (CurrDataType.ToLower() == "type")
                    {
                        // The tree branch works on the selected node; its Name holds the category
                        // code and its Text the displayed name.
                        TreeNode trNodeCur = tvType.SelectedNode;
                        string strCode = "";
                        // Picks the node to select after deletion: the previous sibling, else the
                        // next sibling, else the parent; a root with no siblings leaves the code
                        // empty.
                        if (trNodeCur.PrevNode != null)
                        {
                            strCode = trNodeCur.PrevNode.Name;//前一个节点
                        }
                        else if (trNodeCur.NextNode != null)
                        {
                            strCode = trNodeCur.NextNode.Name;//没有前一节点，后一节点
                        }
                        else if (trNodeCur.Parent != null)
                        {
                           strCode = trNodeCur.Parent.Name;//没有前后节点
                        }
                        
                        //判断是否存在子类别
                        string strWhere = "";
                        // Direct children have codes two characters longer that start with this
                        // node's code. For node "0003", "000301" matches but "000301xx" does not.
                        strWhere += string.Format(@" jxc_b_datalib.Code like '{0}%' and jxc_b_datalib.DataType = 'Type' and (Length(jxc_b_datalib.Code) - 2) = Length('{0}') "
                            , CommonUtil.InputText(trNodeCur.Name));
                        List<JXC_B_DataLib> troleList = BllBaseSet.GetListDLib(strWhere, " ");
                        // A category with children is refused, and the return skips the closing
                        // reset.
                        if (troleList.Count > 0)
                        {
                            CommonUtil.ShowInformation("此类别存在子类别，请先删除子类别！");
                            return;
                        }
                        //删除类别信息
                        strWhere = string.Format(@" jxc_b_datalib.Code = '{0}' and jxc_b_datalib.DataType = 'Type' "
                            , CommonUtil.InputText(trNodeCur.Name));
                        troleList.Clear();
                        // Reloads the record by exact code to get its ID; the code relies on the
                        // record existing, as troleList[0] is read without a count check.
                        troleList = BllBaseSet.GetListDLib(strWhere, " ");

                        JXC_B_DataLib jxcDataLibModel = troleList[0];
                        if (!BllBaseSet.DeleteDLib(jxcDataLibModel.ID))
                        {
                            CommonUtil.ShowError("删除失败！");
                        }
                        else
                        {
                            // The tree is rebuilt from the database rather than just removing the
                            // node, so that it matches stored data.
                            tvType.Nodes.Clear();
                            BindRoot();
                            //光标定位到删除节点对应的前一个节点
                            foreach (TreeNode root in tvType.Nodes)
                            {
                                // If the fallback is a root it is selected directly. Roots have no
                                // parent text and cannot be edited, hence the empty parent box and
                                // false flag.
                                if (root.Name.Equals(strCode))
                                {
                                    txtPreNode.Text = "";
                                    tvType.SelectedNode = root;
                                    fieldTemp.chkMaintence = false;
                                    // Returning here skips the closing browse-mode reset as well
                                    // as the grid reselection below.
                                    return;
                                }
                                // Otherwise the fallback code is searched for among this root's
                                // descendants, and ConfirmTreeNode selects it when found.
                                ConfirmTreeNode(strCode, root);
                            }
                        }
                    }
                    //剔除掉计量单位、货币、医保报销类别、商品分类、药品分类之外的数据
                    else
                    {
                        // All remaining types live in the shared DataLib table, so one entity
                        // class covers them.
                        JXC_B_DataLib jxcDataLibModel = dgvExDataList.GetModelByRow<JXC_B_DataLib>(dgvExDataList.CurrentRow);
                        rowindex = dgvExDataList.CurrentRow.Index;
                        dgvExDataList.RemoveRow<JXC_B_DataLib>(rowindex);
                        if (!BllBaseSet.DeleteDLib(jxcDataLibModel.ID))
                        {
                            CommonUtil.ShowError("删除失败！");
                        }
                    }

                    // Selects the row that preceded the deleted one. Deleting index 3 selects
                    // index 2; deleting index 0 selects the new first row, or shows defaults when
                    // the list is now empty.
                    if ((rowindex - 1) >= 0)
                    {
                        dgvExDataList.Rows[rowindex - 1].Selected = true;
                    }
                    else
                    {
                        if (dgvExDataList.Rows.Count == 0)
                        {
                            // With the grid empty, refreshFlag true rebinds the list and the
                            // new-record defaults clear the edit boxes.
                            BindData(-1, true);
                        }
                        else
                        {
                            dgvExDataList.Rows[0].Selected = true;
                        }
                    }
                }
                catch (Exception exp)
                {
                    ErrorHandler.LogError("JXC.Frm.BaseInfoForm.BaseSet", "删除失败", exp, true);
                }
            }

            // Back to browse mode, with Edit and Delete following the last loaded record's
            // chkMaintence and haveDataFlag.
            SetControlsUsed(false, haveDataFlag);
            updateFlag = false;
        }

        //修改数据
        private void opButton1_EditClick(object sender, EventArgs e)
        {
            try
            {
                // SetControlsUsed must run before BindData. For goodstype BindData then relocks
                // rows 0 to 2.
                SetControlsUsed(true);
                // True makes the save handler update the record behind the current row instead of
                // inserting one.
                updateFlag = true;
                // Reloads the current row so editing starts from the stored values; throws when
                // there is no current row, and the exception is logged.
                BindData(dgvExDataList.CurrentRow.Index, false);

            }
            catch (Exception exp)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.BaseSet", "数据加载失败", exp, true);
            }
        }

        //保存数据
        private void opButton1_SaveClick(object sender, EventArgs e)
        {
            try
            {
                // Clears error icons from a previous attempt so that only new problems are shown.
                errorP.Clear();
                //检查输入的合法性
                if (ValueValidate() != null)
                {
                    // ValueValidate has no side effects, so calling it a second time just fetches
                    // the same message to display.
                    MessageBox.Show(ValueValidate(), "提示信息", MessageBoxButtons.OK);
                    return;
                }

                // Editor identity written into EditUserID and EditUserName on every update branch
                // except position, which reads Global itself.
                int? logID = Global.GetInstance().UserInfo.ID;
                string logName = Global.GetInstance().UserInfo.LoginName;

                // Base filter for the code-uniqueness checks; branches append an ID exclusion on
                // update and a DataType filter for DataLib types, while the tree branch replaces
                // it.
                string strWhere = string.Format(@"code='{0}'"
                                               , CommonUtil.InputText(this.txtBCode.Text));


                //仓位
                if (CurrDataType.ToLower() == "position")
                {
                    JXC_B_Position jxcPositionModel = new JXC_B_Position();
                    // Adding: any existing position with this code blocks the insert.
                    if (updateFlag == false)
                    {
                        //验证Code是否已存在
                        List<JXC_B_Position> jxcPositionList = BllBaseSet.GetListPosition(strWhere, null);

                        if (jxcPositionList.Count > 0)
                        {
                            CommonUtil.ShowError(string.Format("代码:{0}已存在,不能添加", this.txtBCode.Text));
                            // This and the other early returns in this handler skip the final
                            // updateFlag reset, so the form stays in edit mode and the next save
                            // repeats the same add or update.
                            return;
                        }

                        jxcPositionModel.Code = this.txtBCode.Text;
                        jxcPositionModel.Name = this.txtBName.Text;
                        if (!string.IsNullOrEmpty(this.txtBSeqNo.Text))
                        {
                            jxcPositionModel.SeqNo = Convert.ToInt32(this.txtBSeqNo.Text);
                        }

                        // The unboxing cast needs a selected responsible person; with no selection
                        // it throws, and the save is logged as failed.
                        jxcPositionModel.RespID = (int)cmbBRsp.SelectedValue;
                        // A checked shelf box stores Type 1, unchecked stores 2; BindData reads
                        // only 1 as checked.
                        jxcPositionModel.Type = chkBShelf.Checked ? 1 : 2;
                        jxcPositionModel.CreateTime = CommonService.GetInstance().GetNow();

                        if (BllBaseSet.AddPosition(jxcPositionModel))
                        {
                            // Adding does not return the new ID, so the record with the highest ID
                            // is read back and appended to the grid as the last row.
                            jxcPositionModel = BllBaseSet.GetMaxIDModelPosition();
                            dgvExDataList.AddRow<JXC_B_Position>(dgvExDataList.Rows.Count, jxcPositionModel);
                        }
                    }
                    else
                    {
                        // Updating: the model comes from the grid row, so its ID and untouched
                        // fields are kept.
                        jxcPositionModel = dgvExDataList.GetModelByRowIndex<JXC_B_Position>(dgvExDataList.CurrentRow.Index);
                        // Excluding the record's own ID stops it clashing with itself. For ID 12
                        // and code "A1" the filter reads code='A1' and ID!=12.
                        strWhere += string.Format(" and ID!={0}", jxcPositionModel.ID);
                        //验证Code是否已存在
                        List<JXC_B_Position> jxcPositionList = BllBaseSet.GetListPosition(strWhere, null);

                        if (jxcPositionList.Count > 0)
                        {
                            CommonUtil.ShowError(string.Format("代码:{0}已存在,不能更新", this.txtBCode.Text));
                            return;
                        }

                        jxcPositionModel.Code = this.txtBCode.Text;
                        jxcPositionModel.Name = this.txtBName.Text;
                        if (!string.IsNullOrEmpty(this.txtBSeqNo.Text))
                        {
                            jxcPositionModel.SeqNo = Convert.ToInt32(this.txtBSeqNo.Text);
                        }

                        jxcPositionModel.RespID = (int)cmbBRsp.SelectedValue;
                        jxcPositionModel.Type = chkBShelf.Checked ? 1 : 2;
                        jxcPositionModel.EditTime = CommonService.GetInstance().GetNow();
                        // Stamps the editor on the model; the add path sets only CreateTime.
                        jxcPositionModel.EditUserID = Global.GetInstance().UserInfo.ID;
                        jxcPositionModel.EditUserName = Global.GetInstance().UserInfo.LoginName;
                        if (BllBaseSet.UpdatePosition(jxcPositionModel))
                        {
                            dgvExDataList.UpdateRow<JXC_B_Position>(dgvExDataList.CurrentRow.Index, jxcPositionModel);
                        }
                    }
                }
                //货币
                else if (CurrDataType.ToLower() == "currency")
                {
                    //验证是否为零
                    if (!this.ValidRatio())
                    {
                        // The currency ratio must be positive before anything is written;
                        // ValidRatio has already marked the box with an error icon.
                        return;
                    }
                    JXC_B_Cambist jxcCambistModel = new JXC_B_Cambist();
                    if (updateFlag == true)
                    {
                        jxcCambistModel = dgvExDataList.GetModelByRowIndex<JXC_B_Cambist>(dgvExDataList.CurrentRow.Index);
                        strWhere += string.Format(" and ID!={0}", jxcCambistModel.ID);
                        //验证Code是否已存在
                        List<JXC_B_Cambist> jxcCambistList = BllBaseSet.GetListCamb(strWhere, null);
                        if (jxcCambistList.Count > 0)
                        {
                            CommonUtil.ShowError(string.Format("代码:{0}已存在，不能更新", this.txtBCode.Text));
                            return;

                        }

                        jxcCambistModel.Code = this.txtBCode.Text;
                        jxcCambistModel.Name = this.txtBName.Text;
                        if (!string.IsNullOrEmpty(this.txtBSeqNo.Text))
                        {
                            jxcCambistModel.SeqNo = Convert.ToInt32(this.txtBSeqNo.Text);
                        }
                        jxcCambistModel.DoType = this.txtBDoType.Text;
                        // The ratio is stored as entered, unlike the ybbxtype rate, which is
                        // divided by 100.
                        jxcCambistModel.ConvRatio = Convert.ToDecimal(this.ntxtBXRate.Text);
                        jxcCambistModel.IsCard = this.rdBtnCard.Checked;
                        jxcCambistModel.EditTime = CommonService.GetInstance().GetNow();
                        jxcCambistModel.EditUserID = logID;
                        jxcCambistModel.EditUserName = logName;
                        if (BllBaseSet.UpdateCamb(jxcCambistModel))
                        {
                            dgvExDataList.UpdateRow<JXC_B_Cambist>(dgvExDataList.CurrentRow.Index, jxcCambistModel);
                        }
                    }
                    else
                    {
                        //验证Code是否已存在
                        List<JXC_B_Cambist> jxcCambistList = BllBaseSet.GetListCamb(strWhere, null);
                        if (jxcCambistList.Count > 0)
                        {
                            CommonUtil.ShowError(string.Format("代码:{0}已存在，不能添加", this.txtBCode.Text));
                            return;

                        }

                        jxcCambistModel.Code = this.txtBCode.Text;
                        jxcCambistModel.Name = this.txtBName.Text;
                        if (!string.IsNullOrEmpty(this.txtBSeqNo.Text))
                        {
                            jxcCambistModel.SeqNo = Convert.ToInt32(this.txtBSeqNo.Text);
                        }
                        jxcCambistModel.DoType = this.txtBDoType.Text;
                        jxcCambistModel.ConvRatio = Convert.ToDecimal(this.ntxtBXRate.Text);
                        jxcCambistModel.IsCard = this.rdBtnCard.Checked;
                        jxcCambistModel.CreateTime = CommonService.GetInstance().GetNow();
                        // New currencies are marked maintainable, which BindData later reads into
                        // chkMaintence to enable Edit and Delete.
                        jxcCambistModel.IsMaintenance = true;
                        if (BllBaseSet.AddCamb(jxcCambistModel))
                        {
                            jxcCambistModel = BllBaseSet.GetMaxIDModelCamb();
                            dgvExDataList.AddRow<JXC_B_Cambist>(dgvExDataList.Rows.Count, jxcCambistModel);
                        }
                    }

                }
                //药品分类
                else if (CurrDataType.ToLower() == "goodstype")
                {
                    //验证是否”大于0的数“
                    if (!IsNumeric(this.txtBCode.Text))
                    {
                        // The goodstype code must be digits only, with no sign, spaces or decimal
                        // point, because it is stored as an int.
                        CommonUtil.ShowInformation("请输入大于0的数字！");
                        return;
                    }

                    // After either path the global GoodsTypeList is reloaded, so other screens
                    // reading it see the change.
                    JXC_B_GoodsType jxcGoodsTypeModel = new JXC_B_GoodsType();
                    if (updateFlag == true)
                    {
                        jxcGoodsTypeModel = dgvExDataList.GetModelByRowIndex<JXC_B_GoodsType>(dgvExDataList.CurrentRow.Index);

                        strWhere += string.Format(" and id!={0}", jxcGoodsTypeModel.ID);
                        //验证Code是否已存在
                        List<JXC_B_GoodsType> jxcGoodsTypeList = BllBaseSet.GetListGoodsType(strWhere, null);
                        if (jxcGoodsTypeList.Count > 0)
                        {
                            CommonUtil.ShowWarning(string.Format("代码:{0}已存在，不能更新", this.txtBCode.Text));
                            return;

                        }

                        // Convert.ToInt32 throws OverflowException for a digit string beyond int
                        // range, such as ten nines; the catch logs it as a failed update.
                        jxcGoodsTypeModel.Code = Convert.ToInt32(this.txtBCode.Text);
                        jxcGoodsTypeModel.Name = this.txtBName.Text;
                        if (!string.IsNullOrEmpty(this.txtBSeqNo.Text))
                        {
                            jxcGoodsTypeModel.SeqNo = Convert.ToInt32(this.txtBSeqNo.Text);
                        }
 
                        // The two prescription flags are saved from their checkboxes on both
                        // update and add.
                        jxcGoodsTypeModel.IsPrescriptionHandle = chkbPrescriptionHandle.Checked;
                        jxcGoodsTypeModel.IsRecordMessage = chkbRecordMessage.Checked;

                        jxcGoodsTypeModel.EditTime = CommonService.GetInstance().GetNow();
                        jxcGoodsTypeModel.EditUserID = logID;
                        jxcGoodsTypeModel.EditUserName = logName;
                        if (BllBaseSet.UpdateGoodsType(jxcGoodsTypeModel))
                        {
                            dgvExDataList.UpdateRow<JXC_B_GoodsType>(dgvExDataList.CurrentRow.Index, jxcGoodsTypeModel);
                        }
                    }
                    else
                    {
                        //验证Code是否已存在
                        List<JXC_B_GoodsType> jxcGoodsTypeList = BllBaseSet.GetListGoodsType(strWhere, null);
                        if (jxcGoodsTypeList.Count > 0)
                        {
                            CommonUtil.ShowWarning(string.Format("代码:{0}已存在,不能添加", this.txtBCode.Text));
                            return;

                        }

                        jxcGoodsTypeModel.Code = Convert.ToInt32(this.txtBCode.Text);
                        jxcGoodsTypeModel.Name = this.txtBName.Text;
                        if (!string.IsNullOrEmpty(this.txtBSeqNo.Text))
                        {
                            jxcGoodsTypeModel.SeqNo = Convert.ToInt32(this.txtBSeqNo.Text);
                        }
                        jxcGoodsTypeModel.IsPrescriptionHandle = chkbPrescriptionHandle.Checked;
                        jxcGoodsTypeModel.IsRecordMessage = chkbRecordMessage.Checked;
                        jxcGoodsTypeModel.CreateTime = CommonService.GetInstance().GetNow();
                        jxcGoodsTypeModel.IsMaintenance = true;

                        if (BllBaseSet.AddGoodsType(jxcGoodsTypeModel))
                        {
                            jxcGoodsTypeModel = BllBaseSet.GetMaxIDModelGoodsType();
                            dgvExDataList.AddRow<JXC_B_GoodsType>(dgvExDataList.Rows.Count, jxcGoodsTypeModel);
                        }
                    }
                    //更新全局变量
                    Global.GoodsTypeList = BllBaseSet.GetListGoodsType(null, null);
                }
                //计量单位
                else if (CurrDataType.ToLower() == "calcunit")
                {
                    JXC_B_CalculateUnit jxcCalUnitModel = new JXC_B_CalculateUnit();
                    if (updateFlag == true)
                    {
                        jxcCalUnitModel = dgvExDataList.GetModelByRowIndex<JXC_B_CalculateUnit>(dgvExDataList.CurrentRow.Index);

                        strWhere += string.Format(" and id!={0}", jxcCalUnitModel.ID);
                        //验证Code是否已存在
                        List<JXC_B_CalculateUnit> jxcCalUnitList = BllBaseSet.GetListCalc(strWhere, null);
                        if (jxcCalUnitList.Count > 0)
                        {
                            CommonUtil.ShowWarning(string.Format("代码:{0}已存在，不能更新", this.txtBCode.Text));
                            return;

                        }

                        // A calculation unit's code is its name; the code box is hidden for this
                        // type, and txtBName_Leave copies the name into it so the uniqueness check
                        // above uses the same value.
                        jxcCalUnitModel.Code = this.txtBName.Text;
                        jxcCalUnitModel.Name = this.txtBName.Text;
                        if (!string.IsNullOrEmpty(this.txtBSeqNo.Text))
                        {
                            jxcCalUnitModel.SeqNo = Convert.ToInt32(this.txtBSeqNo.Text);
                        }
                        jxcCalUnitModel.IsPackUnit = this.chkBPackUnit.Checked;
                        jxcCalUnitModel.EditTime = CommonService.GetInstance().GetNow();
                        jxcCalUnitModel.EditUserID = logID;
                        jxcCalUnitModel.EditUserName = logName;
                        if (BllBaseSet.UpdateCalc(jxcCalUnitModel))
                        {
                            dgvExDataList.UpdateRow<JXC_B_CalculateUnit>(dgvExDataList.CurrentRow.Index, jxcCalUnitModel);
                        }
                    }
                    else
                    {
                        //验证Code是否已存在
                        List<JXC_B_CalculateUnit> jxcCalUnitList = BllBaseSet.GetListCalc(strWhere, null);
                        if (jxcCalUnitList.Count > 0)
                        {
                            CommonUtil.ShowWarning(string.Format("代码:{0}已存在,不能添加", this.txtBCode.Text));
                            return;

                        }

                        jxcCalUnitModel.Code = this.txtBName.Text;
                        jxcCalUnitModel.Name = this.txtBName.Text;
                        if (!string.IsNullOrEmpty(this.txtBSeqNo.Text))
                        {
                            jxcCalUnitModel.SeqNo = Convert.ToInt32( this.txtBSeqNo.Text) ;
                        }
                        jxcCalUnitModel.IsPackUnit = this.chkBPackUnit.Checked;
                        jxcCalUnitModel.CreateTime = CommonService.GetInstance().GetNow();
                        jxcCalUnitModel.IsMaintenance = true;
                        if (BllBaseSet.AddCalc(jxcCalUnitModel))
                        {
                            jxcCalUnitModel = BllBaseSet.GetMaxIDModelCalc();
                            dgvExDataList.AddRow<JXC_B_CalculateUnit>(dgvExDataList.Rows.Count, jxcCalUnitModel);
                        }
                    }
                }
                //医保报销类别
                else if (CurrDataType.ToLower() == "ybbxtype")
                {
                    //验证是否为零
                    if (!this.ValidRatio())
                    {
                        return;
                    }
                    JXC_B_MediKInd jxcMediKIndModel = new JXC_B_MediKInd();
                    if (updateFlag == true)
                    {
                        jxcMediKIndModel = dgvExDataList.GetModelByRowIndex<JXC_B_MediKInd>(dgvExDataList.CurrentRow.Index);

                        strWhere += string.Format(" and id!={0}", jxcMediKIndModel.ID);
                        //验证Code是否已存在
                        List<JXC_B_MediKInd> jxcMediKIndList = BllBaseSet.GetListMediKInd(strWhere, null);
                        if (jxcMediKIndList.Count > 0)
                        {
                            CommonUtil.ShowError(string.Format("代码:{0}已存在,不能更新", this.txtBCode.Text));
                            return;

                        }

                        jxcMediKIndModel.Code = this.txtBCode.Text;
                        jxcMediKIndModel.Name = this.txtBName.Text;
                        if (!string.IsNullOrEmpty(this.txtBSeqNo.Text))
                        {
                            jxcMediKIndModel.SeqNo = Convert.ToInt32(this.txtBSeqNo.Text);
                        }
                        // The box shows a percentage and the record stores a fraction: 85 becomes
                        // 0.85, and SetControlValue turns 0.85 back into "85.00".
                        jxcMediKIndModel.RbsRatio = Convert.ToDecimal(this.ntxtBXRate.Text) / 100m;
                        jxcMediKIndModel.EditTime = CommonService.GetInstance().GetNow();
                        jxcMediKIndModel.EditUserID = logID;
                        jxcMediKIndModel.EditUserName = logName;
                        if (BllBaseSet.UpdateMediKInd(jxcMediKIndModel))
                        {
                            dgvExDataList.UpdateRow<JXC_B_MediKInd>(dgvExDataList.CurrentRow.Index, jxcMediKIndModel);
                        }
                    }
                    else
                    {
                        //验证Code是否已存在
                        List<JXC_B_MediKInd> jxcMediKIndList = BllBaseSet.GetListMediKInd(strWhere, null);
                        if (jxcMediKIndList.Count > 0)
                        {
                            CommonUtil.ShowError(string.Format("代码:{0}已存在，不能添加", this.txtBCode.Text));
                            return;

                        }

                        jxcMediKIndModel.Code = this.txtBCode.Text;
                        jxcMediKIndModel.Name = this.txtBName.Text;
                        if (!string.IsNullOrEmpty(this.txtBSeqNo.Text))
                        {
                            jxcMediKIndModel.SeqNo = Convert.ToInt32(this.txtBSeqNo.Text);
                        }
                        jxcMediKIndModel.RbsRatio = Convert.ToDecimal(this.ntxtBXRate.Text) / 100m;
                        jxcMediKIndModel.CreateTime = CommonService.GetInstance().GetNow();
                        if (BllBaseSet.AddMediKInd(jxcMediKIndModel))
                        {
                            jxcMediKIndModel = BllBaseSet.GetMaxIDModelMediKInd();
                            dgvExDataList.AddRow<JXC_B_MediKInd>(dgvExDataList.Rows.Count, jxcMediKIndModel);
                        }
                    }
                }
                //树
                else if (CurrDataType.ToLower() == "type")
                {
                    // The category tree uses the DataLib table with DataType "Type" and checks
                    // names, not codes, for uniqueness.
                    JXC_B_DataLib jxcDataLibModel = new JXC_B_DataLib();
                    // Replaces the code filter entirely, because tree codes are generated and the
                    // clash to avoid is a repeated name.
                    strWhere = string.Format(@"  DataType='{0}' ", CommonUtil.InputText(CurrDataType));
                    if (updateFlag == true)
                    {

                        // Without a selected node there is nothing to update; the return leaves
                        // edit mode on.
                        TreeNode trNodeCur = this.tvType.SelectedNode;
                        if (trNodeCur == null)
                        {
                            return;
                        }
                        // Rejects another record with the same name whose code starts with the
                        // parent's code. Roots never get here, because selecting a root disables
                        // Edit.
                        strWhere += string.Format(" and Code!='{0}' and Name='{1}' and Code like '{2}%'", CommonUtil.InputText(trNodeCur.Name), CommonUtil.InputText(this.txtBName.Text), CommonUtil.InputText(trNodeCur.Parent.Name));
                        //验证Name是否已存在
                        List<JXC_B_DataLib> jxcDataLibList = BllBaseSet.GetListDLib(strWhere, null);
                        if (jxcDataLibList.Count > 0)
                        {
                            CommonUtil.ShowError(string.Format("名称:{0}已存在,不能更新", this.txtBName.Text));
                            return;

                        }
                        // The record is fetched by the node's code, since the tree holds only
                        // codes and names and not IDs.
                        strWhere = string.Format(@"  DataType='{0}' and Code='{1}'", CommonUtil.InputText(CurrDataType), CommonUtil.InputText(trNodeCur.Name));
                        jxcDataLibList = BllBaseSet.GetListDLib(strWhere, null);
                        jxcDataLibModel = jxcDataLibList[0];
                        jxcDataLibModel.Name = this.txtBName.Text.Trim();
                        // Convert.ToInt32 throws on an empty box; txtBSeqNo_Leave puts "0" there
                        // when focus leaves it empty.
                        jxcDataLibModel.SeqNo = Convert.ToInt32(this.txtBSeqNo.Text.Trim());
                        jxcDataLibModel.EditTime = CommonService.GetInstance().GetNow();
                        jxcDataLibModel.EditUserID = logID;
                        jxcDataLibModel.EditUserName = logName;
                        if (BllBaseSet.UpdateDLib(jxcDataLibModel))
                        {
                            // After a rename the tree is rebuilt and the edited node is found
                            // again by code, which also refreshes the parent text box.
                            tvType.Nodes.Clear();
                            BindRoot();
                            foreach (TreeNode root in tvType.Nodes)
                            {
                                ConfirmTreeNode(jxcDataLibModel.Code, root);
                            }
                        }
                    }
                    else
                    {

                        TreeNode trNodeCur = this.tvType.SelectedNode;
                        if (trNodeCur == null)
                        {
                            return;
                        }
                        // Adding: the name must be unique among the selected node's direct
                        // children. Under "0003" that means codes of length six starting with
                        // "0003".
                        strWhere += string.Format(@"and Name='{1}' and Code like '{0}%' and (Length(Code) - 2) = Length('{0}') "
                            , CommonUtil.InputText(trNodeCur.Name), CommonUtil.InputText(this.txtBName.Text));
                        //验证Name是否已存在
                        List<JXC_B_DataLib> jxcDataLibList = BllBaseSet.GetListDLib(strWhere, null);
                        if (jxcDataLibList.Count > 0)
                        {
                            CommonUtil.ShowError(string.Format("名称:{0}已存在，不能添加", this.txtBName.Text));
                            return;

                        }

                        jxcDataLibModel.DataType = CurrDataType;
                        // Uses the code BindData generated when Add was pressed; txtBCode stays
                        // read-only for this type.
                        jxcDataLibModel.Code = this.txtBCode.Text.Trim();
                        jxcDataLibModel.Name = this.txtBName.Text.Trim();
                        jxcDataLibModel.SeqNo = Convert.ToInt32(this.txtBSeqNo.Text.Trim());
                        // New categories are user-modifiable, so tvType_AfterSelect enables Edit
                        // and Delete for them.
                        jxcDataLibModel.CanUserModify = true;
                        jxcDataLibModel.CreateTime = CommonService.GetInstance().GetNow();

                        if (BllBaseSet.AddDLib(jxcDataLibModel))
                        {
                            // Rebuilds the tree and selects the new node by its code.
                            tvType.Nodes.Clear();
                            BindRoot();
                            //光标定位到插入数据
                            foreach (TreeNode root in tvType.Nodes)
                            {
                                ConfirmTreeNode(jxcDataLibModel.Code, root);
                            }
                        }
                    }

                }
                //其他
                else
                {
                    JXC_B_DataLib jxcDataLibModel = new JXC_B_DataLib();
                    // Restricts the code check to the current data type, because all these types
                    // share one table.
                    strWhere += string.Format(" and datatype='{0}'", CommonUtil.InputText(CurrDataType));
                    if (updateFlag == true)
                    {
                        jxcDataLibModel = dgvExDataList.GetModelByRowIndex<JXC_B_DataLib>(dgvExDataList.CurrentRow.Index);
                        strWhere += string.Format(" and id!={0}", jxcDataLibModel.ID);
                        //验证Name是否已存在
                        List<JXC_B_DataLib> jxcDataLibList = BllBaseSet.GetListDLib(strWhere, null);
                        if (jxcDataLibList.Count > 0)
                        {
                            CommonUtil.ShowError(string.Format("代码:{0}已存在，不能更新", this.txtBCode.Text));
                            return;

                        }
                        // Dosage types, like calculation units, use their name as the code because
                        // the code box is hidden.
                        if (CurrDataType.ToLower() == "doestype")
                        {
                           jxcDataLibModel.Code = this.txtBName.Text;
                        }
                        else
                        {
                            jxcDataLibModel.Code = this.txtBCode.Text;
                        }
                         jxcDataLibModel.Name = this.txtBName.Text;
                        if (!string.IsNullOrEmpty(this.txtBSeqNo.Text))
                        {
                            jxcDataLibModel.SeqNo = Convert.ToInt32(this.txtBSeqNo.Text);
                        }
                        jxcDataLibModel.EditTime = CommonService.GetInstance().GetNow();
                        jxcDataLibModel.EditUserID = logID;
                        jxcDataLibModel.EditUserName = logName;

                        if (BllBaseSet.UpdateDLib(jxcDataLibModel))
                        {
                            dgvExDataList.UpdateRow<JXC_B_DataLib>(dgvExDataList.CurrentRow.Index, jxcDataLibModel);
                        }
                    }
                    else
                    {
                        //验证Name是否已存在
                        List<JXC_B_DataLib> jxcDataLibList = BllBaseSet.GetListDLib(strWhere, null);
                        if (jxcDataLibList.Count > 0)
                        {
                            CommonUtil.ShowError(string.Format("代码:{0}已存在，不能更新", this.txtBCode.Text));
                            return;

                        }
                        jxcDataLibModel.DataType = CurrDataType;
                        if (CurrDataType.ToLower() == "doestype")
                        {
                            jxcDataLibModel.Code = this.txtBName.Text;
                        }
                        else
                        {
                            jxcDataLibModel.Code = this.txtBCode.Text;
                        }
                        jxcDataLibModel.Name = this.txtBName.Text;
                        if (!string.IsNullOrEmpty(this.txtBSeqNo.Text))
                        {
                            jxcDataLibModel.SeqNo = Convert.ToInt32(this.txtBSeqNo.Text);
                        }
                        jxcDataLibModel.CanUserModify = true;
                        jxcDataLibModel.CreateTime = CommonService.GetInstance().GetNow();

                        if (BllBaseSet.AddDLib(jxcDataLibModel))
                        {
                            jxcDataLibModel = BllBaseSet.GetMaxIDModelDLib();
                            dgvExDataList.AddRow<JXC_B_DataLib>(dgvExDataList.Rows.Count, jxcDataLibModel);
                        }
                    }
                }

                // Updated rows stay at the current index, while added rows were appended, so the
                // last index points at the new record.
                if (updateFlag == true)
                {
                    BindData(dgvExDataList.CurrentRow.Index, false);
                }
                else
                {
                    BindData(dgvExDataList.Rows.Count - 1, false);
                }
                // Leaves edit mode; Edit and Delete are re-enabled by permission only, not yet by
                // chkMaintence.
                SetControlsUsed(false);
            }
            catch (Exception exp)
            {
                // Failures are logged with a message chosen by which mode was active; the form
                // stays in edit mode.
                if (updateFlag == true)
                {
                    ErrorHandler.LogError("JXC.Frm.BaseInfoForm.BaseSet", "更新失败！", exp, true);
                }
                else
                {
                    ErrorHandler.LogError("JXC.Frm.BaseInfoForm.BaseSet", "添加失败！", exp, true);
                }
            }

            // Always reset after a completed save or logged failure, so the next save is an add
            // unless Edit is pressed again.
            updateFlag = false;
        }


        //点击开单类型的按钮，加载相对应的信息
        private void btnRePaint_Click(object sender, EventArgs e)
        {

            try
            {
                // Shared by all type buttons; the sender must be a btnRePaint, and its Caption
                // becomes the edit group's title.
                Evsatra.Base.UserCrl.CommonCrl.btnRePaint currentBtn = sender as Evsatra.Base.UserCrl.CommonCrl.btnRePaint;
                grpEdit.Text = currentBtn.Caption;
                errorP.Clear();
                // The previously chosen button goes back to normal image, black text and regular
                // font, and the new one becomes bold; clicking the same button again changes
                // nothing.
                if (forwardBtn.Name != null)
                {
                    if (forwardBtn.Name != currentBtn.Name)
                    {
                        forwardBtn.BackgroundImage = forwardBtn.NormalImage;
                        forwardBtn.ForeColor = System.Drawing.Color.Black;
                        forwardBtn.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular);
                        forwardBtn = currentBtn;
                        currentBtn.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
                    }
                }


                // Off while rebinding, so the SelectionChanged events raised by swapping the
                // grid's data do not call BindData again.
                firstClicked = false;
                lblBNote.Text = "";
                // Hides and locks every type-specific control before SetControlVisible shows the
                // ones this type needs.
                DefaultSet();

                // Drops the two-character prefix of the button name: "DnCurrency" gives "Currency"
                // and "UpYBBXType" gives "YBBXType".
                string strDataType = currentBtn.Name.Substring(2);
                CurrDataType = strDataType;

                //开单类型
                List<JXC_B_DataLibType> DLibTypeList = BllBaseSet.GetListDLibType(string.Format("DataType='{0}'",CommonUtil.InputText(CurrDataType)), "");

      
                // First() throws when no DataLibType row exists for this type; the catch logs it
                // and the rest of the switch is skipped.
                string editPageNote = DLibTypeList.First().EditPageNote;

                // A note is shown only when the type defines a non-empty EditPageNote.
                bool NoteFlag = editPageNote != string.Empty && editPageNote != null;

                //获取页面提示
                if (NoteFlag)
                {
                    // The note is split on the full-width comma '，' and each part is placed on its
                    // own line.
                    string[] notes = editPageNote.Split(new char[] { '，' });
                    for (int i = 0; i < notes.Length; i++)
                    {
                        lblBNote.Text += notes[i] + "\r\n";
                    }
                }

                SetControlVisible(NoteFlag);

                //树
                if (currentBtn.Caption.Equals("商品分类"))
                {
                    // The "商品分类" button switches to the tree: the grid is hidden, the
                    // parent-category field shown, and the note cleared.
                    tvType.Nodes.Clear();
                    dgvExDataList.Visible = false;
                    tvType.Visible = true;
                    lblPreNode.Visible = true;
                    txtPreNode.Visible = true;
                    lblBNote.Text = "";
                    BindRoot();
                    // Selecting the first root raises AfterSelect, which fills the editor from the
                    // root node and disables Edit and Delete.
                    tvType.SelectedNode = tvType.Nodes[0];
                }
                else
                {
                    dgvExDataList.Visible = true;
                    tvType.Visible = false;
                    lblPreNode.Visible = false;
                    txtPreNode.Visible = false;
                }

                // The remark is hidden for every type and shown again only for the "质量状况" button.
                lblRemark.Visible = false;
                //质量状况备注
                if (currentBtn.Caption.Equals("质量状况"))
                {
                    lblRemark.Text = "注：在收获及验收模块使用.";
                    lblRemark.Visible = true;
                }


                //数据绑定
                BindData(0, true);

                // Computed from the grid after binding; in tree mode this still reflects the
                // hidden grid's rows.
                haveDataFlag = dgvExDataList.Rows.Count > 0;
                SetControlsUsed(false, haveDataFlag);
                // Set last, so only user row changes after binding reach dgv_SelectionChanged.
                firstClicked = true;

            }
            catch (Exception exp)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.BaseSet", "数据加载失败！", exp, true);
            }
        }
        #endregion

        #region 自定义子程序

        /// <summary>
        /// Every node's area is filled white first; the selected node gets a blue box with white
        /// text, and all others fall back to default drawing.
        /// </summary>
        void tvType_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            e.Graphics.FillRectangle(Brushes.White, e.Node.Bounds);
            // Equality is used, so the custom look applies only when Selected is the sole state
            // flag; combinations such as Selected with Focused take default drawing.
            if (e.State == TreeNodeStates.Selected)
            {
                e.Graphics.FillRectangle(Brushes.Blue, new Rectangle(e.Node.Bounds.Left - 1, e.Node.Bounds.Top, e.Node.Bounds.Width - 2, e.Node.Bounds.Height));
                e.Graphics.DrawString(e.Node.Text, this.tvType.Font, Brushes.White, e.Bounds);
            }
            else
            {
                e.DrawDefault = true;
            }
        }

        //商品分类
        void BindList(TreeNode tr, string strName)
        {
            // Adds the direct children of a category and then recurses into each, so one query
            // runs per node. Codes grow by two characters per level: "00", "0001", "000101".
            string strWhere = "";
            strWhere += string.Format(@" jxc_b_datalib.Code like '{0}%' and jxc_b_datalib.DataType = 'Type' and (Length(jxc_b_datalib.Code) - 2) = Length('{0}') "
                , CommonUtil.InputText(strName));
            List<JXC_B_DataLib> troleList = BllBaseSet.GetListDLib(strWhere, " ");
            if (troleList.Count > 0)
            {
                for (int i = 0; i < troleList.Count; i++)
                {
                    TreeNode roleNode = new TreeNode();
                    roleNode.Text = troleList[i].Name;
                    roleNode.Name = troleList[i].Code;
                    tr.Nodes.Add(roleNode);
                    // Recursion depth follows code length, so a tree of four levels issues queries
                    // down to six-character codes.
                    BindList(roleNode, troleList[i].Code);
                }
            }
        }

        //商品分类
        void BindRoot()
        {
            // The seven roots are fixed in code and not stored in the table: codes "00" to "05"
            // and "09". Each root's subtree is loaded from the DataLib rows whose codes extend it.
            TreeNode roleNode = new TreeNode();
            roleNode.Name = "00";
            roleNode.Text = "药品";
            tvType.Nodes.Add(roleNode);
            BindList(roleNode, roleNode.Name);

            TreeNode roleNode1 = new TreeNode();
            roleNode1.Name = "01";
            roleNode1.Text = "器械";
            tvType.Nodes.Add(roleNode1);
            BindList(roleNode1, roleNode1.Name);

            TreeNode roleNode2 = new TreeNode();
            roleNode2.Name = "02";
            roleNode2.Text = "化妆品";
            tvType.Nodes.Add(roleNode2);
            BindList(roleNode2, roleNode2.Name);

            TreeNode roleNode3 = new TreeNode();
            roleNode3.Name = "03";
            roleNode3.Text = "保健品";
            tvType.Nodes.Add(roleNode3);
            BindList(roleNode3, roleNode3.Name);

            TreeNode roleNode4 = new TreeNode();
            roleNode4.Name = "04";
            roleNode4.Text = "食品";
            tvType.Nodes.Add(roleNode4);
            BindList(roleNode4, roleNode4.Name);

            TreeNode roleNode5 = new TreeNode();
            roleNode5.Name = "05";
            roleNode5.Text = "中药材";
            tvType.Nodes.Add(roleNode5);
            BindList(roleNode5, roleNode5.Name);

            TreeNode roleNode8 = new TreeNode();
            roleNode8.Name = "09";
            roleNode8.Text = "其他";
            tvType.Nodes.Add(roleNode8);
            BindList(roleNode8, roleNode8.Name);
        }

        /// <summary>
        /// Fills the editor from the chosen node: roots from the node itself, other nodes from the
        /// database record with the same code.
        /// </summary>
        void tvType_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Roots are not stored records, so they have no sequence number and cannot be edited
            // or deleted.
            if (tvType.SelectedNode.Level == 0)
            {
                txtPreNode.Text = "";
                txtBCode.Text = e.Node.Name;
                txtBName.Text = e.Node.Text;
                txtBSeqNo.Text = "";
                fieldTemp.code = e.Node.Name;
                fieldTemp.name = e.Node.Text;
                fieldTemp.chkMaintence = false;
                // Passing false for HaveDataFlag forces Edit and Delete off whatever permissions
                // allow.
                SetControlsUsed(false,false);
            }
            else
            {
                // One query per selection fetches the full record by code, because nodes carry
                // only code and name.
                List<JXC_B_DataLib> jxcDataLibList = BllBaseSet.GetListDLib(string.Format(@"DataType='Type' and Code = '{0}' "
                    ,CommonUtil.InputText(e.Node.Name)), "");
                if (jxcDataLibList.Count > 0)
                {
                    txtPreNode.Text = e.Node.Parent.Text;
                    txtBCode.Text = jxcDataLibList[0].Code;
                    txtBName.Text = jxcDataLibList[0].Name;
                    txtBSeqNo.Text = jxcDataLibList[0].SeqNo.ToString();
                    fieldTemp.code = jxcDataLibList[0].Code;
                    fieldTemp.name = jxcDataLibList[0].Name;
                    fieldTemp.seqNo = jxcDataLibList[0].SeqNo.ToString();
                    // CanUserModify decides whether Edit and Delete are enabled for this node.
                    fieldTemp.chkMaintence = jxcDataLibList[0].CanUserModify;
                    if (permissionService.IsPermissionMatch(permissions, "修改"))      //有修改权限才进行如下操作
                    {
                        // The goodstype exception only applies while CurrDataType is goodstype,
                        // which it is not while the tree is shown.
                        this.btnBEdit.Enabled = fieldTemp.chkMaintence;
                        //药品分类始终可以编辑
                        if (CurrDataType.ToLower() == "goodstype")
                        {
                            this.btnBEdit.Enabled = true;
                        }
                    }
                    if (permissionService.IsPermissionMatch(permissions, "删除"))      //有删除权限才进行如下操作
                    {
                        this.btnBDel.Enabled = fieldTemp.chkMaintence;
                    }
                }
            }
        }

        /// <summary>
        /// Depth-first search for the node with the given code. A match sets the parent text,
        /// selects the node and marks it editable.
        /// </summary>
        void ConfirmTreeNode(string strNodeCode, TreeNode trList)
        {
            foreach (TreeNode node in trList.Nodes)
            {
                if (node.Name.Equals(strNodeCode))
                {
                    if (node.Parent != null)
                    {
                        txtPreNode.Text = node.Parent.Text;
                    }
                    else
                    {
                        txtPreNode.Text = "";
                    }
                    // Setting SelectedNode raises AfterSelect at once, which loads the record and
                    // sets chkMaintence from CanUserModify; the next line then forces it to true.
                    tvType.SelectedNode = node;
                    fieldTemp.chkMaintence = true;
                    // The break only ends this level's loop; calling levels keep scanning, which
                    // changes nothing unless another node has the same code.
                    break;
                }
                if (node.Nodes.Count > 0)
                {
                    ConfirmTreeNode(strNodeCode, node);
                }
            }
        }

        //鼠标按钮的属性随着鼠标动作而改变
        private void Btn_MouseDown(object sender, MouseEventArgs e)
        {
            // Expects a ButtonBase sender; pressing gives it the Standard flat style and releasing
            // restores Popup.
            ButtonBase currentBtn = sender as ButtonBase;
            currentBtn.FlatStyle = FlatStyle.Standard;

        }

        //鼠标按钮的属性随着鼠标动作而改变
        private void Btn_MouseUP(object sender, MouseEventArgs e)
        {
            // Restores the Popup style that Btn_MouseDown replaced.
            ButtonBase currentBtn = sender as ButtonBase;
            currentBtn.FlatStyle = FlatStyle.Popup;
        }

        //处理界面控件的显示
        private void SetControlVisible(bool NoteFlag)
        {
            //默认显示代码
            lblBCode.Visible = true;
            // The code field and its required-field star are shown by default; calcunit and
            // doestype hide them below because their code comes from the name.
            txtBCode.Visible = true;
            lblBCodeFlag.Visible = true;
            //仓位
            if (CurrDataType.ToLower() == "position")
            {
                // Positions also edit a responsible person and a shelf flag.
                lblBRsp.Visible = true;
                cmbBRsp.Visible = true;
                chkBShelf.Visible = true;
            }
            //医保报销类别
            if (CurrDataType.ToLower() == "ybbxtype")
            {
                // The same numeric box serves ybbxtype as a percentage, with a "%" label beside
                // it, and currency as a ratio without one.
                lblBBXRate.Visible = true;
                lblBBXRate.Text = "报销比例";
                ntxtBXRate.Visible = true;
                lblBPercent.Visible = true;
            }
            //货币
            if (CurrDataType.ToLower() == "currency")
            {
                // Currency reuses the rate box under another label; its percent sign stays hidden.
                lblBBXRate.Visible = true;
                lblBBXRate.Text = "兑换比例";
                ntxtBXRate.Visible = true;
            }
            //货币
            if (CurrDataType.ToLower() == "currency")
            {
                // Currencies also show the quick code and the currency-or-card choice.
                lblBDoType.Visible = true;
                txtBDoType.Visible = true;
                rdBtnCurrency.Visible = true;
                rdBtnCard.Visible = true;
            }
            //计量单位
            if (CurrDataType.ToLower() == "calcunit")
            {
                // Only calculation units show the package-unit flag.
                chkBPackUnit.Visible = true;
                lblBCode.Visible = false;
                txtBCode.Visible = false;
                lblBCodeFlag.Visible = false;
            }
            //剂型
            if (CurrDataType.ToLower() == "doestype")
            {
                // Dosage types hide the code field; save stores the name as the code.
                txtBCode.Visible = false;
                lblBCode.Visible = false;
                lblBCodeFlag.Visible = false;
            }
            //药品分类
            if (CurrDataType.ToLower() == "goodstype")
            {
                //显示处方相关设置
                chkbPrescriptionHandle.Visible = true;
                // Only goodstype shows the two prescription flags.
                chkbRecordMessage.Visible = true;
            }
            if (NoteFlag)
            {
                // The note label is only shown when btnRePaint_Click found a page note for this
                // type.
                lblBNote.Visible = true;
            }
        }

        //控件显示默认设置
        private void DefaultSet()
        {
            //负责人
            lblBRsp.Visible = false;
            // Resets every type-specific control to hidden and locked, so nothing from the
            // previous type remains visible before SetControlVisible runs.
            cmbBRsp.Visible = false;
            cmbBRsp.Enabled = false;
            //兑换比例
            lblBBXRate.Visible = false;
            ntxtBXRate.Visible = false;
            ntxtBXRate.ReadOnly = true;
            lblBPercent.Visible = false;
            //快捷码
            lblBDoType.Visible = false;
            txtBDoType.Visible = false;
            txtBDoType.ReadOnly = true;
            rdBtnCurrency.Visible = false;
            rdBtnCurrency.Enabled = false;
            rdBtnCard.Visible = false;
            rdBtnCard.Enabled = false;
            //包装单位
            chkBPackUnit.Visible = false;
            chkBPackUnit.Enabled = false;

            //货架
            chkBShelf.Visible = false;
            chkBShelf.Enabled = false;
            lblBNote.Visible = false;
            //处方相关设置
            chkbPrescriptionHandle.Visible = false;
            chkbRecordMessage.Visible = false;
        }

        //设置控件可用性
        private void SetControlsUsed(bool UsedFlag)
        {
            //科室类型
            string strDataLibType = CurrDataType.ToLower();

            //代码
            txtBCode.ReadOnly = !UsedFlag;
            // True means edit mode: the boxes become writable, Save and Cancel work, and the grid
            // is disabled.
            txtBName.ReadOnly = !UsedFlag;
            txtBSeqNo.ReadOnly = !UsedFlag;

            //取消
            btnBCancel.Enabled = UsedFlag;
            //保存
            btnBSave.Enabled = UsedFlag;
            //新增
            if (permissionService.IsPermissionMatch(permissions, "新增"))      //有新增权限才进行如下操作
            {
                // Add, Delete and Edit are off in edit mode and on in browse mode, but only where
                // the user has that permission; otherwise they keep their previous state, disabled
                // from the designer.
                btnBAdd.Enabled = !UsedFlag;
            }
            //删除
            if (permissionService.IsPermissionMatch(permissions, "删除"))      //有删除权限才进行如下操作
            {
                btnBDel.Enabled = !UsedFlag;
            }
            //修改
            if (permissionService.IsPermissionMatch(permissions, "修改"))      //有修改权限才进行如下操作
            {
                btnBEdit.Enabled = !UsedFlag;
            }


            //仓位
            if (strDataLibType == "position")
            {
                // Type-specific inputs are unlocked only for their own type, so controls left over
                // from another type stay locked.
                cmbBRsp.Enabled = UsedFlag;
                chkBShelf.Enabled = UsedFlag;
            }
            //医保报销类别、货币
            if (strDataLibType == "ybbxtype" || strDataLibType == "currency")
            {
                // Shares the rate box between the two types that show it.
                ntxtBXRate.ReadOnly = !UsedFlag;
            }
            //货币
            if (strDataLibType == "currency")
            {
                txtBDoType.ReadOnly = !UsedFlag;
                rdBtnCard.Enabled = UsedFlag;
                rdBtnCurrency.Enabled = UsedFlag;
            }
            //计量单位
            if (strDataLibType == "calcunit")
            {
                chkBPackUnit.Enabled = UsedFlag;
            }
            //药品分类的处方设置
            if (strDataLibType == "goodstype")
            {
                // The prescription checkboxes are reset from fieldTemp on every mode change, so
                // Cancel shows the stored flags again.
                chkbPrescriptionHandle.Enabled = UsedFlag;
                chkbRecordMessage.Enabled = UsedFlag;
                chkbPrescriptionHandle.Checked = fieldTemp.chkPrescriptionHandle;
                chkbRecordMessage.Checked = fieldTemp.chkRecordMessage;
            }
            if (strDataLibType == "type")
            {
                // Tree codes are generated by BindData, so the code box stays read-only even in
                // edit mode.
                this.txtBCode.ReadOnly = true;
            }
            else
            {
                // The grid is disabled while editing so the selection cannot move to another row
                // before Save or Cancel.
                this.dgvExDataList.Enabled = !UsedFlag;
            }
        }

        //设置控件可用性，该重载是将是否存在数据的情景下将修改删除按钮控制出来
        private void SetControlsUsed(bool UsedFlag, bool HaveDataFlag)
        {
            //设置控件可用性
            SetControlsUsed(UsedFlag);

            // Extends the one-flag version with per-record rules: Edit and Delete follow
            // chkMaintence instead of the mode alone.
            if (permissionService.IsPermissionMatch(permissions, "修改"))      //有修改权限才进行如下操作
            {
                btnBEdit.Enabled = fieldTemp.chkMaintence;
            }
            if (permissionService.IsPermissionMatch(permissions, "删除"))      //有删除权限才进行如下操作
            {
                btnBDel.Enabled = fieldTemp.chkMaintence;
            }
            // An empty list overrides everything and turns both off.
            if (!HaveDataFlag)
            {
                btnBEdit.Enabled = false;
                btnBDel.Enabled = false;
            }
        }

        /// <summary>
        /// Copies fieldTemp into the visible controls; only the fields relevant to CurrDataType are
        /// written, and errors are logged rather than thrown.
        /// </summary>
        private void SetControlValue(FieldAry fieldAryValue)
        {
            try
            {
                txtBCode.Text = fieldAryValue.code;
                txtBName.Text = fieldAryValue.name;
                txtBSeqNo.Text = fieldAryValue.seqNo;

                //仓位
                if (CurrDataType.ToLower() == "position")
                {
                    // Positions select their responsible person by value; -1 for a new record
                    // matches no item.
                    cmbBRsp.SelectedValue = fieldAryValue.RspID;
                    chkBShelf.Checked = fieldAryValue.chkShelf;
                }
                //医保报销类别
                if (CurrDataType.ToLower() == "ybbxtype")
                {
                    if (!string.IsNullOrEmpty(fieldAryValue.rate))
                    {
                        // The stored fraction is shown as a percent with two decimals: 0.85
                        // becomes "85.00"; an empty rate shows "0".
                        ntxtBXRate.Text = (Convert.ToDecimal(fieldAryValue.rate) * 100).ToString("0.00");
                    }
                    else
                    {
                        ntxtBXRate.Text = "0";
                    }
                }
                //货币
                if (CurrDataType.ToLower() == "currency")
                {
                    txtBDoType.Text = fieldAryValue.doType;
                    if (fieldAryValue.IsCard == false)
                    {
                        rdBtnCurrency.Checked = true;
                    }
                    else
                    {
                        rdBtnCard.Checked = true;
                    }
                    // Currency ratios are shown unchanged, unlike the ybbxtype rate above.
                    ntxtBXRate.Text = fieldAryValue.rate;
                }
                //计量单位
                if (CurrDataType.ToLower() == "calcunit")
                {
                    chkBPackUnit.Checked = fieldAryValue.chkPackUnit;
                }
                //药品分类
                if (CurrDataType.ToLower() == "goodstype")
                {
                    // Goodstype records carry two prescription flags, written only for this type.
                    chkbPrescriptionHandle.Checked = fieldAryValue.chkPrescriptionHandle;//是否按处方药物
                    chkbRecordMessage.Checked = fieldAryValue.chkRecordMessage;//是否要求登记
                }
            }
            catch (Exception exp)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.BaseSet", "界面信息绑定失败", exp, true);
            }
        }

        //绑定数据
        private void BindData(int rowIndex, bool refreshFlag)
        {
            // Loads the record at rowIndex into fieldTemp and the controls, or new-record defaults
            // when rowIndex is negative; refreshFlag forces the list to be rebound.
            string strDataType = CurrDataType.ToLower();
            try
            {
                // A non-negative index means "show an existing record".
                if (rowIndex >= 0)
                {
                    if (dgvExDataList.Rows.Count > 0)
                    {
                        // Selects the requested row before the model is read.
                        dgvExDataList.Rows[rowIndex].Selected = true;
                    }
                    else
                    {
                        // An empty grid first gets the new-record defaults, then falls through to
                        // rebind the type's list below.
                        BindData(-1, true);
                    }
                    //仓位
                    if (strDataType == "position")
                    {
                        // The full list is always fetched, even when the grid is not rebound, so
                        // its Count decides between reading a row and clearing fields.
                        List<JXC_B_Position> jxcPositionList = BllBaseSet.GetListPosition("", "");
                        // The grid's DataSource is replaced only on the first load or on an
                        // explicit refresh. On ordinary row changes only fieldTemp is read, from
                        // the grid's own row at that index.
                        if (!firstClicked || refreshFlag)
                        {
                            dgvExDataList.DataSource = jxcPositionList;
                        }
                        if (jxcPositionList.Count > 0)
                        {
                            // The model is read from the grid row at rowIndex. An invalid index
                            // throws, and the exception is caught and logged below.
                            JXC_B_Position jxcPositionRowModel = dgvExDataList.GetModelByRowIndex<JXC_B_Position>(rowIndex);
                            fieldTemp.code = jxcPositionRowModel.Code;
                            fieldTemp.name = jxcPositionRowModel.Name;
                            fieldTemp.seqNo = jxcPositionRowModel.SeqNo.ToString();
                            fieldTemp.RspID = jxcPositionRowModel.RespID;
                            // Type 1 counts as a shelf; any other value reads as not a shelf.
                            fieldTemp.chkShelf = jxcPositionRowModel.Type == 1;
                        }
                        else
                        {
                            fieldTemp.code = string.Empty;
                            fieldTemp.name = string.Empty;
                            fieldTemp.seqNo = string.Empty;
                            fieldTemp.RspID = 0;
                            fieldTemp.chkShelf = false;
                        }
                        // Positions and ybbxtype records are always maintainable; other types read
                        // a flag from the record.
                        fieldTemp.chkMaintence = true;
                    }
                    //医保报销类别
                    else if (strDataType == "ybbxtype")
                    {
                        List<JXC_B_MediKInd> jxcMediKIndList = BllBaseSet.GetListMediKInd("", "");
                        if (!firstClicked || refreshFlag)
                        {
                            dgvExDataList.DataSource = jxcMediKIndList;
                        }
                        if (jxcMediKIndList.Count > 0)
                        {
                            JXC_B_MediKInd jxcMediKIndRowModel = dgvExDataList.GetModelByRowIndex<JXC_B_MediKInd>(rowIndex);
                            fieldTemp.code = jxcMediKIndRowModel.Code;
                            fieldTemp.name = jxcMediKIndRowModel.Name;
                            fieldTemp.seqNo = jxcMediKIndRowModel.SeqNo.ToString();
                            // The fraction is kept as text; SetControlValue scales it to a
                            // percentage.
                            fieldTemp.rate = jxcMediKIndRowModel.RbsRatio.ToString();
                        }
                        else
                        {
                            fieldTemp.code = string.Empty;
                            fieldTemp.name = string.Empty;
                            fieldTemp.seqNo = string.Empty;
                            fieldTemp.rate = string.Empty;
                        }
                        fieldTemp.chkMaintence = true;
                    }

                    //货币
                    else if (strDataType == "currency")
                    {
                        List<JXC_B_Cambist> jxcCambistList = BllBaseSet.GetListCamb("", "");
                        if (!firstClicked || refreshFlag)
                        {
                            dgvExDataList.DataSource = jxcCambistList;
                        }
                        if (jxcCambistList.Count > 0)
                        {
                            JXC_B_Cambist jxcCambistRowModel = dgvExDataList.GetModelByRowIndex<JXC_B_Cambist>(rowIndex);
                            fieldTemp.code = jxcCambistRowModel.Code;
                            fieldTemp.name = jxcCambistRowModel.Name;
                            fieldTemp.seqNo = jxcCambistRowModel.SeqNo.ToString();
                            fieldTemp.rate = jxcCambistRowModel.ConvRatio.ToString();
                            fieldTemp.doType = jxcCambistRowModel.DoType;
                            // Currencies take maintainability from their own IsMaintenance flag.
                            fieldTemp.chkMaintence = jxcCambistRowModel.IsMaintenance;
                            fieldTemp.IsCard = jxcCambistRowModel.IsCard;
                        }
                        else
                        {
                            fieldTemp.code = string.Empty;
                            fieldTemp.name = string.Empty;
                            fieldTemp.seqNo = string.Empty;
                            fieldTemp.rate = string.Empty;
                            fieldTemp.doType = string.Empty;
                            fieldTemp.chkMaintence = true;
                            fieldTemp.IsCard = false;
                        }
                    }
                    //计量单位
                    else if (strDataType == "calcunit")
                    {
                        List<JXC_B_CalculateUnit> jxcCalculateUnitList = BllBaseSet.GetListCalc("", "");
                        if (!firstClicked || refreshFlag)
                        {
                            dgvExDataList.DataSource = jxcCalculateUnitList;
                        }
                        if (jxcCalculateUnitList.Count > 0)
                        {
                            JXC_B_CalculateUnit jxcCalculateUnitRowModel = dgvExDataList.GetModelByRowIndex<JXC_B_CalculateUnit>(rowIndex);
                            fieldTemp.code = jxcCalculateUnitRowModel.Code;
                            fieldTemp.name = jxcCalculateUnitRowModel.Name;
                            fieldTemp.seqNo = jxcCalculateUnitRowModel.SeqNo.ToString();
                            fieldTemp.chkPackUnit = jxcCalculateUnitRowModel.IsPackUnit;
                            fieldTemp.chkMaintence = jxcCalculateUnitRowModel.IsMaintenance;
                        }
                        else
                        {
                            fieldTemp.code = string.Empty;
                            fieldTemp.name = string.Empty;
                            fieldTemp.seqNo = string.Empty;
                            fieldTemp.chkMaintence = true;
                            fieldTemp.chkPackUnit = false;
                        }
                    }
                    //药品分类
                    else if (strDataType == "goodstype")
                    {
                        List<JXC_B_GoodsType> jxcGoodsTypeList = BllBaseSet.GetListGoodsType("", "");
                        if (!firstClicked || refreshFlag)
                        {
                            dgvExDataList.DataSource = jxcGoodsTypeList;
                        }
                        if (jxcGoodsTypeList.Count > 0)
                        {
                            JXC_B_GoodsType jxcGoodsTypeRowModel = dgvExDataList.GetModelByRowIndex<JXC_B_GoodsType>(rowIndex);
                            fieldTemp.code = jxcGoodsTypeRowModel.Code.ToString();
                            fieldTemp.name = jxcGoodsTypeRowModel.Name;
                            fieldTemp.seqNo = jxcGoodsTypeRowModel.SeqNo.ToString();
                            fieldTemp.chkMaintence = jxcGoodsTypeRowModel.IsMaintenance;
                            fieldTemp.chkPrescriptionHandle = jxcGoodsTypeRowModel.IsPrescriptionHandle;
                            fieldTemp.chkRecordMessage = jxcGoodsTypeRowModel.IsRecordMessage;
                            // The test is on the record's code value, not its row position: codes
                            // 0, 1 and 2 lock the code, name and sequence boxes, and these records
                            // still allow Edit, so only their prescription flags can change.
                            if (Convert.ToInt32(fieldTemp.code) == 0 || Convert.ToInt32(fieldTemp.code) == 1 || Convert.ToInt32(fieldTemp.code) == 2)
                            {
                                this.txtBCode.ReadOnly = true;
                                this.txtBName.ReadOnly = true;
                                this.txtBSeqNo.ReadOnly = true;
                            }
                        }
                        else
                        {
                            fieldTemp.code = string.Empty;
                            fieldTemp.name = string.Empty;
                            fieldTemp.seqNo = string.Empty;
                            fieldTemp.chkMaintence = true;
                            fieldTemp.chkPackUnit = false;
                        }
                    }
                    else if (strDataType == "type")  //树
                    {
                        // For the tree type, fieldTemp is normally filled by tvType_AfterSelect;
                        // this only clears it when no node is selected.
                        TreeNode trNodeCur = this.tvType.SelectedNode;
                        if (trNodeCur == null)
                        {
                            fieldTemp.code = "";
                            fieldTemp.name = string.Empty;
                            fieldTemp.seqNo = string.Empty;
                            fieldTemp.chkMaintence = false;
                            fieldTemp.chkPackUnit = false;
                        }
                    }
                    else
                    {
                        // All other types load their DataLib rows filtered by DataType.
                        List<JXC_B_DataLib> jxcDataLibList = BllBaseSet.GetListDLib(string.Format("DataType='{0}'", CommonUtil.InputText(CurrDataType))
                            , "");
                        if (!firstClicked || refreshFlag)
                        {
                            dgvExDataList.DataSource = jxcDataLibList;
                        }
                        if (jxcDataLibList.Count > 0)
                        {
                            JXC_B_DataLib jxcDataLibRowModel = dgvExDataList.GetModelByRowIndex<JXC_B_DataLib>(rowIndex);
                            fieldTemp.code = jxcDataLibRowModel.Code;
                            fieldTemp.name = jxcDataLibRowModel.Name;
                            fieldTemp.seqNo = jxcDataLibRowModel.SeqNo.ToString();
                            fieldTemp.chkMaintence = jxcDataLibRowModel.CanUserModify;
                        }
                        else
                        {
                            fieldTemp.code = string.Empty;
                            fieldTemp.name = string.Empty;
                            fieldTemp.seqNo = string.Empty;
                            fieldTemp.chkMaintence = true;
                        }
                    }


                    // Selecting again after a possible DataSource swap, because rebinding the grid
                    // discards the earlier selection.
                    if (dgvExDataList.Rows.Count > 0)
                    {
                        dgvExDataList.Rows[rowIndex].Selected = true;
                    }
                }
                else
                {
                    // A negative index builds defaults for a new record; the tree type also
                    // generates the next child code.
                    if (strDataType == "type")   //商品分类
                    {
                        TreeNode trNodeCur = this.tvType.SelectedNode;
                        // GetMaxCodeDLib is queried with the selected node's code; the new code is
                        // that code plus a two-digit suffix.
                        string strCode = BllBaseSet.GetMaxCodeDLib(trNodeCur.Name);
                        if (!string.IsNullOrEmpty(strCode))
                        {
                            // The last two characters are incremented. A result ending "07" gives
                            // "08" with a zero pad, one ending "09" gives "10", and "15" gives
                            // "16", so "0007" under "00" becomes "0008".
                            int intCode = Convert.ToInt32(strCode.Substring(strCode.Length - 2, 2));
                            if (intCode / 10 > 0 || intCode == 9)
                            {
                                strCode = trNodeCur.Name + (intCode + 1);
                            }
                            else
                            {
                                strCode = trNodeCur.Name + "0" + (intCode + 1);
                            }
                        }
                        else
                        {                     
                            // With no existing child the first child gets suffix "01".
                            strCode = trNodeCur.Name + "01";
                        }
                        fieldTemp.code = strCode;
                        fieldTemp.name = "";
                        // The next sequence number comes from the database maximum for this type.
                        int seqno = GetMaxSeqNo();
                        // Up to 9999 the new number is the maximum plus one, so 9999 gives
                        // "10000"; any higher maximum yields "0".
                        if (seqno <= 9999)
                        {
                            fieldTemp.seqNo = (seqno + 1).ToString();
                        }
                        else
                        {
                            fieldTemp.seqNo = "0";
                        }
                        fieldTemp.rate = "";
                        fieldTemp.RspID = -1;
                        fieldTemp.doType = "";
                        // New records start as not maintainable.
                        fieldTemp.chkMaintence = false;
                        fieldTemp.chkPackUnit = false;
                        fieldTemp.chkShelf = false;
                        fieldTemp.IsCard = false;
                    }
                    else
                    {
                        // Non-tree types start with blank code and name.
                        fieldTemp.code = "";
                        fieldTemp.name = "";
                        int seqno = GetMaxSeqNo();
                        if (seqno <= 9999)
                        {
                            fieldTemp.seqNo = (seqno + 1).ToString();
                        }
                        else
                        {
                            fieldTemp.seqNo = "0";
                        }
                        fieldTemp.rate = "";
                        fieldTemp.RspID = -1;
                        fieldTemp.doType = "";
                        fieldTemp.chkMaintence = false;
                        fieldTemp.chkPackUnit = false;
                        fieldTemp.chkShelf = false;
                        fieldTemp.IsCard = false;
                    }
                }
            }
            catch (Exception exp)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.BaseSet", "数据加载失败！", exp, true);
            }
            // Runs even after a logged failure, so the controls always reflect the current
            // fieldTemp.
            SetControlValue(fieldTemp);
        }


        //数据验证
        private string ValueValidate()
        {
            // Name is checked first and is required for every type.
            if (this.txtBName.Text == "")
            {
                return "名称不能为空";
            }
            else if (CurrDataType.ToLower() != "calcunit" && CurrDataType.ToLower() != "doestype" && string.IsNullOrEmpty(this.txtBCode.Text))
            {
                // The code is required except for calcunit and doestype, whose code is taken from
                // the name; null means the input passed.
                return "代码不能为空";
            }
            else
            {
                return null;
            }
        }

        //窗体显示时的默认设置
        private void DefaultFrmShow()
        {
            // Initial state of the form: calculation units are selected, shown in the grid, and
            // the responsible-person list is loaded.
            try
            {
                //dgvEx控件初始化
                StyleSet.SetDataGridView(this.dgvExDataList);

                (this.tvType as Control).Visible = false;
                // The tree stays hidden until the "商品分类" button is clicked.
                dgvExDataList.Visible = true;
                // False while binding the first list, so SelectionChanged does not call BindData
                // again.
                firstClicked = false;
                DefaultSet();
                // The calculation-unit button is the first selection and becomes forwardBtn, so
                // the first other button clicked resets its look.
                this.DnCalcUnit.Select();
                forwardBtn = DnCalcUnit;
                // "DnCalcUnit" minus its two-character prefix gives "CalcUnit".
                string strDataType = DnCalcUnit.Name.Substring(2);
                CurrDataType = strDataType;
                // refreshFlag false still binds the grid, because firstClicked is false here.
                BindData(0, false);
                haveDataFlag = dgvExDataList.Rows.Count > 0;
                // Passes true, so the note label is made visible although no note was loaded for
                // this type.
                SetControlVisible(true);
                SetControlsUsed(false, haveDataFlag);
                //负责人
                ComboBoxItemService combService = new ComboBoxItemService();
                // The combo is rebound to the user list with Text and Value members, replacing the
                // designer's UserName and ID members.
                cmbBRsp.DataSource = combService.GetUserList(0);
                cmbBRsp.DisplayMember = "Text";
                cmbBRsp.ValueMember = "Value";
                grpEdit.Text = DnCalcUnit.Caption;
                // Set last, so only user row changes after this reach dgv_SelectionChanged.
                firstClicked = true;
            }
            catch (Exception exp)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.BaseSet", "数据默认加载失败！", exp, true);
            }
        }

        //获取seqNo最大值
        private int GetMaxSeqNo()
        {
            try
            {
                // With no type chosen there is no table to query, so the next sequence number
                // becomes 1.
                if (string.IsNullOrEmpty(CurrDataType))
                {
                    return 0;
                }
                string strDataType = CurrDataType.ToLower();
                // Dispatches by type; goodstype, type and the other DataLib types all go to the
                // default branch, which passes CurrDataType.
                switch (strDataType)
                {
                    case "position":
                        return BllBaseSet.GetMaxSeqNoPosition();
                    case "calcunit":
                        return BllBaseSet.GetMaxSeqNoCalc();
                    case "currency":
                        return BllBaseSet.GetMaxSeqNoCamb();
                    case "ybbxtype":
                        return BllBaseSet.GetMaxSeqNoMediKInd();
                    default:
                        return BllBaseSet.GetMaxSeqNoDLib(CurrDataType);
                }
            }
            catch (Exception exp)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.BaseSet", "最大顺序号获取失败", exp, true);
                // A failed query is logged and the next sequence number becomes 1.
                return 0;
            }
        }

        //转换比例验证
        private bool ValidRatio()
        {
            try
            {
                // Clears earlier error icons, so only the current problem is marked.
                errorP.Clear();

                if (!string.IsNullOrEmpty(this.ntxtBXRate.Text))
                {
                    // Non-numeric text throws here, and the catch returns false without setting an
                    // error icon.
                    decimal rate = Convert.ToDecimal(this.ntxtBXRate.Text);
                    // ybbxtype rates are percentages, valid from 0 to 100 inclusive.
                    if ((CurrDataType.ToLower() == "ybbxtype") && (rate < decimal.Zero || rate > 100))
                    {
                        errorP.SetError(ntxtBXRate, "必须是0到100之间的数！");
                        return false;
                    }
                    else if (CurrDataType.ToLower() == "currency" && rate <= decimal.Zero)
                    {
                        // Currency ratios must be strictly positive; 0 is refused.
                        errorP.SetError(ntxtBXRate, "兑换比例必须大于零！");
                        return false;
                    }
                    else
                    {
                        // Any other type with a number in the box passes.
                        return true;
                    }
                }
                else
                {
                    // An empty box fails for every type.
                    errorP.SetError(ntxtBXRate, "不能为空！");
                    return false;
                }
            }
            catch
            {
                // Conversion errors are swallowed and count as invalid.
                return false;
            }
        }

        //验证是否为数字
        private bool IsNumeric(string str)
        {
            // One or more ASCII digits and nothing else: "12" matches, "-1", "1.5" and "" do not.
            Regex r = new Regex(@"^[0-9]\d*$");
            return r.IsMatch(str);
        }
        #endregion

        #region 控件事件

        //根据货币名称获取气快捷码
        private void txtBName_Leave(object sender, EventArgs e)
        {
            // For currency, leaving the name box regenerates the quick code from the name through
            // ConvertToPy.GetSpellStringLower.
            if (CurrDataType.ToLower() == "currency")
            {
                txtBDoType.Text = ConvertToPy.GetSpellStringLower(txtBName.Text, false);
            }
            //计量单位的名称等于代码
            else if (CurrDataType.ToLower() == "calcunit")
            {
                // Keeps the hidden code box equal to the name, which the save handler's uniqueness
                // check reads.
                txtBCode.Text = txtBName.Text;
            }
        }

        //根据货币名称获取气快捷码
        private void txtBDoType_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking regenerates the quick code the same way as leaving the name box.
            if (CurrDataType.ToLower() == "currency")
            {
                txtBDoType.Text = ConvertToPy.GetSpellStringLower(txtBName.Text, false);
            }
        }

        //序号只能输入数字
        private void txtBSeqNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            errorP.Clear();
            // Backspace (char 8) always passes; other keys must be digits and are refused once the
            // box already holds four characters. "123" accepts a fourth digit, "1234" accepts no
            // fifth.
            if (((e.KeyChar < '0' || e.KeyChar > '9') || txtBSeqNo.Text.Length > 3) && (e.KeyChar != (char)8))
            {
                errorP.SetError(txtBSeqNo, "只能输入数字且长度为4");
                e.Handled = true;
            }
        }

        //序号验证
        private void txtBSeqNo_Leave(object sender, EventArgs e)
        {
            // An empty sequence box becomes "0", so later Convert.ToInt32 calls do not get an
            // empty string.
            if (string.IsNullOrEmpty(txtBSeqNo.Text))
            {
                txtBSeqNo.Text = "0";
            }
        }

        //转换比例验证
        private void ntxtBXRate_Leave(object sender, EventArgs e)
        {
            // Shows or clears the error icon immediately; the save handler checks again before
            // writing.
            ValidRatio();
        }


        //用于重置Sort排序，解决先按Code排序，再点Name列标题时排序不正确问题
        private void dgvExDataList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The DataValue column is bound to the Name property, so the sort key has to be the
            // property name, not the column name.
            if (dgvExDataList.Columns[e.ColumnIndex].Name == "DataValue")
            {
                dgvExDataList.Sort[0] = "Name";
            }
        }


        //选中行发生改变时，重新修改绑定数据结构
        private void dgv_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // Ignored while a list is being bound, and when no row is current.
                if (firstClicked && dgvExDataList.CurrentRow != null)
                {
                    BindData(dgvExDataList.CurrentRow.Index, false);


                    // Edit follows the record's maintainability, except that goodstype records are
                    // always editable.
                    if (permissionService.IsPermissionMatch(permissions, "修改"))      //有修改权限才进行如下操作
                    {
                        this.btnBEdit.Enabled = fieldTemp.chkMaintence;
                        //药品分类始终可以编辑
                        if (CurrDataType.ToLower() == "goodstype")
                        {
                            this.btnBEdit.Enabled = true;
                        }
                    }
                    if (permissionService.IsPermissionMatch(permissions, "删除"))      //有删除权限才进行如下操作
                    {
                        this.btnBDel.Enabled = fieldTemp.chkMaintence;
                    }
                }
            }
            catch (Exception exp)
            {
                // The row number in the message is 1-based: index 4 is reported as row 5.
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.BaseSet"
                    , "第" + (this.dgvExDataList.CurrentRow.Index + 1) + "行数据有误，不能成功加载！", exp, true);
            }
        }
        #endregion
    }
}
