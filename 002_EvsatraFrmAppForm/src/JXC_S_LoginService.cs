/*
 * Database operations for login and system upkeep, each built as SQL text and run through
 * DBHelper. Single queries bind ?-prefixed parameters. Multi-statement jobs pass a list of
 * statements to ExecuteNonQueryTran and return its bool. The static members read and write shared
 * state in Global and use CreateStringParameter for their string parameters. Some calls depend on
 * order: ChangeID reads jxc_temp_goodstdcode, which DelTempTable drops, and the medical-insurance
 * registration hashes Global.SystemFileVersion, which Program sets at startup.
 */
using System.Data;
using System.Data.SqlClient;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;
using System;
using System.Collections.Generic;
using System.Data.Common;
using Evsatra.Common.SysCommon;
using System.Text;
using Evsatra.Base.Utility;
using EvsaTra.Base.Busi.Api;
using EvsaTra.Base.Busi.Api.ElralorServer;

namespace Evsatra.Frm.AppForm
{
	public class JXC_S_LoginService
	{
        /// <summary>
        /// 用户登录
        /// </summary>
        /// <param name="LoginName"></param>
        /// <param name="Password"></param>
        /// <returns></returns>
        public JXC_S_User Login(string LoginName, string Password)
        {
			StringBuilder sb=new StringBuilder();
			// Login name and password are bound as 50-length string parameters and matched by
			// equality in SQL. Whatever ReaderToModel builds from the result is returned
			// unchanged.
			sb.Append(" select * from JXC_S_User where LoginName=?LoginName and Password=?Password ");
			DbParameter[] sqlParams = 
			{
                DBFactory.CreateParameter("?LoginName",System.Data.DbType.String,50,LoginName),
			    DBFactory.CreateParameter("?Password",System.Data.DbType.String,50,Password)
			};

			return DBHelper.ReaderToModel<JXC_S_User>(sb.ToString().Trim(), CommandType.Text, sqlParams);
        }

        /// <summary>
        /// 获取用户菜单权限
        /// </summary>
        /// <param name="userInfo"></param>
        /// <returns></returns>
        public List<JXC_S_Permission> GetPermissions(JXC_S_User userInfo)
        {
            List<JXC_S_Permission> listPermissions = new List<JXC_S_Permission>();
            // A system user gets every permission row without any role lookup.
            if (userInfo.IsSys == true)
            {
                listPermissions = DBHelper.ReaderToList<JXC_S_Permission>("select PermissionCode,PermissionName from jxc_s_permission ");
                return listPermissions;
            }
            else
            {
                string str = "";
                List<JXC_S_RolePermission> lstRolePer = new List<JXC_S_RolePermission>();
                // Reads the permission rows of every role linked to the user through
                // jxc_s_userrole. The user ID is formatted straight into the SQL text.
                lstRolePer = DBHelper.ReaderToList<JXC_S_RolePermission>(string.Format("select * from JXC_S_RolePermission where ID in(SELECT RoleID FROM jxc_s_userrole where UserID={0}) ", userInfo.ID));
                List<string> lstPerm = new List<string>();

                // Builds a SQL IN list from the pipe-separated codes of all roles and skips codes
                // already added. For example, roles holding "A|B" and "B|C" build
                // "('A','B','C',)". An empty segment, as in "A||B", adds ''.
                str += "(";
                for (int i = 0; i < lstRolePer.Count; i++)
                {
                    var tmp = lstRolePer[i].Permission;
                    if (!string.IsNullOrEmpty(tmp))
                    {
                        string[] permList = tmp.Split('|');
                        for (int j = 0; j < permList.Length; j++)
                        {
                            string code = permList[j];
                            if (!lstPerm.Contains(code))
                            {
                                lstPerm.Add(code);
                                str += "'" + code + "',";
                            }
                        }
                    }
                }
                str += ")";

                // Dropping the trailing comma turns "('A','B',)" into "('A','B')". With no codes,
                // str stays "()" (length 2), so no query runs and the empty list is returned.
                str = str.Replace(",)", ")");
                if (str.Length > 2)
                {
                    listPermissions = DBHelper.ReaderToList<JXC_S_Permission>("select PermissionCode,PermissionName from jxc_s_permission where PermissionCode in " + str);
                }
            }
            return listPermissions;
        }

