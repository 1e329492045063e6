namespace MelvoZa.Package.Cache
{
    /// <summary>
    /// Settings for one named cache; the first config seen for a name decides that name's provider,
    /// and later configs for the same name are ignored.
    /// </summary>
    public class CacheConfig
    {
        /// <summary>
        /// 设置缓存有效时间（单位：s） 
        /// </summary>
        public double ExpiredSeconds { get; set; } = 30;

        /// <summary>
        /// 是否本地缓存  默认只实现redis  2 种
        /// </summary>
        public bool IsLocalCache { get; set; }

        public string CacheName { get; set; }

        public bool EnableCSC { get; set; }

        public bool Appendonly { get; set; }

        /// <summary>
        /// redishashprovoder  按照关键字like查询清理
        /// </summary>
        public bool LikeQuery { get; set; }

    }
}
