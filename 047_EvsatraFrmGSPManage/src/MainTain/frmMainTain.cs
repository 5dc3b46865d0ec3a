/*
 * A medicine maintenance form that lists stock batches due for routine inspection, key maintenance
 * or long-display checks. Each list comes from a SQL filter sent to
 * MainTainService.GetMTBatchList. The filters are built in the BindingDataSourceChanged handlers,
 * which tab switches also call directly. An "auto generate" button turns the shown rows into one
 * unaudited maintenance bill (header from GetMTMain, rows from GetMTList) and saves it, then jumps
 * to the summary tab. The fields mtMainModel and mtList hold the bill being built. The background
 * worker path reads both: it saves each list row, then marks the header audited and clears both.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.UserCrl.CommonFrm;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.GSPManage.MainTain
{
    public partial class frmMainTain : Evsatra.Base.UserCrl.BaseForm.frmManage
    {
        /// <summary>
        /// Static, so it is shared by every instance of this form. When it is set, switching to the
        /// entry tab hands it to ucMTEdit1. Switching to the summary tab clears it.
        /// </summary>
        public static JXC_Gsp_MTMain mainModel;
        /// <summary>
        /// Captured once when the form is constructed, so the cutoff dates in the inspection and
        /// key-maintenance filters stay fixed for as long as the form is open.
        /// </summary>
        private DateTime dt = CommonService.GetInstance().GetNow();
        private MainTainService service = new MainTainService();
        private CommonService commonService = new CommonService();
        /// <summary>
        /// Replaced by each button click. Drained row by row in Audit and cleared in
        /// bgwMT_RunWorkerCompleted.
        /// </summary>
        private List<JXC_Gsp_MTList> mtList = new List<JXC_Gsp_MTList>();
        private JXC_Gsp_MTMain mtMainModel = new JXC_Gsp_MTMain();
        private GifProcess gifProcess = new GifProcess();
        /// <summary>
        /// Holds the tab index that was last selected. tbMainTain_Selecting reads it before the new
        /// index is stored, so there it still means the page being left.
        /// </summary>
        private int currentPageIndex = 0;
        public frmMainTain()
        {
            InitializeComponent();
        }
        #region control event
        /// <summary>
        /// Tab indexes follow the order pages were added to tbMainTain (entry, summary, detail,
        /// inspection, key, long display). That is why index 2 is the detail list and not the
        /// inspection plan.
        /// </summary>
        private void tbMainTain_SelectedIndexChanged(object sender, EventArgs e)
        {
            currentPageIndex = tbMainTain.SelectedIndex;
            if (currentPageIndex == 0)             //单据录入
            {
                if (mainModel != null)
                {
                    ucMTEdit1.mainModel = mainModel;   
                }
                ucMTEdit1.LoadEdit();  
            }
            else if (currentPageIndex == 1)    //单据汇总
            {
                // Leaving for the summary drops any bill passed in earlier, so the entry page next
                // opens blank unless mainModel is set again.
                ucMTEdit1.mainModel = null;
                mainModel = null;
                ucMTMain1.LoadMain(); 
            }
            else if (currentPageIndex == 2)     //养护单明细
            {
                ucMTList1.LoadList();
            }
            else if (currentPageIndex == 3)         //巡查养护
            {
                // The handler ignores its arguments, so passing nulls simply re-runs the query and
                // rebinds the grid.
                dgvMTListP_BindingDataSourceChanged(null, null);
   
            }
            else if (currentPageIndex == 4)    //重点养护
            {
                dgvMTListE_BindingDataSourceChanged(null, null);
            }
            else if (currentPageIndex == 5)        //长时间陈列
            {
                dgvMTListL_BindingDataSourceChanged(null, null);
            }
        }
        /// <summary>
        /// Selecting fires before the index changes, so currentPageIndex is still the old page.
        /// Only leaving the entry page while its save button is enabled asks for confirmation.
        /// Answering no cancels the switch and the user stays on the entry page.
        /// </summary>
        private void tbMainTain_Selecting(object sender, TabControlCancelEventArgs e)
        {
            if (currentPageIndex == 0)
            {
                if (ucMTEdit1.btnSave.Enabled)       //单据录入
                {
                    if (!CommonUtil.ShowQuestion("即将放弃修改，是否继续？"))
                    {
                        e.Cancel= true;
                        return;
                    }
                }                  
            }
        }
        private void dgvMTListP_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                //显示巡查药品信息
                DateTime latelyTime = dt.AddMonths(-Convert.ToInt32(Global.GetInstance().DrgInsptCTime));
                // Builds a WHERE fragment for batches with main or retail stock above zero. The
                // routine-maintenance date must be empty or on or before the cutoff, and the last
                // purchase must also be on or before it. For example, if DrgInsptCTime is 3, the
                // cutoff is three months before the form opened.
                string tempStr = "";
                tempStr +=  " (JXC_Good_Batch.StkQty > 0 or RetailsStkQty > 0) and (";
                tempStr += string.Format(" {0} <= '{1}' ", "CommonMTDate", latelyTime);
                tempStr += string.Format(" or CommonMTDate is null) and  ");
                tempStr += string.Format("{0}<='{1}' and ", "JXC_Good_Batch.LatelyBuyTime", latelyTime);
                // With IsContainMajor set, key goods are listed together with general goods.
                // Otherwise only general goods are listed.
                if (Global.GetInstance().IsContainMajor)
                {
                    tempStr += string.Format(" (CuringWay = {0} or CuringWay = {1})   ", (int)CuringWayEnum.重点商品, (int)CuringWayEnum.一般商品);
                }
                else
                {
                    tempStr += string.Format(" (CuringWay = {0})   ", (int)CuringWayEnum.一般商品);
                }
                // Sorted by good code. Any exception, including a failed query, is only logged,
                // and the grid keeps its previous data.
                DataSet ds = service.GetMTBatchList(tempStr, " JXC_Good_Batch.GoodCode ");
                dgvMTListP.DataSource = ds.Tables[0];
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "巡查养护信息加载失败！", ex);
            }
        }
        private void dgvMTListE_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                // The key-maintenance cutoff is counted in days, not months. For example,
                // DrgKeyCTime of 30 gives a cutoff 30 days before the form opened. Only key goods
                // with stock are listed whose key-maintenance date is empty or on or before the
                // cutoff, and whose last purchase is on or before it.
                DateTime latelyTime = dt.AddDays(-(double)Convert.ToInt32(Global.GetInstance().DrgKeyCTime));
                //显示重点药品信息
                string tempStr = "";
                tempStr += " (JXC_Good_Batch.StkQty > 0 or RetailsStkQty > 0) and  (";
                tempStr += string.Format(" {0} <= '{1}'  ", "MajorMTDate", latelyTime);
                tempStr += string.Format(" or MajorMTDate is null ) and  ");
                tempStr += string.Format(" {0}<='{1}' and ", "JXC_Good_Batch.LatelyBuyTime", latelyTime);
                tempStr += string.Format(" CuringWay = {0}  ", (int)CuringWayEnum.重点商品);

                DataSet ds = service.GetMTBatchList(tempStr, " JXC_Good_Batch.GoodCode ");
                dgvMTListE.DataSource = ds.Tables[0];
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "重点养护信息加载失败！", ex);
            }
        }
        private void dgvMTListL_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                //显示长时间陈列药品信息
                string tempStr = "";
                tempStr += "(JXC_Good_Batch.StkQty > 0 or RetailsStkQty > 0) and   ";
                // TIMESTAMPDIFF(month, ..., NOW()) is evaluated by the database. This window moves
                // with the server clock, unlike the fixed cutoffs in the other two lists. A batch
                // qualifies when its last purchase is more than LongTimeQ months ago.
                tempStr += string.Format(" (TIMESTAMPDIFF(month,JXC_Good_Batch.LatelyBuyTime, NOW())>{0}  ) and ",
                    Global.GetInstance().LongTimeQ);
                tempStr += string.Format("(( (TIMESTAMPDIFF(month,JXC_Good_Batch.MajorMTDate, NOW())>{0}  )  and ",
                    Global.GetInstance().LongTimeQ);
                tempStr += string.Format("(TIMESTAMPDIFF(month,JXC_Good_Batch.CommonMTDate, NOW())>{0}  )) or ",
                    Global.GetInstance().LongTimeQ);
                // The batch must also have both maintenance dates older than LongTimeQ months, or
                // both dates empty. If exactly one date is empty, TIMESTAMPDIFF on it yields NULL,
                // so the batch matches neither branch.
                tempStr += string.Format("(JXC_Good_Batch.MajorMTDate IS NULL AND JXC_Good_Batch.CommonMTDate IS NULL))"); 

                DataSet ds = service.GetMTBatchList(tempStr, " JXC_Good_Batch.GoodCode ");
                dgvMTListL.DataSource = ds.Tables[0];
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "长时间摆放药品信息加载失败！", ex);
            }
        }
        private void frmMainTain_Load(object sender, EventArgs e)
        {
            //显示药品养护信息
            try
            {
                StyleSet.SetDataGridView(dgvMTListP);
                StyleSet.SetDataGridView(dgvMTListE);
                StyleSet.SetDataGridView(dgvMTListL);

                // The first page is already selected when the form opens, so no
                // SelectedIndexChanged event loads it. The entry control is loaded here instead.
                ucMTEdit1.LoadEdit();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "窗体初始化失败！", ex);
            }
        }
        /// <summary>
        /// Every row bound to the key grid becomes one line of a single new bill. The empty-grid
        /// check means an empty list never creates a bill.
        /// </summary>
        private void btnMTListE_Click(object sender, EventArgs e)
        {
            if (dgvMTListE.Rows.Count > 0)
            {
                mtMainModel = GetMTMain((int)MTStyleEnum.重点养护);
                DataTable dt = dgvMTListE.DataSource as DataTable;
                mtList = GetMTList(dt, mtMainModel);

                if (service.Save(mtMainModel, mtList))
                {
                    CommonUtil.ShowWarning("单据保存成功，需要到单据汇总界面进行审核！");
                    // Setting the index raises Selecting and SelectedIndexChanged. The current
                    // page is not the entry page, so there is no prompt, and the summary tab
                    // reloads.
                    tbMainTain.SelectedIndex = 1;
                }
                else
                {
                    CommonUtil.ShowWarning("单据保存失败！");
                }
            }
            else
            {
                CommonUtil.ShowInformation("无需要养护的重点商品批次！");
            }
        }
        private void btnMTListP_Click(object sender, EventArgs e)
        {
            if (dgvMTListP.Rows.Count > 0)
            {
                mtMainModel = GetMTMain((int)MTStyleEnum.巡查养护);
                DataTable dt = dgvMTListP.DataSource as DataTable;
                mtList = GetMTList(dt, mtMainModel);

                if (service.Save(mtMainModel, mtList))
                {
                    CommonUtil.ShowWarning("单据保存成功，需要到单据汇总界面进行审核！");
                    tbMainTain.SelectedIndex = 1;
                }
                else
                {
                    CommonUtil.ShowWarning("单据保存失败！");
                }
            }
            else
            {
                CommonUtil.ShowInformation("无需要养护的巡查商品批次！");
            }
        }
        private void btnMTListL_Click(object sender, EventArgs e)
        {
            if (dgvMTListL.Rows.Count > 0)
            {
                // The long-display bill is created with the same MTStyle value as the
                // key-maintenance bill.
                mtMainModel = GetMTMain((int)MTStyleEnum.重点养护);
                DataTable dt = dgvMTListL.DataSource as DataTable;
                mtList = GetMTList(dt, mtMainModel);

                if (service.Save(mtMainModel, mtList))
                {
                    CommonUtil.ShowWarning("单据保存成功，需要到单据汇总界面进行审核！");
                    tbMainTain.SelectedIndex = 1;
                }
                else
                {
                    CommonUtil.ShowWarning("单据保存失败！");
                }
            }
            else
            {
                CommonUtil.ShowInformation("无需要养护的长时间陈列药品批次！");
            }
        }
        #endregion
        #region 进度条
        /// <summary>
        /// ShowDialog blocks until gifProcess.DialogResult is set, which bgwMT_RunWorkerCompleted
        /// does once the background work finishes.
        /// </summary>
        private void showProcess()
        {
            this.gifProcess.ShowDialog();
            Application.DoEvents();
        }
        #endregion
        #region helper function
        /// <summary>
        /// 
        /// </summary>
        /// <param name="mtStyle"></param>
        /// <returns></returns>
        private JXC_Gsp_MTMain GetMTMain(int mtStyle)
        {
            // The bill date and both make and audit times come from a single server time read, so
            // all three match. The current user is recorded as both maker and auditor.
            JXC_Gsp_MTMain model = new JXC_Gsp_MTMain();
            DateTime systemTime = commonService.GetNow();
            model.MTNo = GetNo();
            model.MTStyle = mtStyle;
            model.MTUseful = 0;
            model.MTDate = systemTime;
            model.MakerID = Global.GetInstance().UserInfo.ID.Value;
            model.MakerName = Global.GetInstance().UserInfo.UserName;
            model.MakeTime = systemTime;
            model.AuditorID = Global.GetInstance().UserInfo.ID.Value;
            model.AuditorName = Global.GetInstance().UserInfo.UserName;
            model.AuditTime = systemTime;
            // The bill is saved unaudited; it must be audited from the summary page.
            model.AuditState = false;
            return model;
        }
        /// <summary>
        /// Each row's good code is looked up with GetGoodModel, one service call per row. Name,
        /// approval number, dose type, factory, units, style and product name come from that
        /// record, not from the grid. Batch number, dates and quantities come from the row itself.
        /// </summary>
        private List<JXC_Gsp_MTList> GetMTList(DataTable dt, JXC_Gsp_MTMain mainModel)
        {
            List<JXC_Gsp_MTList> list = new List<JXC_Gsp_MTList>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                JXC_Gsp_MTList model = new JXC_Gsp_MTList();
                model.GoodCode = dt.Rows[i]["GoodCode"].ToString();
                JXC_Good_BaseInfo goodModel = service.GetGoodModel(model.GoodCode);
                model.GoodName = goodModel.GoodName;
                model.ApvNo = goodModel.ApvNo;
                model.BatchNo = dt.Rows[i]["BatchNo"].ToString();
                model.DoseType = goodModel.DoesType;
                model.Factory = goodModel.Factory;

                // An empty manufacture date is stored as DateTime.MinValue rather than left unset.
                if (string.IsNullOrEmpty(dt.Rows[i]["MftDate"].ToString()))
                {
                    model.MftDate = DateTime.MinValue;
                }
                else
                {
                    model.MftDate = Convert.ToDateTime(dt.Rows[i]["MftDate"].ToString());
                }

                model.MTNo = mainModel.MTNo;

                // An empty quantity becomes 0. Otherwise the text is parsed as an integer, so a
                // value such as "12" is stored as 12.
                if (string.IsNullOrEmpty(dt.Rows[i]["RetailsStkQty"].ToString()))
                {
                    model.MTRetailStkQty = 0;
                }
                else
                {
                    model.MTRetailStkQty = Convert.ToInt32(dt.Rows[i]["RetailsStkQty"].ToString());
                }
                if (string.IsNullOrEmpty(dt.Rows[i]["StkQty"].ToString()))
                {
                    model.MTStkQty = 0;
                }
                else
                {
                    model.MTStkQty = Convert.ToInt32(dt.Rows[i]["StkQty"].ToString());
                }

                model.MTStyle = mainModel.MTStyle;
                model.MTUseful = mainModel.MTUseful;
                model.MTDate = mainModel.MTDate;

                model.ProductName = goodModel.ProductName;

                // Each generated line starts with fixed quality and handling texts and an empty
                // result, ready to be edited before audit.
                model.Quality = "合格";
                model.Remark = string.Empty;
                model.Result = "";
                model.RetailUnit = goodModel.RetailUnit == null ? "" : goodModel.RetailUnit;
                model.Solution = "正常销售";
                model.Style = goodModel.Style;

                model.Unit = goodModel.Unit;

                if (string.IsNullOrEmpty(dt.Rows[i]["UsefulDate"].ToString()))
                {
                    model.UsefulDate = DateTime.MinValue;
                }
                else
                {
                    model.UsefulDate = Convert.ToDateTime(dt.Rows[i]["UsefulDate"].ToString());
                }

                list.Add(model);
            }
            return list;
        }
        public string GetNo()
        {
            // The prefix is "YH" plus the register number padded to two digits, so register 3
            // gives "YH03". The highest existing MTNo with that prefix is passed to
            // CommonHandle.GetBillNo to form the next number.
            object no = commonService.GetMaxBillNo("YH" + Global.GetInstance().RegisterNo.ToString("D2"), "JXC_Gsp_MTMain", "MTNo");
            return CommonHandle.GetBillNo("YH" + Global.GetInstance().RegisterNo.ToString("D2"), no.ToString());
        }
        #endregion
        #region 异步操作

        /// <summary>
        /// The Audit count is stored as the worker result. After showing the message, the rethrow
        /// makes the exception reach RunWorkerCompleted as e.Error.
        /// </summary>
        private void bgwMT_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                e.Result = Audit(this.bgwMT, e);
            }
            catch (Exception ex)
            {
                CommonUtil.ShowWarning(ex.Message);
                throw;
            }
        }

        /// <summary>
        /// e.Argument must be a boxed int, or the cast throws. The loop saves and removes the head
        /// of mtList up to that many times. For example, an argument of 5 with 3 rows saves three
        /// rows, idles twice and still returns 5.
        /// </summary>
        private int Audit(System.ComponentModel.BackgroundWorker worker, System.ComponentModel.DoWorkEventArgs e)
        {
            int argument = (int)e.Argument;
            for (int i = 1; i <= argument; ++i)
            {
                if (mtList.Count > 0)
                {
                    JXC_Gsp_MTList list = mtList.FirstOrDefault();
                    AuditList(list);
                    // Removes the element just saved, so the next pass sees the following row at
                    // the head.
                    mtList.Remove(mtList.FirstOrDefault());
                }
            }
            return argument;
        }

        private void AuditList(JXC_Gsp_MTList model)
        {
            service.SaveMT(model);
        }

        private void bgwMT_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Setting DialogResult closes the progress dialog opened in showProcess, whether
                // or not the work failed.
                this.gifProcess.DialogResult = DialogResult.OK;
                if (e.Error != null)
                {
                    CommonUtil.ShowInformation("养护单审核失败！");
                    return;
                }
                // The header is marked audited only after every row has been saved without an
                // error. Update's return value decides which message is shown.
                mtMainModel.AuditState = true;
                if (service.Update(mtMainModel))
                {
                    CommonUtil.ShowInformation("养护单审核成功！");
                }
                else
                {
                    CommonUtil.ShowInformation("养护单审核失败！");
                }

                // The bill state is reset so a later click or audit does not reuse the finished
                // bill.
                mtMainModel = new JXC_Gsp_MTMain();
                mtList.Clear();

                // Re-runs the handler for the currently selected tab so its list reflects the
                // audited bill.
                tbMainTain_SelectedIndexChanged(null, null);
            }
            catch (Exception ex)
            {
                CommonUtil.ShowWarning(ex.Message);
                throw;
            }
        }
        #endregion
    }
}
