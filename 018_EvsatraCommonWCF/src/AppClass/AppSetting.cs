/*
 * Supplies static path helpers: Folders.Base is the executable's startup folder, Folders.Logs.Base
 * is its Logs subfolder, and FileNames.YearMonthDayHourtxt builds an hourly file name from the
 * local clock.
 */
using System;
using System.IO;
using System.Windows.Forms;


namespace Evsatra.Common.WCF.AppClass
{
    public class AppSetting
    {

        public class Folders
        {
            public static string Base
            {
                get { return Application.StartupPath; }
            }
            public class Logs
            {
                public static string Base
                {
                    get
                    {
                        string path = Path.Combine(AppSetting.Folders.Base, "Logs");
                        // Checked on every read, so a Logs folder deleted while the program runs
                        // is created again on the next access.
                        if (!Directory.Exists(path))
                        {
                            Directory.CreateDirectory(path);
                        }
                        return path;
                    }
                }
            }
        }
        public class FileNames
        {
            public static string YearMonthDayHourtxt
            {
                get
                {
                    // Uses the 24-hour clock, so a call at 2 pm gives a name ending in 14.txt;
                    // each read takes the clock again, so the name changes on the hour.
                    string txt = DateTime.Now.ToString("yyyyMMddHH") + ".txt";
                    return txt;
                }
            }

        }        
    }
}
