using System;
using System.Collections.Generic;

namespace MelvoZa.Api.Docker
{
    /// <summary>
    /// 集群节点信息
    /// </summary>

    public class ServerNode
    {
        /// <summary>
        /// 节点ID
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 节点CPU和内存信息
        /// </summary>
        public SwarmResources Resources { get; set; }
        /// <summary>
        /// 节点管理信息
        /// </summary>
        public ManagerStatus ManagerStatus { get; set; }
        /// <summary>
        /// 节点名称
        /// </summary>  
        public string HostName { get; set; }
        /// <summary>
        /// 创建日期
        /// </summary>
        public DateTime CreateTime { get; set; }
        /// <summary>
        /// 节点IP
        /// </summary>
        public string Addr { get; set; }
        /// <summary>
        /// 节点状态
        /// </summary> 
        public string State { get; set; }
        /// <summary>
        /// 版本号
        /// </summary>
        public ulong Version { get; set; }
        /// <summary>
        /// 整个集群的信息
        /// </summary>
        public IDictionary<string, string> Labels { get; set; }

        /// <summary>
        /// 节点状态
        /// </summary>
        public string Role { get; set; }

        /// <summary>
        /// 节点任务(容器信息)
        /// </summary>
        public IList<Task> tasks { get; set; }
    }

    /// <summary>
    /// CPU and memory figures for a node or a task. NanoCPUs counts billionths of a CPU, so 2 CPUs
    /// is 2000000000. MemoryBytes is in bytes, so 4 GiB is 4294967296.
    /// </summary>
    public class SwarmResources
    {
        /// <summary>
        /// 节点 CPU
        /// </summary>
        public long NanoCPUs { get; set; }
        /// <summary>
        /// 节点 内存
        /// </summary>
        public long MemoryBytes { get; set; }
    }

    /// <summary>
    /// 节点任务(节点上容器信息)
    /// </summary>

    public class Task
    {
        /// <summary>
        /// 容器ID
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 服务ID
        /// </summary>
        public string ServiceId { get; set; }
        /// <summary>
        /// 容器名称
        /// </summary>
        public string Name { get;set; }
        /// <summary>
        /// 当前容器状态编码
        /// </summary>
        public int State { get; set; }
        /// <summary>
        /// 容器创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }
        /// <summary>
        /// 整个集群的信息
        /// </summary>
        public IDictionary<string, string> Labels { get; set; }
        /// <summary>
        /// 容器相关资源信息
        /// </summary>
        public SwarmResources Limits { get; set; }
        /// <summary>
        /// 容器预留资源信息
        /// </summary>
        public SwarmResources Reservations { get; set; }
    }


    /// <summary>
    /// Leader is nullable, so a missing value stays separate from false.
    /// </summary>
    public class ManagerStatus
    {
        /// <summary>
        /// 节点状态
        /// </summary>
        public bool? Leader { get; set; }
        /// <summary>
        /// 通讯状态
        /// </summary>
        public string Reachability { get; set; }
        /// <summary>
        /// This is the address the manager is reached on. It is kept apart from the node's own
        /// Addr.
        /// </summary>
        public string Addr { get; set; }
    }

    /// <summary>
    /// 移动端升级信息
    /// </summary>
    public class MobileTerminalUpgrade
    {
        /// <summary>
        /// ID
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// Android下载 URL
        /// </summary>
        public string AndroidUrl { get; set; }
        /// <summary>
        /// IOS下载 URL
        /// </summary>
        public string IosUrl { get; set; }
        /// <summary>
        /// 升级版本
        /// </summary>
        public string Version { get; set; }
        /// <summary>
        /// 升级内容
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 是否禁用强制升级
        /// </summary>
        public bool Disable { get; set; }
        /// <summary>
        /// 升级时间
        /// </summary>
        public DateTime Date { get; set; }
    }

    /// <summary>
    /// 强制设备接入关联方式
    /// </summary>
    public class DeviceMapping
    {
        /// <summary>
        /// The host device at PathOnHost is mapped into the container at PathInContainer.
        /// </summary>
        public string PathOnHost { get; set; }
        public string PathInContainer { get; set; }
        /// <summary>
        /// This is the cgroup permission string for the device, in Docker's letter form such as
        /// "rwm".
        /// </summary>
        public string CgroupPermissions { get; set; }
    }

    /// <summary>
    /// 强制资源使用策略
    /// </summary>
    public class Ulimit
    {
        /// <summary>
        /// Soft is the limit that applies. Hard is the ceiling that Soft may be raised to.
        /// </summary>
        public string Name { get; set; }
        public long Hard { get; set; }
        public long Soft { get; set; }
    }

    /// <summary>
    /// 权重映射原理
    /// </summary>
    public class WeightDevice
    {
        /// <summary>
        /// A ushort weight, so it can only range from 0 to 65535.
        /// </summary>
        public string Path { get; set; }
        public ushort Weight { get; set; }
    }

    /// <summary>
    /// 限制配置
    /// </summary>
    public class ThrottleDevice
    {
        /// <summary>
        /// A ulong rate, so a negative cap cannot be stored.
        /// </summary>
        public string Path { get; set; }
        public ulong Rate { get; set; }
    }

}
