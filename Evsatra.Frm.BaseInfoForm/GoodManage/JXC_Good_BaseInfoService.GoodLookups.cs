using System;
using System.Collections.Generic;
using System.Data.Common;
using Evsatra.Base.DBUtility;

namespace Evsatra.Frm.BaseInfoForm.GoodManage
{
    public partial class JXC_Good_BaseInfoService
    {
        /// <summary>
        /// 批量修改: runs the ";"-joined log inserts and update that FrmBatchSet builds, as one batch
        /// </summary>
        public bool BatchUpdate(string strSql)
        {
            return DBHelper.ExecuteNonQuery(strSql) > 0;
        }
    

        /// <summary>
        /// 货品资料中是否已有此商品 (frmImportFormApi): same name, factory address, approval number and standard
        /// code, and the same spec when one is given (null leaves the spec out)
        /// </summary>
        public bool IsExist(string goodName, string factoryAddr, string apvNo, string stdCode, string style)
        {
            string sql = "select count(1) from jxc_good_baseinfo where GoodName=?GoodName and ifnull(FactoryAddr,'')=?FactoryAddr and ifnull(ApvNo,'')=?ApvNo and ifnull(GoodStdCode,'')=?GoodStdCode";
            List<DbParameter> paras = new List<DbParameter>
            {
                DBFactory.CreateParameter("?GoodName", goodName),
                DBFactory.CreateParameter("?FactoryAddr", factoryAddr),
                DBFactory.CreateParameter("?ApvNo", apvNo),
                DBFactory.CreateParameter("?GoodStdCode", stdCode)
            };
            if (style != null)
            {
                sql += " and ifnull(Style,'')=?Style";
                paras.Add(DBFactory.CreateParameter("?Style", style));
            }
            return Convert.ToInt32(DBHelper.ExecuteScalar(sql, System.Data.CommandType.Text, paras.ToArray())) > 0;
        }

        /// <summary>
        /// 商品编码是否已在货品资料中 (053 UcPurchasePlanEdit: a chain product is added locally only when its code
        /// is not there), whatever the good's state
        /// </summary>
        public bool IsExists(string goodCode)
        {
            DbParameter[] paras = { DBFactory.CreateParameter("?GoodCode", goodCode) };
            return Convert.ToInt32(DBHelper.ExecuteScalar("select count(1) from jxc_good_baseinfo where GoodCode=?GoodCode", System.Data.CommandType.Text, paras)) > 0;
        }

        /// <summary>
        /// 首营标记 (053 FrmPickOrderInfo: a picked line's good already has a first-approval record): the good is
        /// marked first-approved when that record has passed its check
        /// </summary>
        public bool UpdateFirstApv(string goodCode)
        {
            DbParameter[] paras = { DBFactory.CreateParameter("?GoodCode", goodCode) };
            return DBHelper.ExecuteNonQuery("update jxc_good_baseinfo set IsFirstApvTable=1 where GoodCode=?GoodCode and exists (select 1 from jxc_good_firstapvtable where GoodCode=?GoodCode and ChkState=1)", System.Data.CommandType.Text, paras) > 0;
        }

        /// <summary>
        /// 离线商品库 (frmImportFormApi offline): one page of the local copy of the platform catalogue (yun_up_base),
        /// keyword on barcode/standard code/approval number/mnemonic, name and factory as contained text
        /// </summary>
        public List<EvsaTra.Base.Busi.Api.ElralorServer.Entity.DraneNixBase> GetDraneNixBaseDB(string moncode, string goodname, string factory, int pageIndex, int pageSize)
        {
            string sql = "select * from yun_up_base where (?Key='' or GoodBarCode like ?KeyLike or GoodStdCode like ?KeyLike or ApprovalNo like ?KeyLike or B_FullLetter like ?KeyLike)"
                + " and ifnull(GoodName,'') like ?GoodName and ifnull(FactoryName,'') like ?Factory limit ?Start,?Size";
            DbParameter[] paras =
            {
                DBFactory.CreateParameter("?Key", moncode ?? ""),
                DBFactory.CreateParameter("?KeyLike", "%" + moncode + "%"),
                DBFactory.CreateParameter("?GoodName", "%" + goodname + "%"),
                DBFactory.CreateParameter("?Factory", "%" + factory + "%"),
                DBFactory.CreateParameter("?Start", Math.Max(pageIndex - 1, 0) * pageSize),
                DBFactory.CreateParameter("?Size", pageSize)
            };
            return DBHelper.ReaderToList<EvsaTra.Base.Busi.Api.ElralorServer.Entity.DraneNixBase>(sql, System.Data.CommandType.Text, paras);
        }

        /// <summary>
        /// 离线商品库记录数
        /// </summary>
        public int GetDraneNixBaseDBCount()
        {
            return Convert.ToInt32(DBHelper.ExecuteScalar("select count(1) from yun_up_base"));
        }
    }
}
