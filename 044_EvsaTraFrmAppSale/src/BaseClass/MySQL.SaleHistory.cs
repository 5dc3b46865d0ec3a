/*
 * Builds and runs MySQL statements for the sale screens: stock-adjustment inserts derived from
 * sale lines, member card checks, grid column settings, commission amounts, sale and return
 * history queries, and reads and writes of local and shared parameters. Every string value spliced
 * into SQL text first goes through EscapeSqlValue; numbers and dates are formatted straight into
 * the text. All statements run through DBHelper. Each paged history query builds one shared
 * FROM/WHERE text, runs it once as a count to fill totalCount and once with DataPage's clause
 * appended, so the count and the page always apply the same filters.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Reflection;
using System.Text;
using Evsatra.Frm.AppSale.Print;

namespace Evsatra.Frm.AppSale.BaseClass
{
    /// <summary>
    /// MySQL工具类
    /// </summary>
    public partial class MySQL
    {
        /// <summary>
        /// 转义拼入SQL语句的字符串值
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            // Doubles each backslash and each single quote so the value stays inside one quoted
            // SQL literal; for example a'b\c becomes a''b\\c. Null comes back as null, which C#
            // concatenation turns into empty text, so a null field is written as ''.
            return value == null ? null : value.Replace("\\", "\\\\").Replace("'", "''");
        }

        #region 库存调整表
        /// <summary>
        /// 根据销售明细对象获取库存调整对象
        /// </summary>
        /// <param name="model">销售明细对象</param>
        /// <returns></returns>
        public JXC_Trd_StkAdjust GetAdjustModelByTR(JXC_Good_Sale model, string mainId, string listId, string trdType)
        {
            // Maps one sale line onto a stock-adjustment record; GoodStdCode is left empty because
            // the sale line does not supply it here.
            var adjustModel = new JXC_Trd_StkAdjust();
            adjustModel.GoodCode = model.GoodCode;
            adjustModel.GoodStdCode = "";
            // BatchNo takes the new batch and BatchNoOld the sold one, and GetStkAdjustSql writes
            // BatchNoOld into the table's BatchNo column, so the sold batch is what gets stored.
            adjustModel.BatchNo = model.BatchNoNew;
            adjustModel.BatchNoOld = model.BatchNo;
            adjustModel.TrdMainID = mainId;
            adjustModel.TrdListID = listId;
            // AdjTime is set on the object only; the insert built by GetStkAdjustSql uses the
            // server's sysdate() instead.
            adjustModel.AdjTime = DateTime.Now;
            adjustModel.Trdype = trdType;
            adjustModel.IsRetailUnit = model.IsCanRetail;
            int tmpSaleNum = 0;
            // SaleNum goes through its text form; anything that is not a plain integer, such as
            // "1.5", fails the parse and leaves 0.
            if (!int.TryParse(model.SaleNum.ToString(), out tmpSaleNum))
            {
                tmpSaleNum = 0;
            }

            // The whole quantity lands in one column, chosen by IsCanRetail: SaleNum 3 on a retail
            // line gives Retail 3 and All 0, and on a whole-box line gives Retail 0 and All 3.
            adjustModel.RetailStcAdjQty = model.IsCanRetail ? tmpSaleNum : 0;//零售数量
            adjustModel.AllStcAdjQty = model.IsCanRetail ? 0 : tmpSaleNum; //整盒数量
            return adjustModel;
        }

        /// <summary>
        /// 根据销售明细对象获取库存调整对象
        /// </summary>
        /// <param name="model">销售明细对象</param>
        /// <returns></returns>
        public JXC_Trd_StkAdjust GetAdjustModelByJF(PrintGoodBatch model, string mainId, string listId, string trdType)
        {
            // Unlike the sale-line mapping, both quantities are copied straight from the batch, so
            // the retail and whole-box columns can both be non-zero.
            var adjustModel = new JXC_Trd_StkAdjust();
            adjustModel.GoodCode = model.GoodCode;
            adjustModel.GoodStdCode = model.GoodStdCode;
            adjustModel.BatchNo = model.BatchNoNew;
            adjustModel.BatchNoOld = model.BatchNo;
            adjustModel.TrdMainID = mainId;
            adjustModel.TrdListID = listId;
            adjustModel.AdjTime = DateTime.Now;
            adjustModel.Trdype = trdType;
            adjustModel.IsRetailUnit = model.IsRetailUnit;
            adjustModel.RetailStcAdjQty = model.RetailsStkQty;
            adjustModel.AllStcAdjQty = model.StkQty;
            return adjustModel;
        }


        /// <summary>
        /// Builds the insert text: the 13 columns listed must stay in the same order as the 13
        /// values appended below, ending with RptFileName '', RptBeforeStatus null, the model's
        /// RptStatus and OpratorType 5.
        /// </summary>
        public string GetStkAdjustSql(JXC_Trd_StkAdjust model)
        {
            var strSql = new StringBuilder();
            strSql.Append("insert into JXC_Trd_StkAdjust(");
            strSql.Append("AdjTime,Trdype,TrdMainID,TrdListID,GoodCode,GoodStdCode,BatchNo,AllStcAdjQty,RetailStcAdjQty, RptFileName,RptBeforeStatus,RptStatus,OpratorType");
            strSql.Append(") values (");
            strSql.Append("sysdate(),");
            strSql.Append("'" + EscapeSqlValue(model.Trdype) + "',");
            strSql.Append("'" + EscapeSqlValue(model.TrdMainID) + "',");
            strSql.Append("'" + EscapeSqlValue(model.TrdListID) + "',");
            strSql.Append("'" + EscapeSqlValue(model.GoodCode) + "',");
            strSql.Append("'" + EscapeSqlValue(model.GoodStdCode) + "',");
            strSql.Append("'" + EscapeSqlValue(model.BatchNoOld) + "',");
            // The quantities and RptStatus are appended unquoted, as plain numbers.
            strSql.Append(model.AllStcAdjQty + ",");
            strSql.Append(model.RetailStcAdjQty + ", ");
            strSql.Append("'', ");
            strSql.Append("null, ");
            strSql.Append(model.RptStatus + ", ");
            strSql.Append("5) ");
            return strSql.ToString();
        }
        #endregion
        #region 会员卡相关
        //新增/修改严验会员卡是否已存在
        public bool IsExistMemberCardNo(string cardNo, int memberId = -99)
        {
            try
            {
                // Counts members holding this card number; memberId -99 means there is no member
                // to exclude, as when adding a new one.
                string strSql = " select count(1) from jxc_b_member where CardNo='" + EscapeSqlValue(cardNo) + "' ";
                if (memberId != -99)
                {
                    // When editing, the member's own row is excluded, so keeping an unchanged card
                    // number does not count as a clash.
                    strSql += string.Format(" and ID != {0}", memberId);
                }
                object count = DBHelper.ExecuteScalar(strSql, CommandType.Text, null);
                int iTemp = 0;
                // A null or empty scalar leaves iTemp at 0, which reads as "not found".
                if ((count ?? "").ToString() != string.Empty)
                {
                    int.TryParse(count == null ? null : count.ToString(), out iTemp);
                }
                return iTemp > 0;
            }
            catch (Exception ex)
            {
                // Any error is logged with the card number and reported as false, so a failed
                // check looks the same as a free card number.
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, (cardNo ?? "").ToString(), ex, false);
                return false;
            }
        }

        #endregion
        #region 开启、禁用列名
        /// <summary>
        /// 获取列名
        /// </summary>
        /// <param name="dgvName"></param>
        /// <returns></returns>
        public List<JXC_S_DataGridView> GetDataGridViews(string dgvName)
        {
            // Returns every column setting stored for this grid name, visible or not.
            string strSql = " select * from JXC_S_DataGridView where DgvName = '" + EscapeSqlValue(dgvName) + "' ";
            return DBHelper.ReaderToList<JXC_S_DataGridView>(strSql, (DbParameter[])null);
        }

        /// <summary>
        /// 获取启用列名
        /// </summary>
        /// <param name="dgvName"></param>
        /// <returns></returns>
        public List<JXC_S_DataGridView> GetDisplayDataGridViews(string dgvName)
        {
            // Only visible columns, in ColumnSqo order, for building the displayed grid.
            string strSql = " select * from JXC_S_DataGridView where DgvName = '" + EscapeSqlValue(dgvName) + "' and ColumnVisible=1 order by ColumnSqo ";
            return DBHelper.ReaderToList<JXC_S_DataGridView>(strSql, (DbParameter[])null);
        }
        #endregion
        #region 事务操作
        /// <summary>
        /// 事务操作
        /// </summary>
        /// <param name="list"></param>
        public bool ExecSqlList(List<SqlPara> list)
        {
            bool bl = false;
            try
            {
                // The result comes from DBHelper.ExecuteNonQueryTran, which runs all SqlPara
                // entries together; an exception makes the method return false.
                bl = DBHelper.ExecuteNonQueryTran(list);
            }
            catch (Exception ex)
            {
                // The logged detail is every statement's sql joined end to end with no separator.
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, list != null ? (list.Select(a => a.sql)).Aggregate((a, b) => a + b) : null, ex, false);
                bl = false;
            }
            return bl;
        }
        #endregion
        public DataTable getColumns()
        {
            // Returns the rows of COLUMNS whose DATA_TYPE is bit, through the same DBHelper
            // connection.
            string strSql = "select * from `COLUMNS` where DATA_TYPE='bit'";
            return DBHelper.GetDataTable(strSql, CommandType.Text, null);
        }
        #region 获取商品抽佣金额

        public decimal GetSaleCommAmt(string goodCode, decimal FPrice, decimal SaleCount, decimal Cost)
        {
            // When the global IsDisAmount switch is off, no commission is computed and the result
            // is 0.
            if (!GlobalSale.GetInstance().IsDisAmount) return 0;

            // A good with no extension row gets a default GoodInfoExtend; unless its CommMethod is
            // 1, 2 or 3, the result stays 0.
            var model = GetGoodInfoExtend(goodCode);
            if (model == null)
            {
                model = new GoodInfoExtend();
            }
            decimal CommAmt;

            CommAmt = 0M;
            // Method 1 scales by price: FPrice 20, SaleCount 2, CommQty 0.05 gives 20×2×0.05 =
            // 2.00.
            if (model.CommMethod == 1)// 售价×数量×抽取百分比
            {
                CommAmt = FPrice * SaleCount * model.CommQty;
            }
            else if (model.CommMethod == 2)// 数量×抽取比例
            {
                // Method 2 ignores price: SaleCount 2 with CommQty 1.5 gives 3.
                CommAmt = SaleCount * model.CommQty;
            }
            else if (model.CommMethod == 3)// 毛利×数量×抽取比例
            {
                // Method 3 uses unit margin: FPrice 20, Cost 12, SaleCount 2, CommQty 0.1 gives
                // 8×2×0.1 = 1.6; a margin of zero or less gives 0, never a negative commission.
                decimal profit = FPrice - Cost;//利润
                if (profit > 0)
                {
                    CommAmt = profit * SaleCount * model.CommQty;
                }
            }
            return CommAmt;
        }
        #endregion

        #region 商品等级销返点处理
        /// <summary>
        /// 获取会员在指定时间的销售单记录
        /// </summary>
        /// <param name="memberId">会员ID</param>
        /// <param name="BeginTime">销售时间起点</param>
        /// <param name="EndTime">销售时间终点</param>
        /// <returns></returns>
        public ObservableCollection<JXC_Trd_SaleMain> GetMemberSaleMainRecord(int memberId, DateTime BeginTime, DateTime EndTime)
        {
            // The DateTime values are formatted into quoted literals with string.Format's default
            // formatting, and BETWEEN includes both ends.
            string strSql = string.Format("select * from jxc_trd_saleMain where MemberId = {0} and TrdTime BETWEEN '{1}' AND '{2}'", memberId, BeginTime, EndTime);
            return new ObservableCollection<JXC_Trd_SaleMain>(DBHelper.ReaderToList<JXC_Trd_SaleMain>(strSql, CommandType.Text, (DbParameter[])null));
        }
        #endregion

        #region 根据SaleNo查询销售信息--用于续打功能
        /// <summary>
        /// 获取商品信息
        /// </summary>
        /// <param name="saleNo"></param>
        /// <returns></returns>
        public ObservableCollection<JXC_Trd_SaleList> GetSaleListByNo(string saleNo)
        {
            // Left joins jxc_s_user twice, once for the seller and once for the operator, so lines
            // whose user IDs have no match are still returned, with null names.
            var strSql = "select a.ID,a.SaleNo,a.TrdTime,a.goodcode,a.GoodStdCode,a.GBCode,a.GoodType,a.GoodBarCode,a.GoodName,a.ProductName,a.Factory,a.DoCode,a.DoesType,a.Style,a.BatchNo,a.MftDate,a.UsefulDate,a.IsImport,a.FactoryAddr,a.DrgType,a.ApvNo,a.IsRetail,a.Unit,a.Quantity,a.Price,a.Payment,a.CommAmt,a.Integral,a.RcpDrgType,a.SBNo,a.YBDrgType,a.RxType,a.SellerID,a.MemberID,a.DealType,a.SaleType,a.GiftGoodCode,a.OperID,a.OperTime,a.RptStatus,a.RptFileName,a.RcpID,a.RptBeforeStatus,a.MonCode,a.MinUnit,a.MinUnitCount,a.ConvertRate,a.MftDateEx,a.UsefulDateEx,a.MonType,a.RxSaleName,a.IdentityCard,a.RetailRate,a.Cost,a.IsYBDrug,a.DiscountIntegralState,a.IsUpload,a.OldPrice,a.dj_sn,a.FPrice,a.FPayment,a.CommAmtABC,a.SaleRemark,a.IsFavorable,a.StmType,a.ABCState,a.PriceTax,a.CommLevel,a.CommLevelMethod,a.CommLevelQty,a.CommLevelMoney,a.CommLevelAmt,a.ProvinceSBNo,a.EpidemicManageType,Telphone,u1.UserName as SellerName,u2.UserName as OperName from jxc_trd_salelist a left join jxc_s_user u1 on a.SellerID=u1.ID left join jxc_s_user u2 on a.OperID=u2.ID where SaleNo = '" + EscapeSqlValue(saleNo) + "'";

            return new ObservableCollection<JXC_Trd_SaleList>(DBHelper.ReaderToList<JXC_Trd_SaleList>(strSql, CommandType.Text, (DbParameter[])null));
        }

        /// <summary>
        /// 获取商品信息
        /// </summary>
        /// <param name="saleNo"></param>
        /// <returns></returns>
        public ObservableCollection<JXC_Trd_SaleList> GetSaleListBySaleNo(string saleNo, bool isRtn = false)
        {
            // Without isRtn this is the same sale-line query as GetSaleListByNo.
            var strSql = "select a.ID,a.SaleNo,a.TrdTime,a.goodcode,a.GoodStdCode,a.GBCode,a.GoodType,a.GoodBarCode,a.GoodName,a.ProductName,a.Factory,a.DoCode,a.DoesType,a.Style,a.BatchNo,a.MftDate,a.UsefulDate,a.IsImport,a.FactoryAddr,a.DrgType,a.ApvNo,a.IsRetail,a.Unit,a.Quantity,a.Price,a.Payment,a.CommAmt,a.Integral,a.RcpDrgType,a.SBNo,a.YBDrgType,a.RxType,a.SellerID,a.MemberID,a.DealType,a.SaleType,a.GiftGoodCode,a.OperID,a.OperTime,a.RptStatus,a.RptFileName,a.RcpID,a.RptBeforeStatus,a.MonCode,a.MinUnit,a.MinUnitCount,a.ConvertRate,a.MftDateEx,a.UsefulDateEx,a.MonType,a.RxSaleName,a.IdentityCard,a.RetailRate,a.Cost,a.IsYBDrug,a.DiscountIntegralState,a.IsUpload,a.OldPrice,a.dj_sn,a.FPrice,a.FPayment,a.CommAmtABC,a.SaleRemark,a.IsFavorable,a.StmType,a.ABCState,a.PriceTax,a.CommLevel,a.CommLevelMethod,a.CommLevelQty,a.CommLevelMoney,a.CommLevelAmt,a.ProvinceSBNo,a.EpidemicManageType,Telphone,u1.UserName as SellerName,u2.UserName as OperName from jxc_trd_salelist a left join jxc_s_user u1 on a.SellerID=u1.ID left join jxc_s_user u2 on a.OperID=u2.ID where SaleNo = '" + EscapeSqlValue(saleNo) + "'";

            //退货表
            if (isRtn)
            {
                // For a return number, jxc_trd_rtninlist columns are renamed onto sale-line names
                // (RtnNo as SaleNo, RtnTime as TrdTime, TotalAmt as Payment, ClientID as
                // MemberID), so the rows fill the same JXC_Trd_SaleList type; OperID and OperName
                // come from the matching jxc_trd_rtninmain row.
                strSql = "select a.ID,a.RtnNo as SaleNo,a.RtnTime as TrdTime,a.goodcode,a.GoodStdCode,a.GoodType,a.GoodName,a.DrugName as ProductName,a.Factory,a.DoesType,a.Style,a.BatchNo,a.MftDate,a.UsefulDate,a.IsRetailUnit as IsRetail,a.Unit,a.Quantity,a.Price,a.TotalAmt as Payment,a.CommAmt,a.Integral,a.SellerID,a.ClientID as MemberID,a.RetailRate,a.Cost,a.ABCState,a.CommLevel,a.CommLevelMethod,a.CommLevelQty,a.CommLevelMoney,a.CommLevelAmt,a.EpidemicManageType,u1.UserName as SellerName,u2.OperID,u2.OperName from jxc_trd_rtninlist a left join jxc_s_user u1 on a.SellerID=u1.ID left join jxc_trd_rtninmain u2 on a.RtnNo=u2.RtnNo where a.RtnNo = '" + EscapeSqlValue(saleNo) + "'";
            }
            return new ObservableCollection<JXC_Trd_SaleList>(DBHelper.ReaderToList<JXC_Trd_SaleList>(strSql, CommandType.Text, (DbParameter[])null));
        }

        /// <summary>
        /// 获取商品信息
        /// </summary>
        /// <param name="saleNo"></param>
        /// <returns></returns>
        public ObservableCollection<JXC_Trd_SaleList> GetSaleListRtnBySaleNo(string saleNo, bool isRtn = false)
        {
            // OrderNo numbers the rows 1, 2, 3… through the user variable @i, which the cross join
            // with (SELECT @i:= 0) resets for each run; IsRetail 0/1 is turned into display text,
            // and OperName comes from the sale's main row.
            var strSql = "select (@i:=@i+1) as OrderNo, a.GoodCode as GoodCode,a.GoodName  as GoodName,a.Style as Style,a.Unit as Unit, a.BatchNo as BatchNo, (case a.IsRetail when 0 then '否' when 1 then '是' end) as IsRetail,a.Factory as Factory,a.Quantity as Quantity,a.FPrice as FPrice,a.FPayment as FPayment,a.SellerName as SellerName,a.CommLevelMoney as CommLevelMoney,a.CommLevel as CommLevel,a.CommLevelAmt as CommLevelAmt,a.SaleRemark as SaleRemark,b.OperName as OperName from jxc_trd_salelist a LEFT JOIN jxc_trd_salemain b on a.SaleNo = b.SaleNo,(SELECT @i:= 0) t where a.SaleNo = '" + EscapeSqlValue(saleNo) + "'";

            //退货表
            if (isRtn)
            {
                // The return branch reuses GetSaleListBySaleNo's return query, so these rows carry
                // no OrderNo numbering.
                strSql = "select a.ID,a.RtnNo as SaleNo,a.RtnTime as TrdTime,a.goodcode,a.GoodStdCode,a.GoodType,a.GoodName,a.DrugName as ProductName,a.Factory,a.DoesType,a.Style,a.BatchNo,a.MftDate,a.UsefulDate,a.IsRetailUnit as IsRetail,a.Unit,a.Quantity,a.Price,a.TotalAmt as Payment,a.CommAmt,a.Integral,a.SellerID,a.ClientID as MemberID,a.RetailRate,a.Cost,a.ABCState,a.CommLevel,a.CommLevelMethod,a.CommLevelQty,a.CommLevelMoney,a.CommLevelAmt,a.EpidemicManageType,u1.UserName as SellerName,u2.OperID,u2.OperName from jxc_trd_rtninlist a left join jxc_s_user u1 on a.SellerID=u1.ID left join jxc_trd_rtninmain u2 on a.RtnNo=u2.RtnNo where a.RtnNo = '" + EscapeSqlValue(saleNo) + "'";
            }
            return new ObservableCollection<JXC_Trd_SaleList>(DBHelper.ReaderToList<JXC_Trd_SaleList>(strSql, CommandType.Text, (DbParameter[])null));
        }
        #endregion


        #region 获取会员指定日期已实现的消费记录
        /// <summary>
        /// 获取会员在指定时间的销售记录
        /// </summary>
        /// <param name="memberId">会员ID</param>
        /// <param name="BeginTime">销售时间起点</param>
        /// <param name="EndTime">销售时间终点</param>
        /// <returns></returns>
        public ObservableCollection<JXC_Trd_SaleList> GetMemberSaleRecord(int memberId, DateTime BeginTime, DateTime EndTime)
        {
            // Covers every sale line of the member within the range, both ends included.
            string strSql = string.Format("select * from jxc_trd_salelist where MemberId = {0} and TrdTime BETWEEN '{1}' AND '{2}'", memberId, BeginTime, EndTime);
            return new ObservableCollection<JXC_Trd_SaleList>(DBHelper.ReaderToList<JXC_Trd_SaleList>(strSql, CommandType.Text, (DbParameter[])null));
        }
        /// <summary>
        /// 获取会员指定商品在指定时间的销售记录
        /// </summary>
        /// <param name="memberId">会员ID</param>
        /// <param name="BeginTime">销售时间起点</param>
        /// <param name="EndTime">销售时间终点</param>
        /// <returns></returns>
        public ObservableCollection<JXC_Trd_SaleList> GetMemberSaleRecord(int memberId, string goodcode, DateTime BeginTime, DateTime EndTime)
        {
            // Same as the overload above but limited to one good code.
            string strSql = string.Format("select * from jxc_trd_salelist where MemberId = {0} and GoodCode='{1}' and TrdTime BETWEEN '{2}' AND '{3}'", memberId, EscapeSqlValue(goodcode), BeginTime, EndTime);
            return new ObservableCollection<JXC_Trd_SaleList>(DBHelper.ReaderToList<JXC_Trd_SaleList>(strSql, CommandType.Text, (DbParameter[])null));
        }
        #endregion
        #region 获取本地参数配置
        /// <summary>
        ///获取本地参数配置
        /// </summary>
        /// <returns></returns>
        public jxc_s_localConfig GetLocalConfig(string configName)
        {
            // Looks up the single setting stored under this name.
            var strSql = "select * from jxc_s_localConfig where ConfigName = '" + EscapeSqlValue(configName) + "'";

            var model = DBHelper.ReaderToModel<jxc_s_localConfig>(strSql, CommandType.Text, null, null);

            // Non-blank content is run through Secret.Decrypt3DES; if decryption throws, the
            // stored text is kept as is, so values saved without encryption still come back
            // readable.
            if (model != null && !string.IsNullOrWhiteSpace(model.ConfigContent))
            {
                string tmp_configContent = model.ConfigContent;
                try
                {
                    tmp_configContent = Secret.Decrypt3DES(model.ConfigContent, "YOUR_ENCRYPT_KEY");
                }
                catch
                {
                }
                model.ConfigContent = tmp_configContent;
            }

            return model;
        }
        #endregion
        #region 修改商品基础信息门店自编号
        /// <summary>
        /// 修改商品基础信息门店自编号
        /// </summary>
        /// <param name="goodCode">商品编码</param>
        /// <param name="barCode">门店自编码</param>
        /// <returns></returns>

        public bool SetGoodBaseInfoBarCode(string goodCode, string barCode)
        {
            // A blank good code returns false without touching the database.
            if (string.IsNullOrWhiteSpace(goodCode))
            {
                return false;
            }
            var strSql = "update jxc_good_baseinfo set GoodBarCode='" + EscapeSqlValue(barCode) + "' where goodCode='" + EscapeSqlValue(goodCode) + "'";
            // True only when at least one row was reported changed.
            return DBHelper.ExecuteNonQuery(strSql, CommandType.Text, null) > 0;
        }
        #endregion
        #region 公共方法
        /// <summary>
        /// 修改参数值
        /// </summary>
        /// <param name="keyName">参数名</param>
        /// <param name="value">参数值</param>
        /// <returns></returns>
        public bool UpdateParam(string keyName, object value)
        {
            // The value is stored as text; a null value becomes an empty string in ColumnValue,
            // because string.Format writes null arguments as nothing.
            var strSql = string.Format("update jxc_s_dataparam set ColumnValue = '{0}' where ColumnName = '{1}'", EscapeSqlValue(value == null ? null : value.ToString()), EscapeSqlValue(keyName));
            return DBHelper.ExecuteNonQuery(strSql, CommandType.Text, null) > 0;
        }
        #endregion

        #region 查询历史销售商品

        /// <summary>
        /// 查询历史销售商品
        /// </summary>
        /// <param name="startDate">起始日期</param>
        /// <param name="endDate">截止日期</param>
        /// <param name="goodCode">商品编码</param>
        /// <param name="pageIndex">页码</param>
        /// <param name="pageSize">每页记录数</param>
        /// <param name="totalCount">总记录数</param>
        /// <returns></returns>
        public ObservableCollection<JXC_Trd_SaleList> GetHisSaleList(DateTime startDate, DateTime endDate
            , string goodCode, string batchNo, int pageIndex, int pageSize, out int totalCount)
        {
            // Besides the line columns, it adds OperName and MemberName from the sale's main row
            // and the member's own Name as MemberNames.
            var strSql = "select a" + ".*,b.OperName,c.Name as MemberNames,b.MemberName as MemberName from jxc_trd_salelist a ";
            string strJoinSql = " left join jxc_trd_salemain b on a" + ".SaleNo=b" + ".SaleNo left join jxc_b_member c on a" + ".MemberId=c.Id ";
            string strWhereSql = " where a" + ".TrdTime BETWEEN '" + startDate.ToString("yyyy-MM-dd HH:mm:ss") + "' and '" + endDate.ToString("yyyy-MM-dd HH:mm:ss") + "' ";
            if (!string.IsNullOrWhiteSpace(goodCode))
            {
                // The keyword is matched as a substring against good code, name, DoCode and
                // barcode, and any one match keeps the row.
                strWhereSql += " and (a" + ".goodcode like '%" + EscapeSqlValue(goodCode) + "%' or a.GoodName like '%" + EscapeSqlValue(goodCode) + "%' or a.DoCode like '%" + EscapeSqlValue(goodCode) + "%' or a.GoodBarCode like '%" + EscapeSqlValue(goodCode) + "%')";
            }
            if (!string.IsNullOrWhiteSpace(batchNo))
            {
                // The batch filter is a substring match here, unlike the prefix match used in
                // GetHisSaleMain.
                strWhereSql += " and BatchNo like '%" + EscapeSqlValue(batchNo) + "%'";
            }
            string strOrder = " ORDER BY a.TrdTime desc";
            // DataPage supplies the paging clause that goes after the ORDER BY.
            string strPageSql = DataPage(pageIndex, pageSize);

            // The count reuses the same joins and filters, without ordering or paging, so
            // totalCount is the full number of matches.
            totalCount = StringExt.ToSafeInt(DBHelper.ExecuteScalar("select count(1) from jxc_trd_salelist a " + strJoinSql + strWhereSql, CommandType.Text, null));
            return new ObservableCollection<JXC_Trd_SaleList>(DBHelper.ReaderToList<JXC_Trd_SaleList>(strSql + strJoinSql + strWhereSql + strOrder + " " + strPageSql, CommandType.Text, (DbParameter[])null));
        }

        /// <summary>
        /// 查询历史销售单据
        /// </summary>
        public ObservableCollection<JXC_Trd_SaleMain> GetHisSaleMain(DateTime startDate, DateTime endDate
            , string goodName, string goodCode, string batchNo, string saleNo, int memberID, int operId
            , int sellerId, int pageIndex, int pageSize, out int totalCount)
        {
            // Lists sales and returns together: each half of a UNION ALL has its own date and
            // filter clauses, RowNo numbers the merged rows, newest first, and member details are
            // joined on afterwards.
            string strSql = "select sm.*,m.Name as MemberNames,m.CardNo ";
            StringBuilder orderSql = new StringBuilder();

            orderSql.Append(" from (select @i:=@i+1 AS RowNo,a.* from( ");
            orderSql.Append(@" select TrdTime,SaleNo,OperID,OperName,DueAmt,Payment,OrderFavorableAmt,Integral,MemberID,State,'销售' as StateText,MemberName,MemberCardNo 
                              from jxc_trd_salemain ");
            orderSql.Append(" where TrdTime BETWEEN '" + startDate.ToString("yyyy-MM-dd HH:mm:ss") + "' and '" + endDate.ToString("yyyy-MM-dd HH:mm:ss") + "' ");

            // The line-level subquery is added only when a good name, good code, seller, sale
            // number or batch is given; member and operator filters apply to the main rows
            // directly.
            if (!(string.IsNullOrWhiteSpace(goodName) && string.IsNullOrWhiteSpace(goodCode) && sellerId <= 0) || !string.IsNullOrWhiteSpace(saleNo) || !string.IsNullOrWhiteSpace(batchNo))
            {
                orderSql.Append(@" and  SaleNo in (select DISTINCT SaleNo from jxc_trd_salelist where 1=1  ");
                if (!string.IsNullOrWhiteSpace(goodCode))
                {
                    orderSql.Append(" and GoodCode = '" + EscapeSqlValue(goodCode) + "' ");
                }

                if (!string.IsNullOrWhiteSpace(goodName))
                {
                    orderSql.Append(" and GoodName like '%" + EscapeSqlValue(goodName) + "%' ");
                }

                if (!string.IsNullOrWhiteSpace(batchNo))
                {
                    // Batch numbers match by prefix: "2301" finds "230115" but not "A2301".
                    orderSql.Append(" and BatchNo like '" + EscapeSqlValue(batchNo) + "%' ");
                }

                if (!string.IsNullOrWhiteSpace(saleNo))
                {
                    // The sale-number box also searches line remarks.
                    orderSql.Append(" and (SaleRemark like '%" + EscapeSqlValue(saleNo) + "%' or SaleNo like '%" + EscapeSqlValue(saleNo) + "%')");
                }

                if (sellerId > 0)
                {
                    // The seller ID is written as a quoted number; MySQL compares it as a number.
                    orderSql.Append(string.Format(" and SellerID = '{0}'", sellerId));
                }
                orderSql.Append(" )");
            }

            if (memberID > 0)
            {
                orderSql.Append(string.Format(" and MemberID = '{0}'", memberID));
            }

            if (operId > 0)
            {
                orderSql.Append(string.Format(" and OperID = '{0}'", operId));
            }

            orderSql.Append(" union all ");

            // Return rows are negated so they subtract in totals: TotalAmt 30 shows as DueAmt and
            // Payment -30, State is 0 and the status text is fixed. The Integra alias still lands
            // in the Integral column, because a UNION takes its column names from its first
            // SELECT.
            orderSql.Append(@" select RtnTime as TrdTime,RtnNo as SaleNo,OperID,OperName,0-TotalAmt as DueAmt,0-TotalAmt as Payment,0 as OrderFavorableAmt,0-TotalIntegral as Integra,ClientID as MemberID,0 as State, '退货' as StateText,MemberName,MemberCardNo 
                              from jxc_trd_rtninmain ");
            orderSql.Append(" where RtnTime BETWEEN '" + startDate.ToString("yyyy-MM-dd HH:mm:ss") + "' and '" + endDate.ToString("yyyy-MM-dd HH:mm:ss") + "' ");

            if (!(string.IsNullOrWhiteSpace(goodName) && string.IsNullOrWhiteSpace(goodCode) && sellerId <= 0) || !string.IsNullOrWhiteSpace(saleNo) || !string.IsNullOrWhiteSpace(batchNo))
            {
                orderSql.Append(@" and  RtnNo in (select DISTINCT RtnNo from jxc_trd_rtninlist where 1=1  ");
                if (!string.IsNullOrWhiteSpace(goodCode))
                {
                    orderSql.Append(" and GoodCode = '" + EscapeSqlValue(goodCode) + "' ");
                }

                if (!string.IsNullOrWhiteSpace(goodName))
                {
                    orderSql.Append(" and GoodName like '%" + EscapeSqlValue(goodName) + "%' ");
                }

                if (!string.IsNullOrWhiteSpace(batchNo))
                {
                    orderSql.Append(" and BatchNo like '" + EscapeSqlValue(batchNo) + "%' ");
                }

                if (!string.IsNullOrWhiteSpace(saleNo))
                {
                    // On returns the number box matches RtnNo only, since there is no remark
                    // search here.
                    orderSql.Append(" and  RtnNo like '%" + EscapeSqlValue(saleNo) + "%'");
                }

                if (sellerId > 0)
                {
                    orderSql.Append(string.Format(" and SellerID = '{0}'", sellerId));
                }
                orderSql.Append(" )");
            }

            if (memberID > 0)
            {
                // Return rows store the member as ClientID.
                orderSql.Append(string.Format(" and ClientID = '{0}'", memberID));
            }

            if (operId > 0)
            {
                orderSql.Append(string.Format(" and OperID = '{0}'", operId));
            }
            // Closes the union as derived table a; the cross join with (select @i:=0) resets the
            // counter before RowNo is assigned.
            orderSql.Append(" ) a, ");


            orderSql.Append(" (select @i:=0) t ORDER BY TrdTime DESC) sm ");
            // The member join is outside the numbering, so it adds CardNo and MemberNames without
            // changing which rows are counted.
            orderSql.Append(" LEFT JOIN jxc_b_member m on sm.MemberID=m.ID ");

            string strPageSql = DataPage(pageIndex, pageSize);

            // Counting over the whole FROM text gives the number of merged sale and return rows
            // before paging.
            totalCount = StringExt.ToSafeInt(DBHelper.ExecuteScalar("select count(1) " + orderSql.ToString(), CommandType.Text, null));

            return new ObservableCollection<JXC_Trd_SaleMain>(DBHelper.ReaderToList<JXC_Trd_SaleMain>(strSql + orderSql.ToString() + " " + strPageSql, CommandType.Text, (DbParameter[])null));
        }


        /// <summary>
        /// 历史销售退货--查询
        /// </summary>
        public ObservableCollection<JXC_Trd_SaleMain> GetHisRtnSaleMain(DateTime startDate, DateTime endDate
            , string goodName, string goodCode, string saleNo, int memberID, int operId
            , int sellerId, int pageIndex, int pageSize, out int totalCount)
        {
            // Lists only sale main rows (State=1) for picking a sale to return; OrderNo is
            // assigned over the already ordered inner result s.
            string strSql = "SELECT (@i:=@i+1) as OrderNo,s.* from (select sm.TrdTime, sm.SaleNo, sm.OperName, sm.DueAmt, sm.Payment,sm.FavorableAmt as OrderFavorableAmt, sm.Integral, c.CardNo, c.Name as MemberNames,sm.MemberName,sm.MemberCardNo ";

            StringBuilder orderSql = new StringBuilder();

            orderSql.Append(" from jxc_trd_salemain sm  ");
            orderSql.Append(" LEFT JOIN jxc_b_member c on sm.MemberID=c.ID    ");
            orderSql.Append(" where sm.TrdTime BETWEEN  '" + startDate.ToString("yyyy-MM-dd HH:mm:ss") + "' and '" + endDate.ToString("yyyy-MM-dd HH:mm:ss") + "' ");

            if (!(string.IsNullOrWhiteSpace(goodName) && string.IsNullOrWhiteSpace(goodCode) && sellerId <= 0) || !string.IsNullOrWhiteSpace(saleNo))
            {
                orderSql.Append(@" and  sm.SaleNo in (select DISTINCT SaleNo from jxc_trd_salelist where 1=1  ");
                if (!string.IsNullOrWhiteSpace(goodCode))
                {
                    orderSql.Append(" and GoodCode = '" + EscapeSqlValue(goodCode) + "' ");
                }

                if (!string.IsNullOrWhiteSpace(goodName))
                {
                    orderSql.Append(" and GoodName like '%" + EscapeSqlValue(goodName) + "%' ");
                }

                if (!string.IsNullOrWhiteSpace(saleNo))
                {
                    orderSql.Append(" and (SaleRemark like '%" + EscapeSqlValue(saleNo) + "%' or SaleNo like '%" + EscapeSqlValue(saleNo) + "%')");
                }

                if (sellerId > 0)
                {
                    // Here the seller ID goes in as an unquoted number.
                    orderSql.Append(@" and SellerID=" + sellerId + " ");
                }
                orderSql.Append(" )");
            }
            if (memberID > 0)
            {
                orderSql.Append(string.Format(" and sm.MemberID = '{0}'", memberID));
            }

            if (operId > 0)
            {
                orderSql.Append(string.Format(" and sm.OperID = '{0}'", operId));
            }
            // The State=1 filter and the newest-first ordering sit inside s, so OrderNo follows
            // TrdTime descending.
            orderSql.Append(" and sm.State=1 order by sm.TrdTime desc) s,(SELECT @i:= 0) t");

            string strPageSql = DataPage(pageIndex, pageSize);

            // The count wraps the complete select as v, so it counts exactly the rows the page
            // query would return before paging.
            totalCount = StringExt.ToSafeInt(DBHelper.ExecuteScalar("select count(1) from (" + strSql + orderSql.ToString() + ") v", CommandType.Text, null));

            return new ObservableCollection<JXC_Trd_SaleMain>(DBHelper.ReaderToList<JXC_Trd_SaleMain>(strSql + orderSql.ToString() + " " + strPageSql, CommandType.Text, (DbParameter[])null));
        }

        /// <summary>
        /// 查询历史销售单据
        /// </summary>
        public ObservableCollection<JXC_Trd_SaleMain> GetHisSaleMain_bak(DateTime startDate, DateTime endDate
            , string goodName, string saleNo, int memberID, int operId
            , int sellerId, int pageIndex, int pageSize, out int totalCount)
        {
            // Member name and card are taken from jxc_b_member, aliased MemberName.
            string strSql = "select sm.*,m.Name as MemberName,m.CardNo ";

            StringBuilder orderSql = new StringBuilder();
            // RowNo is assigned inside sm over every jxc_trd_salemain row, before the date and
            // other filters outside it apply.
            orderSql.Append(" from (select @i:=@i+1 AS RowNo, a.* from jxc_trd_salemain a,(select @i:=0) t ORDER BY TrdTime DESC) sm ");
            orderSql.Append(" LEFT JOIN jxc_b_member m on sm.MemberID=m.ID ");
            orderSql.Append(" where sm.TrdTime BETWEEN '" + startDate.ToString("yyyy-MM-dd HH:mm:ss") + "' and '" + endDate.ToString("yyyy-MM-dd HH:mm:ss") + "' ");
            // Only good name, seller and sale number use the line-level subquery here; there is no
            // good code or batch filter.
            if (!(string.IsNullOrWhiteSpace(goodName) && sellerId <= 0) || !string.IsNullOrWhiteSpace(saleNo))
            {
                orderSql.Append(@" and  sm.SaleNo in (select DISTINCT SaleNo from jxc_trd_salelist where 1=1  ");
                if (!string.IsNullOrWhiteSpace(goodName))
                {
                    orderSql.Append(" and GoodName like '%" + EscapeSqlValue(goodName) + "%' ");
                }

                if (!string.IsNullOrWhiteSpace(saleNo))
                {
                    orderSql.Append(" and (SaleRemark like '%" + EscapeSqlValue(saleNo) + "%' or SaleNo like '%" + EscapeSqlValue(saleNo) + "%')");
                }

                if (sellerId > 0)
                {
                    orderSql.Append(string.Format(" and SellerID = '{0}'", sellerId));
                }
                orderSql.Append(" )");
            }

            if (memberID > 0)
            {
                orderSql.Append(string.Format(" and sm.MemberID = '{0}'", memberID));
            }

            if (operId > 0)
            {
                orderSql.Append(string.Format(" and sm.OperID = '{0}'", operId));
            }

            string strPageSql = DataPage(pageIndex, pageSize);

            totalCount = StringExt.ToSafeInt(DBHelper.ExecuteScalar("select count(1) " + orderSql.ToString(), CommandType.Text, null));

            return new ObservableCollection<JXC_Trd_SaleMain>(DBHelper.ReaderToList<JXC_Trd_SaleMain>(strSql + orderSql.ToString() + " " + strPageSql, CommandType.Text, (DbParameter[])null));
        }

        #endregion
    }
}