        /// <summary>
        /// 清除更新时产生暂时停放的表数据
        /// </summary>
        /// <returns></returns>
        public bool DelTempTable()
        {
            List<string> lststr = new List<string>();
            lststr.Add("Drop TABLE jxc_temp_goodstdcode;");
            // The single DROP goes through the transactional batch helper. Call this only after
            // ChangeID, which reads the table being dropped.
            bool oState = DBHelper.ExecuteNonQueryTran(lststr);
            return oState;
        }

        /// <summary>
        /// 更新时需要修改品种编码修改品种编码，4.3升级时使用
        /// </summary>
        /// <returns></returns>
        public bool ChangeID()
        {
            // Each statement joins one table to jxc_temp_goodstdcode and replaces every
            // GoodStdCode equal to OldGoodStdCode with the matching NewGoodStdCode. All sixteen
            // statements go as one batch.
            List<string> lststr = new List<string>();
            lststr.Add("update jxc_good_baseinfo a,jxc_temp_goodstdcode b set a.GoodStdCode=b.NewGoodStdCode where a.goodstdcode=b.OldGoodStdCode;");
            lststr.Add("update jxc_good_baseinfotemp a,jxc_temp_goodstdcode b set a.GoodStdCode=b.NewGoodStdCode where a.goodstdcode=b.OldGoodStdCode;");
            lststr.Add("update jxc_good_batch a,jxc_temp_goodstdcode b set a.GoodStdCode=b.NewGoodStdCode where a.goodstdcode=b.OldGoodStdCode;");
            lststr.Add("update jxc_good_batchtemp a,jxc_temp_goodstdcode b set a.GoodStdCode=b.NewGoodStdCode where a.goodstdcode=b.OldGoodStdCode;");
            lststr.Add("update jxc_trd_buylist a,jxc_temp_goodstdcode b set a.GoodStdCode=b.NewGoodStdCode where a.goodstdcode=b.OldGoodStdCode;");
            lststr.Add("update jxc_trd_rtnoutlist a,jxc_temp_goodstdcode b set a.GoodStdCode=b.NewGoodStdCode where a.goodstdcode=b.OldGoodStdCode;");
            lststr.Add("update jxc_trd_salelist a,jxc_temp_goodstdcode b set a.GoodStdCode=b.NewGoodStdCode where a.goodstdcode=b.OldGoodStdCode;");
            lststr.Add("update jxc_trd_rtninlist a,jxc_temp_goodstdcode b set a.GoodStdCode=b.NewGoodStdCode where a.goodstdcode=b.OldGoodStdCode;");
            lststr.Add("update jxc_trd_rcplist a,jxc_temp_goodstdcode b set a.GoodStdCode=b.NewGoodStdCode where a.goodstdcode=b.OldGoodStdCode;");
            lststr.Add("update jxc_trd_lolist a,jxc_temp_goodstdcode b set a.GoodStdCode=b.NewGoodStdCode where a.goodstdcode=b.OldGoodStdCode;");
            lststr.Add("update jxc_trd_disdruglist a,jxc_temp_goodstdcode b set a.GoodStdCode=b.NewGoodStdCode where a.goodstdcode=b.OldGoodStdCode;");
            lststr.Add("update jxc_trd_drugdisplist a,jxc_temp_goodstdcode b set a.GoodStdCode=b.NewGoodStdCode where a.goodstdcode=b.OldGoodStdCode;");
            lststr.Add("update jxc_trd_chklist a,jxc_temp_goodstdcode b set a.GoodStdCode=b.NewGoodStdCode where a.goodstdcode=b.OldGoodStdCode;");
            lststr.Add("update jxc_trd_stkadjust a,jxc_temp_goodstdcode b set a.GoodStdCode=b.NewGoodStdCode where a.goodstdcode=b.OldGoodStdCode;");
            lststr.Add("update jxc_b_iffygoods a,jxc_temp_goodstdcode b set a.GoodStdCode=b.NewGoodStdCode where a.goodstdcode=b.OldGoodStdCode;");
            lststr.Add("update jxc_b_goodstdinfo a,jxc_temp_goodstdcode b set a.GoodStdCode=b.NewGoodStdCode where a.goodstdcode=b.OldGoodStdCode;");
            bool oState = DBHelper.ExecuteNonQueryTran(lststr);
            return oState;
        }

