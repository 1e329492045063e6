using System;

namespace MelvoZa.Dto.Org
{
    /// <summary>
    /// 头像修改信息
    /// </summary>
    [Serializable]
    public class AvatarChangeInfo
	{
        /// <summary>
        /// The empty constructor lets serializers create the object before setting its properties.
        /// </summary>
        public AvatarChangeInfo() { }
		/// <summary>
		/// 构造
		/// </summary>
		/// <param name="info">头像信息</param>
        public AvatarChangeInfo(AvatarInfo info)
        {
            // A null info throws NullReferenceException.
            userId = info.userId;
            avatarData = info.avatarData;
        }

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
