using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;

namespace PartsA.Tests
{
    /// <summary>
    /// What the management client's Main and login leave in place before a screen opens: the connection (connStr into
    /// DbConst) and the thread's date patterns, which the screens' SQL text takes its dates in.
    /// </summary>
    internal static class Client
    {
        // Read once: under Mono the first HttpUtility call (WebServer's) swaps the configuration for the web one
        private static readonly string ConnStr = ConfigurationManager.ConnectionStrings["connStr"].ConnectionString;

        public static void Start()
        {
            DbConst.GetInstance().InitDbConst(ConnStr);
            DBFactory.GetConnStr();
            CultureInfo culture = (CultureInfo)Thread.CurrentThread.CurrentCulture.Clone();
            culture.DateTimeFormat.ShortDatePattern = "yyyy-MM-dd";
            culture.DateTimeFormat.LongTimePattern = "HH:mm:ss";
            culture.DateTimeFormat.ShortTimePattern = "HH:mm";
            Thread.CurrentThread.CurrentCulture = culture;
        }

        public static object Scalar(string sql, params object[] values)
        {
            DbParameter[] ps = new DbParameter[values.Length];
            for (int i = 0; i < values.Length; i++)
            {
                ps[i] = DBFactory.CreateParameter("?p" + i, values[i]);
            }
            return DBHelper.ExecuteScalar(sql, CommandType.Text, ps);
        }

        public static void Run(string sql, params object[] values)
        {
            DbParameter[] ps = new DbParameter[values.Length];
            for (int i = 0; i < values.Length; i++)
            {
                ps[i] = DBFactory.CreateParameter("?p" + i, values[i]);
            }
            DBHelper.ExecuteNonQuery(sql, CommandType.Text, ps);
        }

        /// <summary>Calls a screen's private handler or method as its button or worker would.</summary>
        public static void Call(object form, string method, params object[] args)
        {
            form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        public static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(form);
        }
    }

    /// <summary>
    /// Runs a step that may show a message box, closes the box and gives back its text (null when none came up).
    /// </summary>
    internal static class Dialogs
    {
        public static string Answering(Action step)
        {
            string shown = null;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null)
                    {
                        shown = (string)text.GetValue(f);
                        f.Close();
                        return;
                    }
                }
            };
            timer.Start();
            try
            {
                step();
            }
            finally
            {
                timer.Dispose();
            }
            return shown;
        }
    }
}
