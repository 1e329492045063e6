using System;

namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 头像信息
    /// </summary>
    [Serializable]
    public class AvatarInfo
    {
        /// <summary>
        /// Id
        /// </summary>
        public virtual string userId { get; set; }
		
        /// <summary>
        /// 头像数据
        /// </summary>
        public virtual string avatarData { get; set; }
    }
}
