/*
 * Appends timestamped lines to text log files kept under a Logs folder beside the executable.
 * Errors and General are lazily created singletons. Each Write takes an Info that names a target
 * folder and a per-day file, opens that file for append, writes one line in the system default
 * encoding and closes it. Info field initializers read the private static Log instance, so
 * building any Info resolves and creates the Logs folder.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Windows;
using System.Windows.Forms;
namespace Evsatra.Common.WCF.AppClass
{
    public class Logs
    {
        /// <summary>
        /// Falls back to StartupPath\Logs whenever the stored value is null, empty or whitespace,
        /// and creates the directory on every read, so callers get an existing folder.
        /// </summary>
        public string BaseFolder
        {
            get
            {
                if (string.IsNullOrWhiteSpace(_BaseFolder))
                {
                    _BaseFolder = System.IO.Path.Combine(Application.StartupPath, "Logs");
                }
                if (!Directory.Exists(_BaseFolder))
                {
                    Directory.CreateDirectory(_BaseFolder);
                }
                return _BaseFolder;
            }
            set
            { _BaseFolder = value; }
        }

        private static Logs Log
        {
            get
            {
                if (_Log == null)
                {
                    _Log = new Logs();
                }
                return _Log;
            }
        }
        private string _BaseFolder = string.Empty;
        private static Logs _Log;

        /// <summary>
        /// Checked at the start of each Write; setting either flag to false drops later messages
        /// without opening any file.
        /// </summary>
        public static Boolean IsRunError = true;
        public static Boolean IsRunGeneral = true;

        public class Errors
        {
            private static Errors _Error;
            public static Errors Error
            {
                get
                {
                    if (_Error == null) _Error = new Errors();
                    return _Error;
                }
            }
            public void Write(Info info)
            {
                if (!IsRunError) return;
                // Reading FullFileName goes through the Folder getter, which creates the target
                // directory first, and FileMode.Append creates the day's file when it is missing.
                using (FileStream fs = File.Open(info.FullFileName, FileMode.Append, FileAccess.Write))
                {
                    // One entry per line: time, tab, the message with each CR-tab pair turned into
                    // a tab, tab, then the prefix and the level text, which does not go through
                    // that replacement.
                    string msg =
                        DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")
                        + "\t" + info.Msg.Replace("\r\t", "\t")
                        + "\t提示：" + this[info.Level].ToString()
                        + "\r\n";
                    byte[] contents = System.Text.Encoding.Default.GetBytes(msg);
                    fs.Write(contents, 0, contents.Length);
                }
            }
            /// <summary>
            /// Wraps the text in an Errors.Info, so it lands in Logs\Errors\&lt;yyyyMMdd&gt;.txt at
            /// level G0 unless a level is passed.
            /// </summary>
            public void Write(String msg, ELevel level = ELevel.G0)
            {
                Write(new Info { Msg = msg, Level = level });
            }
            /// <summary>
            /// G0 to G4 take the values 0 to 4, G66 is pinned to 66, and G67 and G68 continue as 67
            /// and 68; these integers are the LevelValues keys.
            /// </summary>
            public enum ELevel
            {
                G0 = 0,
                G1,
                G2,
                G3,
                G4,
                G66 = 66,
                G67,
                G68
            }
            private System.Collections.Generic.Dictionary<int, String> LevelValues = new System.Collections.Generic.Dictionary<int, string>();
            private void SetLevelValue()
            {
                LevelValues[(int)ELevel.G0] = "0级，不影响程序运行，程序本身需要";
                LevelValues[(int)ELevel.G1] = "1级，不影响程序运行";
                LevelValues[(int)ELevel.G2] = "2级，影响结果，应该设置相关的选项";
                LevelValues[(int)ELevel.G3] = "3级，影响结果，应该重新启动程序";
                LevelValues[(int)ELevel.G4] = "4级，影响结果，应该联系开发人员";
                LevelValues[(int)ELevel.G66] = "程序正常运行";
                LevelValues[(int)ELevel.G67] = "程序启动";
                LevelValues[(int)ELevel.G68] = "程序结束\r\t";
            }
            private String this[ELevel level]
            {
                get
                {
                    // The table is filled once, on the first lookup; a level cast from an int that
                    // has no named member finds no key and throws KeyNotFoundException.
                    if (LevelValues.Count <= 0)
                    {
                        SetLevelValue();
                    }
                    return LevelValues[(int)level];
                }
            }
            public class Info : Logs.Info
            {
                public ELevel Level
                {
                    get { return _Level; }
                    set { _Level = value; }
                }
                private ELevel _Level = ELevel.G0;
                public Info()
                {
                    _Folder = System.IO.Path.Combine(Log.BaseFolder, "Errors");
                }
            }

        }
        public abstract class Info
        {
            public string Msg
            {
                get;
                set;
            }
            public string Folder
            {
                get
                {
                    if (!Directory.Exists(_Folder))
                    {
                        Directory.CreateDirectory(_Folder);
                    }
                    return _Folder;
                }
                set { _Folder = value; }
            }
            public string FileName
            {
                set { _FileName = value; }
            }
            public string FullFileName
            {
                get
                {
                    return Path.Combine(Folder, _FileName);
                }
                // Splits a full path: for C:\app\Logs\x.txt the name becomes x.txt and the folder
                // becomes everything before the name's first occurrence, C:\app\Logs\. Any
                // exception is swallowed, and by then the name may already have changed.
                set
                {
                    try
                    {
                        _FileName = System.IO.Path.GetFileName(value);
                        _Folder = value.Substring(0, value.IndexOf(_FileName));
                    }
                    catch { }
                }
            }
            /// <summary>
            /// This field initializer runs before any subclass constructor, which then overwrites
            /// the folder.
            /// </summary>
            protected string _Folder = System.IO.Path.Combine(Log.BaseFolder, "Info");
            /// <summary>
            /// The date is fixed when the object is built, so an Info reused past midnight keeps
            /// writing to the earlier day's file.
            /// </summary>
            private string _FileName = DateTime.Now.ToString("yyyyMMdd") + ".txt";

        }
        public class General
        {
            private static General _Object;
            public static General Object
            {
                get
                {
                    if (_Object == null) _Object = new General();
                    return _Object;
                }
            }

            public void Write(Info info)
            {
                if (!IsRunGeneral) return;
                // Only the exact string General, the default of the string overload, is remapped
                // to Logs\General; any other value is used as given. Reading Folder for this test
                // first creates a directory named by the current value.
                if (info.Folder == "General")
                {
                    info.Folder = System.IO.Path.Combine(Log.BaseFolder, "General");
                }
                using (FileStream fs = File.Open(info.FullFileName, FileMode.Append, FileAccess.Write))
                {
                    string msg = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + info.Msg.Replace("\r\t", "\t") + "\r\n";
                    byte[] contents = System.Text.Encoding.Default.GetBytes(msg);
                    fs.Write(contents, 0, contents.Length);
                }
            }
            public void Write(String msg, String folder = "General")
            {
                // The Folder setter replaces the path set by the constructor, so passing
                // D:\logs\sync as folder appends to D:\logs\sync\<yyyyMMdd>.txt.
                Write(new Info { Msg = msg, Folder = folder });
            }
            public class Info : Logs.Info
            {
                public Info()
                {
                    _Folder = System.IO.Path.Combine(Log.BaseFolder, "General");
                }
            }
        }
    }
}
