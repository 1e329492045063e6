using System;

namespace MelvoZa.Region
{
    /// <summary>
    /// 网站服务实体类
    /// </summary>
    [Serializable]
    public class IEDoc2Website {
        /// <summary>
        /// 网站标识
        /// </summary>
        public int WebsiteId
        {
            get; set;
        }

        /// <summary>
        /// 实例标识
        /// </summary>
        public int InstanceId
        {
            get; set;
        }

        /// <summary>
        /// 节点标识
        /// </summary>
        public int RegionId
        {
            get; set;
        }

        /// <summary>
        /// 服务器标识
        /// </summary>
        public int ServerId
        {
            get; set;
        }

        /// <summary>
        /// 网站类型
        /// </summary>
        public WebsiteTypes WebsiteType
        {
            get; set;
        }

        /// <summary>
        /// 网站名称
        /// </summary>
        public string WebsiteName
        {
            get; set;
        }

        /// <summary>
        /// 网站地址
        /// </summary>
        public string WebsiteUrl
        {
            get; set;
        }
    }
}
