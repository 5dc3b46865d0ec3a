/*
 * Sets up the process the way the management client's Main and login would, and gives tests small
 * helpers for SQL, for reflection into screens and for answering message boxes. Client.Start has
 * to run first: it loads connStr into the DbConst singleton, gives the thread yyyy-MM-dd and
 * HH:mm:ss date patterns, and puts the admin row into Global. Scalar and Run both go through
 * Params, which binds values by position. Dialogs.Answering runs a step while a WinForms timer
 * looks for an open message box and closes it.
 */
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
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;

namespace BaseInfo.Tests
{
    /// <summary>
    /// What the management client's Main and login leave in place before a screen opens: the connection (connStr into
    /// DbConst), the thread's date patterns the screens' SQL text takes its dates in, and the user in Global.
    /// </summary>
    internal static class Client
    {
        /// <summary>
        /// Read once, when the type is first used; a missing connStr entry makes the indexer return
        /// null, and the resulting NullReferenceException is raised as a
        /// TypeInitializationException.
        /// </summary>
        private static readonly string ConnStr = ConfigurationManager.ConnectionStrings["connStr"].ConnectionString;

        public static void Start()
        {
            DbConst.GetInstance().InitDbConst(ConnStr);
            DBFactory.GetConnStr();
            // Cloned because the current culture's DateTimeFormat can be read-only and would throw
            // on the setters below; the clone is writable.
            CultureInfo culture = (CultureInfo)Thread.CurrentThread.CurrentCulture.Clone();
            culture.DateTimeFormat.ShortDatePattern = "yyyy-MM-dd";
            culture.DateTimeFormat.LongTimePattern = "HH:mm:ss";
            culture.DateTimeFormat.ShortTimePattern = "HH:mm";
            // Only this thread's culture changes, so screens and SQL built on another thread keep
            // that thread's own formats.
            Thread.CurrentThread.CurrentCulture = culture;
            // ReaderToModel gives null when no row matches (see DBHelperTests), so a database
            // without an admin login leaves UserInfo null rather than throwing here.
            Global.GetInstance().UserInfo = DBHelper.ReaderToModel<JXC_S_User>("select * from JXC_S_User where LoginName='admin'", CommandType.Text, null);
        }

        /// <summary>
        /// The SQL names its values ?p0, ?p1 and so on, in argument order; for example
        /// Scalar("select Name from t where ID=?p0", 7) binds 7 to ?p0.
        /// </summary>
        public static object Scalar(string sql, params object[] values)
        {
            return DBHelper.ExecuteScalar(sql, CommandType.Text, Params(values));
        }

        public static void Run(string sql, params object[] values)
        {
            DBHelper.ExecuteNonQuery(sql, CommandType.Text, Params(values));
        }

        /// <summary>
        /// The names come from the index alone, so an empty values array gives an empty parameter
        /// array and the SQL must then use no placeholders.
        /// </summary>
        private static DbParameter[] Params(object[] values)
        {
            DbParameter[] ps = new DbParameter[values.Length];
            for (int i = 0; i < values.Length; i++)
            {
                ps[i] = DBFactory.CreateParameter("?p" + i, values[i]);
            }
            return ps;
        }

        /// <summary>Calls a screen's private handler or method as its button would.</summary>
        public static void Call(object form, string method, params object[] args)
        {
            // Only non-public instance methods are searched, so a public method name gives null
            // and Invoke throws NullReferenceException; an exception inside the handler arrives
            // wrapped in TargetInvocationException.
            form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        public static T Field<T>(object form, string name)
        {
            // The cast must match the field's exact type: a boxed value type cannot be unboxed
            // into a different numeric type.
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(form);
        }
    }

    /// <summary>
    /// Runs a step that may show message boxes, answers each (Yes/OK where offered) and gives back the last text shown.
    /// </summary>
    internal static class Dialogs
    {
        public static string Answering(Action step)
        {
            string shown = null;
            // A Forms timer ticks on the creating thread's message loop, and a modal message box
            // pumps that loop, so ticks fire while step is blocked inside the box; a step that
            // shows no modal box never lets the timer tick.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    // A form is treated as a message box only if its type has a non-public
                    // msgbox_text field; every other open form is passed over.
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null)
                    {
                        shown = (string)text.GetValue(f);
                        MessageBoxButtons buttons = (MessageBoxButtons)f.GetType().GetField("msgbox_buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                        // Setting DialogResult on a modal form closes it. Yes/No boxes get Yes and
                        // every other kind gets OK.
                        f.DialogResult = buttons == MessageBoxButtons.YesNo || buttons == MessageBoxButtons.YesNoCancel ? DialogResult.Yes : DialogResult.OK;
                        // One box is answered per tick, roughly every 100 ms; each later box
                        // overwrites shown, so the method returns the last text seen.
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
                // Disposing stops the timer even when step throws, so the tick handler cannot fire
                // into a later test.
                timer.Dispose();
            }
            return shown;
        }
    }
}
