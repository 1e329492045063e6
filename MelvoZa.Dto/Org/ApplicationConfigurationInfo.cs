using System;

namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 系统参数
    /// </summary>
	[Serializable]
    public class ApplicationConfigurationInfo
    {
        /// <summary>
        /// 键值
        /// </summary>
		public int ID { get; set; }
		
        /// <summary>
        /// 配置键
        /// </summary>
		public string Name { get; set; }
		
        /// <summary>
        /// 配置值
        /// </summary>
        public string Value { get; set; }
    }
}
