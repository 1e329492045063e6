using System;
using MessagePack;

namespace MelvoZa.Dto.Share
{
    /// <summary>
    /// 共享成员
    /// </summary>
    [Serializable]
    [MessagePackObject(true)]
    public class PriroRo2ShareMember
    {
        /// <summary>
		/// 共享Id
		///</summary>
        public int ShareId { get; set; }

        /// <summary>
        /// 对象类型
        ///</summary>
        public int MemberType { get; set; }

        /// <summary>
        /// 对象名称
        ///</summary>
        public string MemberName { get; set; }

        /// <summary>
        /// 成员Id
        ///</summary>
        public int MemberId { get; set; }

    }
}
