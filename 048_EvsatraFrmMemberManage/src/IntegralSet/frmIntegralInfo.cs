/*
 * Shows integral-exchange settings in a paged, read-only grid and opens frmIntegralEdit to add,
 * edit or view one record. All loading runs through one shared where-string, query: GetSimpleQuery
 * builds it from the top-panel filters, or ucQuery_BtnClickEvent replaces it with the
 * advanced-query result. Each refresh then sets pagemain.RecordCount from GetCount(query) and
 * calls dgvExIntegralInfo_BindingDataSourceChanged, which fetches one page using query, the
 * pager's index and size, and the grid's Sort pair. The query must be rebuilt before the count and
 * the rebind, because both read it. Buttons start disabled and are enabled at load only for
 * matching permissions.
 */
using System;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.SetCol;
using System.Collections.Generic;
using Evsatra.Busi.Entity;

namespace Evsatra.Frm.MemberManage.IntegralSet
{
    public partial class frmIntegralInfo : Form
    {
        //查询条件
        string query = string.Empty;
        //积分设置业务层初始化
        JXC_B_IntegralSetService BLLIntegralSet = new JXC_B_IntegralSetService();
        //权限处理初始化
        CommonHandle permissionService = new CommonHandle();
        //加载权限
        List<JXC_S_Permission> permissions = new CommonHandle().GetPermissionsByCode("0109");


        /// <summary>
        /// 构造函数
        /// </summary>
        public frmIntegralInfo()
        {
            // Field initializers run before this body, so the service objects and the permission
            // list already exist when InitializeComponent wires the handlers and when Load fires.
            InitializeComponent();
        }

        /// <summary>
        /// 加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmIntegralInfo_Load(object sender, EventArgs e)
        {
            // Steps run in order: style and headers, then the type combo, which GetSimpleQuery
            // reads, then permissions. The query controls are set up next, and the count and first
            // page come last, after query and Sort are ready.
            try
            {
                //设置表格格式
                StyleSet.SetDataGridView(this.dgvExIntegralInfo);
                //给DataGridView的列标题赋值
                BindDgvHeader();
                //绑定兑换类型
                BindIntegralType();

                //如果有“新增”权限
                if (permissionService.IsPermissionMatch(permissions, "新增"))
                {
                    // The designer leaves add, edit and delete disabled, so each button becomes
                    // usable only here, when IsPermissionMatch finds the named permission.
                    this.btnBAdd.Enabled = true;
                }
                //如果有“修改”权限
                if (permissionService.IsPermissionMatch(permissions, "修改"))
                {
                    this.btnBEdit.Enabled = true;
                }
                //如果有“删除”权限
                if (permissionService.IsPermissionMatch(permissions, "删除"))
                {
                    this.btnBDel.Enabled = true;
                }

                //初始化查询控件
                ucVRICount.ValueType = "11";
                ucVRAmt.ValueType = "11";
                // Width 0 collapses the right-docked advanced query panel, which the designer
                // gives a width of 10.
                this.ucQuery.Width = 0;
                // Advanced-query results come back through this event as a finished where-string
                // rather than through the simple filters.
                this.ucQuery.BtnClickEvent += new Common.UserDataCrl.QueryEx.UCQueryTemplate.BtnClickDelegate(this.ucQuery_BtnClickEvent);
                this.ucQuery.TableName = "jxc_b_integralset";

                // With no filter set, every branch in GetSimpleQuery is skipped and query stays
                // empty, so the first count and page cover all records.
                GetSimpleQuery();
                //排序状态
                dgvExIntegralInfo.Sort = new string[] { "ID", "DESC" };

                //绑定记录数
                pagemain.RecordCount = BLLIntegralSet.GetCount(query);
                // The binding handler ignores sender and e, so passing nulls is enough to reload
                // the current page.
                dgvExIntegralInfo_BindingDataSourceChanged(null, null);

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MemberManage.MemberInfo", "积分设置信息加载失败！", ex, true);
            }
        }

