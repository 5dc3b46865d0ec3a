/*
 * Lists gift-rule records one page at a time in a sortable grid. The lists are filtered by a
 * validity-date span and by goods and gift codes, or by an advanced query control. All reads go
 * through the shared query string, the pager's page index and size, and the grid's two-part Sort
 * array, and every path ends in dgvExPresentInfo_BindingDataSourceChanged. The add, edit, delete
 * and details actions open frmPresentEdit or delete through the service, then refresh either the
 * whole page or only the affected row. The add, edit and delete buttons start disabled and are
 * enabled only when the permission list allows them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.Utility;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.QueryEx;
using Evsatra.Common.UserDataCrl.SetCol;
using Evsatra.Common.UserDataCrl.QueryGood;
using Evsatra.Frm.BaseInfoForm.PresentSet;

namespace Evsatra.Frm.BaseInfoForm.SolvivexFacty
{
    public partial class frmSolvivexFactyInfo : Form
    {
        public frmSolvivexFactyInfo()
        {
            InitializeComponent();
        }
        #region 字段属性定义
        /// <summary>
        /// The current WHERE-style filter shared by the count and list calls. It is empty until
        /// GetSimpleQuery or the advanced query sets it, and it is replaced whole on each search
        /// rather than appended to.
        /// </summary>
        string query = string.Empty;
        JXC_B_PresentSetService BLLPresentSet = new JXC_B_PresentSetService();

        CommonHandle permissionService = new CommonHandle();
        /// <summary>
        /// Field initializers run before the constructor body, so this permission list is fetched
        /// once, when the form is created. It is not fetched again when the form loads.
        /// </summary>
        List<JXC_S_Permission> permissions = new CommonHandle().GetPermissionsByCode("0108");
        #endregion

        #region 事件处理
        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmPresentInfo_Load(object sender, EventArgs e)
        {
            StyleSet.SetDataGridView(dgvExPresentInfo);
            BindDgvHeader();

            // Each button stays disabled, as the designer left it, unless its action name matches
            // an entry in the permission list.
            if (permissionService.IsPermissionMatch(permissions, "新增"))
            {
                btnBAdd.Enabled = true;
            }
            if (permissionService.IsPermissionMatch(permissions, "修改"))
            {
                btnBEdit.Enabled = true;
            }
            if (permissionService.IsPermissionMatch(permissions, "删除"))
            {
                btnBDel.Enabled = true;
            }
            DateTime now = new CommonService().GetNow();
            // These dates are set before GetSimpleQuery runs, so the first listing is already
            // filtered to a span from now to one year ahead.
            ucQDS.dtBStart.Value = now; ucQDS.dtBEnd.Value = now.AddYears(1);

            // Width 0 keeps the advanced query control out of sight until btnBBSelect asks it to
            // change state.
            ucQuery.Width = 0;//高级查询控件
            ucQuery.BtnClickEvent += new Common.UserDataCrl.QueryEx.UCQueryTemplate.BtnClickDelegate(ucQuery_BtnClickEvent);
            ucQuery.TableName = "jxc_b_presentset";
            GetSimpleQuery();

            // This must be set before the first bind, because the designer leaves both Sort
            // entries empty. The list call joins them as "ID DESC".
            dgvExPresentInfo.Sort = new string[] { "ID", "DESC" };//可排序 
            // RecordCount is set before binding so the pager knows how many pages exist when
            // SetBtnState runs after the bind.
            pagemain.RecordCount = BLLPresentSet.GetCount(query);
            dgvExPresentInfo_BindingDataSourceChanged(null, null);
        }
        /// <summary>
        /// 简单查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBSelect_Click(object sender, EventArgs e)
        {
            try
            {
                GetSimpleQuery();
                pagemain.RecordCount = BLLPresentSet.GetCount(query);
                // The page goes back to 1 because the old page index may be past the end of the
                // new, smaller result set.
                pagemain.PageIndex = 1;
                dgvExPresentInfo_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Common.UserDataCrl.SaleDetail", "赠品设置信息查询错误！", ex, true);
            }
        }
        /// <summary>
        /// 高级查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBBSelect_Click(object sender, EventArgs e)
        {
            // The control's query string comes back later through ucQuery_BtnClickEvent, not from
            // this call.
            ucQuery.CloseQueryTemplate();
        }
        /// <summary>
        /// 查询控件查询按钮点击事件
        /// </summary>
        /// <param name="str"></param>
        private void ucQuery_BtnClickEvent(string str)
        {
            try
            {
                // The advanced string replaces the simple filter completely, so the date and code
                // boxes are ignored until the simple search button rebuilds query.
                query = str;
                pagemain.RecordCount = BLLPresentSet.GetCount(query);
                pagemain.PageIndex = 1;
                dgvExPresentInfo_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Common.UserDataCrl.SaleDetail", "高级查询失败!", ex, true);
            }
        }
        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBAdd_Click(object sender, EventArgs e)
        {
            frmPresentEdit frm = new frmPresentEdit();
            frm.Text += "新增";
            // This passes a fresh empty model with OperType 1 on the add path. The edit path uses
            // 2 with the selected row's model, and the details path uses 3.
            frm.OperType = 1;
            frm.ISetModel = new JXC_B_PresentSet();
            DialogResult result = frm.ShowDialog();
            if (result == DialogResult.OK)
            {
                CommonUtil.ShowInformation(string.Format("赠品设置记录添加成功！"));
                // After the add, the view returns to page 1 and rebinds. With the ID DESC sort,
                // page 1 holds the highest IDs, and the first row is then selected.
                dgvExPresentInfo.AddRefreshDataGridView(pagemain);
                pagemain.PageIndex = 1;
                dgvExPresentInfo_BindingDataSourceChanged(null, null);
                dgvExPresentInfo.Rows[0].Selected = true;
            }
            else if (result == DialogResult.Retry)
            {
                CommonUtil.ShowInformation("赠品设置记录添加失败，请重试！");
            }
        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBEdit_Click(object sender, EventArgs e)
        {

            if (dgvExPresentInfo.CurrentRow != null)
            {
                JXC_B_PresentSet s = new JXC_B_PresentSet();
                // The model is rebuilt from the grid row's cells, so an ID of 0 or less means the
                // row holds no saved record.
                s = dgvExPresentInfo.GetModelByRow<JXC_B_PresentSet>(dgvExPresentInfo.CurrentRow);
                if (s.ID > 0)
                {
                    frmPresentEdit frm = new frmPresentEdit();
                    frm.Text += "修改";
                    frm.OperType = 2;
                    frm.ISetModel = s;
                    // Both the bought goods code and the gift code must still be valid before the
                    // dialog opens. If either check fails, the method returns without showing it.
                    if (!BLLPresentSet.GoodIsVaid(s.GoodCode))
                    {
                        CommonUtil.ShowInformation(string.Format("购买商品{0}不存在，不能修改，建议删除该记录", s.GoodCode));
                        return;
                    }
                    if (!BLLPresentSet.GoodIsVaid(s.GiftCode))
                    {
                        CommonUtil.ShowInformation(string.Format("赠品{0}不存在，不能修改，建议删除该记录", s.GiftCode));
                        return;
                    }

                    DialogResult result = frm.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        CommonUtil.ShowInformation(string.Format("赠品设置记录{0}更新成功", s.ID.ToString()));
                        // Only the current row is replaced with the edited model. The page is not
                        // queried again, so the position and other rows stay as they are.
                        dgvExPresentInfo.UpdateRow<JXC_B_PresentSet>(dgvExPresentInfo.CurrentRow.Index, frm.ISetModel);
                    }
                    else if (result == DialogResult.Retry)
                    {
                        CommonUtil.ShowInformation(string.Format("赠品设置记录{0}更新失败，请重试", s.ID.ToString()));
                    }
                }
                else
                {
                    CommonUtil.ShowInformation("没有可修改记录");
                }
            }

        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBDel_Click(object sender, EventArgs e)
        {
            if (dgvExPresentInfo.CurrentRow != null)
            {
                JXC_B_PresentSet s = new JXC_B_PresentSet();
                s = dgvExPresentInfo.GetModelByRow<JXC_B_PresentSet>(dgvExPresentInfo.CurrentRow);
                if (s.ID > 0)
                {
                    // Nothing is deleted unless the user confirms with OK. Cancel leaves the
                    // record and the grid untouched.
                    if (MessageBox.Show(string.Format("是否要删除赠品设置记录{0}", s.ID), "赠品设置记录删除提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        if (BLLPresentSet.Delete(s.ID))
                        {
                            CommonUtil.ShowInformation(string.Format("赠品设置记录{0}删除成功", s.ID.ToString()));
                            // The refresh gets both the pager and the removed row's index, so the
                            // grid can adjust the current page after losing a row.
                            dgvExPresentInfo.DeleteRefresDataGridView(pagemain, dgvExPresentInfo.CurrentRow.Index);
                        }
                        else
                        {
                            CommonUtil.ShowInformation(string.Format("赠品设置记录{0}删除失败", s.ID.ToString()));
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
        /// <summary>
        /// 详细信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBSeeDetail_Click(object sender, EventArgs e)
        {
            if (dgvExPresentInfo.CurrentRow != null)
            {
                JXC_B_PresentSet s = new JXC_B_PresentSet();
                s = dgvExPresentInfo.GetModelByRow<JXC_B_PresentSet>(dgvExPresentInfo.CurrentRow);
                // The goods codes are checked here before the ID test, which is the reverse of the
                // edit path. Either invalid code stops the details dialog from opening.
                if (!BLLPresentSet.GoodIsVaid(s.GoodCode))
                {
                    CommonUtil.ShowInformation(string.Format("购买商品{0}不存在，不能查看，建议删除该记录", s.GoodCode));
                    return;
                }
                if (!BLLPresentSet.GoodIsVaid(s.GiftCode))
                {
                    CommonUtil.ShowInformation(string.Format("赠品{0}不存在，不能查看，建议删除该记录", s.GiftCode));
                    return;
                }
                if (s.ID > 0)
                {
                    frmPresentEdit frm = new frmPresentEdit();
                    frm.Text += "详细信息";
                    frm.OperType = 3;
                    frm.ISetModel = s;
                    frm.ShowDialog();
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
        /// <summary>
        /// 设置列
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBSetCol_Click(object sender, EventArgs e)
        {
            // The column-setup dialog is keyed by form name plus grid name, here
            // "frmPresentInfo_dgvExPresentInfo" from the designer. The headers are reloaded only
            // when it returns OK.
            DialogResult result = new frmSetDgvCol(dgvExPresentInfo) { OuterDgvName = this.Name + "_" + this.dgvExPresentInfo.Name }.ShowDialog();
            if (result == DialogResult.OK)
            {
                BindDgvHeader();
            }
        }

        /// <summary>
        /// 加载表头
        /// </summary>
        private void BindDgvHeader()
        {
            // This uses the same key as btnBSetCol_Click, so a saved column layout is read back on
            // load and after each setup change.
            frmSetDgvCol.RefreshCoulums(dgvExPresentInfo, this.Name + "_" + this.dgvExPresentInfo.Name, StyleSet.dgvWidth_Emb);
        }

        /// <summary>
        /// 获取简单查询字符串
        /// </summary>
        /// <returns></returns>
        void GetSimpleQuery()
        {
            // Each clause added below ends in " and ". The trailing one is stripped at the end, so
            // every clause must keep that suffix.
            query = string.Empty;
            if (ucQDS.IsValid)
            {
                // The date clause is added only when the span control reports itself valid.
                // Otherwise the query has no date limit.
                query = string.Format(" ( {0} and  {1}) and ", ucQDS.GetStartSql("StartDate"), ucQDS.GetEndSql("EndDated"));
            }
            if (!string.IsNullOrEmpty(txtBGoodCode.GCode))
            {
                query += string.Format(" GoodCode like '%{0}%' and ", CommonUtil.InputText(txtBGoodCode.GCode));
            }
            if (!string.IsNullOrEmpty(txtBPGoodCode.GCode))
            {
                query += string.Format(" GiftCode like '%{0}%' and ", CommonUtil.InputText(txtBPGoodCode.GCode));
            }
            // This is a worked example with only a goods code "A1". The text " GoodCode like
            // '%A1%' and " trims to end in "and", and dropping the last 3 characters removes it.
            // When no filter is set, the length stays 0 and the query stays empty.
            query = query.Trim();
            if (query.Length >= 3)
            {
                query = query.Substring(0, query.Length - 3);
            }

        }
        /// <summary>
        /// 分页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pagemain_PageIndexChanged(object sender, EventArgs e)
        {
            // A page change reuses the current query and sort. Only the page index differs.
            dgvExPresentInfo_BindingDataSourceChanged(null, null);
        }
        /// <summary>
        /// 绑定数据源
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvExPresentInfo_BindingDataSourceChanged(object sender, EventArgs e)
        {
            // This is the one place rows are read. It uses the current filter, the pager's index
            // and size (15 per page from the designer) and the sort built as "ID DESC". The grid's
            // data source is replaced whole each time.
            var LMPresent = BLLPresentSet.GetList(query, pagemain.PageIndex, pagemain.PageSize, dgvExPresentInfo.Sort[0] + " " + dgvExPresentInfo.Sort[1]);
            dgvExPresentInfo.DataSource = LMPresent;
            // The pager buttons are refreshed after each bind so they match the page index and
            // record count.
            pagemain.SetBtnState();
        }
        /// <summary>
        /// 查看详细信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvExPresentInfo_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 is the header row, so double-clicking a header does not open the
            // details.
            if (e.RowIndex > -1) btnBSeeDetail_Click(null, null);
        }

        /// <summary>
        /// 格式换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvExPresentInfo_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            //赠品设置的状态转换为“是、否”
            DataGridViewColumn column = dgvExPresentInfo.Columns[e.ColumnIndex];
            // Convert.ToBoolean returns false for a null value, so a missing flag is shown as "否".
            if (column.Name == "IsRetail")
            {
                if (Convert.ToBoolean(e.Value))
                {
                    e.Value = "是";
                }
                else
                {
                    e.Value = "否";
                }
            }
            else if (column.Name == "GiftIsRetail")
            {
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
        /// 商品选择，鼠标键盘都可以选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtBCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox txt = sender as TextBox;
            if (e.KeyChar == '\r')
            {
                if (!string.IsNullOrEmpty(txt.Text))
                {
                    frmQueryGood frm = new frmQueryGood();
                    frm.filter = txt.Text;
                    DialogResult result = frm.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        txt.Text = frm.GCode;//商品匹配列表
                    }
                    else
                    {
                        txt.Clear();
                        txt.Focus();
                    }
                }
            }
        }
        #endregion
    }
}
