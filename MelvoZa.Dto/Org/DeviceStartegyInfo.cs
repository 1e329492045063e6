using System;
using System.ComponentModel;
using MessagePack;

namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 设备策略对象信息
    /// </summary>
    [Serializable]
    public class DeviceStartegyInfo
	{
        /// <summary>
        /// Null构造
        /// </summary>
        public DeviceStartegyInfo()
        { }

        #region Json属性

        /// <summary>
        /// id
        /// </summary>
        [Description("id")]
		public virtual int ID { get; set; }

        /// <summary>
        /// 用户ID
        /// </summary>
        [Description("用户ID")]
        public virtual int MemberId { get; set; }

        /// <summary>
        /// 用户名
        /// </summary>
        [Description("用户名")]
        public virtual string MemberName { get; set; }

        /// <summary>
        /// 成员类型
        /// </summary>
        [Description("成员类型")]
        public virtual int MemberType { get; set; }

        /// <summary>
        /// web最大绑定设备数
        /// </summary>
        [Description("web最大绑定设备数")]
        public virtual int WebNum { get; set; }

        /// <summary>
        /// app最大绑定设备数
        /// </summary>
        [Description("app最大绑定设备数")]
        public virtual int AppNum { get; set; }

        /// <summary>
        /// vd最大绑定设备数
        /// </summary>
        [Description("vd最大绑定设备数")]
        public virtual int VdNum { get; set; }

        /// <summary>
        /// 客户端
        /// </summary>
        [Description("客户端")]
        public virtual int VBoxNum { get; set; }

        /// <summary>
        /// ipad最大绑定设备数
        /// </summary>
        [Description("ipad最大绑定设备数")]
        public virtual int IPadNum { get; set; }

        /// <summary>
        /// mac最大绑定设备数
        /// </summary>
        [Description("mac最大绑定设备数")]
        public virtual int MacNum { get; set; }

        /// <summary>
        /// vdmac最大绑定设备数
        /// </summary>
        [Description("vdmac最大绑定设备数")]
        public virtual int VdMacNum { get; set; }

        /// <summary>
        /// 最后操作人ID
        /// </summary>
        [Description("最后操作人ID")]
        public virtual int CurOpertorId { get; set; }

        /// <summary>
        /// 最后操作时间
        /// </summary>
        [Description("最后操作时间")]
        public virtual DateTime CurTime { get; set; }

        /// <summary>
        /// 创建人ID
        /// </summary>
        [Description("创建人ID")]
        public virtual int CreateUserId { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        [Description("创建时间")]
        public virtual DateTime CreateTime { get; set; }

        /// <summary>
        /// 启用全局配置
        /// </summary>
        [Description("启用全局配置")]
        public virtual bool IsOpen { get; set; }

        /// <summary>
        /// 配置类型
        /// </summary>
        [Description("配置类型")]
        public virtual int StrType { get; set; }

        #endregion
    }
}
