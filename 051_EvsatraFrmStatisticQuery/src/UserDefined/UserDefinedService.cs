/*
 * Reads and writes user-defined report definitions in jxc_s_customerreportconfig and their input
 * parameters in jxc_s_customerreportparams, which are linked by ConfigId. Fixed code/label lists
 * feed the parameter editor. A new design starts with GetNewConfigID, which inserts a placeholder
 * row with an empty Title. DeleteNoneID removes that row only while the Title is still empty, and
 * UpDateDesign saves over it. AddDesign inserts a design in one transaction. SaveServerReport
 * imports downloaded reports, one transaction per report, using getServerConfigSql to update an
 * existing row and replace its parameters, or to insert a new row. GetFild turns a SELECT column
 * list into column names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;
using System.Data;
using System.Text.RegularExpressions;
using Evsatra.Base.Utility;

namespace Evsatra.Frm.StatisticQuery.UserDefined
{
    /// <summary>
    /// 用户定义报表Service
    /// </summary>
    public class UserDefinedService
    {
        /// <summary>
        /// 获取控制列表
        /// </summary>
        /// <returns></returns>
        public List<KeyValuePair<string, string>> GetControlType()
        {
            // The first item of each pair is the code and the second its label; a new list is
            // built on every call, so callers can change it without affecting later calls.
            return new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("Date","时间选择器"),
                new KeyValuePair<string, string>("Text","文本输入框"),
                new KeyValuePair<string, string>("Drop","下拉框"),
            };
        }

        /// <summary>
        /// 获取时间演算集合
        /// </summary>
        /// <returns></returns>
        public List<KeyValuePair<string, string>> GetTimeMesure()
        {
            return new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("plus","加"),
                new KeyValuePair<string, string>("reduce","减"),
            };
        }

        /// <summary>
        /// 获取时间单位集合
        /// </summary>
        /// <returns></returns>
        public List<KeyValuePair<string, string>> GetTimeUnit()
        {
            return new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("y","年"),
                new KeyValuePair<string, string>("m","月"),
                new KeyValuePair<string, string>("d","日"),
            };
        }

        /// <summary>
        /// 删除参数
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public Boolean DeleteParam(jxc_s_customerreportparams model)
        {
            // Only model.Id is used; the result is true only when at least one row was removed, so
            // deleting a parameter that is already gone returns false.
            int result = DBHelper.ExecuteNonQuery(string.Format("DELETE FROM jxc_s_customerreportparams WHERE ID='{0}'", model.Id));
            return result > 0;
        }

        /// <summary>
        /// 根据ID获取报表配置
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public jxc_s_customerreportconfig GetConfigByID(int ID)
        {
            return DBHelper.ReaderToModel<jxc_s_customerreportconfig>(string.Format("SELECT * FROM jxc_s_customerreportconfig WHERE ID={0}", ID));
        }

        /// <summary>
        /// 根据配置Id获取参数列表
        /// </summary>
        /// <param name="ID">配置Id</param>
        /// <returns></returns>
        public List<jxc_s_customerreportparams> GetParamControls(int ID)
        {
            // Parameters come back in their configured `Index` order. Index is backtick-quoted
            // because INDEX is an SQL keyword.
            return DBHelper.ReaderToList<jxc_s_customerreportparams>(string.Format("SELECT * FROM jxc_s_customerreportparams WHERE ConfigId={0} ORDER BY `Index`", ID));
        }

        /// <summary>
        /// 根据关键字检索列表
        /// </summary>
        /// <param name="keyWord"></param>
        /// <returns></returns>
        public List<jxc_s_customerreportconfig> GetConfigList(string keyWord)
        {
            // The keyword is wrapped in % so it matches anywhere in Title; an empty keyword
            // becomes "%%" and matches every non-null title. Rows with IsStop true are left out.
            return DBHelper.ReaderToList<jxc_s_customerreportconfig>("SELECT * FROM jxc_s_customerreportconfig WHERE IsStop=false and Title like ?keyWord  ORDER BY `Index`",
                CommandType.Text, new System.Data.Common.DbParameter[] { DBFactory.CreateParameter("?keyWord", "%" + keyWord + "%") });
        }

        /// <summary>
        /// 根据关键字检索列表
        /// </summary>
        /// <param name="keyWord"></param>
        /// <returns></returns>
        public List<jxc_s_customerreportconfig> GetConfigListNoStop(string keyWord)
        {
            // Same search as GetConfigList but with no IsStop filter, so stopped reports are
            // included.
            return DBHelper.ReaderToList<jxc_s_customerreportconfig>("SELECT * FROM jxc_s_customerreportconfig WHERE  Title like ?keyWord ORDER BY `Index`",
                CommandType.Text, new System.Data.Common.DbParameter[] { DBFactory.CreateParameter("?keyWord", "%" + keyWord + "%") });
        }

        /// <summary>
        /// 设置序号
        /// </summary>
        /// <param name="ConfigID"></param>
        /// <param name="Index"></param>
        /// <returns></returns>
        public Boolean UpdateIndex(int ConfigID, int Index)
        {
            // Returns true only when the update affected a row, for example when ConfigID names an
            // existing report.
            int result = DBHelper.ExecuteNonQuery(string.Format("update jxc_s_customerreportconfig set `Index`={0} where ID={1}", Index, ConfigID));
            return result > 0;
        }

        /// <summary>
        /// 更新报表设计
        /// </summary>
        /// <param name="mainModel"></param>
        /// <param name="paramList"></param>
        /// <returns></returns>
        public bool UpDateDesign(jxc_s_customerreportconfig mainModel, List<jxc_s_customerreportparams> paramList)
        {
            // The config UPDATE runs on its own, outside the parameter transaction. Because of the
            // short-circuiting &&, the parameter statements run only if that update affected a
            // row. An empty paramList skips the transaction and the result depends on the config
            // update alone.
            List<string> listsql = new List<string>();
            List<System.Data.Common.DbParameter> param;
            string upConfgisql = getUpDateConfig(mainModel, out param);
            List<System.Data.Common.DbParameter> paramSqlParam = new List<System.Data.Common.DbParameter>();
            // The loop position i is used as the parameter-name suffix, so two parameters give
            // ?pId0 and ?pId1 and cannot collide in the joined batch. All 7 × n values collect in
            // one list that is passed as a single array.
            for (int i = 0; i < paramList.Count; i++)
                listsql.Add(GetParamSQL(paramList[i], i, paramSqlParam));
            return DBHelper.ExecuteNonQuery(upConfgisql, CommandType.Text, param.ToArray()) > 0
                && (listsql.Count == 0 || DBHelper.ExecuteNonQueryTran(string.Join(";", listsql), new List<System.Data.Common.DbParameter[]>() { paramSqlParam.ToArray() }));
        }

        /// <summary>
        /// 新建报表设计获取主键ID
        /// </summary>
        /// <returns></returns>
        public int GetNewConfigID()
        {
            // The next ID is MAX(ID)+1. An empty table yields a null or empty result, which falls
            // back to "1", so the first ID handed out is 2; with a current maximum of 7 it returns
            // 8.
            object ob = DBHelper.ExecuteScalar("SELECT MAX(ID) FROM jxc_s_customerreportconfig");
            string idstr = ob?.ToString() ?? "";
            int ID = int.Parse(string.IsNullOrWhiteSpace(idstr) ? "1" : idstr);
            ID++;
            // The placeholder has an empty Title and Tsql, which is the state DeleteNoneID looks
            // for.
            DBHelper.ExecuteNonQuery(string.Format("INSERT jxc_s_customerreportconfig (ID,Title,Tsql) VALUES ({0},'','')", ID));
            return ID;
        }

        /// <summary>
        /// 删除报表设计无效ID
        /// </summary>
        /// <param name="ID"></param>
        public void DeleteNoneID(int ID)
        {
            // The Title='' condition means a report that has been saved with a title is not
            // removed even if its ID is passed.
            DBHelper.ExecuteNonQuery(string.Format("DELETE FROM jxc_s_customerreportconfig WHERE ID={0} AND Title=''", ID));
        }

        /// <summary>
        /// 保存报表设计
        /// </summary>
        /// <param name="mainModel"></param>
        /// <param name="paramList"></param>
        /// <returns></returns>
        public bool AddDesign(jxc_s_customerreportconfig mainModel, List<jxc_s_customerreportparams> paramList)
        {
            // getInsertConfig replaces this list through its out argument; the parameter
            // statements then add their values to that same list, so the whole batch shares one
            // parameter array.
            List<string> listsql = new List<string>();
            List<System.Data.Common.DbParameter> param = new List<System.Data.Common.DbParameter>();
            string insertConfgisql = getInsertConfig(mainModel, out param);
            for (int i = 0; i < paramList.Count; i++)
                listsql.Add(GetParamSQL(paramList[i], i, param));
            // The config INSERT is appended after all parameter statements and runs last in the
            // same transaction. It lets the database assign the ID, so the parameters rely on the
            // ConfigId the caller already set.
            listsql.Add(insertConfgisql);
            return DBHelper.ExecuteNonQueryTran(string.Join(";", listsql), new List<System.Data.Common.DbParameter[]>() { param.ToArray() });
        }


        /// <summary>
        /// 停用/启用配置
        /// </summary>
        /// <param name="configID"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public Boolean StopConfig(int configID, Boolean value)
        {
            // Boolean.ToString gives True or False, which are written unquoted as SQL boolean
            // literals.
            int result = DBHelper.ExecuteNonQuery(string.Format("UPDATE jxc_s_customerreportconfig SET IsStop={0} WHERE Id={1}", value, configID));
            return result > 0;
        }

        /// <summary>
        /// 获取查询列表
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public List<string> GetFild(string sql)
        {
            // Any '*' anywhere in the text is rejected, including one used as multiplication.
            if (sql.Contains("*")) throw new Exception("不支持通配符");
            List<string> fildList = new List<string>();
            string s = sql;
            if (Regex.IsMatch(sql, @"from", RegexOptions.IgnoreCase))
            {
                // Keeps only the text before the first case-insensitive "from", which is the
                // column list.
                s = Regex.Split(sql, @"from", RegexOptions.IgnoreCase)[0];
            }
            // Removes "select" and single quotes, then rewrites every casing of "as" to lowercase
            // so that the " as " check below also matches AS.
            s = Regex.Replace(Regex.Replace(s, @"select|'", "", RegexOptions.IgnoreCase), @"as", "as", RegexOptions.IgnoreCase);
            // A list that is empty after this stripping, such as "select from t", is rejected.
            if ("".CompareTo(s.Trim()) != 0)
            {
                string[] filds = s.Split(',');
                foreach (string fild in filds)
                {
                    string o;
                    // For "select a.Name as 名称, b.Qty from t" the pieces are " a.Name as 名称" and "
                    // b.Qty ". The first keeps the text after " as ", giving 名称; the second has no
                    // alias and is trimmed to b.Qty.
                    if (fild.Contains(" as "))
                        o = fild.Remove(0, fild.IndexOf(" as ") + 4).Trim();
                    else
                        o = fild.Trim();

                    // A table prefix is dropped by keeping the part after the first dot, so b.Qty
                    // becomes Qty.
                    if (o.Contains("."))
                        fildList.Add(o.Split('.')[1]);
                    else
                        fildList.Add(o);
                }
            }
            else
            {
                throw new Exception("错误的SQL语句"); ;
            }
            return fildList;
        }

        /// <summary>
        /// 获取保存报表的SQL
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        private string getInsertConfig(jxc_s_customerreportconfig model, out List<System.Data.Common.DbParameter> param)
        {
            // The ID is not listed, so the database assigns it, and CreateTime is set by the
            // server's Now(). The names have no suffix, so only one config insert can be in a
            // batch.
            param = new List<System.Data.Common.DbParameter>();
            param.Add(DBFactory.CreateParameter("?configTSql", model.TSql));
            param.Add(DBFactory.CreateParameter("?configTitle", model.Title));
            param.Add(DBFactory.CreateParameter("?configIndex", model.Index));
            param.Add(DBFactory.CreateParameter("?configSummaryColumns", model.SummaryColumns));
            return @"INSERT jxc_s_customerreportconfig (Title,Tsql,`Index`,SummaryColumns,CreateTime) VALUES (?configTitle,?configTSql,?configIndex,?configSummaryColumns,Now())";
        }

        /// <summary>
        /// 获取保存报表的SQL
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        private string getUpDateConfig(jxc_s_customerreportconfig model, out List<System.Data.Common.DbParameter> param)
        {
            // Saving a design also resets CreateTime to the current time.
            param = new List<System.Data.Common.DbParameter>();
            param.Add(DBFactory.CreateParameter("?configTSql", model.TSql));
            param.Add(DBFactory.CreateParameter("?configTitle", model.Title));
            param.Add(DBFactory.CreateParameter("?configIndex", model.Index));
            param.Add(DBFactory.CreateParameter("?configSummaryColumns", model.SummaryColumns));
            param.Add(DBFactory.CreateParameter("?configId", model.Id));
            return @"UPDATE jxc_s_customerreportconfig SET Title=?configTitle,Tsql=?configTSql,`Index`=?configIndex,SummaryColumns=?configSummaryColumns,CreateTime=Now() WHERE ID=?configId";
        }

        /// <summary>
        /// 获取保存参数SQL
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        private string GetParamSQL(jxc_s_customerreportparams model, int n, List<System.Data.Common.DbParameter> param)
        {
            // Builds a two-statement upsert for one parameter. The UPDATE changes the row whose ID
            // and ConfigId match. The INSERT ... SELECT from dual adds a row only when no row with
            // that ConfigId and Id exists. An existing parameter is therefore updated and its
            // insert skipped, while a new one updates nothing and is inserted. Seven values with
            // suffix n are added to the shared list.
            param.Add(DBFactory.CreateParameter($"?pSpecition{n}", model.Specition));
            param.Add(DBFactory.CreateParameter($"?pParamName{n}", model.ParamName));
            param.Add(DBFactory.CreateParameter($"?pIndex{n}", model.Index));
            param.Add(DBFactory.CreateParameter($"?pParamType{n}", model.ParamType));
            param.Add(DBFactory.CreateParameter($"?pDefaultValue{n}", model.DefaultValue));
            param.Add(DBFactory.CreateParameter($"?pId{n}", model.Id));
            param.Add(DBFactory.CreateParameter($"?pConfigId{n}", model.ConfigId));
            // Only the UPDATE ends with a semicolon; callers join these pieces with ";" to
            // separate them from the next statement.
            return string.Format(@"UPDATE jxc_s_customerreportparams SET Specition=?pSpecition{0},ParamName=?pParamName{0},`Index`=?pIndex{0},ParamType=?pParamType{0},DefaultValue=?pDefaultValue{0} WHERE ID=?pId{0} AND ConfigId=?pConfigId{0};", n)
                +
                string.Format(@"INSERT jxc_s_customerreportparams (ConfigId,Specition,ParamName,ParamType,`Index`,DefaultValue) (SELECT ?pConfigId{0},?pSpecition{0},?pParamName{0},?pParamType{0},?pIndex{0},?pDefaultValue{0} from dual where not exists(select * from jxc_s_customerreportparams where ConfigId=?pConfigId{0} AND Id=?pId{0}))", n);
        }

        /// <summary>
        /// 获取插入服务器报表参数的SQL
        /// </summary>
        private string GetServerParamSQL(jxc_s_customerreportparams repParam, string suffix, List<System.Data.Common.DbParameter> param)
        {
            // A plain insert with no existence check. getServerConfigSql either deletes the
            // report's parameters first or uses a freshly computed ID. The suffix has the form
            // index_n, for example 417_0.
            param.Add(DBFactory.CreateParameter($"?rpConfigId{suffix}", repParam.ConfigId));
            param.Add(DBFactory.CreateParameter($"?rpSpecition{suffix}", repParam.Specition));
            param.Add(DBFactory.CreateParameter($"?rpParamName{suffix}", repParam.ParamName));
            param.Add(DBFactory.CreateParameter($"?rpParamType{suffix}", repParam.ParamType));
            param.Add(DBFactory.CreateParameter($"?rpIndex{suffix}", repParam.Index));
            param.Add(DBFactory.CreateParameter($"?rpDefaultValue{suffix}", repParam.DefaultValue));
            return string.Format(@"INSERT jxc_s_customerreportparams (ConfigId,Specition,ParamName,ParamType,`Index`,DefaultValue) VALUES (?rpConfigId{0},?rpSpecition{0},?rpParamName{0},?rpParamType{0},?rpIndex{0},?rpDefaultValue{0});", suffix);
        }

        /// <summary>
        /// 保存报表
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public Dictionary<string, bool> SaveServerReport(List<jxc_s_customerreportconfig_save> model)
        {
            // Results are keyed by Title. Reports sharing a title share one entry, which is false
            // if any of them failed.
            Dictionary<string, bool> _resultDic = new Dictionary<string, bool>();
            // Each report runs in its own transaction, so a failed report does not roll back those
            // saved before it.
            foreach (jxc_s_customerreportconfig_save repconfig in model)
            {
                List<System.Data.Common.DbParameter> param = null;
                string saveSQL = getServerConfigSql(repconfig, out param);
                // An empty SQL string means an existing report without IsUpdateSql; it is skipped
                // and gets no entry in the result.
                if (string.IsNullOrWhiteSpace(saveSQL))
                    continue;
                bool ok = DBHelper.ExecuteNonQueryTran(saveSQL, new List<System.Data.Common.DbParameter[]> { param.ToArray() });
                _resultDic[repconfig.RepConfig.Title] = ok && (!_resultDic.ContainsKey(repconfig.RepConfig.Title) || _resultDic[repconfig.RepConfig.Title]);
            }
            return _resultDic;
        }

        /// <summary>
        /// 获取本地包含服务器的报表
        /// </summary>
        /// <returns></returns>
        public List<jxc_s_customerreportconfig> GetLocalServerAllRepport()
        {
            // Downloaded reports are the ones with a non-zero DranenixID.
            return DBHelper.ReaderToList<jxc_s_customerreportconfig>("SELECT * FROM jxc_s_customerreportconfig WHERE  DranenixID!=0");
        }

        /// <summary>
        /// 获取保存服务器报表的SQL
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        private string getServerConfigSql(jxc_s_customerreportconfig_save model, out List<System.Data.Common.DbParameter> param)
        {
            // The current millisecond (0–999) is the name suffix, giving names such as
            // ?configTSql417. Each report gets its own parameter list and transaction, so the
            // suffix only has to be unique within one batch.
            string s = "";
            param = new List<System.Data.Common.DbParameter>();
            int index = DateTime.Now.Millisecond;
            // An existing report is updated in place, its parameter rows are deleted, and the
            // downloaded parameters are inserted again, so the stored list is replaced rather than
            // extended.
            if (model.RepConfig.IsExistSerRep)
            {
                if (!model.RepConfig.IsUpdateSql)
                {
                    return "";
                }
                param = new List<System.Data.Common.DbParameter>();
                param.Add(DBFactory.CreateParameter($"?configTSql{index}", model.RepConfig.TSql));
                param.Add(DBFactory.CreateParameter($"?configTitle{index}", model.RepConfig.Title));
                param.Add(DBFactory.CreateParameter($"?configIndex{index}", model.RepConfig.Index));
                param.Add(DBFactory.CreateParameter($"?DranenixID{index}", model.RepConfig.DranenixID));
                param.Add(DBFactory.CreateParameter($"?DranenixVersion{index}", model.RepConfig.DranenixVersion));
                param.Add(DBFactory.CreateParameter($"?configSummaryColumns{index}", model.RepConfig.SummaryColumns));
                param.Add(DBFactory.CreateParameter($"?configId{index}", model.RepConfig.Id));
                // The same suffix fills all seven placeholders.
                s += string.Format(@"UPDATE jxc_s_customerreportconfig SET Title=?configTitle{0},Tsql=?configTSql{1},`Index`=?configIndex{2},SummaryColumns=?configSummaryColumns{3},CreateTime=Now(),DranenixID=?DranenixID{4},DranenixVersion=?DranenixVersion{5} WHERE ID=?configId{6};", index, index, index, index, index, index, index);
                s += string.Format(@"DELETE FROM jxc_s_customerreportparams WHERE ConfigId=?configId{0};", index);
                if (model.RepParamsList != null)
                {
                    int n = 0;
                    foreach (jxc_s_customerreportparams repParam in model.RepParamsList)
                    {
                        // This writes the local ID into the caller's parameter objects.
                        repParam.ConfigId = model.RepConfig.Id;
                        s += GetServerParamSQL(repParam, $"{index}_{n}", param);
                        n++;
                    }
                }
            }
            else
            {
                // Uses the same MAX(ID)+1 rule as GetNewConfigID, so an empty table gives 2. The
                // ID is computed here and inserted explicitly so that the parameter inserts in the
                // same batch can point to it.
                string oldid = DBHelper.ExecuteScalar("SELECT MAX(ID) FROM jxc_s_customerreportconfig")?.ToString() ?? "";
                int newid = int.Parse(string.IsNullOrWhiteSpace(oldid) ? "1" : oldid);
                newid++;
                param = new List<System.Data.Common.DbParameter>();
                param.Add(DBFactory.CreateParameter($"?configId{index}", newid));
                param.Add(DBFactory.CreateParameter($"?configTSql{index}", model.RepConfig.TSql));
                param.Add(DBFactory.CreateParameter($"?configTitle{index}", model.RepConfig.Title));
                param.Add(DBFactory.CreateParameter($"?configIndex{index}", model.RepConfig.Index));
                param.Add(DBFactory.CreateParameter($"?DranenixID{index}", model.RepConfig.DranenixID));
                param.Add(DBFactory.CreateParameter($"?DranenixVersion{index}", model.RepConfig.DranenixVersion));
                param.Add(DBFactory.CreateParameter($"?configSummaryColumns{index}", model.RepConfig.SummaryColumns));
                s += string.Format(@"INSERT jxc_s_customerreportconfig (Id,Title,Tsql,`Index`,SummaryColumns,CreateTime,DranenixID,DranenixVersion) VALUES (?configId{0},?configTitle{1},?configTSql{2},?configIndex{3},?configSummaryColumns{4},Now(),?DranenixID{5},?DranenixVersion{6});", index, index, index, index, index, index, index);
                if (model.RepParamsList != null)
                {
                    int n = 0;
                    foreach (jxc_s_customerreportparams repParam in model.RepParamsList)
                    {
                        // The caller's parameter objects take the new ID.
                        repParam.ConfigId = newid;
                        s += GetServerParamSQL(repParam, $"{index}_{n}", param);
                        n++;
                    }
                }
            }
            // Returns the statements concatenated, each ending with a semicolon, ready for a
            // single transactional execution.
            return s;
        }
    }
}
