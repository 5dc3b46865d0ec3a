/*
 * Maps a CLR column type to the DbType of the same name after unwrapping Nullable. For example,
 * int? gives Int32, byte[] gives Binary, and TimeSpan, which has no DbType of that name, gives
 * Object.
 */
using System;
using System.Data;

namespace EvsaTra.Frm.Chain.Manage.Update
{
    /// <summary>
    /// 列类型转参数类型（UcProductUpdate 审核时按 DataTable 列类型建参数）
    /// </summary>
    public static class TypeExtensions
    {
        public static DbType ToDbType(this Type type)
        {
            if (type == typeof(byte[]))
                return DbType.Binary;
            type = Nullable.GetUnderlyingType(type) ?? type;
            DbType dbType;
            // Int32、Decimal、String、DateTime 等类型名与 DbType 同名
            return Enum.TryParse(type.Name, out dbType) ? dbType : DbType.Object;
        }
    }
}