        /// <summary>
        /// 查询功能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBSelect_Click(object sender, EventArgs e)
        {
            try
            {
                //查询语句拼装
                GetSimpleQuery();

                //重置列表的“记录数”文本框的内容
                this.pagemain.RecordCount = BLLIntegralSet.GetCount(query);
                // RecordCount is updated first so the pager knows the new page count. Resetting to
                // page 1 keeps an old, higher page index from pointing past the end of a smaller
                // filtered result.
                pagemain.PageIndex = 1;
                this.dgvExIntegralInfo_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MemberManage.MemberInfo", "兑奖信息查询失败！", ex, true);
            }
        }

        /// <summary>
        /// 显示高级查询控件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBBSelect_Click(object sender, EventArgs e)
        {
            // The advanced query's result is not handled here; it arrives later in
            // ucQuery_BtnClickEvent.
            ucQuery.CloseQueryTemplate();
        }

        /// <summary>
        /// 点击“高级查询”后，返回查询字符串
        /// </summary>
        /// <param name="str"></param>
        private void ucQuery_BtnClickEvent(string str)
        {
            try
            {
                // The advanced string replaces query outright and is not combined with the simple
                // filters. The next simple query click rebuilds query and drops it.
                query = str;
                //重置列表的“记录数”文本框的内容
                this.pagemain.RecordCount = BLLIntegralSet.GetCount(query);
                //当前页数置为1
                pagemain.PageIndex = 1;
                this.dgvExIntegralInfo_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MemberManage.MemberInfo", "高级查询失败!", ex, true);
            }
        }

        /// <summary>
        /// 新增积分兑换信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // OperType 1 with an empty entity opens the editor in add mode. OK shows success
                // and reloads, Retry shows a failure message, and any other result does nothing.
                frmIntegralEdit frmIntegralEdit = new frmIntegralEdit();
                //窗口标题
                frmIntegralEdit.Text += "新增";

                //创建“操作类型”
                frmIntegralEdit.OperType = 1;
                frmIntegralEdit.ISetModel = new JXC_B_IntegralSet();

                //以模式对话框的形式显示编辑窗口
                DialogResult dlgResult = frmIntegralEdit.ShowDialog();

                if (dlgResult == DialogResult.OK)
                {
                    CommonUtil.ShowInformation(string.Format("兑奖设置记录添加成功！"));

                    //刷新“Ex”列表、“分页控件”上的记录数，并定位到当前记录
                    dgvExIntegralInfo.AddRefreshDataGridView(pagemain);
                    //当前页数置为1
                    pagemain.PageIndex = 1;
                    // With the load-time sort of ID descending, row 0 of page 1 holds the highest
                    // ID, which is the row that gets selected below.
                    this.dgvExIntegralInfo_BindingDataSourceChanged(null, null);


                    //定位到新插入的记录
                    if (dgvExIntegralInfo.Rows.Count > 0)
                        dgvExIntegralInfo.Rows[0].Selected = true;
                }
                else if (dlgResult == DialogResult.Retry)
                {
                    CommonUtil.ShowInformation("兑奖设置记录添加失败，请重试！");
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MemberManage.MemberInfo", "积分设置新增失败！", ex, true);
            }
        }

