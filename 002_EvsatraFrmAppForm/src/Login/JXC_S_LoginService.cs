/*
 * Looks up a user at login, works out that user's permission list from role grants, and runs
 * several batch maintenance jobs against the database. All SQL goes through DBHelper, with values
 * bound as ?-named parameters built by DBFactory.CreateParameter except where noted. ChangeID
 * reads the old-to-new code mapping in jxc_temp_goodstdcode, and DelTempTable drops that table, so
 * the table must be filled before ChangeID runs and dropped only after it. The corporation lookups
 * read or write a single field of jxc_s_corpinfo through CommonService.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;
using System.Data.Common;
using System.Data;
using Evsatra.Base.Utility;

namespace Evsatra.Frm.AppForm.Login
{
    public class JXC_S_LoginService
    {
        //启动登录调用方法
        public JXC_S_User Login(string LoginName, string Password)
        {
            StringBuilder sbSql = new StringBuilder();
            // Both login name and password must match exactly; the values are bound as parameters,
            // so quotes in either are not read as SQL text.
            sbSql.Append("select * from JXC_S_User where LoginName=?LoginName and Password=?Password ");
            DbParameter[] parameters = new DbParameter[]{
                                           DBFactory.CreateParameter("?LoginName",DbType.String,50,LoginName),
                                           DBFactory.CreateParameter("?Password",DbType.String,50,Password)};
            // ReaderToModel maps the matching row to a JXC_S_User; what comes back when no row
            // matches is decided by DBHelper.
            return DBHelper.ReaderToModel<JXC_S_User>(sbSql.ToString().Trim(), CommandType.Text, parameters);
        }

        /// <summary>
        /// System users get every permission; all other users get the union of the codes granted
        /// through their roles. userInfo must not be null, since IsSys is read first.
        /// </summary>
        public List<JXC_S_Permission> GetPermissions(JXC_S_User userInfo)
        {
            List<JXC_S_Permission> permiss = new List<JXC_S_Permission>();

            // System users skip the role lookup and receive every row of jxc_s_permission.
            if (userInfo.IsSys)
            {
                string strsql = "select PermissionCode,PermissionName from jxc_s_permission ";
                permiss = DBHelper.ReaderToList<JXC_S_Permission>(strsql, CommandType.Text, null);
                return permiss;
            }

            string strNewsql = "";
            List<JXC_S_RolePermission> lstPerm = new List<JXC_S_RolePermission>();
            // Loads the role permission rows whose ID appears among the RoleID values linked to
            // this user in jxc_s_userrole; the user ID is formatted straight into the SQL text
            // rather than bound.
            lstPerm = DBHelper.ReaderToList<
                JXC_S_RolePermission>(string.Format(
                "select * from JXC_S_RolePermission where ID in(SELECT RoleID FROM jxc_s_userrole where UserID={0}) ",userInfo.ID), CommandType.Text, null);

            // list holds each distinct permission code seen so far, and inParams holds the
            // matching parameters; their positions line up, so the Nth code is bound as ?PermN.
            List<string> list = new List<string>();
            List<DbParameter> inParams = new List<DbParameter>();

            strNewsql += "(";

            for (int i = 0; i < lstPerm.Count; i++)
            {
                string Rules = lstPerm[i].Permission;
                if (!string.IsNullOrEmpty(Rules))
                {
                    // Each Permission field is a '|'-separated list of codes; an empty piece, as
                    // in "A||B", is kept as a code of its own.
                    string[] rule = Rules.Split('|');
                    for (int x = 0; x < rule.Length; x++)
                    {
                        string strRule = rule[x];
                        // Codes shared by several roles are bound only once. Example: roles with
                        // "A|B" and "B|C" give list A, B, C and the text "(?Perm1,?Perm2,?Perm3,".
                        if (!list.Contains(strRule))
                        {
                            list.Add(strRule);
                            // The placeholder number is read after Add, so numbering starts at 1
                            // and matches the code's position in list.
                            strNewsql += "?Perm" + list.Count + ",";
                            inParams.Add(DBFactory.CreateParameter("?Perm" + list.Count, DbType.String, strRule));
                        }
                    }
                }
            }



            strNewsql += ")";


            // Removes the trailing comma left by the loop, turning "(?Perm1,?Perm2,)" into
            // "(?Perm1,?Perm2)"; with no codes the text stays "()".
            strNewsql = strNewsql.Replace(",)", ")");
            // A length of 2 means the text is "()", so no codes were found; the query is then
            // skipped and the empty list created above is returned.
            if (strNewsql.Length > 2)
            {
                string strsql = "select PermissionCode,PermissionName from jxc_s_permission where PermissionCode in " + strNewsql;
                permiss = DBHelper.ReaderToList<JXC_S_Permission>(strsql, CommandType.Text, inParams.ToArray());
            }

            return permiss;
        }

        /// <summary>
        /// 删除临时表
        /// </summary>
        public bool DelTempTable()
        {
            List<string> sqls = new List<string>();
            // Drops the mapping table that ChangeID reads, so call this only after the remap has
            // been applied.
            sqls.Add("Drop TABLE jxc_temp_goodstdcode;");
            return DBHelper.ExecuteNonQueryTran(sqls);
        }

        /// <summary>
        /// Rewrites GoodStdCode in every goods and trade table from OldGoodStdCode to
        /// NewGoodStdCode using the rows of jxc_temp_goodstdcode; rows with no matching mapping
        /// entry are left unchanged.
        /// </summary>
        public bool ChangeID()
        {
            List<string> sqls = new List<string>();
            // Each statement is a multi-table UPDATE that joins the target table to the mapping
            // table on the old code; all sixteen statements go to ExecuteNonQueryTran as one list.
            sqls.Add("update jxc_good_baseinfo a,jxc_temp_goodstdcode b set a.GoodStdCode=b.NewGoodStdCode where a.goodstdcode=b.OldGoodStdCode;");
            sqls.Add("update jxc_good_baseinfotemp a,jxc_temp_goodstdcode b set a.GoodStdCode=b.NewGoodStdCode where a.goodstdcode=b.OldGoodStdCode;");
            sqls.Add("update jxc_good_batch a,jxc_temp_goodstdcode b set a.GoodStdCode=b.NewGoodStdCode where a.goodstdcode=b.OldGoodStdCode;");
            sqls.Add("update jxc_good_batchtemp a,jxc_temp_goodstdcode b set a.GoodStdCode=b.NewGoodStdCode where a.goodstdcode=b.OldGoodStdCode;");
            sqls.Add("update jxc_trd_buylist a,jxc_temp_goodstdcode b set a.GoodStdCode=b.NewGoodStdCode where a.goodstdcode=b.OldGoodStdCode;");
            sqls.Add("update jxc_trd_rtnoutlist a,jxc_temp_goodstdcode b set a.GoodStdCode=b.NewGoodStdCode where a.goodstdcode=b.OldGoodStdCode;");
            sqls.Add("update jxc_trd_salelist a,jxc_temp_goodstdcode b set a.GoodStdCode=b.NewGoodStdCode where a.goodstdcode=b.OldGoodStdCode;");
            sqls.Add("update jxc_trd_rtninlist a,jxc_temp_goodstdcode b set a.GoodStdCode=b.NewGoodStdCode where a.goodstdcode=b.OldGoodStdCode;");
            sqls.Add("update jxc_trd_rcplist a,jxc_temp_goodstdcode b set a.GoodStdCode=b.NewGoodStdCode where a.goodstdcode=b.OldGoodStdCode;");
            sqls.Add("update jxc_trd_lolist a,jxc_temp_goodstdcode b set a.GoodStdCode=b.NewGoodStdCode where a.goodstdcode=b.OldGoodStdCode;");
            sqls.Add("update jxc_trd_disdruglist a,jxc_temp_goodstdcode b set a.GoodStdCode=b.NewGoodStdCode where a.goodstdcode=b.OldGoodStdCode;");
            sqls.Add("update jxc_trd_drugdisplist a,jxc_temp_goodstdcode b set a.GoodStdCode=b.NewGoodStdCode where a.goodstdcode=b.OldGoodStdCode;");
            sqls.Add("update jxc_trd_chklist a,jxc_temp_goodstdcode b set a.GoodStdCode=b.NewGoodStdCode where a.goodstdcode=b.OldGoodStdCode;");
            sqls.Add("update jxc_trd_stkadjust a,jxc_temp_goodstdcode b set a.GoodStdCode=b.NewGoodStdCode where a.goodstdcode=b.OldGoodStdCode;");
            sqls.Add("update jxc_b_iffygoods a,jxc_temp_goodstdcode b set a.GoodStdCode=b.NewGoodStdCode where a.goodstdcode=b.OldGoodStdCode;");
            sqls.Add("update jxc_b_goodstdinfo a,jxc_temp_goodstdcode b set a.GoodStdCode=b.NewGoodStdCode where a.goodstdcode=b.OldGoodStdCode;");
            // Any further table that stores GoodStdCode needs its own statement in this list, or
            // its codes will fall out of step with the others.
            return DBHelper.ExecuteNonQueryTran(sqls);
        }
        /// <summary>
        /// 重置上报状态
        /// </summary>
        public bool ReReport()
        {
            // Marks reported documents as not yet reported: each statement blanks RptFileName and
            // sets RptStatus to 1, limited to checked rows by ChkState or State depending on the
            // table.
            List<string> sqls = new List<string>();
            sqls.Add("update jxc_trd_buymain set RptFileName='',RptStatus=1 where ChkState=1;");
            sqls.Add("update jxc_trd_buylist set RptFileName='',RptStatus=1 where State=1;");
            sqls.Add("update jxc_trd_rtninmain set RptFileName='',RptStatus=1 where ChkState=1;");
            sqls.Add("update jxc_trd_rtninlist set RptFileName='',RptStatus=1 where ChkState=1;");
            sqls.Add("update jxc_trd_rtnoutmain set RptFileName='',RptStatus=1 where ChkState=1;");
            sqls.Add("update jxc_trd_rtnoutlist set RptFileName='',RptStatus=1 where State=1;");
            sqls.Add("update jxc_trd_salemain set RptFileName='',RptStatus=1 where State=1;");
            // Sale list rows are reset without any filter, unlike the other tables.
            sqls.Add("update jxc_trd_salelist set RptFileName='',RptStatus=1;");
            sqls.Add("update jxc_trd_lomain set RptFileName='',RptStatus=1 where ChkState=1;");
            sqls.Add("update jxc_trd_lolist set RptFileName='',RptStatus=1 where ChkState=1;");
            // Stock adjustments are reset only for rows whose Trdype is 'PD'.
            sqls.Add("UPDATE jxc_trd_stkadjust SET  RptFileName='',RptStatus=1 WHERE Trdype='PD';");
            // Empties the upload record table in the same batch, so past upload entries are
            // cleared together with the statuses.
            sqls.Add("TRUNCATE TABLE jxc_trs_uploadrecord;");
            return DBHelper.ExecuteNonQueryTran(sqls);
        }

        /// <summary>
        /// 更新公司ID
        /// </summary>
        public string UpdateCorpID(string strCorpID)
        {
            // The value is wrapped in single quotes here, so UpdateFieldValue receives a finished
            // SQL literal; EscapeSqlLiteral first doubles any backslashes and quotes inside it.
            object objCorpID = (new CommonService()).UpdateFieldValue("jxc_s_corpinfo", "ID", "'" + EscapeSqlLiteral(strCorpID) + "'", "");
            // A null or empty result from UpdateFieldValue is returned as an empty string.
            if (objCorpID == null || string.IsNullOrEmpty(objCorpID.ToString()))
            {
                return "";
            }
            else
            {
                return objCorpID.ToString();
            }
        }

        /// <summary>
        /// Doubles backslashes and single quotes so the value can sit inside a quoted literal.
        /// Example: ab'c\d becomes ab''c\\d. Null is returned as is, and the string concatenation
        /// in UpdateCorpID then yields the literal ''.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            if (value == null)
            {
                return value;
            }
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// 删除公司注册信息
        /// </summary>
        public bool DelCorpReg()
        {
            List<string> sqls = new List<string>();
            // Removes every row of jxc_s_corpinfo, the table that GetCorpCode, GetHDDSeri and
            // UpdateCorpID work on.
            sqls.Add("delete from jxc_s_corpinfo;");
            return DBHelper.ExecuteNonQueryTran(sqls);
        }
        /// <summary>
        /// 获取公司编码
        /// </summary>
        public string GetCorpCode()
        {
            // The empty third argument passes no filter condition; a null or empty value is
            // returned as an empty string.
            object objCorpCode = (new CommonService()).GetFieldValue("jxc_s_corpinfo", "CorpCode", "");
            if (objCorpCode == null || string.IsNullOrEmpty(objCorpCode.ToString()))
            {
                return "";
            }
            else
            {
                return objCorpCode.ToString();
            }
        }

        /// <summary>
        /// 获取硬盘标识
        /// </summary>
        public string GetHDDSeri()
        {
            // Same pattern as GetCorpCode, applied to the HDDSeri column; the local variable name
            // is carried over from there.
            object objCorpCode = (new CommonService()).GetFieldValue("jxc_s_corpinfo", "HDDSeri", "");
            if (objCorpCode == null || string.IsNullOrEmpty(objCorpCode.ToString()))
            {
                return "";
            }
            else
            {
                return objCorpCode.ToString();
            }
        }

        /// <summary>
        /// 获取所有的商品类型
        /// </summary>
        public List<JXC_B_GoodsType> GetListGoodsType()
        {
            // Returns every goods type row, with no filter or ordering.
            StringBuilder sb = new StringBuilder();
            sb.Append("select *  ");
            sb.Append("  from JXC_B_GoodsType ");
            return DBHelper.ReaderToList<JXC_B_GoodsType>(sb.ToString().Trim(), CommandType.Text, null);
        }
    }
}
