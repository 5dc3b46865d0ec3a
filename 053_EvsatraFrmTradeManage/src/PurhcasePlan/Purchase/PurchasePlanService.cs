/*
 * Stores purchase plans in the database: each plan has a header row in jxc_trd_PurchasePlanMain
 * and detail rows in jxc_trd_PurchasePlanList. The class also manages the purchase cart and the
 * store's ordering contact settings. Most writes are upserts. One command string holds an UPDATE
 * matched on the plan number (and goods code or batch), then an INSERT ... SELECT from dual
 * guarded by NOT EXISTS, so an existing row is rewritten and a missing one is created. Saves that
 * touch several rows (PlaceOrder, Audit, UpdateOrderCode, DeletePlan, InsertPlanCartFromPlanList,
 * UpdateContectsInfo) collect their strings in a list and hand it to ExecuteNonQueryTran, so the
 * statements are applied together. Values built into SQL text go through SqlText or SqlFormat,
 * while single-key lookups bind ?-named parameters. A typical order runs GetNewPurPlanNum, then
 * PlaceOrder, then UpdateOrderCode, which records the order number and removes the ordered goods
 * from the cart.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;

namespace Evsatra.Frm.TradeManage.PurhcasePlan.Purchase
{
    /// <summary>
    /// Instances keep no per-call state. The pending plan number is cached in the shared
    /// Global.DicBillNo dictionary, so every instance of this class sees the same number.
    /// </summary>
    public class PurchasePlanService
    {
        /// <summary>
        /// 计划单单据类型
        /// </summary>
        public string bType = "JH";

        /// <summary>
        /// Used only by GetNewPurPlanNum to draw a fresh bill number when the shared cache holds
        /// none.
        /// </summary>
        private CommonService commonService = new CommonService();

        /// <summary>
        /// 转义SQL字符串字面量中的值
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string SqlText(object value)
        {
            // A null value becomes an empty string, so null fields are stored as '' rather than
            // NULL. Backslashes are doubled so they cannot escape the closing quote, and single
            // quotes are doubled as in standard SQL. For example, a'b\c becomes a''b\\c.
            return (Convert.ToString(value) ?? "").Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// 以转义后的参数值格式化SQL
        /// </summary>
        /// <param name="format"></param>
        /// <param name="args"></param>
        /// <returns></returns>
        private static string SqlFormat(string format, params object[] args)
        {
            // Every argument is turned into text by Convert.ToString and then escaped, including
            // numbers, dates and decimals. The format string must therefore supply the surrounding
            // quotes itself; for example, a TotalAmt of 12.5 is written as '12.5'.
            return string.Format(format, args.Select(SqlText).ToArray());
        }

        /// <summary>
        /// 获取新的单据号
        /// </summary>
        /// <returns></returns>
        public string GetNewPurPlanNum()
        {
            // A new number is requested only when the cached entry is null or empty. Repeated
            // calls return the same number until something else clears the entry.
            if (string.IsNullOrEmpty(Common.SysCommon.Global.DicBillNo[bType]))
            {
                // The number from GetBillNo is stored back into the shared dictionary, so later
                // calls from any instance reuse it.
                Common.SysCommon.Global.DicBillNo[bType] = commonService.GetBillNo(bType, 1, 3);
            }
            return Common.SysCommon.Global.DicBillNo[bType];
        }

        /// <summary>
        /// 推送订单号是否存在
        /// </summary>
        /// <param name="orderNum"></param>
        /// <returns></returns>
        public bool ExistOrderNum(string orderNum)
        {
            bool flag = false;
            string sql = "select count(1) from jxc_trd_PurchasePlanMain where OrderNum = ?OrderNum ";
            var parameters = new DbParameter[] {
                DBFactory.CreateParameter("?OrderNum", DbType.String, 50, orderNum)
            };
            object obj = DBHelper.ExecuteScalar(sql, CommandType.Text, parameters);
            int icount = 0;
            // A null scalar is treated as "0", and text that fails to parse leaves icount at 0. In
            // both cases the method reports that the order number does not exist.
            int.TryParse((obj ?? "0").ToString(), out icount);
            if (icount > 0)
            {
                flag = true;
            }
            return flag;
        }

        /// <summary>
        /// 获取上次计划单
        /// </summary>
        /// <returns></returns>
        public jxc_trd_PurchasePlanMain GetLastPlanMain()
        {
            // SubmitTime is set from CURRENT_TIMESTAMP only by the insert branches of InsertMain
            // and PlaceOrder. Updating an existing plan therefore does not change which plan
            // counts as the last one. On an empty table MAX returns NULL and no row matches.
            string sql = "select * from jxc_trd_PurchasePlanMain where SubmitTime="
                    + "(select Max(SubmitTime) from jxc_trd_PurchasePlanMain)";//提交时间是最近增加的
            return DBHelper.ReaderToModel<jxc_trd_PurchasePlanMain>(sql);
        }

        /// <summary>
        /// 获取计划单明细
        /// </summary>
        /// <param name="purPlanNum"></param>
        /// <returns></returns>
        public List<jxc_trd_PurchasePlanList> GetPlanList(string purPlanNum)
        {
            // The left join copies SupplierName and SupplierID from the header onto each line. A
            // line with no matching header row is still returned, with those two fields empty.
            string sql = "select a.Id,a.PurPlanNum,a.GoodCode,a.GoodName,a.Style,a.DoesType,a.Factory,a.QuantityZb,a.UsefulDate,a.Quantity,a.QuantityCurrent,a.QuantityOneDaySale,a.PriceLast,a.PriceZb,a.TotalAmt,a.PriceSale" +
                ",a.Unit,a.FactoryAddr,a.ApvNo,a.Contacts,a.ContactsTel,a.RemarkList,a.djbh,a.spid,a.shl,a.sxrq,a.kcshl,a.ImgUrl,b.SupplierName,b.SupplierID,a.BatchNo,a.Zbz,a.LB,a.mftdate from " +
                "jxc_trd_PurchasePlanList a left join jxc_trd_purchaseplanMain b on a.PurPlanNum=b.PurPlanNum where a.PurPlanNum=?PurPlanNum";
            var parameters = new DbParameter[] {
                DBFactory.CreateParameter("?PurPlanNum", DbType.String, 50, purPlanNum)
            };
            return DBHelper.ReaderToList<jxc_trd_PurchasePlanList>(sql, CommandType.Text, parameters);
        }

        /// <summary>
        /// Upserts one header row. The UPDATE runs first; if it matched nothing, the NOT EXISTS
        /// guard lets the INSERT create the row. OrderNum is not written here, unlike PlaceOrder.
        /// </summary>
        public bool InsertMain(jxc_trd_PurchasePlanMain main)
        {
            // The SET assigns PurPlanNum the same value it is matched on, so the key never
            // changes.
            string sql = SqlFormat("update jxc_trd_PurchasePlanMain set PurPlanNum='{0}',PurPlanTime='{1}',MakerId='{2}',MakerName='{3}'" +
            ",TotalAmt='{4}',Remark='{5}',SupplierId='{6}',SupplierName='{7}',PurPlanStatus='{8}',AuditorId='{9}',AuditorName='{10}'" +
            ",AuditTime='{11}',ContactsYd='{12}',ContactsTelYd='{13}' where PurPlanNum='{14}';"
            , main.PurPlanNum, main.PurPlanTime, main.MakerId, main.MakerName, main.TotalAmt, main.Remark,//采购联系电话和创建人一致,采购联系人传的是创建人姓名
            main.SupplierId, main.SupplierName, main.PurPlanStatus, main.AuditorId, main.AuditorName, main.AuditTime, main.ContactsYd, main.ContactsTelYd, main.PurPlanNum);////采购联系电话和创建人一致,采购联系人传的是创建人姓名

            // Runs only when no header with this plan number exists yet. SubmitTime is taken from
            // the database clock at this point only.
            sql += SqlFormat("insert into jxc_trd_PurchasePlanMain(PurPlanNum,PurPlanTime,MakerId,MakerName"+
                ",TotalAmt,Remark,SupplierId,SupplierName,PurPlanStatus,AuditorId,AuditorName,AuditTime,SubmitTime,ContactsYd,ContactsTelYd)"
                + "(select '{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}','{10}','{11}',CURRENT_TIMESTAMP,'{12}','{13}' from dual where not exists(select * from jxc_trd_PurchasePlanMain where PurPlanNum='{14}'))"
                , main.PurPlanNum, main.PurPlanTime, main.MakerId, main.MakerName, main.TotalAmt, main.Remark,
                main.SupplierId, main.SupplierName, main.PurPlanStatus, main.AuditorId, main.AuditorName, main.AuditTime, main.ContactsYd, main.ContactsTelYd,main.PurPlanNum);//采购联系电话和创建人一致,采购联系人传的是创建人姓名
            // Both statements are sent as one command text. The result is true when the batch
            // reports any affected rows.
            return DBHelper.ExecuteNonQuery(sql) > 0;
        }

        /// <summary>
        /// Upserts a single line, matched on plan number and goods code only. BatchNo, Zbz, LB and
        /// MftDate are neither compared nor written, so a second batch of the same goods overwrites
        /// the first.
        /// </summary>
        public bool InsertPlanList(jxc_trd_PurchasePlanList planList)
        {
            string sql = SqlFormat("update jxc_trd_PurchasePlanList set PurPlanNum='{0}',GoodCode='{1}',GoodName='{2}',Style='{3}',DoesType='{4}',Factory='{5}',QuantityZb='{6}'" +
                ",UsefulDate='{7}',Quantity='{8}',QuantityCurrent='{9}',QuantityOneDaySale='{10}',PriceLast='{11}',PriceZb='{12}',TotalAmt='{13}',PriceSale='{14}'" +
                ",Unit='{15}',FactoryAddr='{16}',ApvNo='{17}',Contacts='{18}',ContactsTel='{19}',RemarkList='{20}'" +
                ",djbh='{21}',spid='{22}',shl='{23}',sxrq='{24}',kcshl='{25}',ImgUrl='{26}'  where PurPlanNum='{27}'and GoodCode='{28}';"
                , planList.PurPlanNum, planList.GoodCode, planList.GoodName, planList.Style, planList.DoesType, planList.Factory, planList.QuantityZb, planList.UsefulDate,
                 planList.Quantity, planList.QuantityCurrent, planList.QuantityOneDaySale, planList.PriceLast, planList.PriceZb, planList.TotalAmt, planList.PriceSale, planList.Unit,
                 planList.FactoryAddr, planList.ApvNo, planList.Contacts, planList.ContactsTel, planList.RemarkList, planList.djbh, planList.spid, planList.shl, planList.sxrq,
                 planList.kcshl, planList.ImgUrl, planList.PurPlanNum, planList.GoodCode);

            sql += SqlFormat("insert into jxc_trd_PurchasePlanList(PurPlanNum,GoodCode,GoodName,Style,DoesType,Factory,QuantityZb,UsefulDate"
             + ",Quantity,QuantityCurrent,QuantityOneDaySale,PriceLast,PriceZb,TotalAmt,PriceSale,Unit,FactoryAddr,ApvNo,Contacts,ContactsTel,RemarkList,djbh,spid,shl,sxrq,kcshl,ImgUrl)"
             + "(select '{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}','{10}','{11}','{12}','{13}','{14}','{15}','{16}','{17}','{18}','{19}','{20}','{21}','{22}','{23}','{24}','{25}','{26}' "
             + "from dual where not exists(select * from jxc_trd_PurchasePlanList where PurPlanNum='{27}'and GoodCode='{28}'));",
            planList.PurPlanNum, planList.GoodCode, planList.GoodName, planList.Style, planList.DoesType, planList.Factory, planList.QuantityZb, planList.UsefulDate,
                 planList.Quantity, planList.QuantityCurrent, planList.QuantityOneDaySale, planList.PriceLast, planList.PriceZb, planList.TotalAmt, planList.PriceSale, planList.Unit,
                 planList.FactoryAddr, planList.ApvNo, planList.Contacts, planList.ContactsTel, planList.RemarkList, planList.djbh, planList.spid, planList.shl, planList.sxrq,
                 planList.kcshl, planList.ImgUrl, planList.PurPlanNum, planList.GoodCode);
            
            return DBHelper.ExecuteNonQuery(sql) > 0;
        }

        /// <summary>
        /// 获得购物车加入的药品
        /// </summary>
        /// <returns></returns>
        public DataTable GetCart()
        {
           // Returns only cart rows marked IsBuy=1.
           return DBHelper.GetDataTable("select * from jxc_trd_purchaseplancart where IsBuy=1");
        }

        /// <summary>
        /// 设置购物车购买状态
        /// </summary>
        /// <returns></returns>
        public bool SetCartNoIsBuy(bool isBuy)
        {
            // There is no WHERE clause, so every cart row is updated. The bool appears in the SQL
            // text as True or False. With an empty cart the method returns false.
            return DBHelper.ExecuteNonQuery(string.Format("update jxc_trd_purchaseplancart set IsBuy={0}", isBuy)) > 0;
        }

        /// <summary>
        /// 获得用户信息
        /// </summary>
        /// <returns></returns>
        public DataTable GetUserTable()
        {
            return DBHelper.GetDataTable("select StaffCode,UserName from jxc_s_User");
        }

        /// <summary>
        /// 获取门店报货联系人和电话
        /// </summary>
        /// <param name="contects"></param>
        /// <param name="phone"></param>
        public void GetContectsInfo(ref string contects, ref string phone)
        {
            // Each setting is read separately. A missing row or a NULL value yields "", and both
            // ref arguments are always overwritten.
            contects = DBHelper.ExecuteScalar("SELECT V from jxc_s_keyvalue WHERE T='ContectsInfo' AND K='Contects'")?.ToString()??"";
            phone = DBHelper.ExecuteScalar("SELECT V from jxc_s_keyvalue WHERE T='ContectsInfo' AND K='Phone'")?.ToString()??"";
        }

        /// <summary>
        /// 更新门店报货的联系人和电话
        /// </summary>
        /// <param name="contectsValue"></param>
        /// <param name="phoneValue"></param>
        public void UpdateContectsInfo(string contectsValue, string phoneValue)
        {
            // Each entry upserts one key-value row matched on T='ContectsInfo' and its K. A
            // created row gets an empty DV and a fixed label in S. Both entries run in one
            // transaction, and its result is not returned.
            List<string> sqls = new List<string>();
            //门店报货联系人
            sqls.Add("UPDATE jxc_s_keyvalue SET V = '" + SqlText(contectsValue) + "'  WHERE T = 'ContectsInfo' AND " +
                "K = 'Contects';INSERT jxc_s_keyvalue(K, V, DV, T, S) SELECT 'Contects', '" + SqlText(contectsValue) + "', '', 'ContectsInfo', '门店报货联系人' "+
                " from dual where not exists(SELECT V from jxc_s_keyvalue WHERE T = 'ContectsInfo' AND K = 'Contects'); ");
            //门店报货联系人电话
            sqls.Add("UPDATE jxc_s_keyvalue SET V = '" + SqlText(phoneValue) + "'  WHERE T = 'ContectsInfo' AND "+
                "K = 'Phone';INSERT jxc_s_keyvalue(K, V, DV, T, S) SELECT 'Phone', '" + SqlText(phoneValue) + "', '', 'ContectsInfo', '门店报货联系人电话' "+
                " from dual where not exists(SELECT V from jxc_s_keyvalue WHERE T = 'ContectsInfo' AND K = 'Phone'); ");
            DBHelper.ExecuteNonQueryTran(sqls);
        }

        /// <summary>
        /// 下单，保存订单信息
        /// </summary>
        /// <param name="main"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        public bool PlaceOrder(jxc_trd_PurchasePlanMain main, List<jxc_trd_PurchasePlanList> list)
        {
            // Saves a header and all its lines in one transaction. The header upsert matches
            // InsertMain but also writes OrderNum.
            List<string> sqls = new List<string>();
            string sql = SqlFormat("update jxc_trd_PurchasePlanMain set PurPlanNum='{0}',PurPlanTime='{1}',MakerId='{2}',MakerName='{3}'" +
            ",TotalAmt='{4}',Remark='{5}',SupplierId='{6}',SupplierName='{7}',PurPlanStatus='{8}',AuditorId='{9}',AuditorName='{10}'" +
            ",AuditTime='{11}',OrderNum='{12}',ContactsYd='{13}',ContactsTelYd='{14}' where PurPlanNum='{15}';"
            , main.PurPlanNum, main.PurPlanTime, main.MakerId, main.MakerName, main.TotalAmt, main.Remark,//采购联系电话和创建人一致,采购联系人传的是创建人姓名
            main.SupplierId, main.SupplierName, main.PurPlanStatus, main.AuditorId, main.AuditorName, main.AuditTime, main.OrderNum, main.ContactsYd, main.ContactsTelYd, main.PurPlanNum);//采购联系电话和创建人一致,采购联系人传的是创建人姓名

            sql += SqlFormat("insert into jxc_trd_PurchasePlanMain(PurPlanNum,PurPlanTime,MakerId,MakerName"
                + ",TotalAmt,Remark,SupplierId,SupplierName,PurPlanStatus,AuditorId,AuditorName,AuditTime,OrderNum,SubmitTime,ContactsYd,ContactsTelYd)"
                + "(select '{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}','{10}','{11}','{12}',CURRENT_TIMESTAMP,'{13}','{14}' from dual where not exists(select * from jxc_trd_PurchasePlanMain where PurPlanNum='{15}'))"
                , main.PurPlanNum, main.PurPlanTime, main.MakerId, main.MakerName, main.TotalAmt, main.Remark,
                main.SupplierId, main.SupplierName, main.PurPlanStatus, main.AuditorId, main.AuditorName, main.AuditTime, main.OrderNum, main.ContactsYd, main.ContactsTelYd, main.PurPlanNum);//采购联系电话和创建人一致,采购联系人传的是创建人姓名

            sqls.Add(sql);

            #region 计划单明细
            // The first Select pairs each line with its UPDATE string, matched on plan, goods
            // code, BatchNo and MftDate. The second Select appends the guarded INSERT, which also
            // writes BatchNo, Zbz, Lb and MftDate; its NOT EXISTS check compares plan, goods code
            // and BatchNo. With an empty list only the header statement is executed.
            sqls.AddRange(list.Select(planList =>
            {
                var returnValue = new
                {
                    planList = planList,
                    dataStr = SqlFormat("update jxc_trd_PurchasePlanList set PurPlanNum='{0}',GoodCode='{1}',GoodName='{2}',Style='{3}',DoesType='{4}',Factory='{5}',QuantityZb='{6}'" +
                    ",UsefulDate='{7}',Quantity='{8}',QuantityCurrent='{9}',QuantityOneDaySale='{10}',PriceLast='{11}',PriceZb='{12}',TotalAmt='{13}',PriceSale='{14}'" +
                    ",Unit='{15}',FactoryAddr='{16}',ApvNo='{17}',Contacts='{18}',ContactsTel='{19}',RemarkList='{20}'" +
                    ",djbh='{21}',spid='{22}',shl='{23}',sxrq='{24}',kcshl='{25}',ImgUrl='{26}'  where PurPlanNum='{27}'and GoodCode='{28}' and BatchNo='{29}' and MftDate ='{30}';"
                    , planList.PurPlanNum, planList.GoodCode, planList.GoodName, planList.Style, planList.DoesType, planList.Factory, planList.QuantityZb, planList.UsefulDate,
                     planList.Quantity, planList.QuantityCurrent, planList.QuantityOneDaySale, planList.PriceLast, planList.PriceZb, planList.TotalAmt, planList.PriceSale, planList.Unit,
                     planList.FactoryAddr, planList.ApvNo, planList.Contacts, planList.ContactsTel, planList.RemarkList, planList.djbh, planList.spid, planList.shl, planList.sxrq,
                     planList.kcshl, planList.ImgUrl, planList.PurPlanNum, planList.GoodCode, planList.BatchNo, planList.MftDate)
                };
                return returnValue;
            }).Select(a => a.dataStr + SqlFormat("insert into jxc_trd_PurchasePlanList(PurPlanNum,GoodCode,GoodName,Style,DoesType,Factory,QuantityZb,UsefulDate"
                 + ",Quantity,QuantityCurrent,QuantityOneDaySale,PriceLast,PriceZb,TotalAmt,PriceSale,Unit,FactoryAddr,ApvNo,Contacts,ContactsTel,RemarkList,djbh,spid,shl,sxrq,kcshl,ImgUrl,BatchNo,Zbz,Lb,MftDate)"
                 + "(select '{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}','{10}','{11}','{12}','{13}','{14}','{15}','{16}','{17}','{18}','{19}','{20}','{21}','{22}','{23}','{24}','{25}','{26}','{27}','{28}','{29}','{30}' "
                 + "from dual where not exists(select * from jxc_trd_PurchasePlanList where PurPlanNum='{31}'and GoodCode='{32}' and BatchNo='{33}'));",
                  a.planList.PurPlanNum, a.planList.GoodCode, a.planList.GoodName, a.planList.Style, a.planList.DoesType, a.planList.Factory, a.planList.QuantityZb, a.planList.UsefulDate,
                     a.planList.Quantity, a.planList.QuantityCurrent, a.planList.QuantityOneDaySale, a.planList.PriceLast, a.planList.PriceZb, a.planList.TotalAmt, a.planList.PriceSale, a.planList.Unit,
                     a.planList.FactoryAddr, a.planList.ApvNo, a.planList.Contacts, a.planList.ContactsTel, a.planList.RemarkList, a.planList.djbh, a.planList.spid, a.planList.shl, a.planList.sxrq,
                     a.planList.kcshl, a.planList.ImgUrl, a.planList.BatchNo, a.planList.Zbz, a.planList.Lb, a.planList.MftDate, a.planList.PurPlanNum, a.planList.GoodCode, a.planList.BatchNo)));
            #endregion

            // The result is whatever ExecuteNonQueryTran reports for the whole batch.
            return DBHelper.ExecuteNonQueryTran(sqls);
        }

        //拆单推送后
        public bool UpdateOrderCode(string purPlanNum,string orderNum, List<jxc_trd_PurchasePlanList> list)
        {
            // Marks the plan as sent, with IsSendSuccess='1', and stores the order number. It then
            // deletes the cart rows whose GoodCode and BatchNo match each sent line. These deletes
            // are not limited to this plan, because the cart has no plan column in this query. All
            // statements share one transaction.
            var sqls = new List<string>();

          string sql = "update jxc_trd_PurchasePlanMain set IsSendSuccess='1',OrderNum='" + SqlText(orderNum) + "' where PurPlanNum='" + SqlText(purPlanNum) + "'";
          sqls.Add(sql);

          sqls.AddRange(list.Select(d =>
          {
              string sqlstr = "delete from jxc_trd_purchaseplancart where GoodCode='" + SqlText(d.GoodCode) + "' and BatchNo='" + SqlText(d.BatchNo) + "'";
              return sqlstr;
          }));

        bool flag = DBHelper.ExecuteNonQueryTran(sqls);
        return flag;
        }

        /// <summary>
        /// 删除订单明细
        /// </summary>
        /// <param name="purPlanNum"></param>
        /// <param name="goodCode"></param>
        public bool DeletePlanList(string purPlanNum, string goodCode)
        {
            // Because BatchNo is not compared, every batch of this goods code in the plan is
            // removed. The result is true when at least one row was deleted.
            string sql = "delete from jxc_trd_PurchasePlanList where PurPlanNum=?PurPlanNum and GoodCode=?GoodCode";
            var parameters = new DbParameter[] {
                DBFactory.CreateParameter("?PurPlanNum", DbType.String, 50, purPlanNum),
                DBFactory.CreateParameter("?GoodCode", DbType.String, 50, goodCode)
            };
            return DBHelper.ExecuteNonQuery(sql, CommandType.Text, parameters) > 0;
        }

        /// <summary>
        /// 删除订单
        /// </summary>
        /// <param name="purPlanNum"></param>
        /// <returns></returns>
        public bool DeletePlan(string purPlanNum)
        {
            // The header and all its lines are deleted in one transaction, so neither delete takes
            // effect without the other.
            string topsql = "delete from jxc_trd_PurchasePlanMain where PurPlanNum='" + SqlText(purPlanNum) + "';";
            string belowsql = "delete from jxc_trd_PurchasePlanList where PurPlanNum='" + SqlText(purPlanNum) + "';";
            List<string> sqls = new List<string>() { topsql, belowsql };
            return DBHelper.ExecuteNonQueryTran(sqls);
        }

        /// <summary>
        /// 获取采购计划单
        /// </summary>
        /// <param name="orderCode"></param>
        /// <param name="supplierID"></param>
        /// <param name="dateStart"></param>
        /// <param name="dateEnd"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="recordCount"></param>
        /// <returns></returns>
        public DataTable GetMainOrder(string orderCode,string supplierID,DateTime dateStart,DateTime dateEnd
            ,int pageIndex, int pageSize, out int recordCount)
        {
            // An empty orderCode or supplierID makes the LIKE pattern '%%', so that filter matches
            // every row. BETWEEN includes both end dates. The same WHERE text is shared by the
            // count and the page query, so their totals agree.
            string query = " where PurPlanNum like '%'||?PurPlanNum||'%' and SupplierId like '%'||?SupplierId||'%' and PurPlanTime BETWEEN ?DateStart AND ?DateEnd";
            List<string> sqls = new List<string>() {
                "select count(*) from jxc_trd_purchaseplanmain "+query
                , "select * from jxc_trd_purchaseplanmain "+query+" " +Common.SysCommon.ExcuteDataSql.DataPage(pageIndex,pageSize)
            };

            var parameters = new DbParameter[] {
                DBFactory.CreateParameter("?PurPlanNum",DbType.String,36,orderCode),
				DBFactory.CreateParameter("?SupplierId",DbType.String,36,supplierID),
				DBFactory.CreateParameter("?DateStart",DbType.String,36,dateStart),
				DBFactory.CreateParameter("?DateEnd",DbType.String,36,dateEnd)
            };
            // Both statements run as one command joined by ";", which returns two result tables.
            // Table 0 holds the total count for the pager, and table 1 holds the current page
            // produced by the DataPage clause.
            DataSet ds = DBHelper.GetDataSet(string.Join(";", sqls.ToArray()), CommandType.Text, parameters);
            recordCount = int.Parse(ds.Tables[0].Rows[0][0]?.ToString()??"0");
            return ds.Tables[1];
        }

        /// <summary>
        /// 上传审批订单
        /// </summary>
        /// <param name="main"></param>
        /// <param name="planLists"></param>
        /// <returns></returns>
        public bool Audit(jxc_trd_PurchasePlanMain main, List<jxc_trd_PurchasePlanList> planLists)
        {
            // Approves a plan. The header is only updated, never inserted: AuditTime comes from
            // the database clock and PurPlanStatus is fixed at 1. The lines are upserted on plan
            // and goods code, and unlike PlaceOrder they carry SupplierID and SupplierName per
            // line.
            List<string> sqls = new List<string>();
            sqls.Add(SqlFormat("update jxc_trd_PurchasePlanMain set MakerId='{0}',MakerName='{1}',AuditorId='{2}',AuditorName='{3}',AuditTime=CURRENT_TIMESTAMP,TotalAmt='{4}',"+
                "Remark='{5}',PurPlanStatus=1,PurPlanTime='{6}',OrderNum='{7}' where PurPlanNum ='{8}';"
                , main.MakerId, main.MakerName, main.AuditorId, main.AuditorName, main.TotalAmt, main.Remark, main.PurPlanTime, main.OrderNum, main.PurPlanNum));

            sqls.AddRange(planLists.Select(planList =>
            {
                string sql = SqlFormat("update jxc_trd_PurchasePlanList set PurPlanNum='{0}',SupplierID='{1}',SupplierName='{2}',GoodCode='{3}',GoodName='{4}',"+
                    "Style='{5}',DoesType='{6}',Factory='{7}',QuantityZb='{8}',UsefulDate='{9}',Quantity='{10}',QuantityCurrent='{11}',QuantityOneDaySale='{12}'," +
                    "PriceLast='{13}',PriceZb='{14}',TotalAmt='{15}',PriceSale='{16}',Unit='{17}',FactoryAddr='{18}',ApvNo='{19}',Contacts='{20}',ContactsTel='{21}'," +
                    "RemarkList='{22}',djbh='{23}',spid='{24}',shl='{25}',sxrq='{26}',kcshl='{27}',ImgUrl='{28}'  where PurPlanNum='{29}'and GoodCode='{30}';"
                    , planList.PurPlanNum, planList.SupplierID, planList.SupplierName, planList.GoodCode, planList.GoodName, planList.Style, planList.DoesType, planList.Factory, planList.QuantityZb, planList.UsefulDate,
                     planList.Quantity, planList.QuantityCurrent, planList.QuantityOneDaySale, planList.PriceLast, planList.PriceZb, planList.TotalAmt, planList.PriceSale, planList.Unit,
                     planList.FactoryAddr, planList.ApvNo, planList.Contacts, planList.ContactsTel, planList.RemarkList, planList.djbh, planList.spid, planList.shl, planList.sxrq,
                     planList.kcshl, planList.ImgUrl, planList.PurPlanNum, planList.GoodCode);
                sql += SqlFormat("insert into jxc_trd_PurchasePlanList(PurPlanNum,SupplierID,SupplierName,GoodCode,GoodName,Style,DoesType,Factory,QuantityZb,UsefulDate"
                 + ",Quantity,QuantityCurrent,QuantityOneDaySale,PriceLast,PriceZb,TotalAmt,PriceSale,Unit,FactoryAddr,ApvNo,Contacts,ContactsTel,RemarkList,djbh,spid,shl,sxrq,kcshl,ImgUrl)"
                 + "(select '{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}','{10}','{11}','{12}','{13}','{14}','{15}','{16}','{17}','{18}','{19}','{20}','{21}','{22}','{23}','{24}','{25}','{26}','{27}','{28}' "
                 + "from dual where not exists(select * from jxc_trd_PurchasePlanList where PurPlanNum='{29}'and GoodCode='{30}'));",
                planList.PurPlanNum, planList.SupplierID, planList.SupplierName, planList.GoodCode, planList.GoodName, planList.Style, planList.DoesType, planList.Factory, planList.QuantityZb, planList.UsefulDate,
                     planList.Quantity, planList.QuantityCurrent, planList.QuantityOneDaySale, planList.PriceLast, planList.PriceZb, planList.TotalAmt, planList.PriceSale, planList.Unit, 
                     planList.FactoryAddr, planList.ApvNo, planList.Contacts, planList.ContactsTel, planList.RemarkList, planList.djbh, planList.spid, planList.shl, planList.sxrq, 
                     planList.kcshl, planList.ImgUrl, planList.PurPlanNum, planList.GoodCode);
                return sql;
            }));
            return DBHelper.ExecuteNonQueryTran(sqls);
        }

        /// <summary>
        /// 分页获得计划单main
        /// </summary>
        /// <param name="query"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public List<jxc_trd_PurchasePlanMain> GetPlanMains(string query,int pageIndex,int pageSize)
        {
            // The query argument is raw SQL appended after "where", so the caller must build and
            // escape it. An empty query returns all headers, paged by the DataPage clause.
            string sql = "select * from jxc_trd_PurchasePlanMain " + (string.IsNullOrEmpty(query) ? "" : "where " + query)+" ";
            sql += Common.SysCommon.ExcuteDataSql.DataPage(pageIndex, pageSize);
            return DBHelper.ReaderToList<jxc_trd_PurchasePlanMain>(sql);
        }

        /// <summary>
        /// 获得总记录数
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public int GetPlanMainsCount(string query="")
        {
            string sql = "select count(*) from jxc_trd_PurchasePlanMain " + (string.IsNullOrEmpty(query)?"":" where " + query);
            // Uses the same FROM and WHERE shape as GetPlanMains, so a caller can pass one query
            // string to both to get the page and the total.
            return int.Parse(DBHelper.ExecuteScalar(sql).ToString());
        }

        /// <summary>
        /// 获取计划单Main
        /// </summary>
        /// <param name="purPlanNum"></param>
        /// <returns></returns>
        public jxc_trd_PurchasePlanMain GetPlanMain(string purPlanNum)
        {
            // Returns a single header by its plan number.
            string sql = "select * from jxc_trd_PurchasePlanMain where PurPlanNum=?PurPlanNum";
            var parameters = new DbParameter[] {
                DBFactory.CreateParameter("?PurPlanNum", DbType.String, 50, purPlanNum)
            };
            return DBHelper.ReaderToModel<jxc_trd_PurchasePlanMain>(sql, CommandType.Text, parameters);
        }

        /// <summary>
        /// 获得明细的条数
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public int GetPlanListCount(string query="")
        {
            // The left join lets the query string refer to header columns, written with the table
            // name, while still counting line rows. This count pairs with GetPlanLists.
            string sql = "select count(*) from jxc_trd_PurchasePlanList LEFT JOIN jxc_trd_purchaseplanmain on jxc_trd_PurchasePlanList.PurPlanNum=jxc_trd_purchaseplanmain.PurPlanNum " 
                + (string.IsNullOrEmpty(query)?"":" where "+query);
            return int.Parse(DBHelper.ExecuteScalar(sql).ToString());
        }

        /// <summary>
        /// 计划单明细
        /// </summary>
        /// <param name="query"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public List<jxc_trd_PurchasePlanList> GetPlanLists(string query, int pageIndex, int pageSize)
        {
            // Selects every column from both joined tables, so the query can filter on line or
            // header columns. The page comes from DataPage.
            string sql = "select * from jxc_trd_PurchasePlanList LEFT JOIN jxc_trd_purchaseplanmain on jxc_trd_PurchasePlanList.PurPlanNum=jxc_trd_purchaseplanmain.PurPlanNum " + 
                (string.IsNullOrEmpty(query) ? "" : "where "+query) + " ";
            sql += Common.SysCommon.ExcuteDataSql.DataPage(pageIndex, pageSize);
            return DBHelper.ReaderToList<jxc_trd_PurchasePlanList>(sql);
        }

        /// <summary>
        /// 计划单明细
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public DataTable GetPlanListTable(string query)
        {
            // Returns only the line columns, with no paging, so the caller receives every matching
            // row.
            string sql = "select jxc_trd_PurchasePlanList.* from jxc_trd_PurchasePlanList LEFT JOIN jxc_trd_purchaseplanmain on jxc_trd_PurchasePlanList.PurPlanNum=jxc_trd_purchaseplanmain.PurPlanNum " +
                (string.IsNullOrEmpty(query) ? "" : "where " + query) + " ";
            return DBHelper.GetDataTable(sql);
        }

        /// <summary>
        /// 从计划单明细导入购物车
        /// </summary>
        /// <param name="planList"></param>
        /// <returns></returns>
        public bool InsertPlanCartFromPlanList(List<jxc_trd_PurchasePlanList> planList)
        {
            // An empty list returns false without touching the database. A null list throws when
            // Count is read.
            if (!(planList.Count > 0))
            {
                return false;
            }
            List<string> sqls = new List<string>();
            // Each line becomes a cart upsert matched on GoodCode and BatchNo. An existing row has
            // its Count replaced by Quantity, so a cart holding 2 of a batch ends with 5 when the
            // line's Quantity is 5, not 7. A new row is filled as follows: Supplier is fixed to
            // '--', Price comes from PriceZb, SalePrice from PriceSale, LocalStock from
            // QuantityCurrent, Uint from Unit, Ysq from UsefulDate and Stock from QuantityZb.
            var s = planList.Select(a => SqlFormat("update jxc_trd_purchaseplanCart set Count='{0}' where GoodCode='{1}' and BatchNo='{2}';"
                + "insert into jxc_trd_purchaseplanCart(GoodCode,ImgUrl,GoodName,Supplier,Factory,Style,Zbz,BatchNo,Contacts,ContactsTel,Price,SalePrice,LocalStock,Uint,Ysq,Count,CreateTime,Lb,Stock)"
                + "(select '{3}','{4}','{5}','--','{6}','{7}','{8}','{9}','{10}','{11}','{12}','{13}','{14}','{15}','{16}','{17}',CURRENT_TIMESTAMP,'{18}','{19}'  from dual where not exists(select * from jxc_trd_purchaseplanCart where GoodCode='{20}' and BatchNo='{21}'));",
                a.Quantity, a.GoodCode, a.BatchNo, a.GoodCode, a.ImgUrl, a.GoodName, a.Factory, a.Style, a.Zbz, a.BatchNo, a.Contacts, a.ContactsTel, a.PriceZb, a.PriceSale, a.QuantityCurrent, a.Unit, a.UsefulDate, a.Quantity, a.Lb, a.QuantityZb, a.GoodCode, a.BatchNo));

            sqls.AddRange(s);
            // The status is set to 2 using the first line's plan number, so the list is expected
            // to come from a single plan. This update commits or fails together with the cart
            // statements.
            sqls.Add("update jxc_trd_PurchasePlanMain set PurPlanStatus=2 where PurPlanNum='"+ SqlText(planList[0].PurPlanNum) + "'");
            return DBHelper.ExecuteNonQueryTran(sqls);
        }
    }
}
