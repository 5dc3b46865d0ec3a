/*
 * Runs the main window's background data repairs and opens its business screens from menu buttons.
 * When the window closes, the in-memory LoadData entries are written to the operadata table with
 * Type 2. The bgwANotice worker reads those Type 2 rows back into LoadData and then deletes them.
 * The bgwBug worker runs four database repair passes in a fixed order: missing stock adjustments
 * for stocktakes, duplicate RMB payment rows, sale payment totals that do not match the sale
 * header, and empty goods codes in the moncode table. Each menu click handler resolves a form,
 * mostly through a ModulProtal lookup by EnumFrm, and loads it into the panel through a new
 * BaseForm.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Data.Common;

using Evsatra.Frm.GSPManage;
using Evsatra.Common.SysCommon;
using Evsatra.Frm.TradeManage;
using Evsatra.Frm.SysManage;
using Evsatra.Frm.BaseInfoForm;
using Evsatra.Frm.MemberManage;
using Evsatra.Common.Query;
using Evsatra.Base.DrugCode;
using Evsatra.Frm.StatisticQuery;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;
using Evsatra.Base.Utility;
using Evsatra.Common.WCF;

using CCWin;
using Evsatra.TelService;
using System.Collections.Generic;
using Evsatra.Frm.MonCodeManage;

namespace Evsatra.Frm.AppForm
{
    public partial class FrmMain : CCSkinMain
    {
        /// <summary>
        /// Persists each entry of LoadData's static list as one operadata row so that
        /// bgwANotice_DoWork can restore the list later. Every row gets its own 22-parameter array,
        /// and all rows go to a single ExecuteNonQueryTran call for the same INSERT text.
        /// </summary>
        private void FrmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            string sql2 = "INSERT INTO operadata (RegCode,Num,WriteTime,OperaType,OperaTime,OrderNo,OrderTime,SupplierName,GoodCode,GoodName,Factory,ConvertRate,BatchNo,MftDate,UsefulDate,Unit,Style,ApvNo,Quantity,Price,TotalAmt,Type)VALUES(?RegCode,?Num,?WriteTime,?OperaType,?OperaTime,?OrderNo,?OrderTime,?SupplierName,?GoodCode,?GoodName,?Factory,?ConvertRate,?BatchNo,?MftDate,?UsefulDate,?Unit,?Style,?ApvNo,?Quantity,?Price,?TotalAmt,?Type)";
            List<DbParameter[]> paraList = new List<DbParameter[]>();
            // The loop bound comes from GetStaticListCount, but the rows are read from
            // LoadData.listLD by index, so the count must never exceed listLD's length or the
            // indexer throws.
            for (int i = 0; i < LoadData.GetStaticListCount(); i++)
            {
                DbParameter[] param = new DbParameter[22];
                // RegCode is taken from the current Global instance's EntpCode, so every row
                // written in one close shares the same value.
                param[0] = DBFactory.CreateParameter("?RegCode", DbType.String, 30, Global.GetInstance().EntpCode);
                param[1] = DBFactory.CreateParameter("?Num", DbType.Int64, LoadData.listLD[i].LoadCount);
                // WriteTime is stored as text in the local clock's "yyyy-MM-dd HH:mm:ss" format
                // rather than as a date value. Every row from one close can carry a nearly
                // identical stamp.
                param[2] = DBFactory.CreateParameter("?WriteTime", DbType.String, 30, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                param[3] = DBFactory.CreateParameter("?OperaType", DbType.Int16, LoadData.listLD[i].ELRALOR.OperaType);
                param[4] = DBFactory.CreateParameter("?OperaTime", DbType.String, 20, LoadData.listLD[i].ELRALOR.OperaTime);
                param[5] = DBFactory.CreateParameter("?OrderNo", DbType.String, 50, LoadData.listLD[i].ELRALOR.OrderNo);
                param[6] = DBFactory.CreateParameter("?OrderTime", DbType.String, 20, LoadData.listLD[i].ELRALOR.OrderTime);
                param[7] = DBFactory.CreateParameter("?SupplierName", DbType.String, 150, LoadData.listLD[i].ELRALOR.SupplierName);
                param[8] = DBFactory.CreateParameter("?GoodCode", DbType.String, 50, LoadData.listLD[i].ELRALOR.GoodCode);
                param[9] = DBFactory.CreateParameter("?GoodName", DbType.String, 150, LoadData.listLD[i].ELRALOR.GoodName);
                param[10] = DBFactory.CreateParameter("?Factory", DbType.String, 150, LoadData.listLD[i].ELRALOR.Factory);
                param[11] = DBFactory.CreateParameter("?ConvertRate", DbType.String, 50, LoadData.listLD[i].ELRALOR.ConvertRate);
                param[12] = DBFactory.CreateParameter("?BatchNo", DbType.String, 50, LoadData.listLD[i].ELRALOR.BatchNo);
                param[13] = DBFactory.CreateParameter("?MftDate", DbType.String, 20, LoadData.listLD[i].ELRALOR.MftDate);
                param[14] = DBFactory.CreateParameter("?UsefulDate", DbType.String, 20, LoadData.listLD[i].ELRALOR.UsefulDate);
                param[15] = DBFactory.CreateParameter("?Unit", DbType.String, 20, LoadData.listLD[i].ELRALOR.Unit);
                param[16] = DBFactory.CreateParameter("?Style", DbType.String, 50, LoadData.listLD[i].ELRALOR.Style);
                param[17] = DBFactory.CreateParameter("?ApvNo", DbType.String, 50, LoadData.listLD[i].ELRALOR.ApvNo);
                param[18] = DBFactory.CreateParameter("?Quantity", DbType.Decimal, LoadData.listLD[i].ELRALOR.Quantity);
                param[19] = DBFactory.CreateParameter("?Price", DbType.Decimal, LoadData.listLD[i].ELRALOR.Price);
                param[20] = DBFactory.CreateParameter("?TotalAmt", DbType.Decimal, LoadData.listLD[i].ELRALOR.TotalAmt);
                // Type is fixed at 2. bgwANotice_DoWork selects and deletes only Type=2 rows, so
                // changing this value breaks the round trip.
                param[21] = DBFactory.CreateParameter("?Type", DbType.Int16, 2);
                paraList.Add(param);
            }
            // With an empty list, no database call is made at all.
            if (paraList.Count > 0)
            {
                DBHelper.ExecuteNonQueryTran(sql2, paraList);
            }
        }

        /// <summary>
        /// Runs on the BackgroundWorker thread and does not touch any controls. The four repair
        /// regions run in order. An exception in any of them skips every later region and is only
        /// logged, so a failure in the stocktake pass also stops the payment and goods-code repairs
        /// for that run.
        /// </summary>
        private void bgwBug_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                #region 更新主表异常数据
                //更新主表异常单据
                List<JXC_Trd_ChkMain> listChkM = new List<JXC_Trd_ChkMain>();
                // GetChkNo returns only ChkState 1 stocktake masters whose ChkNo does not appear
                // as a trdmainid in jxc_trd_stkadjust, so a master that has already been adjusted
                // is not processed again.
                listChkM = GetChkNo();
                if (listChkM.Count > 0)
                {
                    foreach (JXC_Trd_ChkMain model in listChkM)
                    {
                        List<JXC_Trd_ChkList> Listchk = new List<JXC_Trd_ChkList>();
                        string query = " ChkNo=?ChkNo";
                        // The condition text is appended after "ChkState=1 and", and the ChkNo is
                        // passed as a parameter instead of being joined into the SQL text.
                        Listchk = GetListChk(query, DBFactory.CreateParameter("?ChkNo", DbType.String, model.ChkNo));
                        if (Listchk.Count > 0)
                        {
                            // All lines of one stocktake are inserted in one transactional call.
                            // Its boolean result is ignored, so a failed insert leaves that master
                            // unadjusted and it is picked up again on the next run.
                            AddStkadjust(Listchk);
                        }
                    }
                }
                #endregion

                #region 更新收银支付表 统一删除一个人民币多余数据

                // The delete runs only when at least one duplicate group is counted. Each
                // DelMultiPay call removes one row per group. For example, a group with RMB rows
                // 10, 11 and 12 for the same sale loses only row 12, so groups with three or more
                // rows need further runs.
                if (GetMultiPay() > 0)
                {
                    DelMultiPay();
                }

                #endregion

                #region 更新医保银行错误数据

                List<JXC_Trd_SaleList> listSId = new List<JXC_Trd_SaleList>();
                // Each returned row is a sale whose summed payment rows differ from the header
                // Payment, carrying the sum in Price and SBPayAmt in Integral.
                listSId = GetSaleList();

                if (listSId.Count > 0)
                {
                    foreach (JXC_Trd_SaleList model in listSId)
                    {
                        // Each sale is fixed with its own statement. A failing sale throws into
                        // the outer catch and stops the remaining sales and the goods-code pass.
                        UpdateYBBug(model);
                    }
                }

                #endregion

                #region 更新追溯码表商品编码为空问题

                // The count check avoids running the seven UPDATE statements when no moncode row
                // has an empty goodcode.
                if (GetMonCode_GoodCodeIsNullCount() > 0)
                {
                    UpdateMonCode_GoodCode();
                }

                #endregion

            }
            catch (Exception ex)
            {
                // The exception is only logged. Nothing reports the failure to RunWorkerCompleted,
                // which is empty anyway.
                ErrorHandler.LogError(this.GetType().Namespace, "线程执行失败，数据更新失败！", ex);
            }
        }


        #region 更新凭证库存表
        /// <summary>
        /// Always restricts the result to ChkState=1 lines. A non-empty query is appended after "
        /// and " as raw SQL, and its placeholders must be supplied in param. An empty or null query
        /// returns every checked line in the table.
        /// </summary>
        private List<JXC_Trd_ChkList> GetListChk(string query, params DbParameter[] param)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT ChkNo,ID,GoodCode,GoodStdCode,BatchNo,DiffQty,DiffRetailQty,ChkTime");
            strSql.Append(" from jxc_trd_chklist WHERE ChkState=1 ");
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" and " + query);
            }
            return DBHelper.ReaderToList<JXC_Trd_ChkList>(strSql.ToString().Trim(), CommandType.Text, param);
        }
        /// <summary>
        /// Builds one INSERT with the literal Trdype 'PD' and opratortype '0', then binds each
        /// stocktake line's values. ChkNo is stored as trdmainid, which is what GetChkNo's NOT IN
        /// test uses to skip adjusted stocktakes. ID is stored as trdlistid. The whole batch goes
        /// through ExecuteNonQueryTran, whose result is returned.
        /// </summary>
        private bool AddStkadjust(List<JXC_Trd_ChkList> ListChk)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Insert INTO jxc_trd_stkadjust(");
            strSql.Append("Trdype,trdmainID,trdlistid,GoodCode,GoodStdCode,BatchNo,allstcadjqty,retailstcadjqty,adjtime,opratortype");
            strSql.Append(") values (");
            strSql.Append("'PD',?ChkNo,?ID,?GoodCode,?GoodStdCode,?BatchNo,?DiffQty,?DiffRetailQty,?ChkTime,'0')");
            List<DbParameter[]> paraList = new List<DbParameter[]>();
            foreach (JXC_Trd_ChkList model in ListChk)
            {
                DbParameter[] param = new DbParameter[8];
                // Every value, including the quantities and the check time, is converted with
                // Convert.ToString and bound as DbType.String. The database has to convert the
                // text into the column types.
                param[0] = DBFactory.CreateParameter("?ChkNo", DbType.String, Convert.ToString(model.ChkNo));
                param[1] = DBFactory.CreateParameter("?ID", DbType.String, Convert.ToString(model.ID));
                param[2] = DBFactory.CreateParameter("?GoodCode", DbType.String, Convert.ToString(model.GoodCode));
                param[3] = DBFactory.CreateParameter("?GoodStdCode", DbType.String, Convert.ToString(model.GoodStdCode));
                param[4] = DBFactory.CreateParameter("?BatchNo", DbType.String, Convert.ToString(model.BatchNo));
                param[5] = DBFactory.CreateParameter("?DiffQty", DbType.String, Convert.ToString(model.DiffQty));
                param[6] = DBFactory.CreateParameter("?DiffRetailQty", DbType.String, Convert.ToString(model.DiffRetailQty));
                param[7] = DBFactory.CreateParameter("?ChkTime", DbType.String, Convert.ToString(model.ChkTime));
                paraList.Add(param);
            }

            return DBHelper.ExecuteNonQueryTran(strSql.ToString(), paraList);
        }
        /// <summary>
        /// Finds ChkState 1 stocktakes with no adjustment row. Only the ChkNo column is selected,
        /// so the other properties of each returned JXC_Trd_ChkMain stay at their defaults.
        /// </summary>
        private List<JXC_Trd_ChkMain> GetChkNo()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ChkNo from jxc_trd_chkmain where ChkNo not in  ");
            strSql.Append(" (select distinct trdmainid from jxc_trd_stkadjust) and ChkState = 1");
            return DBHelper.ReaderToList<JXC_Trd_ChkMain>(strSql.ToString().Trim());
        }
        #endregion

        #region 处理重复人民币支付数据

        /// <summary>
        /// Counts duplicate RMB payment groups, not duplicate rows. Rows are grouped by SaleNo,
        /// PayCode, OperID, CashID and IsCard, and each group with more than one row adds one id
        /// (its max) to the derived table. For example, a group of two and a group of three
        /// together return 2.
        /// </summary>
        private int GetMultiPay()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(ID) from (select max(id) as id from jxc_trd_salepay where PayCode = 'RMB' Group By SaleNo,PayCode,OperID,CashID,IsCard having count(*) > 1) as tab ");
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim());
            return Convert.ToInt32(obj);
        }

        /// <summary>
        /// Deletes the highest id in each duplicate RMB group, using the same grouping as
        /// GetMultiPay so that the count and the delete stay consistent. The ids are selected
        /// through a derived table (tab) instead of directly from jxc_trd_salepay. The method
        /// returns true when at least one row was removed.
        /// </summary>
        private bool DelMultiPay()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from jxc_trd_salepay where ID in (select ID from  ");
            strSql.Append("(select max(id) as id from jxc_trd_salepay where PayCode = 'RMB' Group by SaleNo,PayCode,OperID,CashID,IsCard having count(*) > 1 ) as tab)");
            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim());
            return rows > 0;
        }

        #endregion

        #region 医保账户数据

        /// <summary>
        /// Sums PayAmt per SaleNo across all payment codes and compares the sum with the header
        /// Payment. A LEFT JOIN is used, but a sale with no salemain row gives a NULL Payment, and
        /// the != test is then not true, so such sales are dropped. SBPayAmt is aliased as Integral
        /// so that it maps onto that property.
        /// </summary>
        private List<JXC_Trd_SaleList> GetSaleList()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select base.SaleNo,base.Price,b.Payment,b.SBPayAmt as Integral from (select sum(PayAmt) as Price,SaleNo from jxc_trd_salepay GROUP BY SaleNo) as base left join ");
            strSql.Append("jxc_trd_salemain b ON base.SaleNo = b.SaleNo WHERE base.Price != b.Payment");
            return DBHelper.ReaderToList<JXC_Trd_SaleList>(strSql.ToString().Trim());

        }

        /// <summary>
        /// Chooses a repair from the summed payments (Price) and the header Payment. If both are
        /// non-negative and the sum is exactly twice the Payment, every RMB row of the sale is
        /// deleted. For example, Price 100 and Payment 50 deletes the RMB rows. Otherwise every RMB
        /// row is set to Payment minus Integral. For example, Payment 50 and Integral 20 sets the
        /// rows to 30. If either amount is negative, no SQL is built and the method returns false.
        /// </summary>
        private bool UpdateYBBug(JXC_Trd_SaleList model)
        {
            string strSql = string.Empty;
            if (model.Price >= 0 && model.Payment >= 0)
            {
                // The Payment != 0 check comes first, so the division never runs with a zero
                // divisor. A zero Payment falls through to the update branch, which writes 0 minus
                // Integral.
                if (model.Payment != 0 && model.Price/model.Payment ==2)
                {
                    strSql = string.Format(" delete from jxc_trd_salepay where PayCode = '{0}' and SaleNo = ?SaleNo ", Enumstruct.PayCode.RMB);

                }
                else
                {
                    // The amount is formatted into the SQL text, while SaleNo is bound as a
                    // parameter. If a sale has several RMB rows, they all receive the same amount.
                    strSql = string.Format(" update jxc_trd_salepay set PayAmt = {0} where PayCode = '{1}' and SaleNo = ?SaleNo ", model.Payment - model.Integral, Enumstruct.PayCode.RMB);
                }
            }
            // An empty string here means one of the amounts was negative, so the method returns
            // false without calling the database.
            if (string.IsNullOrEmpty(strSql))
            {
                return false;
            }
            DbParameter[] param = new DbParameter[] { DBFactory.CreateParameter("?SaleNo", DbType.String, model.SaleNo) };
            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, param);
            return rows > 0;
        }

        #endregion

        #region 更新追溯码表商品编码为空数据

        /// <summary>
        /// Fills empty moncode goodcodes by running the same UPDATE against seven list tables in
        /// turn. Each statement overwrites every row that is still NULL or empty with the goodcode
        /// of the matching row in that table, or with NULL when that table has no matching ID. A
        /// row filled by an earlier table no longer matches the WHERE clause, so the first table
        /// with a matching ID wins. The order therefore decides the result, and the sale list runs
        /// last so that it only fills what the other tables left empty.
        /// </summary>
        public void UpdateMonCode_GoodCode()
        {
            DBHelper.ExecuteNonQuery(GetUpDateSqlByTableName("jxc_trd_buylist"));
            DBHelper.ExecuteNonQuery(GetUpDateSqlByTableName("jxc_trd_lolist"));
            DBHelper.ExecuteNonQuery(GetUpDateSqlByTableName("jxc_trd_rtninlist"));
            DBHelper.ExecuteNonQuery(GetUpDateSqlByTableName("jxc_trd_rtnoutlist"));
            DBHelper.ExecuteNonQuery(GetUpDateSqlByTableName("jxc_trd_disdruglist"));
            DBHelper.ExecuteNonQuery(GetUpDateSqlByTableName("jxc_trd_drugdisplist"));
            //销售最后执行
            DBHelper.ExecuteNonQuery(GetUpDateSqlByTableName("jxc_trd_salelist"));
        }

        /// <summary>
        /// Builds the correlated UPDATE for one table. tableName is inserted into the SQL text as
        /// is, so it must name a table that has goodcode and ID columns, where ID is compared with
        /// moncode's TrdID. The WHERE clause treats NULL and empty strings alike.
        /// </summary>
        public string GetUpDateSqlByTableName(string tableName)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update jxc_trd_moncode ");
            strSql.Append(" set goodcode= ");
            strSql.Append(" (");
            strSql.Append(string.Format(" select goodcode from {0} a where jxc_trd_moncode.TrdID=a.ID ", tableName));
            strSql.Append(" ) ");
            strSql.Append(" where goodcode is null or goodcode=''");
            return strSql.ToString().Trim();
        }

        /// <summary>
        /// Uses the same NULL-or-empty test as the UPDATE, so a zero result means
        /// UpdateMonCode_GoodCode would change nothing.
        /// </summary>
        public int GetMonCode_GoodCodeIsNullCount()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) ");
            strSql.Append(" from jxc_trd_moncode ");
            strSql.Append(" where GoodCode is  null or GoodCode=''");
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim());
            return Convert.ToInt32(obj);
        }

        #endregion

        #region 线程完成

        /// <summary>
        /// Nothing is done after the repair worker finishes, so any failure is visible only in the
        /// log written by DoWork.
        /// </summary>
        private void bgwBug_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

        }

        #endregion

        #region 通知来去

        /// <summary>
        /// VerificationBeiJingTime runs first on every tick. CommonHandle.UpdateCorpTimeSp runs
        /// only when IsAreaCode is true, and GetCorpStatus only when wjstate is the string "2". The
        /// handler then stops timerUpdateSp, not through the sender.
        /// </summary>
        private void timerUpdateExe_Tick(object sender, EventArgs e)
        {
            VerificationBeiJingTime();
            if (CommonHandle.IsAreaCode())
            {
                CommonHandle.UpdateCorpTimeSp();
            }
            if (GlobalConst.GetInstance().wjstate == "2")
            {
                CommonHandle.GetCorpStatus();                
            }
            timerUpdateSp.Stop();
        }

        #endregion

        #region 通知导入5

        /// <summary>
        /// Restores the entries that FrmMain_FormClosed saved with Type 2. Each selected row is
        /// mapped to an Evsatra_UpLoad and passed to LoadData.SetStaticList. Only the listed
        /// columns are read, so RegCode, Num and WriteTime are not restored. The delete runs only
        /// after rows were read, so nothing is deleted when the table has no Type 2 rows.
        /// </summary>
        private void bgwANotice_DoWork(object sender, DoWorkEventArgs e)
        {
            string querySql = "SELECT OperaType,OperaTime,OrderNo,OrderTime,SupplierName,GoodCode,GoodName,Factory,ConvertRate,BatchNo,MftDate,UsefulDate,Unit,Style,ApvNo,Quantity,Price,TotalAmt from operadata where Type=2 ";
            List<Evsatra_UpLoad> lst = new List<Evsatra_UpLoad>();
            lst = DBHelper.ReaderToList<Evsatra_UpLoad>(querySql);
            for (int i = 0; i < lst.Count; i++)
            {
                LoadData.SetStaticList(lst[i]);
            }
            if (lst.Count > 0)
            {
                // The delete targets every Type=2 row, not just the ones read into lst.
                DBHelper.ExecuteNonQuery(" delete from operadata where Type=2 ");
            }
        }

        /// <summary>
        /// Nothing is done after the notice worker finishes.
        /// </summary>
        private void bgwANotice_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

        }

        #endregion
        #region 采购管理

        //采购计划单
        private void but_Purchase_Click(object sender, EventArgs e)
        {
            // The purchasing handlers resolve their form through the TradeManage ModulProtal by
            // EnumFrm value. A new BaseForm is created on each click only to call LoadFormToPanel
            // with the resolved form.
            Form frmplanbuy = Evsatra.Frm.TradeManage.ModulProtal.GetTargetForm(EnumFrm.Purchase);
            BaseForm g = new BaseForm();
            g.LoadFormToPanel(frmplanbuy);
        }
        //采购验收单
        private void but_BuyIn_Click(object sender, EventArgs e)
        {
            // Same pattern as the purchase plan; only the EnumFrm value differs, which here is
            // BuyIn.
            Form frmBuyIn = Evsatra.Frm.TradeManage.ModulProtal.GetTargetForm(EnumFrm.BuyIn);
            BaseForm g = new BaseForm();
            g.LoadFormToPanel(frmBuyIn);
        }
        //采购退货单
        private void but_RtnOut_Click(object sender, EventArgs e)
        {
            // Uses EnumFrm.RtnOut with the TradeManage lookup.
            Form frmRtnOut = Evsatra.Frm.TradeManage.ModulProtal.GetTargetForm(EnumFrm.RtnOut);
            BaseForm g = new BaseForm();
            g.LoadFormToPanel(frmRtnOut);
        }
        //采购拒收单
        private void but_RtnIn_Click(object sender, EventArgs e)
        {
            // Uses EnumFrm.RtnIn with the TradeManage lookup.
            Form frmRtnIn = Evsatra.Frm.TradeManage.ModulProtal.GetTargetForm(EnumFrm.RtnIn);
            BaseForm g = new BaseForm();
            g.LoadFormToPanel(frmRtnIn);
        }
        #endregion
        #region 库存管理
        //盘点单
        private void but_Chk_Click(object sender, EventArgs e)
        {
            // The stock handlers also go through the TradeManage ModulProtal.
            Form frmChk = Evsatra.Frm.TradeManage.ModulProtal.GetTargetForm(EnumFrm.Chk);
            BaseForm g = new BaseForm();
            g.LoadFormToPanel(frmChk);
        }
        //报溢报损单
        private void but_LO_Click(object sender, EventArgs e)
        {
            Form frmLO = Evsatra.Frm.TradeManage.ModulProtal.GetTargetForm(EnumFrm.LO);
            BaseForm g = new BaseForm();
            g.LoadFormToPanel(frmLO);
        }
        //物理销毁
        private void but_Destroy_Click(object sender, EventArgs e)
        {
            // The menu text is physical destruction, but the form is looked up by
            // EnumFrm.DrugDestroy.
            Form frmDestroy = Evsatra.Frm.TradeManage.ModulProtal.GetTargetForm(EnumFrm.DrugDestroy);
            BaseForm g = new BaseForm();
            g.LoadFormToPanel(frmDestroy);
        }
        #endregion
        #region 销售管理
        //销售及出库
        private void but_SpotCheck_Click(object sender, EventArgs e)
        {
            // Resolves EnumFrm.SpotCheckOut, which is the entry behind the sales and outbound
            // menu.
            Form frmSpotCheck = Evsatra.Frm.TradeManage.ModulProtal.GetTargetForm(EnumFrm.SpotCheckOut);
            BaseForm g = new BaseForm();
            g.LoadFormToPanel(frmSpotCheck);
        }
        #endregion
        #region 营业管理
        //冲积分单
        private void but_Integral_Click(object sender, EventArgs e)
        {
            // The business handlers use the TradeManage lookup with EnumFrm.Integral and
            // EnumFrm.Retail.
            Form frmIntegral = Evsatra.Frm.TradeManage.ModulProtal.GetTargetForm(EnumFrm.Integral);
            BaseForm g = new BaseForm();
            g.LoadFormToPanel(frmIntegral);
        }
        //出款单
        private void but_RetailManage_Click(object sender, EventArgs e)
        {
            Form frmRetailManage = Evsatra.Frm.TradeManage.ModulProtal.GetTargetForm(EnumFrm.Retail);
            BaseForm g = new BaseForm();
            g.LoadFormToPanel(frmRetailManage);
        }
        #endregion
        #region GSP养护管理
        //药品养护计划
        private void but_MaintPlan_Click(object sender, EventArgs e)
        {
            // The GSP maintenance handlers switch to the GSPManage ModulProtal. The EnumFrm values
            // are the frm-prefixed members.
            Form frmMaintPlan = Evsatra.Frm.GSPManage.ModulProtal.GetTargetForm(EnumFrm.frmMaintPlan);
            BaseForm g = new BaseForm();
            g.LoadFormToPanel(frmMaintPlan);
        }
        //验收养护拆零台账
        private void but_MainTain_Click(object sender, EventArgs e)
        {
            Form frmMan = Evsatra.Frm.GSPManage.ModulProtal.GetTargetForm(EnumFrm.frmMainTain);
            BaseForm g = new BaseForm();
            g.LoadFormToPanel(frmMan);
        }
        //药品拆零销售台账
        private void but_ClearupBucket_Click(object sender, EventArgs e)
        {
            Form frmClBucket = Evsatra.Frm.GSPManage.ModulProtal.GetTargetForm(EnumFrm.frmClearupBucket);
            BaseForm g = new BaseForm();
            g.LoadFormToPanel(frmClBucket);
        }
        //养护完成情况
        private void but_DressupBucket_Click(object sender, EventArgs e)
        {
            Form frmSeBuck = Evsatra.Frm.GSPManage.ModulProtal.GetTargetForm(EnumFrm.frmDressupBucket);
            BaseForm g = new BaseForm();
            g.LoadFormToPanel(frmSeBuck);
        }
        //入库商品养护检查记录
        private void but_BuyInHistory_Click(object sender, EventArgs e)
        {
            Form frmBuck = Evsatra.Frm.GSPManage.ModulProtal.GetTargetForm(EnumFrm.frmBuyInHistory);
            BaseForm g = new BaseForm();
            g.LoadFormToPanel(frmBuck);
        }
        //近效期品种报告跟踪处理
        private void but_CloseUseful_Click(object sender, EventArgs e)
        {
            Form frnCloseUseful = Evsatra.Frm.GSPManage.ModulProtal.GetTargetForm(EnumFrm.frmCloseUseful);
            BaseForm g = new BaseForm();
            g.LoadFormToPanel(frnCloseUseful);
        }
        //停用恢复
        private void but_ForbiddenAndEnable_Click(object sender, EventArgs e)
        {
            // This form is created directly with new instead of through a ModulProtal lookup, but
            // it is still hosted the same way through LoadFormToPanel.
            Evsatra.Frm.GSPManage.ForbiddenAndEnable.frmForbiddenAndEnable forbAndEnb = new Evsatra.Frm.GSPManage.ForbiddenAndEnable.frmForbiddenAndEnable();
            BaseForm g = new BaseForm();
            g.LoadFormToPanel(forbAndEnb);
        }
        //企业资质验收
        private void but_EnterpriseApv_Click(object sender, EventArgs e)
        {
            // Enterprise and drug qualification checks use separate EnumFrm values with the same
            // GSPManage lookup.
            Form frmApv = Evsatra.Frm.GSPManage.ModulProtal.GetTargetForm(EnumFrm.frmEnterpriseApv);
            BaseForm g = new BaseForm();
            g.LoadFormToPanel(frmApv);
        }
        //药品资质验收
        private void but_DrugApv_Click(object sender, EventArgs e)
        {
            Form frmApv = Evsatra.Frm.GSPManage.ModulProtal.GetTargetForm(EnumFrm.frmDrugApv);
            BaseForm g = new BaseForm();
            g.LoadFormToPanel(frmApv);
        }
        #endregion
        #region GSP质量管理
        //资质档案   
        private void but_QualityFiles_Click(object sender, EventArgs e)
        {
            // The quality handlers use the GSPManage lookup. The drug recall handler below has an
            // empty body.
            Form frmQua = Evsatra.Frm.GSPManage.ModulProtal.GetTargetForm(EnumFrm.frmQualityFiles);
            BaseForm g = new BaseForm();
            g.LoadFormToPanel(frmQua);
        }
        //药品召回制度
        private void but_DrugRecall_Click(object sender, EventArgs e)
        {
        }
        //温湿记录   
        private void but_DrugHumiture_Click(object sender, EventArgs e)
        {
            Form frmHumiture = Evsatra.Frm.GSPManage.ModulProtal.GetTargetForm(EnumFrm.frmDrugHumiture);
            BaseForm g = new BaseForm();
            g.LoadFormToPanel(frmHumiture);
        }
        #endregion
        #region GSP设备管理
        //仓库设施设备登记
        private void but_RegisterDevice_Click(object sender, EventArgs e)
        {
            // The equipment handlers resolve frmRegisterDevice and frmMaintainDevice through
            // GSPManage.
            Form frmRegister = Evsatra.Frm.GSPManage.ModulProtal.GetTargetForm(EnumFrm.frmRegisterDevice);
            BaseForm g = new BaseForm();
            g.LoadFormToPanel(frmRegister);
        }
        //设施设备维修维护档案
        private void but_MaintainDevice_Click(object sender, EventArgs e)
        {
            Form frmMaintain = Evsatra.Frm.GSPManage.ModulProtal.GetTargetForm(EnumFrm.frmMaintainDevice);
            BaseForm g = new BaseForm();
            g.LoadFormToPanel(frmMaintain);
        }
        #endregion
        #region GSP培训考核团队
        //定期培训考核记录
        private void but_Training_Click(object sender, EventArgs e)
        {
            // The training and health handlers each resolve one GSPManage EnumFrm value.
            Form frmTraining = Evsatra.Frm.GSPManage.ModulProtal.GetTargetForm(EnumFrm.frmTraining);
            BaseForm g = new BaseForm();
            g.LoadFormToPanel(frmTraining);
        }
        //年度培训计划及完成情况记录
        private void but_AnnualTraining_Click(object sender, EventArgs e)
        {
            Form frmAnTrain = Evsatra.Frm.GSPManage.ModulProtal.GetTargetForm(EnumFrm.frmAnnualTraining);
            BaseForm g = new BaseForm();
            g.LoadFormToPanel(frmAnTrain);
        }
        //质量管理团队人员健康体检管理
        private void but_BodyCheck_Click(object sender, EventArgs e)
        {
            Form frmBdyChk = Evsatra.Frm.GSPManage.ModulProtal.GetTargetForm(EnumFrm.frmBodyCheck);
            BaseForm g = new BaseForm();
            g.LoadFormToPanel(frmBdyChk);
        }
        //卫生管理记录
        private void but_CleanRecord_Click(object sender, EventArgs e)
        {
            Form frmClerecd = Evsatra.Frm.GSPManage.ModulProtal.GetTargetForm(EnumFrm.frmCleanRecord);
            BaseForm g = new BaseForm();
            g.LoadFormToPanel(frmClerecd);
        }
        #endregion

        #region 统计查询
        //进货单主表
        private void but_BuyInMainList_Click(object sender, EventArgs e)
        {
            // The statistics handlers use the StatisticQuery ModulProtal, whose EnumFrm members
            // have Chinese names. The enum member names must match exactly, or the build fails.
            Form frmBuyIn = Evsatra.Frm.StatisticQuery.ModulProtal.GetTargetForm(EnumFrm.frm查询统计进货单主表);
            BaseForm g = new BaseForm();
            g.LoadFormToPanel(frmBuyIn);
        }
        //进货单子表
        private void but_BuyInDetailList_Click(object sender, EventArgs e)
        {
            Form frmBuyInD = Evsatra.Frm.StatisticQuery.ModulProtal.GetTargetForm(EnumFrm.frm查询统计进货单明细表);
            BaseForm g = new BaseForm();
            g.LoadFormToPanel(frmBuyInD);
        }
        //销售单主表
        private void but_SaleMain_Click(object sender, EventArgs e)
        {
            Form frmSal = Evsatra.Frm.StatisticQuery.ModulProtal.GetTargetForm(EnumFrm.frm查询统计销售出库主表);
            BaseForm g = new BaseForm();
            g.LoadFormToPanel(frmSal);
        }
        //销售单子表
        private void but_Sale_Click(object sender, EventArgs e)
        {
            Form frmSal = Evsatra.Frm.StatisticQuery.ModulProtal.GetTargetForm(EnumFrm.frm查询统计销售明细表);
            BaseForm g = new BaseForm();
            g.LoadFormToPanel(frmSal);
        }
        //毛利率报
        private void but_ProfitTapMenu_Click(object sender, EventArgs e)
        {
            Form frmPro = Evsatra.Frm.StatisticQuery.ModulProtal.GetTargetForm(EnumFrm.frm查询统计毛利表);
            BaseForm g = new BaseForm();
            g.LoadFormToPanel(frmPro);
        }
        //来往单位往来查询
        private void but_HisSearch_Click(object sender, EventArgs e)
        {
            // Resolves the counterparty history query through the StatisticQuery lookup.
            Form frmHisSch = Evsatra.Frm.StatisticQuery.ModulProtal.GetTargetForm(EnumFrm.frm查询统计重哪往来单位查询);
            BaseForm g = new BaseForm();
            g.LoadFormToPanel(frmHisSch);
        }
        //收发存月结报表
        private void but_MonthBalance_Click(object sender, EventArgs e)
        {
            Form frmMonth = Evsatra.Frm.StatisticQuery.ModulProtal.GetTargetForm(EnumFrm.frm查询统计收发存月结报表);
            BaseForm g = new BaseForm();
            g.LoadFormToPanel(frmMonth);
        }
        //库存进销存明细
        private void but_Stock_Click(object sender, EventArgs e)
        {
            Form frmStock = Evsatra.Frm.StatisticQuery.ModulProtal.GetTargetForm(EnumFrm.frm查询统计进销存明细);
            BaseForm g = new BaseForm();
            g.LoadFormToPanel(frmStock);
        }
        //收银报表
        private void but_Cashier_Click(object sender, EventArgs e)
        {
            Form frmCash = Evsatra.Frm.StatisticQuery.ModulProtal.GetTargetForm(EnumFrm.frm查询统计收银报表);
            BaseForm g = new BaseForm();
            g.LoadFormToPanel(frmCash);
        }
        //企业经营状况情况分析度量表
        private void but_BusiAnalysis_Click(object sender, EventArgs e)
        {
            // The business analysis report uses the same StatisticQuery lookup as the other
            // reports.
            Form frmBusiAnam = Evsatra.Frm.StatisticQuery.ModulProtal.GetTargetForm(EnumFrm.frm查询统计企业相关情况分析度量表);
            BaseForm g = new BaseForm();
            g.LoadFormToPanel(frmBusiAnam);
        }
        //进销存汇总表
        private void but_GoodInAndOutTapMenu_Click(object sender, EventArgs e)
        {
            Form frmInOut = Evsatra.Frm.StatisticQuery.ModulProtal.GetTargetForm(EnumFrm.frm查询统计药品进销存汇总表);
            BaseForm g = new BaseForm();
            g.LoadFormToPanel(frmInOut);
        }
        #endregion

        #region 有问题的药品查询

        private void but_QueryIffyGoods_Click(object sender, System.EventArgs e)
        {
            // Creates the problem goods query form directly from Common.UserDataCrl instead of
            // through a ModulProtal.
            Form formIG = new Evsatra.Common.UserDataCrl.IffyGoods.frmQueryIffyGoods();
            BaseForm g = new BaseForm();
            g.LoadFormToPanel(formIG);
        }

        #endregion

        #region 近效期品种报警

        private void but_NearPeriodAndInventoryWarn_Click(object sender, System.EventArgs e)
        {
            // Creates the near-expiry and inventory warning form directly, and it is hosted the
            // same way as the looked-up forms.
            Evsatra.Common.UserDataCrl.NearPeriodAndInventoryWarn.frmNearPeriodAndInventoryWarn frmNPIVW = new Evsatra.Common.UserDataCrl.NearPeriodAndInventoryWarn.frmNearPeriodAndInventoryWarn();
            BaseForm g = new BaseForm();
            g.LoadFormToPanel(frmNPIVW);
        }

        #endregion

        #region 其他单据

        private void but_OtherFiles_Click(object sender, EventArgs e)
        {
            // Creates the other documents form directly from GSPManage.OtherFiles and loads it
            // into the panel through a new BaseForm.
            Evsatra.Frm.GSPManage.OtherFiles.frmOtherFiles frmOF = new Evsatra.Frm.GSPManage.OtherFiles.frmOtherFiles();
            BaseForm g = new BaseForm();
            g.LoadFormToPanel(frmOF);
        }

        #endregion
    }
}
