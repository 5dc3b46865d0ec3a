using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text;
using Evsatra.Base.DBUtility;

namespace Evsatra.Frm.AppForm
{
    partial class FrmMain
    {
        private void FrmMain_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            string strSql = "INSERT INTO operadata (RegCode,Num,WriteTime,OperaType,OperaTime,OrderNo,OrderTime,SupplierName,GoodCode,GoodName,Factory,ConvertRate,BatchNo,MftDate,UsefulDate,Unit,Style,ApvNo,Quantity,Price,TotalAmt,Type)" +
                             "VALUES(?RegCode,?Num,?WriteTime,?OperaType,?OperaTime,?OrderNo,?OrderTime,?SupplierName,?GoodCode,?GoodName,?Factory,?ConvertRate,?BatchNo,?MftDate,?UsefulDate,?Unit,?Style,?ApvNo,?Quantity,?Price,?TotalAmt,?Type)";

            List<DbParameter[]> lstParam = new List<DbParameter[]>();

            for (int i = 0; i < Evsatra.Busi.Entity.LoadData.GetStaticListCount(); i++)
            {
                DbParameter[] P_YZ01 = new DbParameter[]{ 
                    //沉淀表参数
                     DBFactory.CreateParameter("?RegCode",       DbType.String,30,Evsatra.Common.SysCommon.Global.GetInstance().EntpCode),
                     DBFactory.CreateParameter("?Num",           DbType.Int64,Busi.Entity.LoadData.listLD[i].LoadCount),
                     DBFactory.CreateParameter("?WriteTime",     DbType.String,30,DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")),
                     DBFactory.CreateParameter("?OperaType",     DbType.Int16,Busi.Entity.LoadData.listLD[i].ELRALOR.OperaType),
                     DBFactory.CreateParameter("?OperaTime",     DbType.String,20,Busi.Entity.LoadData.listLD[i].ELRALOR.OperaTime),
                     DBFactory.CreateParameter("?OrderNo",       DbType.String,50,Busi.Entity.LoadData.listLD[i].ELRALOR.OrderNo),
                     DBFactory.CreateParameter("?OrderTime",     DbType.String,20,Busi.Entity.LoadData.listLD[i].ELRALOR.OrderTime),
                     DBFactory.CreateParameter("?SupplierName",  DbType.String,150,Busi.Entity.LoadData.listLD[i].ELRALOR.SupplierName),
                     DBFactory.CreateParameter("?GoodCode",      DbType.String,50,Busi.Entity.LoadData.listLD[i].ELRALOR.GoodCode),
                     DBFactory.CreateParameter("?GoodName",      DbType.String,150,Busi.Entity.LoadData.listLD[i].ELRALOR.GoodName),
                     DBFactory.CreateParameter("?Factory",       DbType.String,150,Busi.Entity.LoadData.listLD[i].ELRALOR.Factory),
                     DBFactory.CreateParameter("?ConvertRate",   DbType.String,50,Busi.Entity.LoadData.listLD[i].ELRALOR.ConvertRate),
                     DBFactory.CreateParameter("?BatchNo",       DbType.String,50,Busi.Entity.LoadData.listLD[i].ELRALOR.BatchNo),
                     DBFactory.CreateParameter("?MftDate",       DbType.String,20,Busi.Entity.LoadData.listLD[i].ELRALOR.MftDate),
                     DBFactory.CreateParameter("?UsefulDate",    DbType.String,20,Busi.Entity.LoadData.listLD[i].ELRALOR.UsefulDate),
                     DBFactory.CreateParameter("?Unit",          DbType.String,20,Busi.Entity.LoadData.listLD[i].ELRALOR.Unit),
                     DBFactory.CreateParameter("?Style",         DbType.String,50,Busi.Entity.LoadData.listLD[i].ELRALOR.Style),
                     DBFactory.CreateParameter("?ApvNo",         DbType.String,50,Busi.Entity.LoadData.listLD[i].ELRALOR.ApvNo),
                     DBFactory.CreateParameter("?Quantity",      DbType.Decimal,Busi.Entity.LoadData.listLD[i].ELRALOR.Quantity),
                     DBFactory.CreateParameter("?Price",         DbType.Decimal,Busi.Entity.LoadData.listLD[i].ELRALOR.Price),
                     DBFactory.CreateParameter("?TotalAmt",      DbType.Decimal,Busi.Entity.LoadData.listLD[i].ELRALOR.TotalAmt),
                     DBFactory.CreateParameter("?Type",          DbType.Int16,2)
                    
                };
                lstParam.Add(P_YZ01);
            }

            if (lstParam.Count > 0)
            {
                DBHelper.ExecuteNonQueryTran(strSql, lstParam);
            }
        }
        
