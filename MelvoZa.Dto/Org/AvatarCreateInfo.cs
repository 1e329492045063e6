using System;

namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 头像创建信息
    /// </summary>
    [Serializable]
    public class AvatarCreateInfo
    {
		/// <summary>
		/// Id
		/// </summary>
        public virtual int id { get; set; }

        /// <summary>
		/// Id
		/// </summary>
        public virtual string userId { get; set; }

        /// <summary>
        /// 头像数据
        /// </summary>
        public string avatarData { get; set; }
    }
}
