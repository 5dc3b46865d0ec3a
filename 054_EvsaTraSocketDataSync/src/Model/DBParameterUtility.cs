/*
 * Converts between DbParameter arrays and DBParameterModel lists, a plain shape that
 * Newtonsoft.Json can serialize. This lets parameter sets travel inside a JSON message and be
 * rebuilt with DBFactory on the receiving side. The two directions treat empty input differently:
 * building models returns an empty list, while rebuilding parameters returns null.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using EvsaTra.Base.DbUtility;

namespace EvsaTra.Socket.DataSync.Model
{
    /// <summary>
    /// 参数转换类
    /// </summary>
    public class DBParameterUtility
    {
        /// <summary>
        /// 参数对象转可序列化模型
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public static List<DBParameterModel> ConvertParamsToModel(DbParameter[] parameters)
        {
            List<DBParameterModel> list = new List<DBParameterModel>();
            if (parameters == null || parameters.Length == 0)
            {
                return list;
            }
            // Name, size, DbType and value are copied; other DbParameter properties, such as
            // Direction, are not carried in the model.
            foreach (var para in parameters)
            {
                list.Add(new DBParameterModel()
                {
                    ParaName = para.ParameterName,
                    ParaSize = para.Size,
                    ParaType = para.DbType,
                    ParaValue = para.Value
                });
            }
            return list;
        }
        /// <summary>
        /// 可序列化模型转参数化对象
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public static DbParameter[] ConvertModelToParams(List<DBParameterModel> list)
        {
            if (list == null || list.Count == 0)
            {
                // Returns null rather than an empty array, so the caller runs the command with no
                // parameters at all.
                return null;
            }
            DbParameter[] parameters = new DbParameter[list.Count];
            for (int i = 0; i < list.Count; i++)
            {
                DBParameterModel model = list[i];
                // Uses the CreateParameter overload that also takes a size, which the
                // ParameterInfos path in DataSyncClient does not pass.
                parameters[i] = (DBFactory.CreateParameter(model.ParaName, model.ParaType, model.ParaSize, model.ParaValue));
            }
            return parameters;
        }
    }


    /// <summary>
    /// 序列化参数模型
    /// </summary>
    public class DBParameterModel
    {
        /// <summary>
        /// 参数名称
        /// </summary>
        public string ParaName { get; set; }
        /// <summary>
        /// 参数值
        /// </summary>
        public object ParaValue { get; set; }
        /// <summary>
        /// 参数大小
        /// </summary>
        public int ParaSize { get; set; }
        /// <summary>
        /// 参数类型
        /// </summary>
        public DbType ParaType { get; set; }
    }
}