        private void bgwBug_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                List<Busi.Entity.JXC_Trd_ChkMain> lstChk = new List<Busi.Entity.JXC_Trd_ChkMain>();
                lstChk = GetChkNo();
                if (lstChk.Count > 0)
                {
                    foreach (var chk in lstChk)
                    {
                        List<Busi.Entity.JXC_Trd_ChkList> lstChkList = new List<Busi.Entity.JXC_Trd_ChkList>();
                        string strQuery = " ChkNo=?ChkNo";
                        lstChkList = GetListChk(strQuery, DBFactory.CreateParameter("?ChkNo", DbType.String, chk.ChkNo));
                        if (lstChkList.Count > 0)
                        {
                            AddStkadjust(lstChkList);  
                        }
                    }
                }

                if (GetMultiPay() > 0)
                {
                    DelMultiPay();
                }

                List<Busi.Entity.JXC_Trd_SaleList> lstModelSaleList = new List<Busi.Entity.JXC_Trd_SaleList>();
                lstModelSaleList = GetSaleList();
                if (lstModelSaleList.Count > 0)
                {
                    foreach (var model in lstModelSaleList)
                    {
                        UpdateYBBug(model);
                    }
                }

                if (GetMonCode_GoodCodeIsNullCount() > 0)
                {
                    UpdateMonCode_GoodCode();
                }
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("Evsatra.Frm.AppForm", "线程执行失败，数据更新失败！", ex, false);
            }
        }

        /// <summary>
        /// 返回盘点记录
        /// </summary>
        /// <returns></returns>
        private List<Busi.Entity.JXC_Trd_ChkList> GetListChk(string query, params DbParameter[] parameters)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("SELECT ChkNo,ID,GoodCode,GoodStdCode,BatchNo,DiffQty,DiffRetailQty,ChkTime");
            sb.Append(" from jxc_trd_chklist WHERE ChkState=1 ");
            if (!string.IsNullOrEmpty(query))
            {
                sb.Append(" and " + query);
            }
            return DBHelper.ReaderToList<Busi.Entity.JXC_Trd_ChkList>(sb.ToString().Trim(), CommandType.Text, parameters, null);
        }

        /// <summary>
        /// 库存调整bug更新
        /// </summary>
        /// <param name="ListChk"></param>
        /// <returns></returns>
        private bool AddStkadjust(List<Busi.Entity.JXC_Trd_ChkList> ListChk)
        {
            #region 拼写sql

            StringBuilder sb = new StringBuilder();
            sb.Append("Insert INTO jxc_trd_stkadjust(");
            sb.Append("Trdype,trdmainID,trdlistid,GoodCode,GoodStdCode,BatchNo,allstcadjqty,retailstcadjqty,adjtime,opratortype");
            sb.Append(") values (");
            sb.Append("'PD',?ChkNo,?ID,?GoodCode,?GoodStdCode,?BatchNo,?DiffQty,");
            sb.Append("?DiffRetailQty,?ChkTime,'0')");

            #endregion

            List<DbParameter[]> lstParam = new List<DbParameter[]>();
            foreach (var model in ListChk)
            {
                DbParameter[] param = new DbParameter[]{
                     DBFactory.CreateParameter("?ChkNo",         DbType.String, Convert.ToString(model.ChkNo) ?? string.Empty),
                     DBFactory.CreateParameter("?ID",            DbType.String, Convert.ToString(model.ID) ?? string.Empty),
                     DBFactory.CreateParameter("?GoodCode",      DbType.String, Convert.ToString(model.GoodCode) ?? string.Empty),
                     DBFactory.CreateParameter("?GoodStdCode",   DbType.String, Convert.ToString(model.GoodStdCode) ?? string.Empty),
                     DBFactory.CreateParameter("?BatchNo",       DbType.String, Convert.ToString(model.BatchNo) ?? string.Empty),
                     DBFactory.CreateParameter("?DiffQty",       DbType.String, Convert.ToString(model.DiffQty) ?? string.Empty),
                     DBFactory.CreateParameter("?DiffRetailQty", DbType.String, Convert.ToString(model.DiffRetailQty) ?? string.Empty),
                     DBFactory.CreateParameter("?ChkTime",       DbType.String, Convert.ToString(model.ChkTime) ?? string.Empty)
                };
                lstParam.Add(param);
            }
            return DBHelper.ExecuteNonQueryTran(sb.ToString(), lstParam);
        }
        
        /// <summary>
        /// 获取库存调整bug的盘点单号
        /// </summary>
        /// <returns></returns>
        private List<Busi.Entity.JXC_Trd_ChkMain> GetChkNo()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("select ChkNo from jxc_trd_chkmain where ChkNo not in  " +
                      " (select distinct trdmainid from jxc_trd_stkadjust) and ChkState = 1");
            return DBHelper.ReaderToList<Busi.Entity.JXC_Trd_ChkMain>(sb.ToString().Trim());
        }

        /// <summary>
        /// 获取重复数据
        /// </summary>
        /// <returns></returns>
        private int GetMultiPay()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("select count(ID) from (select max(id) as id from jxc_trd_salepay where PayCode = 'RMB'" +
                       " Group By SaleNo,PayCode,OperID,CashID,IsCard having count(*) > 1) as tab ");
            object objResult = DBHelper.ExecuteScalar(sb.ToString().Trim());
            return Convert.ToInt32(objResult);
        }

        /// <summary>
        /// 删除1003,1004重复出现的记录
        /// </summary>
        /// <returns></returns>
        private bool DelMultiPay()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("delete from jxc_trd_salepay where ID in (select ID from " +
                       " (select max(id) as id from jxc_trd_salepay where PayCode = 'RMB' Group by SaleNo,PayCode,OperID,CashID,IsCard having count(*) > 1 ) as tab)");

            int n = DBHelper.ExecuteNonQuery(sb.ToString().Trim());
            return n > 0;
        }

        /// <summary>
        /// 查询销售单表、销售单支付表相对应的字段
        /// </summary>
        /// <returns></returns>
        private List<Busi.Entity.JXC_Trd_SaleList> GetSaleList()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("select base.SaleNo,base.Price,b.Payment,b.SBPayAmt as Integral from (select sum(PayAmt) as Price,SaleNo from jxc_trd_salepay GROUP BY SaleNo) as base left join ");
            sb.Append("jxc_trd_salemain b ON base.SaleNo = b.SaleNo WHERE base.Price != b.Payment");
            return DBHelper.ReaderToList<Busi.Entity.JXC_Trd_SaleList>(sb.ToString().Trim());
        }
        /// <summary>
        /// 更新1003，1004
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        private bool UpdateYBBug(Busi.Entity.JXC_Trd_SaleList model)
        {
            string strSql = string.Empty;
            if (model.Price >= 0 && model.Payment >= 0)
            {
                if (model.Payment != 0 && model.Price / model.Payment == 2)
                {
                    strSql=string.Format(" delete from jxc_trd_salepay where PayCode = '{0}' and SaleNo = ?SaleNo ",
                        "RMB");
                }
                else
                {
                    strSql = string.Format(" update jxc_trd_salepay set PayAmt = {0} where PayCode = '{1}' and SaleNo = ?SaleNo ",
                        model.Payment - model.Integral, "RMB");
                }
            }

            if (string.IsNullOrEmpty(strSql))
            {
                return false;
            }

            DbParameter[] param = new DbParameter[] { DBFactory.CreateParameter("?SaleNo", DbType.String, model.SaleNo) };
            int n = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, param, null);
            return n > 0;
        }

        /// <summary>
        /// 更新GoodCode
        /// </summary>
        public void UpdateMonCode_GoodCode()
        {
            DBHelper.ExecuteNonQuery(GetUpDateSqlByTableName("jxc_trd_buylist"));
            DBHelper.ExecuteNonQuery(GetUpDateSqlByTableName("jxc_trd_lolist"));
            DBHelper.ExecuteNonQuery(GetUpDateSqlByTableName("jxc_trd_rtninlist"));
            DBHelper.ExecuteNonQuery(GetUpDateSqlByTableName("jxc_trd_rtnoutlist"));
            DBHelper.ExecuteNonQuery(GetUpDateSqlByTableName("jxc_trd_disdruglist"));
            DBHelper.ExecuteNonQuery(GetUpDateSqlByTableName("jxc_trd_drugdisplist"));
            DBHelper.ExecuteNonQuery(GetUpDateSqlByTableName("jxc_trd_salelist"));
        }

        /// <summary>
        /// 获取sql
        /// </summary>
        /// <param name="tableName"></param>
        /// <returns></returns>
        public string GetUpDateSqlByTableName(string tableName)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("update jxc_trd_moncode ");
            sb.Append(" set goodcode= ");
            sb.Append(" (");
            sb.Append(string.Format(" select goodcode from {0} a where jxc_trd_moncode.TrdID=a.ID ", tableName));
            sb.Append(" ) ");            
            sb.Append(" where goodcode is null or goodcode=''");
            return sb.ToString().Trim();
        }

        /// <summary>
        /// 获取商品本位码表无单品编码的记录
        /// </summary>
        /// <returns></returns>
        public int GetMonCode_GoodCodeIsNullCount()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("select count(1) ");
            sb.Append(" from jxc_trd_moncode ");
            sb.Append(" where GoodCode is  null or GoodCode=''");
            object objResult = DBHelper.ExecuteScalar(sb.ToString().Trim());
            return Convert.ToInt32(objResult);
        }
        
        private void bgwBug_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {

        }       

        private void timerUpdateExe_Tick(object sender, EventArgs e)
        {
            //验证北京时间
            VerificationBeiJingTime();

            if (Evsatra.Common.SysCommon.CommonHandle.IsAreaCode())
            {
                //更新药店软件时间及同步时间
                Evsatra.Common.SysCommon.CommonHandle.UpdateCorpTimeSp();
            }

            if (Evsatra.Common.SysCommon.GlobalConst.GetInstance().wjstate == "2")
            {
                //同步监管信息
                Evsatra.Common.SysCommon.CommonHandle.GetCorpStatus();
            }

            timerUpdateSp.Stop();
        }

        private void bgwANotice_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            string strSql = "SELECT OperaType,OperaTime,OrderNo,OrderTime,SupplierName,GoodCode,GoodName,Factory,ConvertRate,BatchNo,MftDate,UsefulDate,Unit,Style,ApvNo,Quantity,Price,TotalAmt from operadata where Type=2 ";
            List<Busi.Entity.Evsatra_UpLoad> lstUp = new List<Busi.Entity.Evsatra_UpLoad>();

            lstUp = DBHelper.ReaderToList<Busi.Entity.Evsatra_UpLoad>(strSql);
            for (int i = 0; i < lstUp.Count; i++)
            {
                Busi.Entity.LoadData.SetStaticList(lstUp[i]);
            }
            if (lstUp.Count > 0)
            {
                DBHelper.ExecuteNonQuery(" delete from operadata where Type=2 ");
            }
        }

        private void bgwANotice_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {

        }

        #region 交易订单采购入库

        private void but_Purchase_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Form openForm = Frm.TradeManage.ModulProtal.GetTargetForm((Evsatra.Common.SysCommon.EnumFrm.FrmJXCPurchaseMain));
            BaseForm from = new BaseForm();
            from.LoadFormToPanel(openForm);
        }

        private void but_BuyIn_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Form openForm = Frm.TradeManage.ModulProtal.GetTargetForm((Evsatra.Common.SysCommon.EnumFrm.FrmJXCBuyInMain));
            BaseForm from = new BaseForm();
            from.LoadFormToPanel(openForm);
        }

        private void but_RtnOut_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Form openForm = Frm.TradeManage.ModulProtal.GetTargetForm((Evsatra.Common.SysCommon.EnumFrm.FrmJXCRtnOutMain));
            BaseForm from = new BaseForm();
            from.LoadFormToPanel(openForm);
        }

        private void but_RtnIn_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Form openForm = Frm.TradeManage.ModulProtal.GetTargetForm((Evsatra.Common.SysCommon.EnumFrm.FrmJXCRtnInMain));
            BaseForm from = new BaseForm();
            from.LoadFormToPanel(openForm);
        }

        private void but_Chk_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Form openForm = Frm.TradeManage.ModulProtal.GetTargetForm((Evsatra.Common.SysCommon.EnumFrm.FrmJXCChkMain));
            BaseForm from = new BaseForm();
            from.LoadFormToPanel(openForm);
        }

        private void but_LO_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Form openForm = Frm.TradeManage.ModulProtal.GetTargetForm((Evsatra.Common.SysCommon.EnumFrm.FrmJXCLOMain));
            BaseForm from = new BaseForm();
            from.LoadFormToPanel(openForm);
        }

        private void but_Destroy_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Form openForm = Frm.TradeManage.ModulProtal.GetTargetForm((Evsatra.Common.SysCommon.EnumFrm.FrmJXCDestroyMain));
            BaseForm from = new BaseForm();
            from.LoadFormToPanel(openForm);
        }     

        private void but_SpotCheck_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Form openForm = Frm.TradeManage.ModulProtal.GetTargetForm((Evsatra.Common.SysCommon.EnumFrm.FrmSpotCheck));
            BaseForm from = new BaseForm();
            from.LoadFormToPanel(openForm);
        }

        #endregion

        #region 零售管理

        private void but_Integral_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Form openForm = Frm.TradeManage.ModulProtal.GetTargetForm((Evsatra.Common.SysCommon.EnumFrm.FrmIntegralManagement));
            BaseForm from = new BaseForm();
            from.LoadFormToPanel(openForm);
        }
        private void but_RetailManage_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Form openForm = Frm.TradeManage.ModulProtal.GetTargetForm((Evsatra.Common.SysCommon.EnumFrm.FrmRetailManage));
            BaseForm from = new BaseForm();
            from.LoadFormToPanel(openForm);
        }
        #endregion

        #region GSP管理

        #region 质量管理制度

        private void but_MaintPlan_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Form openForm = Frm.GSPManage.ModulProtal.GetTargetForm((Evsatra.Common.SysCommon.EnumFrm.FrmMaintPlan));
            BaseForm from = new BaseForm();
            from.LoadFormToPanel(openForm);
        }
        #endregion

        #region 质量责任

        private void but_MainTain_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Form openForm = Frm.GSPManage.ModulProtal.GetTargetForm((Evsatra.Common.SysCommon.EnumFrm.FrmMainTain));
            BaseForm from = new BaseForm();
            from.LoadFormToPanel(openForm);
        }
        #endregion

        #region 设施设备

        private void but_ClearupBucket_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Form openForm = Frm.GSPManage.ModulProtal.GetTargetForm((Evsatra.Common.SysCommon.EnumFrm.FrmClearupGoodsBucket));
            BaseForm from = new BaseForm();
            from.LoadFormToPanel(openForm);
        }

        private void but_DressupBucket_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Form openForm = Frm.GSPManage.ModulProtal.GetTargetForm((Evsatra.Common.SysCommon.EnumFrm.FrmDressupGoodsBucket));
            BaseForm from = new BaseForm();
            from.LoadFormToPanel(openForm);
        }

        #endregion

        #region 采购验收

        private void but_BuyInHistory_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Form openForm = Frm.GSPManage.ModulProtal.GetTargetForm((Evsatra.Common.SysCommon.EnumFrm.FrmBuyInHistory));
            BaseForm from = new BaseForm();
            from.LoadFormToPanel(openForm);
        }

        #endregion

        #region 存储养护

        private void but_CloseUseful_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Form openForm = Frm.GSPManage.ModulProtal.GetTargetForm((Evsatra.Common.SysCommon.EnumFrm.FrmCloseUseful));
            BaseForm from = new BaseForm();
            from.LoadFormToPanel(openForm);
        }

        /// <summary>
        /// 业务处理警告，禁销禁售流程功能窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void but_ForbiddenAndEnable_Click(object sender, EventArgs e)
        {
            Frm.GSPManage.ForbiddenAndEnable.frmForbiddenAndEnable openForm = new Frm.GSPManage.ForbiddenAndEnable.frmForbiddenAndEnable();
            BaseForm from = new BaseForm();
            from.LoadFormToPanel(openForm);
        }

        #endregion

        #region 企业资质证件管理

        private void but_EnterpriseApv_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Form openForm = Frm.GSPManage.ModulProtal.GetTargetForm((Evsatra.Common.SysCommon.EnumFrm.FrmEnterpriseApvFiles));
            BaseForm from = new BaseForm();
            from.LoadFormToPanel(openForm);
        }
        #endregion

        #region 药品资质证件管理

        private void but_DrugApv_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Form openForm = Frm.GSPManage.ModulProtal.GetTargetForm((Evsatra.Common.SysCommon.EnumFrm.FrmDrugApvFiles));
            BaseForm from = new BaseForm();
            from.LoadFormToPanel(openForm);
        }
        #endregion

        #region 企业质量档案管理

        private void but_QualityFiles_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Form openForm = Frm.GSPManage.ModulProtal.GetTargetForm((Evsatra.Common.SysCommon.EnumFrm.FrmQualityArchive));
            BaseForm from = new BaseForm();
            from.LoadFormToPanel(openForm);
        }
        #endregion

        #region 不合格药品管理

        private void but_DrugRecall_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region 药品温湿度自动监测

        private void but_DrugHumiture_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Form openForm = Frm.GSPManage.ModulProtal.GetTargetForm((Evsatra.Common.SysCommon.EnumFrm.FrmDrugHumiture));
            BaseForm from = new BaseForm();
            from.LoadFormToPanel(openForm);
        }
        #endregion

        #region 温湿度监测设备管理

        #region 设备提交登记

        private void but_RegisterDevice_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Form openForm = Frm.GSPManage.ModulProtal.GetTargetForm((Evsatra.Common.SysCommon.EnumFrm.FrmRegisterDevice));
            BaseForm from = new BaseForm();
            from.LoadFormToPanel(openForm);
        }
        #endregion

        #region 设备维护记录

        private void but_MaintainDevice_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Form openForm = Frm.GSPManage.ModulProtal.GetTargetForm((Evsatra.Common.SysCommon.EnumFrm.FrmMaintainDevice));
            BaseForm from = new BaseForm();
            from.LoadFormToPanel(openForm);
        }
        #endregion

        #endregion

        #region 培训管理

        private void but_Training_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Form openForm = Frm.GSPManage.ModulProtal.GetTargetForm((Evsatra.Common.SysCommon.EnumFrm.FrmTraining));
            BaseForm from = new BaseForm();
            from.LoadFormToPanel(openForm);
        }
        #endregion

        #region 年度自查考核

        private void but_AnnualTraining_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Form openForm = Frm.GSPManage.ModulProtal.GetTargetForm((Evsatra.Common.SysCommon.EnumFrm.FrmAnnualTraining));
            BaseForm from = new BaseForm();
            from.LoadFormToPanel(openForm);
        }
        #endregion

        #region 体检管理

        private void but_BodyCheck_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Form openForm = Frm.GSPManage.ModulProtal.GetTargetForm((Evsatra.Common.SysCommon.EnumFrm.FrmBodyCheck));
            BaseForm from = new BaseForm();
            from.LoadFormToPanel(openForm);
        }
        #endregion

        #region 药品卫生管理及人员健康

        private void but_CleanRecord_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Form openForm = Frm.GSPManage.ModulProtal.GetTargetForm((Evsatra.Common.SysCommon.EnumFrm.FrmCleanRecord));
            BaseForm from = new BaseForm();
            from.LoadFormToPanel(openForm);
        }
        #endregion

        #region 其他附件

        private void but_OtherFiles_Click(object sender, EventArgs e)
        {
            Frm.GSPManage.OtherFiles.frmOtherFiles openForm = new Frm.GSPManage.OtherFiles.frmOtherFiles();
            BaseForm from = new BaseForm();
            from.LoadFormToPanel(openForm);
        }
        #endregion
        #endregion

        #region 共用用户数据管理

        private void but_NearPeriodAndInventoryWarn_Click(object sender, EventArgs e)
        {
            Evsatra.Common.UserDataCrl.NearPeriodAndInventoryWarn.frmNearPeriodAndInventoryWarn openForm = new Common.UserDataCrl.NearPeriodAndInventoryWarn.frmNearPeriodAndInventoryWarn();
            BaseForm from = new BaseForm();
            from.LoadFormToPanel(openForm);
        }
        #endregion

        #region 统计查询

        private void but_BuyInMainList_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Form openForm = Frm.StatisticQuery.ModulProtal.GetTargetForm((Evsatra.Common.SysCommon.EnumFrm.FrmBuyInMainList));
            BaseForm from = new BaseForm();
            from.LoadFormToPanel(openForm);
        }

        private void but_BuyInDetailList_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Form openForm = Frm.StatisticQuery.ModulProtal.GetTargetForm((Evsatra.Common.SysCommon.EnumFrm.FrmBuyInDetailList));
            BaseForm from = new BaseForm();
            from.LoadFormToPanel(openForm);
        }

        private void but_SaleMain_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Form openForm = Frm.StatisticQuery.ModulProtal.GetTargetForm((Evsatra.Common.SysCommon.EnumFrm.FrmSaleMain));
            BaseForm from = new BaseForm();
            from.LoadFormToPanel(openForm);
        }      

        private void but_Sale_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Form openForm = Frm.StatisticQuery.ModulProtal.GetTargetForm((Evsatra.Common.SysCommon.EnumFrm.FrmSale));
            BaseForm from = new BaseForm();
            from.LoadFormToPanel(openForm);
        }

        private void but_ProfitTapMenu_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Form openForm = Frm.StatisticQuery.ModulProtal.GetTargetForm((Evsatra.Common.SysCommon.EnumFrm.FrmProfit));
            BaseForm from = new BaseForm();
            from.LoadFormToPanel(openForm);
        }


        private void but_HisSearch_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Form openForm = Frm.StatisticQuery.ModulProtal.GetTargetForm((Evsatra.Common.SysCommon.EnumFrm.FrmHisSearch));
            BaseForm from = new BaseForm();
            from.LoadFormToPanel(openForm);
        }

        private void but_MonthBalance_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Form openForm = Frm.StatisticQuery.ModulProtal.GetTargetForm((Evsatra.Common.SysCommon.EnumFrm.FrmMonthBalance));
            BaseForm from = new BaseForm();
            from.LoadFormToPanel(openForm);
        }

        private void but_Stock_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Form openForm = Frm.StatisticQuery.ModulProtal.GetTargetForm((Evsatra.Common.SysCommon.EnumFrm.FrmStock));
            BaseForm from = new BaseForm();
            from.LoadFormToPanel(openForm);
        }

        private void but_Cashier_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Form openForm = Frm.StatisticQuery.ModulProtal.GetTargetForm((Evsatra.Common.SysCommon.EnumFrm.FrmCashier));
            BaseForm from = new BaseForm();
            from.LoadFormToPanel(openForm);
        }

        private void but_BusiAnalysis_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Form openForm = Frm.StatisticQuery.ModulProtal.GetTargetForm((Evsatra.Common.SysCommon.EnumFrm.FrmBusiAnalysisTapMenu));
            BaseForm from = new BaseForm();
            from.LoadFormToPanel(openForm);
        }

        private void but_GoodInAndOutTapMenu_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Form openForm = Frm.StatisticQuery.ModulProtal.GetTargetForm((Evsatra.Common.SysCommon.EnumFrm.FrmGoodInAndOutTapMenu));
            BaseForm from = new BaseForm();
            from.LoadFormToPanel(openForm);
        }
        #endregion

        /// <summary>
        /// 可疑药品入口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void but_QueryIffyGoods_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Form openForm = new Common.UserDataCrl.IffyGoods.frmQueryIffyGoods();
            BaseForm from = new BaseForm();
            from.LoadFormToPanel(openForm);
        }
    }
}
