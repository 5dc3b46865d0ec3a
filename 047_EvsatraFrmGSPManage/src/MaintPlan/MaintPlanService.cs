/*
 * Reads and writes maintenance plan rows in the jxc_gsp_maintplan table: it counts them, lists one
 * page, deletes by ID, fetches the newest by creation time, inserts and updates. Each method
 * builds its SQL in a StringBuilder and runs it through DBHelper, passing DBFactory parameters
 * where the statement uses placeholders. The methods share no state, so they can be called in any
 * order. GetCount and GetList take the same filter fragment, so a caller can pair a total with one
 * page of rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Evsatra.Busi.Entity;
using System.Data;
using System.Data.Common;
using Evsatra.Common.SysCommon;

using Evsatra.Base.DBUtility;

namespace Evsatra.Frm.GSPManage.MaintPlan
{
    public class MaintPlanService
    {

        /// <summary>
        /// The query argument is a raw SQL condition placed after WHERE, and a null or empty value
        /// counts the whole table; the COUNT(1) scalar comes back as an object and is converted
        /// with Convert.ToInt32.
        /// </summary>
        public int GetCount(string query)
        {
            StringBuilder strSql = new StringBuilder();

            strSql.Append("SELECT COUNT(1)");
            strSql.Append(" FROM jxc_gsp_maintplan");
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" WHERE " + query);
            }
            object count = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text);
            return Convert.ToInt32(count);
        }

        /// <summary>
        /// 获取养护计划列表
        /// </summary>
        public List<JXC_Gsp_MaintPlan> GetList(string query, int pageIndex, int pageSize, string order)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT *");
            strSql.Append(" FROM jxc_gsp_maintplan");
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" WHERE " + query);
            }
            // Unlike query, order is trimmed before the check, so a null order throws here, while
            // a blank one skips ORDER BY.
            if (!string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" ORDER BY " + order);
            }
            // The paging clause from ExcuteDataSql.DataPage must stay the last append, after any
            // ORDER BY, so that page boundaries follow the chosen ordering.
            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.ReaderToList<JXC_Gsp_MaintPlan>(strSql.ToString().Trim(), CommandType.Text);
        }

        /// <summary>
        /// 删除养护计划
        /// </summary>
        public bool Del(JXC_Gsp_MaintPlan model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("DELETE FROM jxc_gsp_maintplan");
            // Only model.ID is read from the model, and it is formatted straight into the
            // statement text.
            strSql.Append(string.Format(" WHERE ID={0}", model.ID));
            int i = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text);
            // True when at least one row was removed; false when no row has that ID.
            return i>0 ? true : false;
         }

        /// <summary>
        /// The subquery finds the latest CreateTime and the outer query returns the row carrying
        /// it. On an empty table MAX yields NULL, the equality never holds, and no row matches.
        /// Several rows can match if they share the latest time.
        /// </summary>
        public JXC_Gsp_MaintPlan GetLastModel()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT *");
            strSql.Append(" from jxc_gsp_maintplan");
            strSql.Append(" where CreateTime=(");
            strSql.Append(" SELECT max(CreateTime)");
            strSql.Append(" FROM jxc_gsp_maintplan)");
            return DBHelper.ReaderToModel<JXC_Gsp_MaintPlan> (strSql.ToString (), CommandType.Text);
        }

        public bool AddMaintPlan(JXC_Gsp_MaintPlan model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("INSERT INTO jxc_gsp_maintplan (");
            strSql.Append("`IsDrugMaint`,");
            strSql.Append("`IsHumiture`,");
            strSql.Append("`IsApparatusReg`,");
            strSql.Append("`IsApparatusMaint`,");
            strSql.Append("`IsDrugQualityArc`,");
            strSql.Append("`IsNearEffDrugTable`,");
            strSql.Append("`IsDrugDisConQue`,");
            strSql.Append("`PlanCycle`,");
            strSql.Append("`CreateTime`,");
            strSql.Append("`IsAllPass`,");
            strSql.Append("`PassTime`)");
            strSql.Append("VALUES(");
            // The flags and PlanCycle are written into the SQL as literal text via ToString, while
            // only the two DateTime values are passed as parameters.
            strSql.Append(model.IsDrugMaint.ToString() + ",");
            strSql.Append(model.IsHumiture.ToString() + ",");
            strSql.Append(model.IsApparatusReg.ToString() + ",");
            strSql.Append(model.IsApparatusMaint.ToString() + ",");
            strSql.Append(model.IsDrugQualityArc.ToString() + ",");
            strSql.Append(model.IsNearEffDrugTable.ToString() + ",");
            strSql.Append(model.IsDrugDisConQue.ToString() + ",");
            strSql.Append(model.PlanCycle + ",");
            // The ?CreateTime and ?PassTime placeholders must keep the same names as the
            // parameters built below, or the insert fails to bind.
            strSql.Append("?CreateTime,");
            strSql.Append(model.IsAllPass.ToString() + ",");
            strSql.Append("?PassTime)");
            DbParameter[] parameters = {
                    DBFactory.CreateParameter("?CreateTime", DbType.DateTime,model.CreateTime),
                    DBFactory.CreateParameter("?PassTime", DbType.DateTime,model.PassTime)
            };
            int i = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            return i>0?true:false;

        }

        /// <summary>
        /// Overwrites every column of the row with that ID, CreateTime included, so changing
        /// CreateTime here also changes which row GetLastModel returns; a missing ID gives false.
        /// </summary>
        public bool UpdateMaintPlan(JXC_Gsp_MaintPlan model)
        {
            { 
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update jxc_gsp_maintplan set ");
            strSql.Append(" CreateTime = ?CreateTime , ");
            strSql.Append(" IsAllPass = ?IsAllPass , ");
            strSql.Append(" PassTime = ?PassTime , ");
            strSql.Append(" IsDrugMaint = ?IsDrugMaint , ");
            strSql.Append(" IsHumiture = ?IsHumiture , ");
            strSql.Append(" IsApparatusReg = ?IsApparatusReg , ");
            strSql.Append(" IsApparatusMaint = ?IsApparatusMaint , ");
            strSql.Append(" IsDrugQualityArc = ?IsDrugQualityArc , ");
            strSql.Append(" IsNearEffDrugTable = ?IsNearEffDrugTable , ");
            strSql.Append(" IsDrugDisConQue = ?IsDrugDisConQue , ");
            strSql.Append(" PlanCycle = ?PlanCycle  ");
            strSql.Append(" where ID=?ID  ");
            
            // Every ?name in the statement needs a parameter here with the same name and a fitting
            // DbType, such as Boolean for each flag and Int32 for ID and PlanCycle.
            DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID", DbType.Int32,model.ID),
			                DBFactory.CreateParameter("?CreateTime", DbType.DateTime,model. CreateTime),
					DBFactory.CreateParameter("?IsAllPass", DbType.Boolean,model.IsAllPass),
					DBFactory.CreateParameter("?PassTime", DbType.DateTime,model.PassTime),
					DBFactory.CreateParameter("?IsDrugMaint", DbType.Boolean,model.IsDrugMaint),
					DBFactory.CreateParameter("?IsHumiture", DbType.Boolean,model.IsHumiture),
					DBFactory.CreateParameter("?IsApparatusReg", DbType.Boolean,model.IsApparatusReg),
					DBFactory.CreateParameter("?IsApparatusMaint", DbType.Boolean,model.IsApparatusMaint),
					DBFactory.CreateParameter("?IsDrugQualityArc", DbType.Boolean,model.IsDrugQualityArc),
					DBFactory.CreateParameter("?IsNearEffDrugTable", DbType.Boolean,model.IsNearEffDrugTable),
					DBFactory.CreateParameter("?IsDrugDisConQue", DbType.Boolean,model.IsDrugDisConQue),
					DBFactory.CreateParameter("?PlanCycle", DbType.Int32,model.PlanCycle)
                                   
          };


            int i = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);


            // True when the row was found and updated; false when no row has that ID.
            return i>0 ? true : false;
            }
        }
    }
}
