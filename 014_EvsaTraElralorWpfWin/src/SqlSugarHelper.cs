/*
 * Wraps one SqlSugar client for MySQL behind a lazily created single instance. The client is built
 * from Global.Instance.ConnStr when the instance is first requested, so ConnStr must be set before
 * then. GetList builds a query and passes it to SplitPage, which returns either one page plus the
 * total count or all rows. The write methods run untyped commands against a table the caller
 * names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SqlSugar;

namespace EvsaTra.Elralor.Wpf.Win
{
    public class SqlSugarHelper
    {
        private static SqlSugarHelper instance;
        public static SqlSugarHelper Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new SqlSugarHelper();
                }           
                return instance;
            }
        }
        /// <summary>
        /// This initializer reads ConnStr only once, when the instance is constructed, so a later
        /// change to ConnStr does not reach this client. IsAutoCloseConnection lets SqlSugar close
        /// the connection after each operation.
        /// </summary>
        private readonly SqlSugarClient server = new SqlSugarClient(
              new ConnectionConfig()
              {
                  IsAutoCloseConnection = true,
                  ConnectionString = Global.Instance.ConnStr,
                  DbType = SqlSugar.DbType.MySql

              });

        private SqlSugarHelper()
        {

        }
        public void Dispose()
        {
            server.Dispose();
        }

        public SqlSugarClient DbObj
        {
            get
            {
                return server;
            }

        }

        public void CreateEntity()
        {
            // Generates entity class files for the two listed tables into this relative path,
            // which is resolved against the current working directory. Each property's comment
            // comes from the summary template.
            string path = @"../../Entity/";
            string nameSpace = "WpfDemo.Entity";
            server.DbFirst.IsCreateAttribute(true)
                .SettingPropertyDescriptionTemplate(s => { return @"            /// <summary>
           ///<param>说明：{PropertyDescription}</param>       
           ///<param>默认值：{DefaultValue}</param> 
           ///<param> 是否为空：{IsNullable}</param>      
           /// </summary>"; })
                .Where("jxc_s_user,jxc_trd_salelist".Split(',')).
                CreateClassFile(path,nameSpace);

        }


        /// <summary>
        /// 根据 分页查询获得总行数
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="totalCount"></param>
        /// <param name="obj"></param>
        /// <param name="pageSize"></param>
        /// <param name="pageIndex"></param>
        /// <returns></returns>
        public List<T> SplitPage<T>(out int totalCount, ISugarQueryable<T> obj, int pageIndex = 0, int pageSize = 0)
        {
            totalCount = 0;
            List<T> list = new List<T>();
            // If pageSize is above 0, SqlSugar fetches one page and sets totalCount to the full
            // match count. Otherwise every row is loaded, so with pageSize 0 and 500 matching
            // rows, the method returns all 500 and totalCount is 500.
            if (pageSize > 0)
            {
                list = obj.ToPageList(pageIndex, pageSize, ref totalCount).ToList();
            }
            else
            {
                list = obj.ToList();
                totalCount = list.Count;
            }

            return list;
        }

        /// <summary>
        ///  查询后返回带分页的数据
        /// </summary>
        /// <param name="strWhere"></param>
        /// <param name="OrderFileds"></param>
        /// <returns></returns>
        public List<T> GetList<T>(out int totalCount, string whereStr, string orderFileds, int pageIndex = 0, int pageSize = 0)
        {
            // The where and order strings are applied as raw SQL only when they are non-empty. If
            // building or running the query throws, the method returns null and totalCount stays
            // 0.
            totalCount = 0; try
            {
                List<T> list = new List<T>();
                var res = server.Queryable<T>()

                    .WhereIF(!string.IsNullOrEmpty(whereStr), whereStr)
                    .OrderByIF(!string.IsNullOrEmpty(orderFileds), orderFileds);
                var obj = res.ToSql();
                return SplitPage(out totalCount, res, pageIndex, pageSize);
            }
            catch (Exception ex)
            {

                return null;
            }
        }

        /// <summary>
        /// Each write targets the table named through AS rather than a mapped type. A bool result
        /// is true when at least one row was affected.
        /// </summary>
        public bool Delete(string tableName, string whereStr)
        {
            return server.Deleteable<object>().AS(tableName).Where(whereStr).ExecuteCommand() > 0;

        }
        public bool Add(object model, string tableName)
        {
            return server.Insertable<object>(model).AS(tableName).ExecuteCommand() > 0;

        }

        /// <summary>
        /// Returns the identity value the database generated for the inserted row, instead of an
        /// affected-row count.
        /// </summary>
        public int AddReturnIdentity(object model, string tableName)
        {
            return server.Insertable<object>(model).AS(tableName).ExecuteReturnIdentity();

        }
        public bool Update(object model, string tableName, string whereStr)
        {

            return server.Updateable<object>(model).AS(tableName).Where(whereStr).ExecuteCommand() > 0;
        }

    }
}
