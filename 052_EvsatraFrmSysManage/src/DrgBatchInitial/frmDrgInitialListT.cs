/*
 * Lists the goods rows of the import staging data page by page and drives the initialization
 * steps: Excel import, automatic and manual drug matching, and one-time batch generation. Every
 * refresh goes through dgvDrgInitialList_BindingDataSourceChanged, which combines the stored query
 * text, the batch radio buttons, the pager's PageIndex/PageSize and the grid's two-part Sort array
 * into a filtered, paged read. Auto-matching runs its web-service work on bgwImport while a modal
 * progress dialog blocks the click handler, and the worker's completion handler closes that
 * dialog. Manual matching hands rows to frmDrgInitialEditT through the public frmInitialEdit
 * field, BindNxtValues and BindFrontRecord.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Evsatra.Common.SysCommon;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.UserCrl.CommonFrm;
using Evsatra.Base.Utility;
using Evsatra.Base.DBUtility;

using Evsatra.Busi.Entity;
using Evsatra.Common.UserDataCrl.SetCol;
using System.IO;




namespace Evsatra.Frm.SysManage.DrgBatchInitial
{
    /// <summary>
    ///  药品批次初始化
    /// </summary>
    public partial class frmDrgInitialListT : Evsatra.Base.UserCrl.BaseForm.frmEdit
    {
        /// <summary>
        /// Shared service instance behind every count, list, formatting lookup and batch operation
        /// on this form.
        /// </summary>
        JXC_Good_BaseInfoService baseInfoBLL = new JXC_Good_BaseInfoService();


        /// <summary>
        /// Replaced with a new edit form on each match click; BindNxtValues writes the chosen row
        /// into it and BindFrontRecord reads its ValidRowIndex back.
        /// </summary>
        public frmDrgInitialEditT frmInitialEdit;

        #region 构造
        public frmDrgInitialListT()
        {

            // Set before InitializeComponent, which also sets WindowState to Maximized.
            this.MaximizeBox = true;
            InitializeComponent();


        }
        #endregion

        #region 事件

        private void frmDrgInitialList_Load(object sender, EventArgs e)
        {
            #region 界面布局
            // Limits the maximized size to the primary screen's working area, which leaves out the
            // taskbar.
            this.MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);

            Evsatra.Common.SysCommon.StyleSet.SetfrmEdit(this);
            Evsatra.Common.SysCommon.StyleSet.SetDataGridView(dgvDrgInitialList);
            #endregion

            #region 消息提示栏

            // The title label becomes a three-step guide; the full-width spaces indent the
            // continuation lines under the text after the prefix.
            lbTitle.Location = new Point(5, 5);
            lbTitle.Font = new Font("宋体", 9, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            lbTitle.ForeColor = Color.White;
            lbTitle.Text = "操作提示：第一步.导入药品和批次药品" +
                "\r\n　　　　　" + "第二步.药品匹配，并确认所需药品均已匹配" +
                "\r\n　　　　　" + "第三步.生成批次（生成批次后即完成初始化工作）";
            #endregion

            #region 检测是否已生成批次
            // GetCountBatch with an empty filter counts all batches; if any exist, generation is
            // locked and bulk edit (disabled in the designer) is enabled, the same switch made
            // after a successful InitalBatch.
            if (baseInfoBLL.GetCountBatch("") > 0)
            {
                this.btnBatchInitial.Enabled = false;
                this.btnEditGood.Enabled = true;
            }

            #endregion

           
            #region 设置展示列
            // The settings key "frmDrgInitialList_" plus the grid name must match the key
            // btnSetCol_Click saves under, or saved column layouts will not be reapplied here.
            frmSetDgvCol.RefreshCoulums(this.dgvDrgInitialList, "frmDrgInitialList_" + this.dgvDrgInitialList.Name, StyleSet.dgvWidth_Emb);
            #endregion

            // Sort holds {column, direction}; the binding method joins the two into "GoodCode
            // asc". The designer default of two empty strings would produce a blank order clause.
            dgvDrgInitialList.Sort = new string[] { "GoodCode", "asc" };
            //绑定数据
            dgvDrgInitialList_BindingDataSourceChanged(null, null);

            lbTip.Text = "操作提示:生成批次前请确认所需药品均已匹配！\r\n生成批次后即完成初始化工作";


            // Shown as a modal message on every load, after the first binding has completed.
            CommonUtil.ShowInformation("操作提示:\r\n  第一步.导入药品和批次药品\r\n  第二步.初始化药品，并确认所需药品均已匹配\r\n  第三步.生成批次（生成批次后即完成初始化工作）");
        }

        #region 批次操作

        /// <summary>
        /// 设置列
        /// </summary>
        private void btnSetCol_Click(object sender, EventArgs e)
        {
            try
            {
                // The column dialog edits the grid directly; on OK the layout is reloaded under
                // the same key used at load.
                frmSetDgvCol frm = new frmSetDgvCol(dgvDrgInitialList);
                frm.OuterDgvName = "frmDrgInitialList_" + this.dgvDrgInitialList.Name;
                DialogResult dr = frm.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    frmSetDgvCol.RefreshCoulums(this.dgvDrgInitialList, frm.OuterDgvName, StyleSet.dgvWidth_Emb);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.SysManage.DrgBatchInitial", "设定列出错!", ex, true);
            }
        }

        /// <summary>
        /// 分页
        /// </summary>
        private void page_PageIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // No arguments are needed because the binding method reads the new page.PageIndex
                // itself.
                dgvDrgInitialList_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.SysManage.DrgBatchInitial", "分页改变页出错!", ex, true);
            }
        }

        /// <summary>
        /// 导入Excel
        /// </summary>
        private void btnImportExcel_Click(object sender, EventArgs e)
        {
            // After a confirmed import the view returns to page 1 with the default sort, since the
            // record count may have changed.
            frmImportExcel frmImportTemp = new frmImportExcel();
            
            frmImportTemp.IsImportLocal = false;

            DialogResult dr = frmImportTemp.ShowDialog();
            if (dr == DialogResult.OK)
            {
                page.PageIndex = 1;

                dgvDrgInitialList.Sort = new string[] { "GoodCode", "asc" };
                dgvDrgInitialList_BindingDataSourceChanged(null, null);
            }
        }



        /// <summary>
        /// 药品匹配
        /// </summary>
        private void btnDrugInitial_Click(object sender, EventArgs e)
        {
            try
            {
                // A fresh edit form each time, linked back to this list through frmInitialList.
                frmInitialEdit = new frmDrgInitialEditT();

                frmInitialEdit.frmInitialList = this;

                // BindNxtValues(true) loads the currently selected row into the edit form before
                // it opens; with no rows the user only gets a message.
                if (dgvDrgInitialList.Rows.Count > 0)
                {
                    #region 绑定下一条数据
                    BindNxtValues(true);
                    #endregion

                    frmInitialEdit.ShowDialog();

                    // After the edit dialog closes, the list goes back to page 1 and rebinds so
                    // edits made in the dialog appear.
                    page.PageIndex = 1;

                    dgvDrgInitialList.Sort = new string[] { "GoodCode", "asc" };
                    //绑定数据
                    dgvDrgInitialList_BindingDataSourceChanged(null, null);
                }
                else
                {
                    MessageBox.Show("没有要初始化的商品记录！");
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.SysManage.DrgBatchInitial", "初始化商品信息失败！", ex, true);
            }
        }



        /// <summary>
        /// 生成批次
        /// </summary>
        private void btnBatchInitial_Click(object sender, EventArgs e)
        {
            // Generation is refused while any batch exists, so it can only run once on an empty
            // batch table.
            if (baseInfoBLL.GetCountBatch("") > 0)
            {
                CommonUtil.ShowInformation("初始化前请清空所有批次药品！");
                return
                    ;
            }

            if (!CommonUtil.ShowQuestion("请确认所需药品均已匹配！！！\r\n生成批次后即完成初始化工作，是否继续？"))
            {
                return;
            }

            // A non-empty result is listed in frmMsgTxt, and any answer other than OK cancels
            // generation.
            List<JXC_Good_Batch> lstTemp = baseInfoBLL.GetNGoodExists();

            if (lstTemp.Count > 0)
            {
                frmMsgTxt frmTemp = new frmMsgTxt();
                frmTemp.list = lstTemp;
                if (frmTemp.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }

            // On success the batch count is read again; buttons switch only if batches were
            // actually created.
            if (baseInfoBLL.InitalBatch())
            {

                if (baseInfoBLL.GetCountBatch("") > 0)
                {
                    this.btnEditGood.Enabled = true;
                    this.btnBatchInitial.Enabled = false;
                }
                CommonUtil.ShowInformation("批次药品初始化成功！");

                page.PageIndex = 1;
                //绑定药品列表
                dgvDrgInitialList.Sort = new string[] { "GoodCode", "asc" };
                dgvDrgInitialList_BindingDataSourceChanged(null, null);

                // With wjstate "1", reports status 1 through uploadEntStatus, passing the CorpCode
                // of the first entry returned by GetListCorp.
                if (GlobalConst.GetInstance().wjstate == "1")
                {
                    GoodInitialWebServiceSet.LoadDefaultSet("AppForm");
                    object str3 = Evsatra.Base.WebServHelper.WebServiceHelper.InvokeAllWebService("uploadEntStatus ", new object[] { baseInfoBLL.GetListCorp("", "")[0].CorpCode, 1 });
                    string strig = str3.ToString();

                }
            }
            else
            {
                CommonUtil.ShowWarning("批次药品初始化失败！");
            }
        }


        #endregion


        #region 自动匹配部分操作

        /// <summary>
        /// 自动匹配
        /// </summary>
        /// 
        GifProcess gifProcess = new GifProcess();
        private void btnAutoDrugInitial_Click(object sender, EventArgs e)
        {

            // Staging rows with HandleType=0 whose GoodCode already exists in jxc_good_baseinfo
            // are written to a text file, and the user decides whether auto-matching continues.
            List<JXC_Good_BaseInfoTempEx> lstTemp = baseInfoBLL.GetListTemp("HandleType=0 and exists (select GoodCode from jxc_good_baseinfo b where b.GoodCode=jxc_good_baseinfotemp.GoodCode)", "GoodCode asc");
            //导出数据
            if (lstTemp.Count > 0)
            {
                string strMsg = "";
                foreach (JXC_Good_BaseInfoTempEx tem in lstTemp)
                {
                    // Each line looks like 商品编码(A1)-商品名称(X)-规格(Y)-批准文号(Z); followed by a line
                    // break.
                    strMsg += String.Format("商品编码({0})-商品名称({1})-规格({2})-批准文号({3})", tem.GoodCode, tem.GoodName, tem.Style, tem.ApvNo) + ";" + "\r\n";
                }

                string strPath = Application.StartupPath + "\\商品编码重复的药品(自动匹配).txt";
                // File.CreateText overwrites any earlier report in the startup folder.
                StreamWriter SW = File.CreateText(strPath);
                SW.WriteLine(strMsg);
                SW.Flush();
                SW.WriteLine("\r\n");
                SW.Dispose();


                if (!CommonUtil.ShowQuestion("自动匹配部分商品的商品编码和本地商品库的商品编码重复，\r\n详细请查看文件:" + strPath + "是否继续？"))
                {
                    return;
                }
            }


            // A new dialog is created for every run because the completion handler disposes the
            // previous one.
            gifProcess = new GifProcess();
            gifProcess.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            gifProcess.Text = "自动匹配中,请稍侯......";
            // The worker is started before ShowDialog, which blocks here until
            // bgwImport_RunWorkerCompleted closes the dialog; DoWork does not read the argument 1.
            bgwImport.RunWorkerAsync(1);

            gifProcess.ShowDialog();
            System.Windows.Forms.Application.DoEvents();


            // Counts are taken only over rows with batches: HandleType 2 is reported as
            // auto-matched, 1 as confirmable and 3 as needing manual matching. A null result
            // counts as 0.
            CommonService commService = new CommonService();
            object objNum1 = commService.GetFieldValue("jxc_good_baseinfotemp", "count(1)", "HandleType=2 and IsExitsBatchs=true");
            int intNum1 = objNum1 == null ? 0 : Convert.ToInt32(objNum1);

            object objNum2 = commService.GetFieldValue("jxc_good_baseinfotemp", "count(1)", "HandleType=1 and IsExitsBatchs=true");
            int intNum2 = objNum2 == null ? 0 : Convert.ToInt32(objNum2);

            object objNum3 = commService.GetFieldValue("jxc_good_baseinfotemp", "count(1)", "HandleType=3 and IsExitsBatchs=true");
            int intNum3 = objNum3 == null ? 0 : Convert.ToInt32(objNum3);


            CommonUtil.ShowInformation(String.Format("自动匹配商品{0}条，可确认匹配{1}条，\r\n需手动匹配{2}条！", intNum1, intNum2, intNum3));

            // The list is rebound only inside this branch, so when nothing is confirmable the grid
            // keeps showing the rows it had before auto-matching.
            if (intNum2 != 0)
            {
                string joinStr = " HandleType=1 and IsExitsBatchs=true ";

                // The confirmable count is re-read with the same condition before the confirmation
                // form is opened.
                int count = baseInfoBLL.GetTempCount(joinStr);

                if (count > 0)
                {
                    frmSureGood frmTemp = new frmSureGood();

                    DialogResult dr = frmTemp.ShowDialog();
                }

                dgvDrgInitialList_BindingDataSourceChanged(null, null);
            }

        }
        #endregion

        #region 批量修改药品
        /// <summary>
        /// 药品修改
        /// </summary>
        private void btnEditGood_Click(object sender, EventArgs e)
        {
            // The goods form is modal, and the list is not refreshed after it closes.
            Evsatra.Common.UserDataCrl.QueryGood.frmGoodStd frmTemp = new Evsatra.Common.UserDataCrl.QueryGood.frmGoodStd();

            frmTemp.ShowDialog();

        }
        #endregion

        /// <summary>
        /// Holds the raw query text boxes only for building the filter in btnBQuery_Click.
        /// </summary>
        private struct SearchCondition
        {
            public string GoodCode;
            public string GoodName;
            public string Factory;
            public string ApvNo;
        };
        /***********************查询条件***************************/
        #region 查询条件

        string query = "";
        private void btnBQuery_Click(object sender, EventArgs e)
        {
            try
            {
                // Each non-empty field adds a LIKE clause ending in "and", with the text passed
                // through CommonUtil.InputText first; the factory text is matched against both
                // Factory and FactoryDoCode.
                SearchCondition sc = new SearchCondition();

                sc.Factory = txtBFactory.Text;
                // The ternary returns the same text either way; an empty code simply adds no
                // condition below.
                sc.GoodCode = GQCode.Text != "" ? GQCode.Text : string.Empty;
                sc.GoodName = txtBGoodName.Text;
                sc.ApvNo = txtBApvNo.Text;



                //组织查询条件
                string jonStr = "";

                //厂家
                jonStr += string.IsNullOrEmpty(sc.Factory) ? "" : string.Format("( {0} like '%{1}%' or {2} like '%{1}%') and", "Factory", CommonUtil.InputText(sc.Factory), "FactoryDoCode");

                //编码
                jonStr += string.IsNullOrEmpty(sc.GoodCode) ? "" : string.Format(" {0} like '%{1}%' and", "GoodCode", CommonUtil.InputText(sc.GoodCode));

                //名称
                jonStr += string.IsNullOrEmpty(sc.GoodName) ? "" : string.Format(" {0} like  '%{1}%' and", "GoodName", CommonUtil.InputText(sc.GoodName));

                //批准文号
                jonStr += string.IsNullOrEmpty(sc.ApvNo) ? "" : string.Format(" {0} like '%{1}%' and", "ApvNo", CommonUtil.InputText(sc.ApvNo));


                // Removes the last four characters, the trailing " and". Example: only code "A1"
                // gives " GoodCode like '%A1%' and", trimmed to " GoodCode like '%A1%'". With
                // every field empty IndexOf returns -1 and the result is "".
                jonStr = jonStr.IndexOf("and") > 0 ? jonStr.Substring(0, jonStr.Length - 4) : "";



                // Stored in the field so that paging and the other refreshes keep this filter
                // until the next query.
                query = jonStr;

                // Returns to page 1 because the old page index may lie beyond the new result
                // count.
                page.PageIndex = 1;
                //刷新药品列表
                dgvDrgInitialList_BindingDataSourceChanged(null, null);

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.SysManage.DrgBatchInitial", "查询失败！", ex, true);
            }
        }
        #endregion
        #endregion

        #region 列表修改

        /// <summary>
        /// 列表绑定数据变化 -- 分页方法也调用此方法
        /// </summary>
        private void dgvDrgInitialList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                // Builds query + " and " + HandleType filter + batch filter. HandleType 2 rows are
                // never listed. rbAll adds no batch condition. Example: query "GoodCode like
                // '%A1%'" with rbHaveBatch gives "GoodCode like '%A1%' and (HandleType=0 or
                // HandleType=1 or HandleType=3) and IsExitsBatchs=true".
                string strWhere = query;
                if (!string.IsNullOrEmpty(strWhere))
                {
                    strWhere += " and ";
                }
                strWhere += " (HandleType=0 or HandleType=1 or HandleType=3) ";

                if (rbHaveBatch.Checked)
                {
                    strWhere += " and IsExitsBatchs=true ";
                }


                if (rbNoBatch.Checked)
                {
                    strWhere += " and (IsExitsBatchs=false or IsExitsBatchs is null) ";
                }

                //查询分页的总条数
                this.page.RecordCount = baseInfoBLL.GetTempCount(strWhere);
                //数据查询
                List<JXC_Good_BaseInfoTempEx> dataList = baseInfoBLL.GetListTemp(strWhere, page.PageIndex, page.PageSize, dgvDrgInitialList.Sort[0] + " " + dgvDrgInitialList.Sort[1]);
                this.dgvDrgInitialList.DataSource = dataList;

                // Called after RecordCount and the data are set, so the pager buttons match the
                // new total.
                page.SetBtnState();//设置分页的按钮的状态

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.SysManage.DrgBatchInitial", "商品列表绑定出错!", ex, true);
            }
        }
        /// <summary>
        /// 格式化列
        /// </summary>
        private void dgvDrgInitialList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Turns stored codes into display text by column name. Null booleans count as false.
            // Numeric codes without a mapping stay unchanged, e.g. MftDateAccuracy 2. The column
            // names differ, so the restarted if chains still change a cell at most once.
            string s = dgvDrgInitialList.Columns[e.ColumnIndex].Name;
            if (s == "IsImport")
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
            else if (s == "MftDateAccuracy")
            {
                if (e.Value != null)
                {
                    if (Convert.ToInt32(e.Value) == 0)
                        e.Value = "日";
                    else if (Convert.ToInt32(e.Value) == 1)
                        e.Value = "月";
                }
                else
                {
                    e.Value = string.Empty;
                }
            }
            else if (s == "ValidPeriodAccuracy")
            {
                if (e.Value != null)
                {
                    if (Convert.ToInt32(e.Value) == 0)
                        e.Value = "日";
                    else if (Convert.ToInt32(e.Value) == 1)
                        e.Value = "月";
                    else if (Convert.ToInt32(e.Value) == 2)
                        e.Value = "无";
                }
                else
                {
                    e.Value = string.Empty;
                }
            }
            else if (s == "GoodType")
            {
                if (e.Value != null)
                {
                    e.Value = Global.GetGoodTypeName(Convert.ToInt32(e.Value));
                }
                else
                {
                    e.Value = string.Empty;
                }
            }
            else if (s == "State")
            {
                if (e.Value != null)
                {
                    e.Value = Global.GetGoodStateName(Convert.ToInt32(e.Value));
                }
                else
                {
                    e.Value = string.Empty;
                }
            }
            else if (s == "IsFavourable")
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
            else if (s == "CommMethod")
            {
                if (e.Value != null)
                {
                    if (Convert.ToInt32(e.Value) == 0)
                    {
                        e.Value = "无";
                    }
                    else if (Convert.ToInt32(e.Value) == 1)
                        e.Value = "按比例提成";
                    else if (Convert.ToInt32(e.Value) == 2)
                        e.Value = "固定金额";
                }
                else
                {
                    e.Value = string.Empty;
                }

            }
            if (s == "IsChinaReame")
            {
                if (e.Value != null && Convert.ToBoolean(e.Value))
                {
                    e.Value = "有";
                }
                else
                {
                    e.Value = "无";
                }
            }
            else if (s == "MaintanceFlag")
            {
                if (e.Value != null)
                {
                    if (Convert.ToInt32(e.Value) == 0)
                    {
                        e.Value = "未维护";
                    }
                    else if (Convert.ToInt32(e.Value) == 1)
                        e.Value = "已维护";
                }
                else
                {
                    e.Value = string.Empty;
                }
            }
            else if (s == "CuringWay")
            {
                if (e.Value != null)
                {
                    if (Convert.ToInt32(e.Value) == 0)
                    {
                        e.Value = "无";
                    }
                    else if (Convert.ToInt32(e.Value) == 1)
                        e.Value = "巡查养护";
                    else if (Convert.ToInt32(e.Value) == 2)
                        e.Value = "重点养护";

                }
                else
                {
                    e.Value = string.Empty;
                }
            }
            if (s == "IsFirstApvTable")
            {
                if (e.Value != null && Convert.ToBoolean(e.Value))
                {
                    e.Value = "有";
                }
                else
                {
                    e.Value = "无";
                }
            }
            else if (s == "StorageCdtion")
            {
                if (e.Value != null)
                {
                    if (Convert.ToInt32(e.Value) == 0)
                    {
                        e.Value = "常温库";
                    }
                    else if (Convert.ToInt32(e.Value) == 1)
                        e.Value = "阴凉库";
                    else if (Convert.ToInt32(e.Value) == 2)
                        e.Value = "冷藏库";
                }
                else
                {
                    e.Value = string.Empty;
                }

            }
            else if (s == "YBDrgType")
            {
                if (e.Value != null)
                {
                    // Looked up through the service for every formatted cell; an unknown id shows
                    // as empty.
                    JXC_B_MediKInd md = baseInfoBLL.GetModelMediKInd(Convert.ToInt32(e.Value));
                    e.Value = md == null ? string.Empty : md.Name;
                }
                else
                {
                    e.Value = string.Empty;
                }

            }
            else if (s == "StmType")
            {
                if (e.Value != null)
                {
                    // The same per-cell lookup against the data library; a missing entry shows as
                    // empty.
                    JXC_B_DataLib dat = baseInfoBLL.GetModelDLib(Convert.ToInt32(e.Value));
                    e.Value = dat == null ? string.Empty : dat.Name;
                }
                else
                {
                    e.Value = string.Empty;
                }
            }
            if (s == "IsCanRetail")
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

            if (s == "IsExitsBatchs")
            {
                if (e.Value != null && Convert.ToBoolean(e.Value))
                {
                    e.Value = "有";
                }
                else
                {
                    e.Value = "无";
                }
            }

        }

        /// <summary>
        /// 双击列表，打开药品编辑。
        /// </summary>
        private void dgvDrgInitialList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the header row. Data rows reuse the match-button path, which
            // opens the edit form on the selected row.
            if (e.RowIndex < 0) return;

            btnDrugInitial_Click(null, null);
        }


        #region 读取指定行记录的下一条
        /// <summary>
        /// 读取指定行记录的下一条
        /// </summary>
        /// <param name="bCurrRow">True：当前选中行，False,下一行</param>
        /// <returns></returns>
        public bool BindNxtValues(bool bCurrRow)
        {
            // true binds the selected row and false moves one row on. Example with 15 rows: from
            // 13 with false reaches 14, the last row, so it binds with IsCanContinue false; from
            // 14 with false reaches 15 and returns false without binding.
            int SelectIndex = dgvDrgInitialList.SelectedRows[0].Index;
            if (!bCurrRow)
                SelectIndex++;

            if (SelectIndex == dgvDrgInitialList.Rows.Count - 1)
            {
                frmInitialEdit.IsCanContinue = false;
                dgvDrgInitialList.Rows[SelectIndex].Selected = true;
            }
            else if (SelectIndex == dgvDrgInitialList.Rows.Count)
            {
                frmInitialEdit.IsCanContinue = false;
                return false;
            }
            else
            {
                frmInitialEdit.IsCanContinue = true;
                dgvDrgInitialList.Rows[SelectIndex].Selected = true;
            }
            // The row is converted to the staging entity and passed to the edit form together with
            // its index for BindFrontRecord.
            JXC_Good_BaseInfoTempEx entity = dgvDrgInitialList.GetModelByRow<JXC_Good_BaseInfoTempEx>(this.dgvDrgInitialList.Rows[SelectIndex]);


            frmInitialEdit.EntityGoodTemp = entity;
            frmInitialEdit.ValidRowIndex = SelectIndex;
            return true;
        }
        #endregion


        /// <summary>
        /// Reselects the row index last set on the edit form, creating a form first if none exists;
        /// negative indexes select nothing.
        /// </summary>
        public void BindFrontRecord()
        {
            if (frmInitialEdit == null) frmInitialEdit = new frmDrgInitialEditT();
            int ValidRowIndex = frmInitialEdit.ValidRowIndex;
            if (ValidRowIndex >= 0)
            {
                dgvDrgInitialList.Rows[ValidRowIndex].Selected = true;
            }
        }
        #endregion


        #region 自动匹配方法

        /// <summary>
        /// 自动匹配药品导入
        /// </summary>
        private void bgwImport_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // This runs on the worker thread and updates only data, not controls. With wjstate
                // "1", the goods string is split on "！！！" only to check that it has entries, and
                // the whole string is sent to downLoadDrugByPassNumS.
                if (GlobalConst.GetInstance().wjstate == "1")
                {
                    string str = baseInfoBLL.GetGoodStr();
                    if (!string.IsNullOrEmpty(str))
                    {
                        string[] strList = str.Split(new string[] { "！！！" }, StringSplitOptions.RemoveEmptyEntries);
                        if (strList.Length > 0)
                        {
                            GoodInitialWebServiceSet.LoadDefaultSet("AppForm");
                            object obj = Evsatra.Base.WebServHelper.WebServiceHelper.InvokeAllWebService("downLoadDrugByPassNumS", new object[] { str });
                            if (obj != null && !string.IsNullOrEmpty(obj.ToString()))
                            {
                                string strResult = obj.ToString();
                                baseInfoBLL.UpdateGoodTemp(strResult);
                            }
                        }
                    }
                }
                else
                {
                    // Otherwise a dictionary from getGoodBarStr is sent through WebServiceSet; in
                    // both paths any non-empty reply is written back with UpdateGoodTemp.
                    Dictionary<string, string> dic = baseInfoBLL.getGoodBarStr();
                    if (dic.Count > 0)
                    {
                        

                        object obj = WebServiceSet.GetListGoodTemp(dic);
                        if (obj != null && !string.IsNullOrEmpty(obj.ToString()))
                        {
                            string strResult = obj.ToString();
                            baseInfoBLL.UpdateGoodTemp(strResult);
                        }
                    }
                }

                

            }
            catch (Exception ex)
            {
                // Exceptions are caught here, so the worker still completes normally and the
                // progress dialog is closed.
                ErrorHandler.LogError("JXC.Frm.SysManage.DrgBatchInitial", "自动匹配失败", ex, true);
            }
        }

        private void bgwImport_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Setting DialogResult and closing ends the blocking ShowDialog in
            // btnAutoDrugInitial_Click, which then moves on to the counts.
            gifProcess.DialogResult = DialogResult.OK;
            gifProcess.Close();
            gifProcess.Dispose();
        }
        #endregion


       
    }
}
