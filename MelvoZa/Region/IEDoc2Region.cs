using System;

namespace MelvoZa.Region
{
    /// <summary>
    /// 节点信息实体类
    /// </summary>
    [Serializable]
    public class IEDoc2Region {
        private string _TSAP = null;

        /// <summary>
        /// 节点标识
        /// </summary>
        public int RegionId
        {
            get; set;
        }

        /// <summary>
        /// 节点名称
        /// </summary>
        public string RegionName
        {
            get; set;
        }

        /// <summary>
        /// 节点类型
        /// </summary>
        public RegionTypes RegionType
        {
            get; set;
        }

        /// <summary>
        /// 节点服务器
        /// </summary>
        public string RegionServer
        {
            get; set;
        }

        /// <summary>
        /// 端口
        /// </summary>
        public int RegionPort
        {
            get; set;
        }

        /// <summary>
        /// 注册码
        /// </summary>
        public string RegisterCode
        {
            get; set;
        }

        /// <summary>
        /// 存储平台
        /// </summary>
        public StoragePlatform StoragePlatform
        {
            get; set;
        }

        /// <summary>
        /// 内网地址
        /// </summary>
        public string IntranetAddress
        {
            get; set;
        }

        /// <summary>
        /// 远程服务主机
        /// </summary>
        public string TSAP
        {
            get
            {
                if(!string.IsNullOrEmpty(_TSAP))
                    return _TSAP;
                return RegionServer;
            }

            set
            {
                _TSAP = value;
            }
        }
        
        /// <summary>
        /// 被动线程
        /// </summary>
        public bool PassiveRun { get; set; }
    }
}
