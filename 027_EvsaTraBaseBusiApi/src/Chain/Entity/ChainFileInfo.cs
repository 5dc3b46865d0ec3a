/*
 * Holds one uploaded or fetched file: name, category, Spid and image bytes, with ServerTableName
 * defaulting to "spkfk".
 */
using Evsatra.Common.SysCommon;

namespace EvsaTra.Base.Busi.Api.Chain.Entity
{
    public class ChainFileInfo
    {
        public string FileName { get; set; }

        public string Category { get; set; }

        public string ServerTableName { get; set; } = "spkfk";

        public string Spid { get; set; }

        public byte[] Image { get; set; }
    }
}