        /// <summary>
        /// 重新登记
        /// </summary>
        /// <returns></returns>
        public bool ReReport()
        {
            // Blanks RptFileName and sets RptStatus to 1 in the trade main and list tables. Each
            // table is filtered by its own state column; sale lists have no filter, and stock
            // adjustments are limited to Trdype 'PD'. Then jxc_trs_uploadrecord is truncated, all
            // in one batch.
            List<string> lststr = new List<string>();
            lststr.Add("update jxc_trd_buymain set RptFileName='',RptStatus=1 where ChkState=1;");
            lststr.Add("update jxc_trd_buylist set RptFileName='',RptStatus=1 where State=1;");
            lststr.Add("update jxc_trd_rtninmain set RptFileName='',RptStatus=1 where ChkState=1;");
            lststr.Add("update jxc_trd_rtninlist set RptFileName='',RptStatus=1 where ChkState=1;");
            lststr.Add("update jxc_trd_rtnoutmain set RptFileName='',RptStatus=1 where ChkState=1;");
            lststr.Add("update jxc_trd_rtnoutlist set RptFileName='',RptStatus=1 where State=1;");
            lststr.Add("update jxc_trd_salemain set RptFileName='',RptStatus=1 where State=1;");
            lststr.Add("update jxc_trd_salelist set RptFileName='',RptStatus=1;");
            lststr.Add("update jxc_trd_lomain set RptFileName='',RptStatus=1 where ChkState=1;");
            lststr.Add("update jxc_trd_lolist set RptFileName='',RptStatus=1 where ChkState=1;");
            lststr.Add("UPDATE jxc_trd_stkadjust SET  RptFileName='',RptStatus=1 WHERE Trdype='PD';");
            lststr.Add("TRUNCATE TABLE jxc_trs_uploadrecord;");
            bool oState = DBHelper.ExecuteNonQueryTran(lststr);
            return oState;
        }

        /// <summary>
        /// 企业登记服务
        /// </summary>
        /// <param name="strCorpID"></param>
        public string UpdateCorpID(string strCorpID)
        {
            CommonService service = new CommonService();
            // The ID is quoted as a SQL literal after backslashes are doubled and single quotes
            // are doubled, so a'b becomes 'a''b'. A null ID yields the literal ''.
            object val = service.UpdateFieldValue("jxc_s_corpinfo", "ID", "'" + strCorpID?.Replace("\\", "\\\\").Replace("'", "''") + "'", "");
            string oretsult;
            // A null or empty result becomes ""; any other value is returned as its ToString text.
            if (val == null || string.IsNullOrEmpty(val.ToString()))
            {
                oretsult = "";
            }
            else
            {
                oretsult = val.ToString();
            }
            return oretsult;
        }

        /// <summary>
        /// 解除企业登记
        /// </summary>
        /// <returns></returns>
        public bool DelCorpReg()
        {
            List<string> lststr = new List<string>();
            // Deletes every row of jxc_s_corpinfo, with no condition.
            lststr.Add("delete from jxc_s_corpinfo;");
            bool oState = DBHelper.ExecuteNonQueryTran(lststr);
            return oState;
        }

