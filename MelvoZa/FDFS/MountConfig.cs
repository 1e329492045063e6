using System;

namespace MelvoZa.FDFS
{
    /// <summary>
    /// 挂载方式连接文件服务器配置
    /// </summary>
    [Serializable]
    public class MountConfig
    {
        /// <summary>
        /// 挂载方式连接文件服务器枚举类型
        /// </summary>
        public StorageMountType MountType
        {
            // Paired with MountPath; the type decides how the path is interpreted.
            get; set;
        }

        /// <summary>
        /// 挂载连接文件服务器路径
        /// </summary>
        public string MountPath
        {
            get; set;
        }

    }
}
