/*
 * Converts between provider DbParameter arrays and the plain DBParameterModel class, which holds
 * only a parameter's name, DbType, size and value. ConvertParamsToModel copies those four
 * properties into models. ConvertModelToParams rebuilds parameters from models through
 * DBFactory.CreateParameter. A round trip therefore carries only those four properties.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

using Evsatra.Base.DBUtility.SyncDataToServer;


using Evsatra.Busi.Entity;

namespace Evsatra.Base.DBUtility
{
    public class DBParameterUtility
    {
        public static List<DBParameterModel> ConvertParamsToModel(DbParameter[] parameters)
        {
            List<DBParameterModel> listModel = new List<DBParameterModel>();
            // Null or empty input yields an empty list, never null, so callers can enumerate the
            // result without a check.
            if (parameters == null || parameters.Length == 0)
                return listModel;

            foreach (DbParameter dbPara in parameters)
            {
                listModel.Add(new DBParameterModel()
                {
                    ParaName = dbPara.ParameterName,
                    ParaType = dbPara.DbType,
                    ParaSize = dbPara.Size,
                    ParaValue = dbPara.Value
                });
            }

            return listModel;

        }

        /// <summary>
        /// 转换成DbParameter
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public static DbParameter[] ConvertModelToParams(List<DBParameterModel> list)
        {
            //可变长的参数列表
            if (list == null || list.Count == 0)
                return null;

            // Null or empty input has already returned null rather than an empty array. Otherwise
            // the array length equals the list count, and each parameter keeps its position from
            // the list.
            DbParameter[] sParams = new DbParameter[list.Count];

            for (int i = 0; i < list.Count; i++)
            {
                DBParameterModel para = list[i];
                sParams[i] = DBFactory.CreateParameter(
                                  para.ParaName,
                                  para.ParaType,
                                  para.ParaSize,
                                  para.ParaValue);
            }
            return sParams;
        }

    }


    public class DBParameterModel
    {
        public string ParaName { get; set; }
        public object ParaValue { get; set; }
        public int ParaSize { get; set; }
        public DbType ParaType { get; set; }
    }
}
