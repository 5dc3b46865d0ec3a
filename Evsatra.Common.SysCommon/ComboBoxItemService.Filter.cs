/*
 * Finds the dictionary type inside a filter made of key/value rows, then passes it with the query
 * type to the two-argument GetKeyList.
 */
using System.Collections.Generic;
using Evsatra.Base.UserCrl.BaseCrl;

namespace Evsatra.Common.SysCommon
{
    public partial class ComboBoxItemService
    {
        /// <summary>
        /// 当前用户可查询的字典项, the type given as a filter row { "DataType", type } (047 frmTrainingEdit)
        /// </summary>
        public List<ComboBoxItem> GetKeyList(eQueryType queryType, string[][] filter)
        {
            string dataType = null;
            foreach (string[] row in filter ?? new string[0][])
            {
                if (row != null && row.Length > 1 && row[0] == "DataType")
                {
                    // There is no break, so the last "DataType" row wins; a null filter, or a
                    // filter with no such row, passes null on.
                    dataType = row[1];
                }
            }
            return GetKeyList(queryType, dataType);
        }
    }
}