        /// <summary>
        /// 修改兑换积分信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // Unlike delete and detail, a null CurrentRow here shows no message and simply
                // does nothing.
                if (this.dgvExIntegralInfo.CurrentRow != null)
                {
                    JXC_B_IntegralSet iSetModel = new JXC_B_IntegralSet();
                    //读取当前行的实体信息
                    iSetModel = dgvExIntegralInfo.GetModelByRow<JXC_B_IntegralSet>(this.dgvExIntegralInfo.CurrentRow);
                    // The goods check comes before the ID check, so a record whose GoodCode fails
                    // GoodIsVaid is refused even when its ID is valid.
                    if (!BLLIntegralSet.GoodIsVaid(iSetModel.GoodCode))
                    {
                        CommonUtil.ShowInformation(string.Format("兑换商品{0}不存在，不能修改，建议删除该记录", iSetModel.GoodCode));
                    }
                    //ID不为0时，可以进行修改操作
                    else if (iSetModel.ID > 0)
                    {
                        frmIntegralEdit frmIntegralEdit = new frmIntegralEdit();
                        //窗口标题
                        frmIntegralEdit.Text += "修改";
                        //创建“操作类型”
                        frmIntegralEdit.OperType = 2;
                        // The row's entity goes to the editor with OperType 2. On OK, UpdateRow
                        // writes the editor's ISetModel back into the same grid row instead of
                        // reloading the page, so the sort and the record count are not refreshed.
                        frmIntegralEdit.ISetModel = iSetModel;

                        //以模式对话框的形式显示编辑窗口
                        DialogResult dlgResult = frmIntegralEdit.ShowDialog();

                        if (dlgResult == DialogResult.OK)
                        {
                            CommonUtil.ShowInformation(string.Format("兑奖设置记录{0}更新成功", iSetModel.ID.ToString()));

                            //刷新“Ex”列表
                            dgvExIntegralInfo.UpdateRow<JXC_B_IntegralSet>(this.dgvExIntegralInfo.CurrentRow.Index, frmIntegralEdit.ISetModel);
                        }
                        else if (dlgResult == DialogResult.Retry)
                        {
                            CommonUtil.ShowInformation(string.Format("兑奖设置记录{0}更新失败，请重试", iSetModel.ID.ToString()));
                        }

                    }
                    else
                    {
                        CommonUtil.ShowInformation("没有可修改记录");
                    }
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MemberManage.MemberInfo", "积分设置修改失败！", ex, true);
            }
        }

        /// <summary>
        /// 删除积分信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBDel_Click(object sender, EventArgs e)
        {
            try
            {

                if (this.dgvExIntegralInfo.CurrentRow != null)
                {
                    JXC_B_IntegralSet intefralset = new JXC_B_IntegralSet();
                    //读取当前行的实体信息
                    intefralset = dgvExIntegralInfo.GetModelByRow<JXC_B_IntegralSet>(this.dgvExIntegralInfo.CurrentRow);

                    //ID不为0时，可以进行删除操作
                    if (intefralset.ID > 0)
                    {
                        // Nothing is deleted unless the user confirms with OK; Cancel leaves the
                        // grid untouched.
                        if (System.Windows.Forms.MessageBox.Show(string.Format("是否要删除兑奖设置记录{0}", intefralset.ID), "兑奖设置记录删除提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            if (BLLIntegralSet.Delete(intefralset.ID))
                            {
                                //刷新“列表”分页控件显示“行数”，删除掉选中行，并刷新当前页面
                                CommonUtil.ShowInformation(string.Format("兑奖设置记录{0}删除成功", intefralset.ID.ToString()));
                                // CurrentRow.Index is read after the service delete succeeds, and
                                // DeleteRefresDataGridView uses it to drop that row and adjust the
                                // pager.
                                dgvExIntegralInfo.DeleteRefresDataGridView(pagemain, this.dgvExIntegralInfo.CurrentRow.Index);
                            }
                            else
                            {
                                CommonUtil.ShowInformation(string.Format("兑奖设置记录{0}删除失败", intefralset.ID.ToString()));
                            }
                        }

                    }
                    else
                    {
                        CommonUtil.ShowInformation("没有可删除记录");
                    }
                }
                else
                {
                    CommonUtil.ShowInformation("没有可删除记录");
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MemberManage.MemberInfo", "积分设置删除失败！", ex, true);
            }
        }

        /// <summary>
        /// 查看积分设置详细信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBSeeDetail_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvExIntegralInfo.CurrentRow != null)
                {
                    JXC_B_IntegralSet iSetModel = new JXC_B_IntegralSet();
                    //读取当前行的实体信息
                    iSetModel = dgvExIntegralInfo.GetModelByRow<JXC_B_IntegralSet>(this.dgvExIntegralInfo.CurrentRow);

                    // Detail view uses the same goods check and message as edit, so a record with
                    // an unresolved GoodCode cannot be opened here either.
                    if (!BLLIntegralSet.GoodIsVaid(iSetModel.GoodCode))
                    {
                        CommonUtil.ShowInformation(string.Format("兑换商品{0}不存在，不能修改，建议删除该记录", iSetModel.GoodCode));
                    }
                    else if (iSetModel.ID > 0)
                    {
                        frmIntegralEdit frmIntegralEdit = new frmIntegralEdit();
                        //窗口标题
                        frmIntegralEdit.Text += "详细信息";
                        // OperType 3 opens the editor for viewing, and its dialog result is
                        // ignored, so nothing is refreshed afterwards.
                        frmIntegralEdit.OperType = 3;
                        frmIntegralEdit.ISetModel = iSetModel;

                        //以模式对话框的形式显示编辑窗口
                        frmIntegralEdit.ShowDialog();
                    }
                    else
                    {
                        CommonUtil.ShowInformation("没有可查看记录");
                    }
                }
                else
                {
                    CommonUtil.ShowInformation("没有可查看记录");
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MemberManage.MemberInfo", "该积分设置记录无法查看！", ex, true);
            }
        }

        /// <summary>
        /// 设置列
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBSetCol_Click(object sender, EventArgs e)
        {
            try
            {
                frmSetDgvCol frmSetDgvCol = new frmSetDgvCol(this.dgvExIntegralInfo);
                //设置被关联的外部窗口的名称、关联的DataGridView的名称
                frmSetDgvCol.OuterDgvName = this.Name + "_" + dgvExIntegralInfo.Name;

                if (frmSetDgvCol.ShowDialog() == DialogResult.OK)
                {
                    //绑定列标题
                    BindDgvHeader();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MemberManage.MemberInfo", "设置列失败！", ex, true);
            }
        }

        /// <summary>
        /// 翻页操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pagemain_PageIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Paging only rebinds; query and RecordCount stay as the last search left them.
                dgvExIntegralInfo_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MemberManage.MemberInfo", "翻页数据绑定失败！", ex, true);
            }
        }

        /// <summary>
        /// 积分兑换设置信息绑定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvExIntegralInfo_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                // The Sort pair is joined with a space, for example { "ID", "DESC" } gives "ID
                // DESC". The designer's two empty strings would give a lone space, which is why
                // Load sets Sort before its first bind. PageSize is 15 from the designer.
                List<JXC_B_IntegralSet> ListData = BLLIntegralSet.GetList(query, pagemain.PageIndex, pagemain.PageSize, dgvExIntegralInfo.Sort[0] + " " + dgvExIntegralInfo.Sort[1]);
                this.dgvExIntegralInfo.DataSource = ListData;
                // Button state is refreshed after the new page is bound, so it reflects the
                // current PageIndex and RecordCount.
                pagemain.SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MemberManage.MemberInfo", "兑奖信息绑定失败！", ex, true);
            }
        }

        /// <summary>
        /// 双击行时查看详细信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvExIntegralInfo_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            //双击表头（Index=-1）时不处理
            if (e.RowIndex > -1)
            {
                // Row indexes of -1 come from the header, so only data-row double clicks open the
                // detail view, with the same checks as the button.
                this.btnBSeeDetail_Click(null, null);
            }
        }

        /// <summary>
        /// 进行表格值格式设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvExIntegralInfo_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The text changes only for display; the bound entity values stay as they are.
            string name = this.dgvExIntegralInfo.Columns[e.ColumnIndex].Name;
            if (name == "PrizeMode")
            {
                // Only the value 1 shows as goods exchange. Any other number, including null,
                // which Convert.ToInt32 turns into 0, shows as other reward.
                if (Convert.ToInt32(e.Value) == 1)
                {
                    e.Value = "兑换商品";

                }
                else
                {
                    e.Value = "其他奖励";
                }

            }

            else if (name == "IsSale" || name == "IsRetailUnit")
            {
                // Convert.ToBoolean turns null into false, so a missing flag displays as 否.
                if (Convert.ToBoolean(e.Value))
                {
                    e.Value = "是";
                }
                else
                {
                    e.Value = "否";
                }
            }
        }

        /// <summary>
        /// 列标题绑定
        /// </summary>
        private void BindDgvHeader()
        {
            try
            {
                //获取显示列的信息，并进行设置
                frmSetDgvCol.RefreshCoulums(dgvExIntegralInfo, this.Name + "_" + dgvExIntegralInfo.Name, StyleSet.dgvWidth_Emb);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MemberManage.MemberInfo", "列标题绑定失败", ex, true);
            }
        }

        /// <summary>
        /// 设置查询条件
        /// </summary>
        private void GetSimpleQuery()
        {
            try
            {
                //清空查询条件
                query = string.Empty;

                #region 查询日期段

                if (ucQDS.IsValid)
                {
                    // Start and end conditions go on two different columns, PrizeStartTime and
                    // PrizeEndTime, and are grouped in parentheses. Like every clause here, the
                    // group ends with " and " for the trim step at the end.
                    query = string.Format(" ( {0} and {1}) and ", ucQDS.GetStartSql("PrizeStartTime"), ucQDS.GetEndSql("PrizeEndTime"));
                }

                #endregion

                #region 兑换类型及商品

                // Index 0 means no type filter. The index itself, not the item's Value, becomes
                // the PrizeMode number, so index 1 gives " PrizeMode = 1 and ", and the combo's
                // item order must match the stored codes.
                if (this.cmbBIType.SelectedIndex > 0)
                {
                    query += string.Format(" PrizeMode = {0} and ", this.cmbBIType.SelectedIndex.ToString());
                }

                if (!string.IsNullOrEmpty(GQCode.GCode))
                {
                    // The code is matched as a substring on both sides and passed through
                    // CommonUtil.InputText before being placed inside the quotes.
                    query += string.Format(" GoodCode like '%{0}%' and ", CommonUtil.InputText(GQCode.GCode));
                }
                #endregion

                #region 积分

                //积分数量
                if (!string.IsNullOrEmpty(ucVRICount.StrSql))
                {
                    // StrSql is appended right after the column name, so it must carry its own
                    // operator; a StrSql of ">= 100" gives " IntegralQty >= 100 and ".
                    query += string.Format(" IntegralQty {0} and ", ucVRICount.StrSql);
                }

                //价值金额
                if (!string.IsNullOrEmpty(ucVRAmt.StrSql))
                {
                    query += string.Format(" TotalAmt {0} and ", ucVRAmt.StrSql);
                }


                #endregion


                //去掉尾部的“and”
                if (query.Trim().EndsWith("and"))
                {
                    // Every clause ends in " and ", so trimming and dropping the last three
                    // characters removes the final one. For example " PrizeMode = 1 and " trims to
                    // a 17-character string, and Substring(0, 14) leaves "PrizeMode = 1 ". An
                    // empty query does not end with "and" and is left unchanged.
                    query = query.Trim().Substring(0, query.Trim().Length - 3);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MemberManage.MemberInfo", "查询条件设置失败！", ex, true);
                // After a failure the query is cleared, so the count and page that follow run with
                // no filter instead of a partial one.
                query = string.Empty;
            }
        }

        /// <summary>
        /// 兑换类型信息绑定
        /// </summary>
        private void BindIntegralType()
        {
            ComboBoxItemService boxItem = new ComboBoxItemService();

            //兑换类型
            this.cmbBIType.DataSource = boxItem.GetPrizeMode(1);
            // GetSimpleQuery uses SelectedIndex rather than this ValueMember, so the order of the
            // items returned by GetPrizeMode decides which PrizeMode number each choice filters
            // on.
            this.cmbBIType.DisplayMember = "Text";
            this.cmbBIType.ValueMember = "Value";
        }
    }
}
