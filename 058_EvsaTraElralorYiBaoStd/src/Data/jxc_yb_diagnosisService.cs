/*
 * Searches jxc_yb_diagnosis by keyword, matching the diagnosis code, the name and seven ParamN
 * columns, and maps the rows to jxc_yb_diagnosis through DbUtil. The class has no access modifier,
 * so it is visible only inside its assembly.
 */
using System.Collections.Generic;
using System.Data.Common;
using System.Text;
using EvsaTra.Elralor.YiBao.Std;
using EvsaTra.Elralor.YiBao.Std.Entity;

namespace EvsaTra.Elralor.YiBao.Std.Data
{
    class jxc_yb_diagnosisService
    {
        readonly EvsaTra.Elralor.YiBao.Std.Util.DbUtil Db = new Util.DbUtil(GlobalConfig.Instance.CnnStr);

        public List<jxc_yb_diagnosis> Get(string keyword)
        {
            StringBuilder sb = new StringBuilder();
            DbParameter[] parameters = null;
            sb.Append(" select * from jxc_yb_diagnosis ");
            // where 1=1 lets each condition be appended with "and", and still leaves a valid query
            // when no keyword is given.
            sb.Append(" where 1=1 ");
            // IsNullOrEmpty is used here rather than IsNullOrWhiteSpace, so a keyword made only of
            // spaces still filters, matching values that contain those spaces.
            if (!string.IsNullOrEmpty(keyword))
            {
                sb.Append(" and (");
                sb.Append("  DiagnosisCode like ?keyword ");
                sb.Append("  or DiagnosisName like ?keyword ");
                sb.Append("  or Param27 like ?keyword ");
                sb.Append("  or Param12 like ?keyword ");
                sb.Append("  or Param6 like ?keyword ");
                sb.Append("  or Param4 like ?keyword ");
                sb.Append("  or Param10 like ?keyword ");
                sb.Append("  or Param8 like ?keyword ");
                sb.Append("  or Param17 like ?keyword ");
                sb.Append(" ) ");
                // One %-wrapped parameter feeds all nine like placeholders, so a row matches when
                // any of those columns contains the keyword.
                parameters = new DbParameter[] { Db.GetParameter("keyword", "%" + keyword + "%") };
            }
            return Db.ReaderToList<jxc_yb_diagnosis>(sb.ToString(), System.Data.CommandType.Text, parameters);
        }
    }
}
