/*
 * Serializable dictionary entry: a key/value pair grouped by Type, with display order,
 * specification and creation time.
 */
using System;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 字典库类
    /// </summary>
	[Serializable]
	public class DicData
	{
		#region Properties

        /// <summary>
        /// Nullable id, so a new entry can exist before it has a stored id.
        /// </summary>
        public int? Id { get; set; }

        public string Key { get; set; }

        public string Value { get; set; }

        public string Type { get; set; }

        public int? DisplayIndex { get; set; }

        public string Specification { get; set; }

        public DateTime? CreateTime { get; set; }

		#endregion
	}
}