        /// <summary>
        /// 获取企业编码
        /// </summary>
        public string GetCorpCode()
        {
            CommonService service = new CommonService();
            // Reads CorpCode from jxc_s_corpinfo. A null or empty value comes back as "" rather
            // than null.
            object val = service.GetFieldValue("jxc_s_corpinfo", "CorpCode", "");
            string oretsult;
            if (val == null || string.IsNullOrEmpty(val.ToString()))
            {
                oretsult = "";
            }
            else
            {
                oretsult = val.ToString();
            }
            return oretsult;
        }

        /// <summary>
        /// 获取硬盘序列号
        /// </summary>
        public string GetHDDSeri()
        {
            CommonService service = new CommonService();
            // Same pattern as GetCorpCode, but for the HDDSeri column.
            object val = service.GetFieldValue("jxc_s_corpinfo", "HDDSeri", "");
            string oretsult;
            if (val == null || string.IsNullOrEmpty(val.ToString()))
            {
                oretsult = "";
            }
            else
            {
                oretsult = val.ToString();
            }
            return oretsult;
        }

        /// <summary>
        /// 获取商品分类集合
        /// </summary>
        /// <returns></returns>
        public List<JXC_B_GoodsType> GetListGoodsType()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("select *  ");
            sb.Append("  from JXC_B_GoodsType ");
            return DBHelper.ReaderToList<JXC_B_GoodsType>(sb.ToString().Trim());
        }

        /// <summary>
        /// 医保离线登记
        /// </summary>
        public static void AppYbOffLineReg()
        {
            // The lookup, insert and remote call run only while Global has no YbOrgCode. Once it
            // is set, later calls do nothing.
            var orgCode = Global.Instance.YbOrgCode;
            if (string.IsNullOrEmpty(orgCode))
            {
                // Reads the org code from jxc_s_dataparam. appKey is non-empty only if an AppKey
                // row already exists in jxc_s_localconfig.
                orgCode = DBHelper.ExecuteScalar("select ColumnValue from jxc_s_dataparam where ColumnName='YbOrgCode'")?.ToString();
                var appKey = DBHelper.ExecuteScalar("select ConfigName from jxc_s_localconfig where ConfigName='AppKey'")?.ToString();
                // A row is inserted only when an org code was found and no AppKey row exists, so
                // an existing row blocks a second insert.
                if (!string.IsNullOrEmpty(orgCode) && string.IsNullOrEmpty(appKey))
                {
                    // The plain value joins the corp code, the org code, the literal 是 and today
                    // plus seven days (yyyy-MM-dd) with '&'.
                    var str = Global.Instance.CorpInfo.CorpCode + "&" + orgCode + "&是&" + DateTime.Now.AddDays(7).ToString("yyyy-MM-dd");
                    // ConfigContent holds the 3DES ciphertext. Remark holds the MD5 of that
                    // ciphertext followed by Global.SystemFileVersion.
                    var sql =
                        $"insert into jxc_s_localconfig (ConfigName,ConfigContent,Remark,CreateTime,ModifyTime) values ('AppKey','{Secret.Encrypt3DES(str, "yb")}','{Secret.MD5(Secret.Encrypt3DES(str, "yb") + Global.SystemFileVersion)}','{DateTime.Now.ToString()}','{DateTime.Now.ToString()}')";
                    DBHelper.ExecuteNonQuery(sql);
                }
                if (!string.IsNullOrEmpty(orgCode)) Global.Instance.YbOrgCode = orgCode;
                BackResult<bool> appResult = default;
                // The remote call runs even when no org code was found, passing the current corp
                // code and whatever orgCode holds.
                bool appRs = ApiElralorServer.SetCorpInfo(Global.GetInstance().CorpInfo.CorpCode, orgCode, ref appResult);
            }
        }


        /// <summary>
        ///  获取机构码
        /// </summary>
        /// <returns></returns>
        public static jxc_s_localConfig GetAppKey(string configName= "AppKey")
        {
            DbParameter[] sqlParams = { CreateStringParameter("?ConfigName", configName) };
            // Returns the newest row for the given name, ordered by createtime, or whatever
            // ReaderToModel yields when nothing matches. The name defaults to AppKey.
            jxc_s_localConfig list = DBHelper.ReaderToModel<jxc_s_localConfig>("select * from jxc_s_localConfig where ConfigName=?ConfigName order by createtime desc limit 0,1", CommandType.Text, sqlParams);
            return list;
        }

