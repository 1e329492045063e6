using System;

namespace MelvoZa.Dto.Org
{
	/// <summary>
	/// 自动身份验证信息
	/// </summary>
    [Serializable]
    public class AutoAuthenticationInfo
	{
        /// <summary>
        /// 是否匿名的
        /// </summary>
		public virtual bool IsAnonymous { get; private set; }
		
        /// <summary>
        /// 是否已登录
        /// </summary>
		public virtual bool IsAuthenticated { get; private set; }
		
        /// <summary>
        /// 是否访客；未完成身份验证
        /// </summary>
		public virtual bool IsGuest { get; private set; }
		
        /// <summary>
        /// 是否系统：由系统自动执行
        /// </summary>
		public virtual bool IsSystem { get; private set; }
		
        /// <summary>
        /// 登录名称
        /// </summary>
        public virtual string Name { get; private set; }
    }
}
