/*
 * Opens and closes a Win32 console for the process, and times work with one static stopwatch that
 * every timing method shares. A typical run calls start, then writeRunTime at checkpoints. Each
 * checkpoint prints the elapsed time and zeroes the watch, leaving it stopped unless asked to
 * restart.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace CShapTools
{


    public class ConsoleAPI
    {

        [DllImport("kernel32.dll")]
        static extern bool AllocConsole();
        [DllImport("kernel32.dll")]
        static extern bool FreeConsole();

        static Stopwatch watch = new Stopwatch();


        public static void ShowConsole()
        {

            ConsoleAPI.AllocConsole();
            ConsoleAPI.WriteLine("console.." + Environment.MachineName);

            Console.WriteLine();

        }


        public static void CloseConsole()
        {

            ConsoleAPI.FreeConsole();
        }

        public static void WriteLine(object obj)
        {

            // A null argument throws a NullReferenceException here.
            Console.WriteLine(obj.ToString());
        }

        public static void writeRunTime(object obj, Boolean Restart)
        {

            // Milliseconds / 10 gives hundredths, so an elapsed 65.437 seconds prints as
            // 00:01:05.43.
            TimeSpan ts = watch.Elapsed;
            // Format and display the TimeSpan value.
            string elapsedTime = String.Format("{0:00}:{1:00}:{2:00}.{3:00}",
            ts.Hours, ts.Minutes, ts.Seconds, ts.Milliseconds / 10);
            ConsoleAPI.WriteLine(string.Format("{0} : {1}", elapsedTime, obj.ToString()));
            // Reset also stops the watch. Without Restart, timing stays at zero until start is
            // called again.
            watch.Reset();

            if (Restart == true)
            { watch.Restart(); }
        }

        public static void writeRunTime(object obj)
        {
            writeRunTime(obj, false);
        }

        public static void start(object obj)
        {

            watch.Start();
            ConsoleAPI.WriteLine("[start]..." + obj.ToString());
        }

        public static void Restart(object obj)
        {
            ReStart(obj, false);
        }

        public static void stop(object obj)
        {

            ConsoleAPI.WriteLine("[stop]..:" + obj.ToString());
            // Stopping keeps the elapsed time, so a later start resumes counting from it.
            watch.Stop();
        }


        public static void ReStart(object obj, Boolean showStop)
        {
            if (showStop) { ConsoleAPI.WriteLine("[stop].:" + obj.ToString()); }
            watch.Restart();
            ConsoleAPI.WriteLine("[Restart]..:" + obj.ToString());
        }


        public static void Reset()
        {

            watch.Reset();
        }


    }
}
