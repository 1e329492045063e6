using System;

namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 枚举值的显示标签; EnumHelper reads Lable as a string resource key.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class EnumLabelAttribute : Attribute
    {
        public string Lable { get; set; }
    }
}
