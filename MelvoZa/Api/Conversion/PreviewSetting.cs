using System;

namespace MelvoZa.Api.Conversion
{
    /// <summary>
    /// One preview setting row. Every member is virtual, so subclasses and proxies may override any
    /// of them. SettingValue is an int, so on/off values are stored as numbers.
    /// </summary>
    public class PreviewSetting
    {
        /// <summary>
        /// 配置项ID
        /// </summary>
        public virtual int SettingId { get; set; }

        /// <summary>
        /// 配置项名称
        /// </summary>
        public virtual string SettingName { get; set; }

        /// <summary>
        /// 配置项Key
        /// </summary>
        public virtual string SettingKey { get; set; }

        /// <summary>
        /// 配置项类型
        /// </summary>
        public virtual int SettingType { get; set; }

        /// <summary>
        /// 是否可用
        /// </summary>
        public virtual bool IsShow { get; set; }

        /// <summary>
        /// 配置项值
        /// </summary>
        public virtual int SettingValue { get; set; }

        /// <summary>
        /// 更新时间
        /// </summary>
        public virtual DateTime UpdateTime { get; set; }
    }
}
