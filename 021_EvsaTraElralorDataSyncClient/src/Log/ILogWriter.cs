/*
 * Lets LogHelper fan each queued error or info message out to any number of sinks.
 */
namespace EvsaTra.Elralor.Data.Sync.Client.Log
{
    public interface ILogWriter
    {

        void Error(string msg);

        void Info(string msg);
    }
}
