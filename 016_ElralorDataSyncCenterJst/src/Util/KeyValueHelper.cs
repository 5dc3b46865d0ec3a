/*
 * Extension methods that store and read settings in a KeyValue table of a SqliteUtil database,
 * addressed by Key and Type. The string overloads store text as given; the generic overloads write
 * JSON and parse it back into T. A null key, type or remark is sent as an empty string, so null
 * and empty address the same row.
 */
using System.Data;
using Newtonsoft.Json;

namespace Elralor.Data.Sync.Center.Jst.Util
{
    internal static class KeyValueHelper
    {
        public static string GetKeyValue(this SqliteUtil sqlite, string key, string type, string defaultValue)
        {
            var sql = "select Value from KeyValue where Key=@key and Type=@type;";
            var value = sqlite.ExecuteScalar(sql, CommandType.Text, new[]
            {
                sqlite.GetParameter("key", key ?? string.Empty),
                sqlite.GetParameter("type", type ?? string.Empty)
            });
            // ExecuteScalar gives null only when no row matches, which returns defaultValue. A
            // stored SQL NULL comes back as DBNull, whose text is empty, so that case returns ""
            // and not the default.
            if (value != null)
            {
                return value.ToString();
            }
            return defaultValue;
        }
        public static T GetKeyValue<T>(this SqliteUtil sqlite, string key, string type, T defaultValue)
        {
            var sql = "select Value from KeyValue where Key=@key and Type=@type;";
            var value = sqlite.ExecuteScalar(sql, CommandType.Text, new[]
            {
                sqlite.GetParameter("key", key ?? string.Empty),
                sqlite.GetParameter("type", type ?? string.Empty)
            });
            if (value != null)
            {
                // The stored text must be JSON that fits T, or JsonConvert throws. A row written
                // by the string overload with plain text can therefore fail here.
                return JsonConvert.DeserializeObject<T>(value.ToString());
            }
            return defaultValue;
        }

        public static void SetKeyValue(this SqliteUtil sqlite, string key, string value, string type, string remark)
        {
            // REPLACE overwrites an existing row only when the insert collides with a unique or
            // primary key on the table; otherwise it adds a new row.
            var sql = "REPLACE INTO KeyValue('Key',Value,Type,Remark)Values(@key,@value,@type,@remark)";

            sqlite.ExecuteNonQuery(sql, CommandType.Text, new[]
            {
                sqlite.GetParameter("key", key ?? string.Empty),
                sqlite.GetParameter("value", value ?? string.Empty),
                sqlite.GetParameter("type", type ?? string.Empty),
                sqlite.GetParameter("remark", remark ?? string.Empty)
            });
        }

        public static void SetKeyValue<T>(this SqliteUtil sqlite, string key, T value, string type, string remark)
        {
            var sql = "REPLACE INTO KeyValue('Key',Value,Type,Remark)Values(@key,@value,@type,@remark)";

            sqlite.ExecuteNonQuery(sql, CommandType.Text, new[]
            {
                sqlite.GetParameter("key", key ?? string.Empty),
                sqlite.GetParameter("value", JsonConvert.SerializeObject(value)),
                sqlite.GetParameter("type", type ?? string.Empty),
                sqlite.GetParameter("remark", remark ?? string.Empty)
            });
        }
    }
}
