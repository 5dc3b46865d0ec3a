/*
 * Lists present settings in a paged grid and lets the user add, edit, delete and view them through
 * frmPresentEdit dialogs. The shared query string is the filter for everything. GetSimpleQuery
 * builds it from the date span and the two good-code boxes, and the advanced query panel replaces
 * it outright. Every refresh passes it, together with the pager's page index and size and the
 * grid's sort pair, to GetList. Each new search must set pagemain.RecordCount from GetCount and
 * reset the page to 1 before rebinding, so the pager state matches the new filter. Add, edit and
 * delete stay disabled unless the user holds the matching permission.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl;
using Evsatra.Base.UserCrl.CommonCrl;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.QueryGood;
using Evsatra.Common.UserDataCrl.QueryEx;
using Evsatra.Common.UserDataCrl.SetCol;

namespace Evsatra.Frm.BaseInfoForm.PresentSet
{
    public partial class frmPresentInfo : Form
    {
        /// <summary>
        /// Filter text shared by counting and listing; empty means no condition. It persists across
        /// page changes, so paging keeps the last search.
        /// </summary>
        string query = string.Empty;
        JXC_B_PresentSetService BLLPresentSet = new JXC_B_PresentSetService();
        private CommonHandle permissionService = new CommonHandle();
        /// <summary>
        /// Permission list for code "0108", read once when the form is constructed; the Load
        /// handler matches action names against it.
        /// </summary>
        private List<JXC_S_Permission> permissions = new CommonHandle().GetPermissionsByCode("0108");
        public frmPresentInfo()
        {
            InitializeComponent();
        }

        #region 加载
        /// <summary>
        /// Order matters here. Grid style and columns are set first, and the date span gets its
        /// defaults before GetSimpleQuery reads it. Sort is set to ID DESC before the first bind,
        /// replacing the designer's pair of empty strings, which would otherwise give GetList a
        /// blank order.
        /// </summary>
        private void frmPresentInfo_Load(object sender, EventArgs e)
        {
            //表格样式
            StyleSet.SetDataGridView(dgvExPresentInfo);
            //加载表格显示列信息（本地表头方案）
            BindDgvHeader();
            //权限
            if (permissionService.IsPermissionMatch(permissions, "新增"))
            {
                // Add, edit and delete are disabled in the designer, so each one becomes usable
                // only when its named permission matches.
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

            #region 加载条件数据
            // The default span runs from now to one year ahead, using the time from
            // CommonService.GetNow rather than the local clock.
            DateTime dtNow = new CommonService().GetNow();
            ucQDS.dtBStart.Value = dtNow;
            ucQDS.dtBEnd.Value = dtNow.AddYears(1);
            #endregion

            #region 高级查询模块
            // The advanced query panel starts collapsed to zero width; its searches arrive through
            // BtnClickEvent and work on the table named below.
            ucQuery.Width = 0;
            ucQuery.BtnClickEvent += new UCQueryTemplate.BtnClickDelegate(ucQuery_BtnClickEvent);
            ucQuery.TableName = "jxc_b_presentset";
            #endregion

            #region 简单查询列表
            GetSimpleQuery();//查询条件
            dgvExPresentInfo.Sort = new string[] { "ID", "DESC" };
            pagemain.RecordCount = BLLPresentSet.GetCount(query);
            dgvExPresentInfo_BindingDataSourceChanged(null, null);
            #endregion 简单查询列表

        }

        #endregion

        #region button

        #region 简单查询
        private void btnBSelect_Click(object sender, EventArgs e)
        {
            try
            {
                // Rebuild the filter and count it so the pager knows the total, then go to page 1
                // before binding; binding with the old page index could ask for a page beyond the
                // new result, such as page 5 of a result that now has 2 pages.
                GetSimpleQuery();
                pagemain.RecordCount = BLLPresentSet.GetCount(query);
                pagemain.PageIndex = 1;
                dgvExPresentInfo_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Common.UserDataCrl.SaleDetail", "赠品设置信息查询错误！", ex, true);
            }
        }
        #endregion

        #region 高级查询
        private void btnBBSelect_Click(object sender, EventArgs e)
        {
            ucQuery.CloseQueryTemplate();
        }
        /// <summary>
        /// 高级查询
        /// </summary>
        /// <param name="str"></param>
        private void ucQuery_BtnClickEvent(string str)
        {
            try
            {
                // The advanced condition string replaces the simple filter wholesale, so the date
                // and code boxes are ignored until the next simple search.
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
        #endregion

        #region 增加
        private void btnBAdd_Click(object sender, EventArgs e)
        {
            // A blank JXC_B_PresentSet is handed to the dialog. OK means saved, Retry means saving
            // failed, and any other result does nothing.
            frmPresentEdit frm = new frmPresentEdit();
            frm.Text += "新增";
            frm.OperType = (int)StyleEnum.btnStyle.btnCreat;
            frm.ISetModel = new JXC_B_PresentSet();
            DialogResult result = frm.ShowDialog();
            if (result == DialogResult.OK)
            {
                //刷新视图并定位最新数据
                CommonUtil.ShowInformation(string.Format("赠品设置记录添加成功！"));
                dgvExPresentInfo.AddRefreshDataGridView(pagemain);// 重新加载dgv，基础公共方法，Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx+DataGridViexExAdapter
                pagemain.PageIndex = 1; //必须给这个属性赋值，否则无法刷新
                // Rebinds page 1 with the current sort, so with ID DESC the row selected below is
                // the first row of that page.
                dgvExPresentInfo_BindingDataSourceChanged(null, null);
                //定位新增数据
                if (dgvExPresentInfo.Rows.Count > 0)
                    dgvExPresentInfo.Rows[0].Selected = true;
            }
            else if (result == DialogResult.Retry)
            {
                CommonUtil.ShowInformation("赠品设置记录添加失败，请重试！");
            }
        }
        #endregion

        #region 修改
        private void btnBEdit_Click(object sender, EventArgs e)
        {
            if (dgvExPresentInfo.CurrentRow != null)
            {
                JXC_B_PresentSet ISetModel = new JXC_B_PresentSet();
                // The model is read from the bound row; an ID of 0 or less means there is nothing
                // stored to edit.
                ISetModel = dgvExPresentInfo.GetModelByRow<JXC_B_PresentSet>(dgvExPresentInfo.CurrentRow);
                //判读是否可以可修改 
                if (ISetModel.ID > 0)
                {
                    frmPresentEdit frm = new frmPresentEdit();
                    frm.Text += "修改";
                    frm.OperType = (int)StyleEnum.btnStyle.btnUpdate;
                    frm.ISetModel = ISetModel;
                    // Both the bought good and the gift must still exist before the dialog opens;
                    // the first missing code is reported and the edit is refused.
                    if (!BLLPresentSet.GoodIsVaid(ISetModel.GoodCode))
                    {
                        CommonUtil.ShowInformation(string.Format("购买商品{0}不存在，不能修改，建议删除该记录", ISetModel.GoodCode));
                        return;
                    }
                    else if (!BLLPresentSet.GoodIsVaid(ISetModel.GiftCode))
                    {
                        CommonUtil.ShowInformation(string.Format("赠品{0}不存在，不能修改，建议删除该记录", ISetModel.GiftCode));
                        return;
                    }
                    else
                    {
                        DialogResult result = frm.ShowDialog();
                        if (result == DialogResult.OK)
                        {
                            CommonUtil.ShowInformation(string.Format("赠品设置记录{0}更新成功", ISetModel.ID.ToString()));
                            // Only the current row is replaced with the dialog's model. No requery
                            // runs, so the record count and paging stay as they were.
                            dgvExPresentInfo.UpdateRow<JXC_B_PresentSet>(dgvExPresentInfo.CurrentRow.Index, frm.ISetModel);
                        }
                        else if (result == DialogResult.Retry)
                        {
                            CommonUtil.ShowInformation(string.Format("赠品设置记录{0}更新失败，请重试", ISetModel.ID.ToString()));
                        }
                    }
                }
                else
                {
                    CommonUtil.ShowInformation("没有可修改记录");
                }
            }
        }
        #endregion

        #region 删除
        private void btnBDel_Click(object sender, EventArgs e)
        {
            if (dgvExPresentInfo.CurrentRow != null)
            {
                JXC_B_PresentSet ISetModel = new JXC_B_PresentSet();
                ISetModel = dgvExPresentInfo.GetModelByRow<JXC_B_PresentSet>(dgvExPresentInfo.CurrentRow);
                //判读是否可以可删除 
                if (ISetModel.ID > 0)
                {

                    // Deletion needs an explicit OK in the confirmation; Cancel leaves the record
                    // alone.
                    if (MessageBox.Show(string.Format("是否要删除赠品设置记录{0}", ISetModel.ID), "赠品设置记录删除提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        // A false result from Delete is reported and leaves the grid untouched. On
                        // success the row is removed through the pager-aware helper, using the
                        // current row index.
                        if (BLLPresentSet.Delete(ISetModel.ID))
                        {
                            CommonUtil.ShowInformation(string.Format("赠品设置记录{0}删除成功", ISetModel.ID.ToString()));
                            dgvExPresentInfo.DeleteRefresDataGridView(pagemain, dgvExPresentInfo.CurrentRow.Index);// 重新加载dgv，基础公共方法，Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx+DataGridViexExAdapter
                        }
                        else
                        {
                            CommonUtil.ShowInformation(string.Format("赠品设置记录{0}删除失败", ISetModel.ID.ToString()));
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
        #endregion

        #region 查看详细
        private void btnBSeeDetail_Click(object sender, EventArgs e)
        {
            if (dgvExPresentInfo.CurrentRow != null)
            {
                JXC_B_PresentSet ISetModel = new JXC_B_PresentSet();
                ISetModel = dgvExPresentInfo.GetModelByRow<JXC_B_PresentSet>(dgvExPresentInfo.CurrentRow);
                // Here the good codes are checked before the ID, the reverse of the edit path; a
                // missing bought good or gift blocks the read-only view as well.
                if (!BLLPresentSet.GoodIsVaid(ISetModel.GoodCode))
                {
                    CommonUtil.ShowInformation(string.Format("购买商品{0}不存在，不能查看，建议删除该记录", ISetModel.GoodCode));
                    return;
                }
                else if (!BLLPresentSet.GoodIsVaid(ISetModel.GiftCode))
                {
                    CommonUtil.ShowInformation(string.Format("赠品{0}不存在，不能查看，建议删除该记录", ISetModel.GiftCode));
                    return;
                }
                else if (ISetModel.ID > 0)
                {
                    frmPresentEdit frm = new frmPresentEdit();
                    frm.Text += "详细信息";
                    // btnDetail opens the same edit dialog in view mode. Its result is ignored, so
                    // nothing is refreshed afterwards.
                    frm.OperType = (int)StyleEnum.btnStyle.btnDetail;
                    frm.ISetModel = ISetModel;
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
        #endregion

        #region 设置列
        private void btnBSetCol_Click(object sender, EventArgs e)
        {
            frmSetDgvCol frm = new frmSetDgvCol(dgvExPresentInfo);
            // This key must equal the one BindDgvHeader passes to RefreshCoulums, so the column
            // choices saved in the dialog are the ones reloaded after OK.
            frm.OuterDgvName = this.Name + "_" + dgvExPresentInfo.Name;
            DialogResult result = frm.ShowDialog();
            if (result == DialogResult.OK)
            {
                //加载表格显示列信息（本地表头方案）
                BindDgvHeader();
            }
        }



        /// <summary>
        /// 加载表格显示列信息（本地表头方案）
        /// </summary>
        private void BindDgvHeader()
        {
            // Applies the saved column layout for this form and grid, with StyleSet.dgvWidth_Emb
            // as the width argument.
            frmSetDgvCol.RefreshCoulums(this.dgvExPresentInfo, this.Name + "_" + dgvExPresentInfo.Name, StyleSet.dgvWidth_Emb);
        }

        #endregion

        #endregion button

        #region 简单查询语句
        private void GetSimpleQuery()
        {
            // Reset first, because the code conditions below are appended with +=.
            query = string.Empty;
            if (ucQDS.IsValid)
            {
                // Every clause ends in " and " so clauses can be chained without checking which
                // came before; the trailing one is cut off at the end.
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
            // Drops the last "and". With only good code A1, the text trims to "GoodCode like
            // '%A1%' and", and removing its last three characters leaves "GoodCode like '%A1%' ".
            // With no condition the trimmed text is empty, shorter than 3, so query stays empty.
            if (query.Trim().Length >= 3)
            {
                query = query.Trim().Substring(0, query.Trim().Length - 3);
            }
        }
        #endregion

        #region pagemian
        private void pagemain_PageIndexChanged(object sender, EventArgs e)
        {
            // Page changes only rebind; query and RecordCount stay as the last search left them.
            dgvExPresentInfo_BindingDataSourceChanged(null, null);

        }
        #endregion

        #region dgv
        private void dgvExPresentInfo_BindingDataSourceChanged(object sender, EventArgs e)
        {
            // Sort is a column and direction pair joined with a space, such as "ID DESC".
            // SetBtnState runs after the DataSource is set, so the pager buttons match the page
            // just loaded.
            List<JXC_B_PresentSet> list = BLLPresentSet.GetList(query, pagemain.PageIndex, pagemain.PageSize, dgvExPresentInfo.Sort[0] + " " + dgvExPresentInfo.Sort[1]);
            dgvExPresentInfo.DataSource = list;
            pagemain.SetBtnState();
        }
        #endregion

        #region dgv        
        private void dgvExPresentInfo_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report row index -1 and are ignored; any data row opens the detail view
            // for the current row.
            if (e.RowIndex > -1)
            {
                btnBSeeDetail_Click(null, null);
            }
        }

        #endregion

        #region dgv
        private void dgvExPresentInfo_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataGridViewColumn dgvc = dgvExPresentInfo.Columns[e.ColumnIndex];
            // The two retail flags are shown as 是 or 否 instead of true or false. Convert.ToBoolean
            // turns a null value into false, so a null shows 否.
            if (dgvc.Name == "IsRetail")
            {
                if (Convert.ToBoolean(e.Value))
                    e.Value = "是";
                else
                    e.Value = "否";

            }
            else if (dgvc.Name == "GiftIsRetail")
            {
                if (Convert.ToBoolean(e.Value))
                    e.Value = "是";
                else
                    e.Value = "否";

            }
        }
        #endregion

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
                        txt.Text = frm.GCode;
                        return;
                    }
                    else
                    {
                        txt.Clear();
                        txt.Focus();
                        return;
                    }
                }
            }
        }
    }
}
