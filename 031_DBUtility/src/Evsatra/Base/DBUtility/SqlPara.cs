/*
 * Pairs SQL text with the parameter array to run it with.
 */
using System;
using System.Data.Common;

namespace Evsatra.Base.DBUtility
{
    public class SqlPara
    {
        public String sql { get; set; }

        public DbParameter[] paras { get; set; }

    }
}
