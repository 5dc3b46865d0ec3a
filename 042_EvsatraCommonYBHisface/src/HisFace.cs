/*
 * Exposes the native Hisface.dll session functions as public static methods, so callers build a
 * request and read its reply through one integer handle. Init returns the handle. Scalar arguments
 * go in with PutPara. Tabular ones go in with StartDataSet, then StartRow, PutColData and EndRow
 * for each row, then EndDataSet. Process sends the request and returns a status code, after which
 * GetPara, GetRowCount and GetColData read the reply from the same handle, and DestroyInterface
 * ends the session. The three methods that return text share one pattern: a fixed byte buffer
 * filled natively, decoded as GB2312 and stripped of padding.
 */
using Evsatra.Base.Utility;
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace Evsatra.Common.YBHisface
{
    public class HisFace
    {

        /// <summary>
        /// CharSet.Ansi makes every string argument in these imports marshal as an ANSI string.
        /// HisFaceUtility passes the int returned here as the first argument of every other call.
        /// </summary>
        [DllImport("Hisface.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern int init(string host, int port);

        [DllImport("Hisface.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern void putPara(int point, string pname, string pvalue);

        [DllImport("Hisface.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern void startDataSet(int handler, string datasetName);

        [DllImport("Hisface.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern void startRow(int handler);

        [DllImport("Hisface.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern void putColData(int handler, string name, string value);

        [DllImport("Hisface.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern void endRow(int handler);

        [DllImport("Hisface.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern void endDataSet(int handler);

        /// <summary>
        /// HisFaceUtility treats a return of 0 as success and any other value as an error code.
        /// </summary>
        [DllImport("Hisface.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern int process(int FSrvSession, int modeCode);

        /// <summary>
        /// The output functions write into a byte array that the caller allocates, not into a
        /// string. The managed wrappers below own that buffer and do the decoding.
        /// </summary>
        [DllImport("Hisface.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern void getErrMsg(int handler, byte[] msg);

        [DllImport("Hisface.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern void getPara(int handler, string name, byte[] value);

        [DllImport("Hisface.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern int getRowCount(int handler, string datasetName);

        [DllImport("Hisface.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern void getColData(int handler, string datasetName, int rowNum, string name, byte[] value);

        [DllImport("Hisface.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern void destroyInterface(int point);

        /// <summary>
        /// Returns the native result unchanged, with no check, so the caller decides what counts as
        /// a valid handle.
        /// </summary>
        public static int Init(string host, int port)
        {
            return init(host, port);
        }

        public static void PutPara(int point, string pname, string pvalue)
        {
            putPara(point, pname, pvalue);
        }

        public static void StartDataSet(int handler, string datasetName)
        {
            startDataSet(handler, datasetName);
        }

        public static void StartRow(int handler)
        {
            startRow(handler);
        }

        public static void PutColData(int handler, string name, string value)
        {
            putColData(handler, name, value);
        }

        public static void EndRow(int handler)
        {
            endRow(handler);
        }

        public static void EndDataSet(int handler)
        {
            endDataSet(handler);
        }

        /// <summary>
        /// Returns the native status as is; error handling is left to the caller.
        /// </summary>
        public static int Process(int FSrvSession, int modeCode)
        {
            return process(FSrvSession, modeCode);
        }

        /// <summary>
        /// Allocates 30000 bytes, lets the native call write the message into them, then decodes
        /// the whole array as GB2312.
        /// </summary>
        public static string GetErrMsg(int handler)
        {
            byte[] ss = new byte[30000];
            getErrMsg(handler, ss);
            Encoding enc = Encoding.GetEncoding("GB2312");      
            string s= enc.GetString(ss);
            // Bytes the native call leaves untouched stay zero and decode to '\0' characters.
            // Removing all of them and then trimming whitespace leaves only the text. For example,
            // 6 ASCII bytes followed by 29994 zero bytes give a 6-character string.
            s = s.Replace("\0", "");
            return s.Trim();
        }

        /// <summary>
        /// Uses the same buffer-and-decode steps as GetErrMsg, for a named scalar of the reply.
        /// HisFaceUtility treats an empty result as 0 in several places.
        /// </summary>
        public static string GetPara(int handler, string name)
        {

            byte[] ss = new byte[30000];
            getPara(handler, name, ss);
            Encoding enc = Encoding.GetEncoding("GB2312");
            string s = enc.GetString(ss);
            s = s.Replace("\0", "");
            return s.Trim();
        }

        /// <summary>
        /// HisFaceUtility uses this count as the exclusive upper bound when it loops over rows
        /// starting at 0.
        /// </summary>
        public static int GetRowCount(int handler, string datasetName)
        {
            return getRowCount(handler, datasetName);
        }

        /// <summary>
        /// Reads one cell by dataset name, row index and column name, with the same 30000-byte
        /// buffer and GB2312 decoding as GetErrMsg. HisFaceUtility always passes row 0 except when
        /// it loops over code tables.
        /// </summary>
        public static string GetColData(int handler, string datasetName, int rowNum, string name)
        {

            byte[] ss = new byte[30000];
            getColData(handler, datasetName, rowNum, name, ss);
            Encoding enc = Encoding.GetEncoding("GB2312");
            string s = enc.GetString(ss);
            s = s.Replace("\0", "");
            return s.Trim();
        }

        /// <summary>
        /// HisFaceUtility calls this from its own DestroyInterface, with the handle it got in its
        /// constructor.
        /// </summary>
        public static void DestroyInterface(int point)
        {
            destroyInterface(point);
        }
    }
}
