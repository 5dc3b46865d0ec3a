/*
 * Queues log messages from any thread and writes them on one background pool thread. Error and
 * Info only enqueue under the queue's lock, while the static constructor registers a Log4NetWriter
 * and starts a worker loop that never ends. Each pass takes at most one error and one info
 * message, makes sure each ends in a newline, and hands it to every registered writer. Messages
 * within one queue keep their order, but errors and infos may interleave differently from the
 * order they were logged.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using EvsaTra.Elralor.Data.Sync.Client;
using EvsaTra.Elralor.Data.Sync.Client.Log;

namespace EvsaTra.Elralor.Data.Sync.Client.Log
{
    public class LogHelper
    {
        /// <summary>
        /// Each queue also serves as its own lock object for both the producers and the worker.
        /// </summary>
        private static readonly Queue<string> errorMsgQueue = new Queue<string>();
        private static readonly Queue<string> infoMsgQueue = new Queue<string>();
        private static readonly List<ILogWriter> logWriters = new List<ILogWriter>();
        static LogHelper()
        {
            logWriters.Add(new Log4NetWriter());
            ThreadPool.QueueUserWorkItem(delegate
            {
                while (true)
                {
                    bool idle = true;
                    lock (errorMsgQueue)
                    {

                        if (errorMsgQueue.Count > 0)
                        {
                            idle = false;
                            var msg = errorMsgQueue.Dequeue();
                            // Example: "x" becomes "x\n" while "x\n" is left as it is, so a
                            // message never gets a doubled newline.
                            msg = msg.EndsWith("\n") ? msg : msg + "\n";
                            // Writers run while the lock is held, so a concurrent Error call waits
                            // until every writer has finished this message.
                            foreach (var temp in logWriters)
                            {
                                temp.Error(msg);
                            }
                        }
                    }
                    lock (infoMsgQueue)
                    {
                        if (infoMsgQueue.Count > 0)
                        {
                            idle = false;
                            var msg = infoMsgQueue.Dequeue();
                            msg = msg.EndsWith("\n") ? msg : msg + "\n";
                            foreach (var temp in logWriters)
                            {
                                temp.Info(msg);
                            }
                        }
                    }
                    if (idle)
                    {
                        // The loop sleeps, outside any lock, only when both queues are empty.
                        Thread.Sleep(1000);
                    }
                }
            });

        }
        /// <summary>
        /// Returns as soon as the message is queued; it is written later, on one of the worker's
        /// passes.
        /// </summary>
        public static void Error(string msg)
        {
            lock (errorMsgQueue)
            {
                errorMsgQueue.Enqueue(msg);
            }
        }

        public static void Info(string msg)
        {
            lock (infoMsgQueue)
            {
                infoMsgQueue.Enqueue(msg);
            }
        }
    }

}
