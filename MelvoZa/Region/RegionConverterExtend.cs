using MelvoZa.Conversion;
using System.Collections.Generic;

namespace MelvoZa.Region
{
    /// <summary>
    /// 文件预览类
    /// </summary>
    public class RegionConverterExtend
    {
        /// <summary>
        /// 区ID
        /// </summary>
        public int RegionId
        {
            // Region description plus its preview addresses; PreviewUrlList may be null when
            // nothing was set.
            get; set;
        }

        /// <summary>
        /// 实例ID
        /// </summary>
        public int InstanceId
        {
            get; set;
        }

        /// <summary>
        /// 区名称
        /// </summary>
        public string RegionName
        {
            get; set;
        }

        /// <summary>
        /// 区类型
        /// </summary>
        public Region.RegionTypes RegionType
        {
            get; set;
        }

        /// <summary>
        /// 区服务
        /// </summary>
        public string RegionServer
        {
            get; set;
        }

        /// <summary>
        /// 区端口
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
        /// 预览地址
        /// </summary>
        public List<ConverterRegionPreviewUrl> PreviewUrlList
        {
            get; set;
        }
    }
}
