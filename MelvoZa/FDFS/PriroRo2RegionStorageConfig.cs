using System;

namespace MelvoZa.FDFS
{

    /// <summary>
    /// 存储配置表
    ///</summary>
    [Serializable]
    public class PriroRo2RegionStorageConfig
    {
        /// <summary>
        /// 配置名称
        /// </summary>
        public string ConfigName { get; set; }

        /// <summary>
        /// 配置值
        /// </summary>
        public string  Value  { get; set; }
    }

}
