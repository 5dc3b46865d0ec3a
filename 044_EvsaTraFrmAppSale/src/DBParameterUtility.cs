/*
 * Converts between provider DbParameter arrays and plain DBParameterModel objects holding name,
 * size, DbType and value, so parameters can be kept as ordinary data and rebuilt later through
 * DBFactory.CreateParameter. The two conversions mirror each other field for field, but their
 * empty cases differ: null or empty input gives an empty list one way and null the other way.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace Evsatra.Frm.AppSale
{
    public class DBParameterUtility
    {
        public static List<DBParameterModel> ConvertParamsToModel(DbParameter[] parameters)
        {
            List<DBParameterModel> list = new List<DBParameterModel>();
            if (parameters == null || parameters.Length == 0) return list;
            foreach (var param in parameters)
            {
                list.Add(new DBParameterModel
                {
                    ParaName = param.ParameterName,
                    ParaSize = param.Size,
                    ParaType = param.DbType,
                    ParaValue = param.Value
                });
            }

            return list;
        }

        public static DbParameter[] ConvertModelToParams(List<DBParameterModel> list)
        {
            // Returns null, not an empty array, so callers must accept a null parameter array.
            if (list == null || list.Count == 0) return null;

            DbParameter[] paras = new DbParameter[list.Count];
            for (int i = 0; i < list.Count; i++)
            {
                var info = list[i];
                paras[i] = DBFactory.CreateParameter(info.ParaName, info.ParaType, info.ParaSize, info.ParaValue);
            }

            return paras;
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
