/*
 * Reads and writes rows of the JXC_S_User table, role permissions and user-role links through
 * DBHelper, using parameters built by DBFactory.CreateParameter with ?-prefixed names. Each method
 * builds its SQL text in a StringBuilder and passes it to DBHelper for one of three results: a
 * mapped entity or list (ReaderToModel, ReaderToList), a single scalar (ExecuteScalar), or an
 * affected-row count (ExecuteNonQuery) that is turned into a bool. The class has no fields, so
 * calls share no state and can come in any order. Filter and sort text given to GetCount and the
 * GetList overloads goes into the SQL exactly as written. The two user-role helpers at the end
 * only return SQL text for the caller to run.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.Text;
using Evsatra.Base.DBUtility;

namespace Evsatra.Frm.SysManage.User
{
    /// <summary>
    /// 数据访问类:JXC_S_User
    /// </summary>
    public class JXC_S_UserService  
    {
        #region  BasicMethod

        #region  ExtensionMethod

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Evsatra.Busi.Entity.JXC_S_User GetModel(int? ID)
        {
            // Fetches one user by primary key, and ReaderToModel maps the row onto the entity.
            // IsRepeat below treats a null result from ReaderToModel as meaning no row matched.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_S_User ");
            strSql.Append(" where ID=?ID ");
            DbParameter[] parameters = {
                    DBFactory.CreateParameter("?ID", DbType.Int32,ID)			};

            return DBHelper.ReaderToModel<Evsatra.Busi.Entity.JXC_S_User>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }


        /// <summary>
        /// Does the same lookup keyed on UserName instead of ID. The SQL has no uniqueness check or
        /// ordering, so when several users share a name, which row comes back depends on
        /// ReaderToModel and the database.
        /// </summary>
        public Evsatra.Busi.Entity.JXC_S_User GetModelByName(string strName)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *  ");
            strSql.Append("  from JXC_S_User ");
            strSql.Append(" where UserName = ?UserName ");
            DbParameter[] parameters = {
                    DBFactory.CreateParameter("?UserName", DbType.String,strName)			};

            return DBHelper.ReaderToModel<Evsatra.Busi.Entity.JXC_S_User>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }

        /// <summary>
        /// 获取总数
        /// </summary>
        public int GetCount(string query)
        {
            StringBuilder strSql = new StringBuilder();
            // count(1) always returns exactly one row, so ExecuteScalar yields a number and
            // Convert.ToInt32 has no null case to handle here.
            strSql.Append("select count(1) from JXC_S_User ");
            // A null or empty query counts the whole table. Otherwise the query is wrapped in
            // parentheses so any OR inside stays grouped, e.g. "State=1 or IsSys=1" becomes "where
            // (State=1 or IsSys=1)".
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where (" + query + ")");
            }
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text);

            return Convert.ToInt32(obj);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(Evsatra.Busi.Entity.JXC_S_User model)
        {
            StringBuilder strSql = new StringBuilder();
            // ID is not in the column list, so this insert never writes it.
            strSql.Append("insert into JXC_S_User(");
            strSql.Append("UserType,IsSaler,StaffCode,EduBkg,SpeSub,GraSchool,ProTeck,UserName,IsUseSysPerm,LoginName,Password,Sex,Birthday,MaritalStatus,IsDoctor,IsSys,State,AccessList,IDCardNo,Address,Post,Phone");
            strSql.Append(") values (");
            // These placeholders must stay in the same order as the column names above, and each
            // one needs a parameter with the same name in the array below.
            strSql.Append("?UserType,?IsSaler,?StaffCode,?EduBkg,?SpeSub,?GraSchool,?ProTeck,?UserName,?IsUseSysPerm,?LoginName,?Password,?Sex,?Birthday,?MaritalStatus,?IsDoctor,?IsSys,?State,?AccessList,?IDCardNo,?Address,?Post,?Phone");
            strSql.Append(") ");
            // Size arguments (10, 64, 32) are passed only for some string columns. The last five
            // string parameters and all non-string ones are created without a size.
            DbParameter[] parameters = {
                    DBFactory.CreateParameter("?UserType", DbType.Int32,model.UserType),
DBFactory.CreateParameter("?IsSaler", DbType.Boolean,model.IsSaler),
DBFactory.CreateParameter("?StaffCode", DbType.String,10,model.StaffCode),
DBFactory.CreateParameter("?EduBkg", DbType.String,64,model.EduBkg),
DBFactory.CreateParameter("?SpeSub", DbType.String,64,model.SpeSub),
DBFactory.CreateParameter("?GraSchool", DbType.String,64,model.GraSchool),
DBFactory.CreateParameter("?ProTeck", DbType.String,64,model.ProTeck),
DBFactory.CreateParameter("?UserName", DbType.String,64,model.UserName),
DBFactory.CreateParameter("?IsUseSysPerm", DbType.Boolean,model.IsUseSysPerm),
DBFactory.CreateParameter("?LoginName", DbType.String,32,model.LoginName),
DBFactory.CreateParameter("?Password", DbType.String,32,model.Password),
DBFactory.CreateParameter("?Sex", DbType.Boolean,model.Sex),
DBFactory.CreateParameter("?Birthday", DbType.DateTime,model.Birthday),
DBFactory.CreateParameter("?MaritalStatus", DbType.Int32,model.MaritalStatus),
DBFactory.CreateParameter("?IsDoctor", DbType.Boolean,model.IsDoctor),
DBFactory.CreateParameter("?IsSys", DbType.Boolean,model.IsSys),
DBFactory.CreateParameter("?State", DbType.Int16,model.State),
DBFactory.CreateParameter("?AccessList",DbType.String,model.AccessList),
DBFactory.CreateParameter("?IDCardNo",DbType.String,model.IDCardNo),
DBFactory.CreateParameter("?Address",DbType.String,model.Address),
DBFactory.CreateParameter("?Post",DbType.String,model.Post),
DBFactory.CreateParameter("?Phone",DbType.String,model.Phone)};

            int rows = DBHelper.ExecuteNonQuery(strSql.ToString(), CommandType.Text, parameters);
            // A single-row insert reports 1 affected row, which gives true. Any other count of
            // zero gives false.
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Evsatra.Busi.Entity.JXC_S_User model)
        {
            // Every listed column is overwritten from the model. A caller who wants to change one
            // field must start from a fully loaded entity, for example from GetModel, or the other
            // columns take whatever the model happens to hold.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JXC_S_User set ");
            strSql.Append(" UserType = ?UserType , ");
            strSql.Append(" IsSaler = ?IsSaler , ");
            strSql.Append(" StaffCode = ?StaffCode , ");
            strSql.Append(" EduBkg = ?EduBkg , ");
            strSql.Append(" SpeSub = ?SpeSub , ");
            strSql.Append(" GraSchool = ?GraSchool , ");
            strSql.Append(" ProTeck = ?ProTeck , ");
            strSql.Append(" UserName = ?UserName , ");
            strSql.Append(" IsUseSysPerm = ?IsUseSysPerm , ");
            strSql.Append(" LoginName = ?LoginName , ");
            strSql.Append(" Password = ?Password , ");
            strSql.Append(" Sex = ?Sex , ");
            strSql.Append(" Birthday = ?Birthday , ");
            strSql.Append(" MaritalStatus = ?MaritalStatus , ");
            strSql.Append(" IsDoctor = ?IsDoctor,  ");
            strSql.Append(" IsSys = ?IsSys,  ");
            strSql.Append(" State = ?State,  ");
            strSql.Append("AccessList=?AccessList, ");
            strSql.Append("IDCardNo=?IDCardNo, ");
            strSql.Append("Address=?Address, ");
            strSql.Append("Post=?Post, ");
            strSql.Append("Phone=?Phone ");
            // The where clause limits the update to the row whose ID equals model.ID. When no row
            // has that ID, 0 rows are affected and the method returns false.
            strSql.Append(" where ID=?ID  ");
            DbParameter[] parameters = {
                    DBFactory.CreateParameter("?ID", DbType.Int32,model.ID),
DBFactory.CreateParameter("?UserType", DbType.Int32,model.UserType),
DBFactory.CreateParameter("?IsSaler", DbType.Boolean,model.IsSaler),
DBFactory.CreateParameter("?StaffCode", DbType.String,10,model.StaffCode),
DBFactory.CreateParameter("?EduBkg", DbType.String,64,model.EduBkg),
DBFactory.CreateParameter("?SpeSub", DbType.String,64,model.SpeSub),
DBFactory.CreateParameter("?GraSchool", DbType.String,64,model.GraSchool),
DBFactory.CreateParameter("?ProTeck", DbType.String,64,model.ProTeck),
DBFactory.CreateParameter("?UserName", DbType.String,64,model.UserName),
DBFactory.CreateParameter("?IsUseSysPerm", DbType.Boolean,model.IsUseSysPerm),
DBFactory.CreateParameter("?LoginName", DbType.String,32,model.LoginName),
DBFactory.CreateParameter("?Password", DbType.String,32,model.Password),
DBFactory.CreateParameter("?Sex", DbType.Boolean,model.Sex),
DBFactory.CreateParameter("?Birthday", DbType.DateTime,model.Birthday),
DBFactory.CreateParameter("?MaritalStatus", DbType.Int32,model.MaritalStatus),
DBFactory.CreateParameter("?IsDoctor", DbType.Boolean,model.IsDoctor),
DBFactory.CreateParameter("?IsSys", DbType.Boolean,model.IsSys),
DBFactory.CreateParameter("?State", DbType.Int16,model.State),
DBFactory.CreateParameter("?AccessList",DbType.String,model.AccessList),
DBFactory.CreateParameter("?IDCardNo",DbType.String,model.IDCardNo),
DBFactory.CreateParameter("?Address",DbType.String,model.Address),
DBFactory.CreateParameter("?Post",DbType.String,model.Post),
DBFactory.CreateParameter("?Phone",DbType.String,model.Phone)};

            int rows = DBHelper.ExecuteNonQuery(strSql.ToString(), CommandType.Text, parameters);
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int? ID)
        {

            StringBuilder strSql = new StringBuilder();
            // Removes at most the row with the given ID, and returns false when no row had it.
            strSql.Append("delete from JXC_S_User ");
            strSql.Append(" where ID=?ID  ");
            DbParameter[] parameters = {
                    DBFactory.CreateParameter("?ID", DbType.Int32,ID)			};

            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Evsatra.Busi.Entity.JXC_S_User> GetList(string query, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_S_User ");
            // A null, empty or blank query or order skips its clause. Both are inserted verbatim,
            // so an order of "ID desc" gives " order by ID desc".
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where (" + query + ")");
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<Evsatra.Busi.Entity.JXC_S_User>(strSql.ToString().Trim(), CommandType.Text);
        }

        /// <summary>
        /// 获取一页数据集合
        /// </summary>
        public List<Evsatra.Busi.Entity.JXC_S_User> GetList(string query, int pageIndex, int pageSize, string order, out int count)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *  ");
            strSql.Append("  from JXC_S_User ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where (" + query + ")");
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            // The first read fetches every matching row without paging. count is therefore the
            // total number of matches, not the number of rows on the returned page.
            List<Evsatra.Busi.Entity.JXC_S_User> list = DBHelper.ReaderToList<Evsatra.Busi.Entity.JXC_S_User>(strSql.ToString().Trim(), CommandType.Text);
            count = list.Count;
            // The paging clause from DataPage is appended to the same builder, so it comes after
            // the where and order by text. The query then runs a second time to return only the
            // requested page.
            strSql.Append(Common.SysCommon.ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.ReaderToList<Evsatra.Busi.Entity.JXC_S_User>(strSql.ToString().Trim(), CommandType.Text);
        }
        #endregion  ExtensionMethod

        #region  增加业务方法

        /// <summary>
        /// 判断是否登录名/职员帐号重复
        /// </summary>
        /// <param name="IsLogin">True-登录名;False-职员编号</param>
        public bool IsRepeat(int? UserID,string LoginOrCode, bool IsLogin)
        {
            // Looks for another user who already holds the given login name or staff code.
            StringBuilder strSql = new StringBuilder();
            string fieldName = string.Empty;
            strSql.Append("select ID ");
            strSql.Append("  from JXC_S_User ");
            // IsLogin picks the column, and the parameter name follows it: "LoginName" produces "
            // where LoginName=?LoginName".
            if (IsLogin)
                fieldName = "LoginName";
            else
                fieldName = "StaffCode";

            strSql.Append(string.Format(" where {0}=?{0}  ",fieldName));
            // Excluding the user's own ID lets an edited user keep their value. For UserID 5 and
            // login "abc", the method returns true only if a different user already has "abc".
            strSql.Append(string.Format(" AND {0} != ?{0}", "ID"));
            // LoginOrCode is always sent as a string, including when it is checked against
            // StaffCode.
            DbParameter[] parameters = {
                    DBFactory.CreateParameter(string.Format("?{0}",fieldName), DbType.String,LoginOrCode),			
                    DBFactory.CreateParameter(string.Format("?{0}","ID"), DbType.Int32,UserID)	};

            Evsatra.Busi.Entity.JXC_S_User entity = DBHelper.ReaderToModel<Evsatra.Busi.Entity.JXC_S_User>(strSql.ToString().Trim(), CommandType.Text, parameters);
            // true means the value clashes with another user. false means no other row matched.
            return entity != null;
        }

        /// <summary>
        /// 获取最大的StaffCode,没有为0
        /// </summary>
        public int GetMaxStaffCode()
        {
            // Casting to SIGNED compares staff codes as numbers. With codes "9" and "10", a text
            // comparison would return "9", while this returns 10.
            string sql = "SELECT MAX( CAST(StaffCode AS SIGNED)) AS StaffCode from jxc_s_user";
            object obj = DBHelper.ExecuteScalar(sql, CommandType.Text);
            int maxStaffCode = 0;
            // MAX over an empty table returns NULL, which arrives as DBNull and leaves the result
            // at 0.
            if (obj != null && obj != DBNull.Value)
                maxStaffCode = Convert.ToInt32(obj);
            return maxStaffCode;
        }

        /// <summary>
        /// 获取最大的ID
        /// </summary>
        public int GetMaxUserID()
        {
            // Follows the same rule as GetMaxStaffCode: the largest ID, or 0 when the table is
            // empty.
            string sql = "SELECT MAX(ID) AS ID from jxc_s_user";
            object obj = DBHelper.ExecuteScalar(sql, CommandType.Text);
            int ID = 0;
            if (obj != null && obj != DBNull.Value)
                ID = Convert.ToInt32(obj);
            return ID;
        }

        /// <summary>
        /// 获取角色以及权限集合
        /// </summary>
        public List<Evsatra.Busi.Entity.JXC_S_RolePermission> GetRolePermissionList()
        {
            // Returns every role row with its permission text, with no filter or ordering.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID, RoleName, Permission, Remark , CreateTime, EditTime, EditUserID , EditUserName ");
            strSql.Append("  from JXC_S_RolePermission ");
            return DBHelper.ReaderToList<Evsatra.Busi.Entity.JXC_S_RolePermission>(strSql.ToString().Trim(), CommandType.Text);
        }

        public List<Evsatra.Busi.Entity.JXC_S_RolePermission> GetRolePermissionListByStr(string rolePermissionStr)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID, RoleName, Permission, Remark , CreateTime, EditTime, EditUserID , EditUserName ");
            strSql.Append("  from JXC_S_RolePermission ");
            // rolePermissionStr must be a comma-separated list of IDs, e.g. "1,3" gives "where ID
            // in (1,3)". An empty string produces "in ()".
            strSql.Append(" where ID in (" + rolePermissionStr + ")");
            return DBHelper.ReaderToList<Evsatra.Busi.Entity.JXC_S_RolePermission>(strSql.ToString().Trim(), CommandType.Text);
        }


        /// <summary>
        /// 获取用户类型名称
        /// </summary>
        public string GetUserTypeName(int ID)
        {
            CommonService commonSrv = new CommonService();
            // Reads the Name column of the JXC_B_DataLib row whose ID matches, via
            // CommonService.GetFieldValue.
            object obj = commonSrv.GetFieldValue("JXC_B_DataLib", "Name", string.Format(" ID = {0} ", ID));

            // A null result or an empty name both come back as "", so callers never receive null.
            return obj == null || string.IsNullOrEmpty(obj.ToString()) ? "" : obj.ToString();
        }


        #region 用户角色

        /// <summary>
        /// 根据用户ID获取对应角色集合
        /// </summary>
        public List<Evsatra.Busi.Entity.JXC_S_UserRole> GetRoleListByUserID(int userID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select RoleID, UserID, Remark  ");
            strSql.Append("  from jxc_s_userrole ");
            // userID is an int, so it is appended directly as a number.
            strSql.Append(" where UserID=" + userID);
            return DBHelper.ReaderToList<Evsatra.Busi.Entity.JXC_S_UserRole>(strSql.ToString().Trim(), CommandType.Text);
        }

        /// <summary>
        /// 获取插入语句
        /// </summary>
        public string GetInsertSql(int roleID, int userID)
        {
            // Builds the statement but does not execute it. For example, GetInsertSql(3, 7)
            // returns "insert into JXC_S_UserRole(RoleID,UserID) values (3,7) ".
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JXC_S_UserRole(");
            strSql.Append("RoleID,UserID");
            strSql.Append(") values (");
            strSql.Append(string.Format("{0},{1}", roleID, userID));
            strSql.Append(") ");
            return strSql.ToString();
        }

        /// <summary>
        /// 获取根据用户ID的删除sql
        /// </summary>
        public string GetDeleteSql(int userID)
        {
            // Also returns text only. GetDeleteSql(7) gives "delete from JXC_S_UserRole where
            // UserID='7'", which removes every role link of that user when it is run.
            return string.Format("delete from JXC_S_UserRole where UserID='{0}'", userID);
        }


        #endregion

        #endregion  增加业务方法

        #endregion  BasicMethod

    }
}
