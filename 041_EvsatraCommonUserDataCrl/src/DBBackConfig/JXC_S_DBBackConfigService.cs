/*
 * Reads and writes rows of the jxc_s_dbbackconfig table, which holds backup settings: an
 * auto-backup flag and interval, a backup path, a backup-on-close flag and the last backup date.
 * Each method builds its SQL text in a StringBuilder, binds values through
 * DBFactory.CreateParameter, and passes the trimmed text to a DBHelper call. That call maps rows
 * onto JXC_S_DBBackConfig, returns a scalar, or reports the number of affected rows. The
 * single-row methods key on the ID column, while the count and list methods paste caller-written
 * SQL text in after where and order by. The class holds no fields, so its methods can be called in
 * any order.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Text;
using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;
using Evsatra.Common.SysCommon;



namespace Evsatra.Common.UserDataCrl.DBBackConfig
{
    public class JXC_S_DBBackConfigService
    {
        /// <summary>
        /// Selects the one row whose ID matches, bound as an Int32 parameter, listing the same six
        /// columns as every other select in this class.
        /// </summary>
        public JXC_S_DBBackConfig GetModel( int ID )
        {     
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select ID, ISAutoBackup, AutoBackupInterval, AutoBackupPath, ISCloseBackup, LastBackupDate  ");            
            strSql.Append("  from jxc_s_dbbackconfig ");            
            strSql.Append(" where ID=?ID  ");			

            DbParameter[] spParams ={					
					 DBFactory.CreateParameter("?ID", DbType.Int32, ID)			};


            return DBHelper.ReaderToModel<JXC_S_DBBackConfig>(strSql.ToString().Trim(), CommandType.Text, spParams);
        }
     
        /// <summary>
        /// query is raw condition text without the where keyword; for example "ISAutoBackup=1"
        /// yields select count(1) from jxc_s_dbbackconfig where ISAutoBackup=1, and null or empty
        /// counts every row, with the scalar converted by Convert.ToInt32.
        /// </summary>
        public int GetCount(string query)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from jxc_s_dbbackconfig ");
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }

            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, null);
            return Convert.ToInt32(obj);
        }
        	  
	     /// <summary>
	     /// The ID is taken from the model rather than generated here, so the caller must set it;
	     /// the result is true when at least one row was inserted, and AutoBackupPath is bound with
	     /// a size of 255.
	     /// </summary>
	     public bool Add(JXC_S_DBBackConfig model)
		 {
			 StringBuilder strSql=new StringBuilder();
            strSql.Append("insert into jxc_s_dbbackconfig(");            
            strSql.Append("ID,ISAutoBackup,AutoBackupInterval,AutoBackupPath,ISCloseBackup,LastBackupDate");            
            strSql.Append(") values (");            
            strSql.Append("?ID,?ISAutoBackup,?AutoBackupInterval,?AutoBackupPath,?ISCloseBackup,?LastBackupDate");            
            strSql.Append(") ");            

            DbParameter[] spParams ={					
					 DBFactory.CreateParameter("?ID", DbType.Int32, model.ID)   ,
					 DBFactory.CreateParameter("?ISAutoBackup", DbType.Boolean, model.ISAutoBackup)   ,
					 DBFactory.CreateParameter("?AutoBackupInterval", DbType.Int32, model.AutoBackupInterval)   ,
					 DBFactory.CreateParameter("?AutoBackupPath", DbType.String, 255, model.AutoBackupPath)   ,
					 DBFactory.CreateParameter("?ISCloseBackup", DbType.Boolean, model.ISCloseBackup)   ,
					 DBFactory.CreateParameter("?LastBackupDate", DbType.DateTime, model.LastBackupDate)			};


            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, spParams);

            return rows > 0;		
		}
		
	     /// <summary>
	     /// ?ID appears in both the set list and the where clause and binds the same model.ID, so
	     /// the ID column keeps its value and model.ID only selects the row; if no row has that ID
	     /// nothing changes and false is returned.
	     /// </summary>
	     public bool Update(JXC_S_DBBackConfig model)
		 {
			 StringBuilder strSql=new StringBuilder();
            strSql.Append("update jxc_s_dbbackconfig set ");            
            strSql.Append(" ID = ?ID , ");            
            strSql.Append(" ISAutoBackup = ?ISAutoBackup , ");            
            strSql.Append(" AutoBackupInterval = ?AutoBackupInterval , ");            
            strSql.Append(" AutoBackupPath = ?AutoBackupPath , ");            
            strSql.Append(" ISCloseBackup = ?ISCloseBackup , ");            
            strSql.Append(" LastBackupDate = ?LastBackupDate  ");            
            strSql.Append(" where ID=?ID  ");            

            DbParameter[] spParams ={					
					 DBFactory.CreateParameter("?ID", DbType.Int32, model.ID)   ,
					 DBFactory.CreateParameter("?ISAutoBackup", DbType.Boolean, model.ISAutoBackup)   ,
					 DBFactory.CreateParameter("?AutoBackupInterval", DbType.Int32, model.AutoBackupInterval)   ,
					 DBFactory.CreateParameter("?AutoBackupPath", DbType.String, 255, model.AutoBackupPath)   ,
					 DBFactory.CreateParameter("?ISCloseBackup", DbType.Boolean, model.ISCloseBackup)   ,
					 DBFactory.CreateParameter("?LastBackupDate", DbType.DateTime, model.LastBackupDate)			};


            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, spParams);

            return rows > 0;		
		}
					
         /// <summary>
         /// Returns false when no row with that ID existed.
         /// </summary>
         public bool Delete( int ID)
		 {
			 StringBuilder strSql=new StringBuilder();
            strSql.Append("delete from jxc_s_dbbackconfig ");            
            strSql.Append(" where ID=?ID  ");            

            DbParameter[] spParams ={					
					 DBFactory.CreateParameter("?ID", DbType.Int32, ID)			};


            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, spParams);

            return rows > 0;		
		}

                
                        

        #region 扩展方法
        public System.Collections.Generic.List<JXC_S_DBBackConfig> GetList(string query, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID, ISAutoBackup, AutoBackupInterval, AutoBackupPath, ISCloseBackup, LastBackupDate  ");
            strSql.Append("  from jxc_s_dbbackconfig ");
            // Null is checked before Trim so Trim is never called on null, and a query of only
            // whitespace counts as empty here, unlike in GetCount.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                // order is raw text placed after order by, for example "LastBackupDate desc" sorts
                // the newest backup first.
                strSql.Append(" order by " + order);
            }
          
            return DBHelper.ReaderToList<JXC_S_DBBackConfig>(strSql.ToString().Trim(), CommandType.Text, null);
        }
        /// <summary>
        /// Builds the same text as the other GetList, then appends whatever ExcuteDataSql.DataPage
        /// returns for pageIndex and pageSize at the very end, after any order by clause; no
        /// parameters are bound.
        /// </summary>
        public System.Collections.Generic.List<JXC_S_DBBackConfig> GetList(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID, ISAutoBackup, AutoBackupInterval, AutoBackupPath, ISCloseBackup, LastBackupDate  ");
            strSql.Append("  from jxc_s_dbbackconfig ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.ReaderToList<JXC_S_DBBackConfig>(strSql.ToString().Trim(), CommandType.Text, null);
        }
        #endregion
    }
}
