namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 部门信息
    /// </summary>
	public class DepartInfo
	{	
		/// <summary>
		/// 扩展属性
		/// </summary>
		public virtual string ExtMetas { get; set; }

		/// <summary>
		/// 共享策略
		/// </summary>
		public virtual int Share { get; set; }

		/// <summary>
		/// 对外发送策略
		/// </summary>
		public virtual int Outgoing { get; set; }

        /// <summary>
        /// 个人空间最大尺寸
        /// </summary>
        public virtual string TopPersonalMaxFolderSize { get; set; }
    }
}
