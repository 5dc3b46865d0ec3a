using System;

namespace Evsatra.Common.SysCommon
{
    /// <summary>
    /// 中文名称标签: the Chinese name shown for an enum value or field ([LabelCnName("客户甲")]).
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class LabelCnNameAttribute : Attribute
    {
        public LabelCnNameAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}