        /// <summary>
        ///  插入or 更新jxc_s_localconfig表
        /// </summary>
        /// <param name="config"></param>
        /// <returns></returns>
        public static bool LocalConfigInsert(jxc_s_localConfig config)
        {
            DbParameter[] nameParams = { CreateStringParameter("?ConfigName", config.ConfigName) };
            var model = DBHelper.ReaderToModel<jxc_s_localConfig>("select * from jxc_s_localConfig where ConfigName=?ConfigName", CommandType.Text, nameParams);
            // CreateTime is set only on insert; both the insert and the update set ModifyTime to
            // NOW().
            string sql = "insert into jxc_s_localConfig(ConfigName,ConfigContent,Remark,CreateTime,ModifyTime)values(?ConfigName,?ConfigContent,?Remark,NOW(),NOW());";
            // Inserts when no row has this name; otherwise updates the row found by that name.
            // Returns true only if a row was affected.
            if (!string.IsNullOrWhiteSpace(model?.ConfigName))
            {
                // The found row's Id is formatted into the SQL. ConfigName is rewritten with the
                // same name it was matched on.
                sql = $"update jxc_s_localConfig set ConfigName=?ConfigName,ConfigContent=?ConfigContent,Remark=?Remark,ModifyTime=NOW() where Id={model.Id};";
            }
            DbParameter[] sqlParams =
            {
                CreateStringParameter("?ConfigName", config.ConfigName),
                CreateStringParameter("?ConfigContent", config.ConfigContent),
                CreateStringParameter("?Remark", config.Remark)
            };
            var result = DBHelper.ExecuteNonQuery(sql, CommandType.Text, sqlParams) > 0;
            return result;
        }

        /// <summary>
        /// 定时执行锁定近效期的商品
        /// </summary>
        /// <returns></returns>
        public static bool LockBatchUsefulCloseToMonths()
        {
            // Locks batches whose UsefulDate is between now and now plus UsefulDateLockDay days,
            // for GoodType 0 goods with stock above zero, by copying both stock quantities into
            // the no-sale quantities. Rows marked '手动解除锁定' are skipped; null or empty reasons
            // still qualify. Example: with 90 days, a batch expiring in 30 days with StkQty 5 gets
            // NoSaleQty 5. LockTime uses DateTime.Now's default text, which becomes yyyy-MM-dd
            // HH:mm:ss under the patterns Program sets.
            string sql = string.Format("update jxc_good_batch b left join jxc_good_baseinfo a on a.GoodCode=b.goodcode set b.NoSaleQty = b.StkQty,b.NoSaleRetailQty = b.RetailsStkQty,LockReason='近效期系统锁定',LockName=?LockName,LockTime='{0}' WHERE b.UsefulDate between now() and (SELECT DATE_ADD(now(),INTERVAL +{1} DAY)) and a.GoodType=0 and (LockReason <> '手动解除锁定' or LockReason is null or LockReason='') and (b.StkQty>0 or b.RetailsStkQty>0);", DateTime.Now, Global.GetInstance().UsefulDateLockDay);
            // Stamps the lock with the current user's name, so Global's UserInfo must already be
            // set.
            DbParameter[] sqlParams = { CreateStringParameter("?LockName", Global.GetInstance().UserInfo.UserName) };
            // True only when at least one batch row changed.
            bool result = DBHelper.ExecuteNonQuery(sql, CommandType.Text, sqlParams) > 0;
            return result;
        }

        /// <summary>
        /// 创建字符串参数
        /// </summary>
        private static DbParameter CreateStringParameter(string name, string value)
        {
            // A null value is replaced by "" so its length can give the parameter size; for
            // example, "abc" gets size 3.
            value = value ?? "";
            return DBFactory.CreateParameter(name, DbType.String, value.Length, value);
        }

    }
}
