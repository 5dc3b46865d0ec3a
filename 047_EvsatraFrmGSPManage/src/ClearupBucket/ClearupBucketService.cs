using System;
using System.Text;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Evsatra.Base.DBUtility;
using Evsatra.Common.SysCommon;
using Evsatra.Busi.Entity;

namespace Evsatra.Frm.GSPManage.ClearupBucket
{
    public class ClearupBucketService
    {
        public JXC_Gsp_ClearupBucket GetModel(int ID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select *  ");
			strSql.Append("  from JXC_Gsp_ClearupBucket ");
			strSql.Append(" where ID=?ID  ");
		    DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID", DbType.Int32,ID)};
		    return DBHelper.ReaderToModel<JXC_Gsp_ClearupBucket>(strSql.ToString().Trim(), CommandType.Text, parameters);
		}
        
        public int GetCount(string query)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from JXC_Gsp_ClearupBucket ");
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, null);
            return Convert.ToInt32(obj);
        }

        public bool Add(JXC_Gsp_ClearupBucket model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into JXC_Gsp_ClearupBucket(");
			strSql.Append("DBData,GoodName,Style,FactoryAddr,Factory,BatchNo,Quantity,OperName,RePsnName");
			strSql.Append(") values (");
			strSql.Append("?DBData,?GoodName,?Style,?FactoryAddr,?Factory,?BatchNo,?Quantity,?OperName,?RePsnName");
            strSql.Append(") ");
		    DbParameter[] parameters = {
						DBFactory.CreateParameter("?DBData", DbType.DateTime,model.DBData),
						DBFactory.CreateParameter("?GoodName", DbType.String,128,model.GoodName),
						DBFactory.CreateParameter("?Style", DbType.String,128,model.Style),
						DBFactory.CreateParameter("?FactoryAddr", DbType.String,128,model.FactoryAddr),
						DBFactory.CreateParameter("?Factory", DbType.String,128,model.Factory),
						DBFactory.CreateParameter("?BatchNo", DbType.String,32,model.BatchNo),
						DBFactory.CreateParameter("?Quantity", DbType.Int32,model.Quantity),
						DBFactory.CreateParameter("?OperName", DbType.String,32,model.OperName),
						DBFactory.CreateParameter("?RePsnName", DbType.String,32,model.RePsnName)};
			int rows=DBHelper.ExecuteNonQuery(strSql.ToString().Trim(),CommandType.Text,parameters);
			return rows > 0;
		}

        public bool Update(JXC_Gsp_ClearupBucket model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update JXC_Gsp_ClearupBucket set ");
			strSql.Append(" DBData=?DBData,");
			strSql.Append(" GoodName=?GoodName,");
			strSql.Append(" Style=?Style,");
			strSql.Append(" FactoryAddr=?FactoryAddr,");
			strSql.Append(" Factory=?Factory,");
			strSql.Append(" BatchNo=?BatchNo,");
			strSql.Append(" Quantity=?Quantity,");
			strSql.Append(" OperName=?OperName,");
			strSql.Append(" RePsnName=?RePsnName");
			strSql.Append(" where ID=?ID  ");
		    DbParameter[] parameters = {
						DBFactory.CreateParameter("?ID", DbType.Int32,model.ID),
						DBFactory.CreateParameter("?DBData", DbType.DateTime,model.DBData),
						DBFactory.CreateParameter("?GoodName", DbType.String,128,model.GoodName),
						DBFactory.CreateParameter("?Style", DbType.String,128,model.Style),
						DBFactory.CreateParameter("?FactoryAddr", DbType.String,128,model.FactoryAddr),
						DBFactory.CreateParameter("?Factory", DbType.String,128,model.Factory),
						DBFactory.CreateParameter("?BatchNo", DbType.String,32,model.BatchNo),
						DBFactory.CreateParameter("?Quantity", DbType.Int32,model.Quantity),
						DBFactory.CreateParameter("?OperName", DbType.String,32,model.OperName),
						DBFactory.CreateParameter("?RePsnName", DbType.String,32,model.RePsnName)};
		    int rows=DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
			return rows > 0;
		}

        public bool Delete(int ID)
		{	
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from JXC_Gsp_ClearupBucket ");
			strSql.Append(" where ID=?ID  ");
		    DbParameter[] parameters = {
					DBFactory.CreateParameter("?ID", DbType.Int32,ID)};
		    int rows=DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
			return rows > 0;
		}

        public List<JXC_Gsp_ClearupBucket> GetList(string query, string order)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *  ");
            strSql.Append("  from JXC_Gsp_ClearupBucket ");
            if (query!=null&& !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order!=null&& !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_Gsp_ClearupBucket>(strSql.ToString().Trim(), CommandType.Text, null);
        }
        public List<JXC_Gsp_ClearupBucket> GetList(string query, int pageIndex, int pageSize, string order)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *  ");
            strSql.Append("  from JXC_Gsp_ClearupBucket ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.ReaderToList<JXC_Gsp_ClearupBucket>(strSql.ToString().Trim(), CommandType.Text, null);
        }

        public DataSet GetListDS(string query, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *  ");
            strSql.Append("  from JXC_Gsp_ClearupBucket ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text, null);
        }
	}
}
