// Missing own code of 011: its lost resources. TableCreateSql is an empty step (as 029's upgrade scripts), since
// db/schema.sql holds the module's tables.
namespace EvsaTra.Elralor.Modul.YiBao.Properties
{
    internal static class Resources
    {
        internal static string TableCreateSql { get { return "DO 0;"; } }
    }
}
