using System;
using System.ComponentModel;

namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 请求token对象
    /// </summary>
    [Serializable]
    public class AppintegrationInfo
    {		
        /// <summary>
        /// 主键
        /// </summary>
        [Description("持久集成>>ID")]
        public  virtual string ID { get; set; }

        /// <summary>
        /// 登录账号
        /// </summary>
        [Description("持久集成>>登录账号")]
        public virtual string Account { get; set; }

        /// <summary>
        /// token
        /// </summary>
        [Description("持久集成>>token")]
        public virtual string Token { get; set; }

        /// <summary>
        /// 用户ID
        /// </summary>
        [Description("持久集成>>登录账号")]
        public virtual string UserId { get; set; }
	

        /// <summary>
        /// 应用 ID
        /// </summary>
        [Description("持久集成>>应用ID")]
        public virtual string Appid { get; set; }
		
        /// <summary>
        /// 应用名称
        /// </summary>
        [Description("持久集成>>应用名称")]
        public virtual string AppName { get; set; }
		
        /// <summary>
        /// 应用备注
        /// </summary>
        [Description("持久集成>>应用备注")]
        public virtual string Remark { get; set; }
		
        /// <summary>
        /// 创建时间
        /// </summary>
        [Description("持久集成>>创建时间")]
        public virtual DateTime CreateTime { get; set; }
		
        /// <summary>
        /// 创建人
        /// </summary>
        [Description("持久集成>>创建人")]
        public virtual string Creator { get; set; }
		
        /// <summary>
        /// 应用IP
        /// </summary>
        [Description("持久集成>>IP范围")]
        public virtual string AppIp { get; set; }

        /// <summary>
        /// EnableWeb
        /// </summary>
        [Description("持久集成>>是否进入web")]
        public virtual bool EnableWeb { get; set; }

        /// <summary>
        /// 系统信息
        /// </summary>
        public virtual UserRole UserRole { get; set; }
    }
}
