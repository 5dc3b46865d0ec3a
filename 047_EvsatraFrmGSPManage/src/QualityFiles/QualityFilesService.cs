/*
 * Reads and writes quality-file records in the JXC_Gsp_QualityFiles table through DBHelper, one
 * method per statement kind. Add, Update, Delete and GetModel bind their values as DbParameter
 * objects, while the count and list methods paste caller-supplied where and order text straight
 * into the SQL. The QF variants and getDataSetByReport left-join the goods base-info and
 * first-approval tables on GoodCode, so their where text may use those tables' columns. Each count
 * method pairs with the list method that shares its FROM clause, which lets a caller compute page
 * totals from the same filter it lists with.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.Common;
using Evsatra.Base.DBUtility;
using System.Data;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
namespace Evsatra.Frm.GSPManage.QualityFiles
{
    /// <summary>
    /// Holds no state, so every call builds and runs its own statement.
    /// </summary>
    public class QualityFilesService
    {
       /// <summary>
       /// Inserts one row from model and returns true when at least one row was affected; ID is not
       /// in the column list, so model.ID is ignored and the row's ID comes from the table itself.
       /// </summary>
       public bool Add(JXC_Gsp_QualityFiles model)
        {
            StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into JXC_Gsp_QualityFiles(");
			strSql.Append("InQltyChkCase,Remark,GoodCode,RegisterDate,Characters,Volume,OutQltyChkCase,LabelReadmeCase,QltyStdChangeCase,QltyQueryCase");
			strSql.Append(") values (");
			strSql.Append("?InQltyChkCase,?Remark,?GoodCode,?RegisterDate,?Characters,?Volume,?OutQltyChkCase,?LabelReadmeCase,?QltyStdChangeCase,?QltyQueryCase");
			strSql.Append(") ");
		// Sizes here (GoodCode 8, Remark 500, Characters and Volume 100, the Case fields 255) are
		// the same as in Update, so a change to a column width must be made in both places.
		DbParameter[] cmdParms = new DbParameter[] {
					DBFactory.CreateParameter("?InQltyChkCase", DbType.String,255, model.InQltyChkCase),
					DBFactory.CreateParameter("?Remark", DbType.String,500, model.Remark),
					DBFactory.CreateParameter("?GoodCode", DbType.String,8, model.GoodCode),
					DBFactory.CreateParameter("?RegisterDate", DbType.DateTime, model.RegisterDate),
					DBFactory.CreateParameter("?Characters", DbType.String,100, model.Characters),
					DBFactory.CreateParameter("?Volume", DbType.String,100, model.Volume),
					DBFactory.CreateParameter("?OutQltyChkCase", DbType.String,255, model.OutQltyChkCase),
					DBFactory.CreateParameter("?LabelReadmeCase", DbType.String,255, model.LabelReadmeCase),
					DBFactory.CreateParameter("?QltyStdChangeCase", DbType.String,255, model.QltyStdChangeCase),
					DBFactory.CreateParameter("?QltyQueryCase", DbType.String,255, model.QltyQueryCase)};
            return DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, cmdParms) > 0 ;
        }
       /// <summary>
       /// Returns false when no row has this ID, so a repeated delete of the same ID reports false
       /// the second time.
       /// </summary>
       public bool Delete(int ID)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete from JXC_Gsp_QualityFiles ");
			strSql.Append(" where ID=?ID  ");
			DbParameter[] cmdParms = new DbParameter[] {
					DBFactory.CreateParameter("?ID", DbType.Int32,ID)			};
            return DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, cmdParms) > 0 ;
        }
   	
		/// <summary>
		/// A null or empty query counts every row; otherwise the text becomes the where clause as
		/// given, e.g. query "GoodCode='00000001'" gives "select count(1) from JXC_Gsp_QualityFiles
		/// where GoodCode='00000001'".
		/// </summary>
		public int GetCount(string query)
        {
            StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from JXC_Gsp_QualityFiles ");	
			  if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(' ' +  "where " +query);
            }
            // count(1) comes back as a boxed scalar whose type depends on the provider, so it is
            // converted rather than cast.
            return Convert.ToInt32(DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, null));
        }

        /// <summary>
        /// Counts over the same joined FROM clause as GetListQF, so the same query text gives the
        /// row total for that list, including rows multiplied by several matching join rows.
        /// </summary>
        public int GetCountQF(string query)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) ");
            // Left joins keep quality-file rows whose GoodCode has no base-info or first-approval
            // row; those rows still count.
            strSql.Append("from (JXC_Gsp_QualityFiles left join JXC_Good_BaseInfo on JXC_Gsp_QualityFiles.GoodCode = JXC_Good_BaseInfo.GoodCode) ");
            strSql.Append("left join JXC_Good_FirstApvTable on JXC_Gsp_QualityFiles.GoodCode = JXC_Good_FirstApvTable.GoodCode ");
            
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(' ' + "where " + query);
            }
            return Convert.ToInt32(DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, null));
        }

        /// <summary>
        /// Builds the report set with the QF joins plus extra base-info columns such as GoodName,
        /// Category and UseMonth, and returns it as a DataSet for report binding.
        /// </summary>
        public DataSet getDataSetByReport(string query, string order)
        {
          
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" SELECT jxc_gsp_qualityfiles.Characters, jxc_gsp_qualityfiles.GoodCode, jxc_gsp_qualityfiles.ID, jxc_gsp_qualityfiles.InQltyChkCase, ");
            strSql.Append(" jxc_gsp_qualityfiles.LabelReadmeCase, jxc_gsp_qualityfiles.OutQltyChkCase, jxc_gsp_qualityfiles.QltyQueryCase, ");
            strSql.Append(" jxc_gsp_qualityfiles.QltyStdChangeCase, jxc_gsp_qualityfiles.RegisterDate, jxc_gsp_qualityfiles.Remark, jxc_gsp_qualityfiles.Volume, ");
            strSql.Append(" jxc_good_baseinfo.GoodName, jxc_good_baseinfo.DoesType, jxc_good_baseinfo.Category, jxc_good_baseinfo.Style, jxc_good_baseinfo.UseMonth, ");
            // StorageCdtion is turned into one of three fixed text labels: 0 gives the first, 1
            // the second, and any other value, null included, falls to the else label.
            strSql.Append(" jxc_good_baseinfo.ApvNo,jxc_good_baseinfo.ProductName, jxc_good_firstapvtable.QltyStandard, jxc_good_baseinfo.Factory, (case when jxc_good_baseinfo.StorageCdtion = 0 then '常温库' when jxc_good_baseinfo.StorageCdtion = 1 then '阴凉库' else '冷藏库' end) as StorageCdtion ");
            strSql.Append(" FROM jxc_gsp_qualityfiles left join jxc_good_baseinfo");
            strSql.Append(" on jxc_gsp_qualityfiles.GoodCode = jxc_good_baseinfo.GoodCode");
            strSql.Append(" LEFT JOIN  jxc_good_firstapvtable ");
            strSql.Append(" on jxc_gsp_qualityfiles.GoodCode = jxc_good_firstapvtable.GoodCode ");
            
            // Query and order are each checked after trimming, so whitespace-only text adds no
            // clause, while non-blank text is appended untrimmed.
            if ((query != null) && (!string.IsNullOrEmpty(query.Trim())))
            {
                strSql.Append(' ' + "where " + query);
            }
            if ((order != null) && (!string.IsNullOrEmpty(order.Trim())))
            {
                strSql.Append(' ' + "order by " + order);
            }
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text, null); 
        
        }
		
		
		
       /// <summary>
       /// Maps each selected row onto JXC_Gsp_QualityFiles; the select list names only this table's
       /// columns, so the where and order text may not refer to the joined tables.
       /// </summary>
       public List<JXC_Gsp_QualityFiles> GetList(string query, string order)
        {
            StringBuilder strSql=new StringBuilder();
			strSql.Append("select ID, InQltyChkCase, Remark, GoodCode, RegisterDate, Characters, Volume, OutQltyChkCase, LabelReadmeCase, QltyStdChangeCase, QltyQueryCase  ");
			strSql.Append("  from JXC_Gsp_QualityFiles ");
			  if ((query !=null)&&(!string.IsNullOrEmpty( query.Trim())))
            {
                strSql.Append(' ' +  "where " +query);
            }
			       if ((order !=null)&&(!string.IsNullOrEmpty(order.Trim())))
            {
                strSql.Append(' ' +  "order by " +order);
            }
			    return DBHelper.ReaderToList<JXC_Gsp_QualityFiles>(strSql.ToString().Trim(), CommandType.Text, null); 
        }
        /// <summary>
        /// Same statement as the unpaged GetList, with the paging text appended last.
        /// </summary>
        public List<JXC_Gsp_QualityFiles> GetList(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder strSql=new StringBuilder();
			strSql.Append("select ID, InQltyChkCase, Remark, GoodCode, RegisterDate, Characters, Volume, OutQltyChkCase, LabelReadmeCase, QltyStdChangeCase, QltyQueryCase  ");
			strSql.Append("  from JXC_Gsp_QualityFiles ");
			  if ((query !=null)&&(!string.IsNullOrEmpty( query.Trim())))
            {
                strSql.Append(' ' +  "where " +query);
            }
			       if ((order !=null)&&(!string.IsNullOrEmpty(order.Trim())))
            {
                strSql.Append(' ' +  "order by " +order);
            }
           // The text from ExcuteDataSql.DataPage is appended after any order by, so without an
           // order argument the rows that fall on each page follow whatever order the database
           // returns.
           strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
			    return DBHelper.ReaderToList<JXC_Gsp_QualityFiles>(strSql.ToString().Trim(), CommandType.Text, null); 
        }

        /// <summary>
        /// Returns joined rows as a DataSet rather than entities because the columns mix three
        /// tables; only ID, GoodCode and the quality fields are qualified, so unqualified names
        /// such as Style or ApvNo must stay unique across the joined tables.
        /// </summary>
        public DataSet GetListQF(string query, string order)
        {
            StringBuilder strSql = new StringBuilder();
            // RegisterDate is selected unqualified, while the base-info and first-approval columns
            // supply product, approval, standard and factory data.
            strSql.Append("select JXC_Gsp_QualityFiles.ID,JXC_Gsp_QualityFiles.GoodCode, RegisterDate,JXC_Good_BaseInfo.ProductName,Style,DoesType,ApvNo,QltyStandard,(case when StorageCdtion = 0 then '常温库' when StorageCdtion = 1 then '阴凉库' else '冷藏库' end) as StorageCdtion,");
            strSql.Append("Factory,JXC_Gsp_QualityFiles.Characters, JXC_Gsp_QualityFiles.Volume,JXC_Gsp_QualityFiles.OutQltyChkCase,JXC_Gsp_QualityFiles.LabelReadmeCase,");
            strSql.Append("JXC_Gsp_QualityFiles.QltyStdChangeCase,JXC_Gsp_QualityFiles.QltyQueryCase,JXC_Gsp_QualityFiles.InQltyChkCase,JXC_Gsp_QualityFiles.Remark  ");
            strSql.Append("from (JXC_Gsp_QualityFiles left join JXC_Good_BaseInfo on JXC_Gsp_QualityFiles.GoodCode = JXC_Good_BaseInfo.GoodCode) ");
            strSql.Append("left join JXC_Good_FirstApvTable on JXC_Gsp_QualityFiles.GoodCode = JXC_Good_FirstApvTable.GoodCode ");
            
            if ((query != null) && (!string.IsNullOrEmpty(query.Trim())))
            {
                strSql.Append(' ' + "where " + query);
            }
            if ((order != null) && (!string.IsNullOrEmpty(order.Trim())))
            {
                strSql.Append(' ' + "order by " + order);
            }
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text, null); 
        }
        /// <summary>
        /// Paged form of GetListQF; with GetCountQF on the same query the caller can work out the
        /// page count, e.g. 45 rows at pageSize 20 needs 3 pages.
        /// </summary>
        public DataSet GetListQF(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select JXC_Gsp_QualityFiles.ID,JXC_Gsp_QualityFiles.GoodCode, RegisterDate,JXC_Good_BaseInfo.ProductName,Style,DoesType,ApvNo,QltyStandard,(case when StorageCdtion = 0 then '常温库' when StorageCdtion = 1 then '阴凉库' else '冷藏库' end) as StorageCdtion,");
            strSql.Append("Factory,JXC_Gsp_QualityFiles.Characters, JXC_Gsp_QualityFiles.Volume,JXC_Gsp_QualityFiles.OutQltyChkCase,JXC_Gsp_QualityFiles.LabelReadmeCase,");
            strSql.Append("JXC_Gsp_QualityFiles.QltyStdChangeCase,JXC_Gsp_QualityFiles.QltyQueryCase,JXC_Gsp_QualityFiles.InQltyChkCase,JXC_Gsp_QualityFiles.Remark  ");
            strSql.Append("from (JXC_Gsp_QualityFiles left join JXC_Good_BaseInfo on JXC_Gsp_QualityFiles.GoodCode = JXC_Good_BaseInfo.GoodCode) ");
            strSql.Append("left join JXC_Good_FirstApvTable on JXC_Gsp_QualityFiles.GoodCode = JXC_Good_FirstApvTable.GoodCode ");
            
            if ((query != null) && (!string.IsNullOrEmpty(query.Trim())))
            {
                strSql.Append(' ' + "where " + query);
            }
            if ((order != null) && (!string.IsNullOrEmpty(order.Trim())))
            {
                strSql.Append(' ' + "order by " + order);
            }
            // Paging text goes after the order by clause, matching the unpaged GetListQF statement
            // otherwise.
            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text, null); 
        }
      
      
	   /// <summary>
	   /// Reads the single row with this ID through a bound parameter and lets ReaderToModel map it
	   /// onto the entity.
	   /// </summary>
	   public JXC_Gsp_QualityFiles GetModel(int ID)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select ID, InQltyChkCase, Remark, GoodCode, RegisterDate, Characters, Volume, OutQltyChkCase, LabelReadmeCase, QltyStdChangeCase, QltyQueryCase  ");
			strSql.Append("  from JXC_Gsp_QualityFiles ");
			strSql.Append(" where ID=?ID  ");
			DbParameter[] cmdParms = new DbParameter[] {
					DBFactory.CreateParameter("?ID", DbType.Int32,ID)			};
            return DBHelper.ReaderToModel<JXC_Gsp_QualityFiles>(strSql.ToString().Trim(), CommandType.Text, cmdParms);
        }
  
	    /// <summary>
	    /// Overwrites all ten data columns of the row whose ID equals model.ID, so every field on
	    /// model must be filled, not just the changed ones.
	    /// </summary>
	    public bool Update(JXC_Gsp_QualityFiles model)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("update JXC_Gsp_QualityFiles set ");
			strSql.Append(" InQltyChkCase = ?InQltyChkCase , ");
			strSql.Append(" Remark = ?Remark , ");
			strSql.Append(" GoodCode = ?GoodCode , ");
			strSql.Append(" RegisterDate = ?RegisterDate , ");
			strSql.Append(" Characters = ?Characters , ");
			strSql.Append(" Volume = ?Volume , ");
			strSql.Append(" OutQltyChkCase = ?OutQltyChkCase , ");
			strSql.Append(" LabelReadmeCase = ?LabelReadmeCase , ");
			strSql.Append(" QltyStdChangeCase = ?QltyStdChangeCase , ");
			strSql.Append(" QltyQueryCase = ?QltyQueryCase  ");
			strSql.Append(" where ID=?ID  ");
			// The where clause uses ?ID, so model.ID selects the row; the other parameters repeat
			// Add's types and sizes.
			DbParameter[] cmdParms = new DbParameter[] {
					DBFactory.CreateParameter("?ID", DbType.Int32, model.ID),
					DBFactory.CreateParameter("?InQltyChkCase", DbType.String,255, model.InQltyChkCase),
					DBFactory.CreateParameter("?Remark", DbType.String,500, model.Remark),
					DBFactory.CreateParameter("?GoodCode", DbType.String,8, model.GoodCode),
					DBFactory.CreateParameter("?RegisterDate", DbType.DateTime, model.RegisterDate),
					DBFactory.CreateParameter("?Characters", DbType.String,100, model.Characters),
					DBFactory.CreateParameter("?Volume", DbType.String,100, model.Volume),
					DBFactory.CreateParameter("?OutQltyChkCase", DbType.String,255, model.OutQltyChkCase),
					DBFactory.CreateParameter("?LabelReadmeCase", DbType.String,255, model.LabelReadmeCase),
					DBFactory.CreateParameter("?QltyStdChangeCase", DbType.String,255, model.QltyStdChangeCase),
					DBFactory.CreateParameter("?QltyQueryCase", DbType.String,255, model.QltyQueryCase)};
            // Returns false when no row has model.ID, which lets callers tell a missing record
            // from a successful save.
            return DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, cmdParms) > 0 ;
        }
	}
}
