using System;

namespace MelvoZa.Share
{
    /// <summary>
    /// 共享成员
    /// </summary>
    [Serializable]
    public class PriroRo2ShareMember
    {
        /// <summary>
        /// 共享Id
        /// </summary>
        public int ShareId { get; set; }

        /// <summary>
        /// 成员类型
        /// </summary>
        public int MemberType { get; set; }

        /// <summary>
        /// 成员名称
        /// </summary>
        public string MemberName { get; set; }

        /// <summary>
        /// 成员ID
        /// </summary>
        public int MemberId { get; set; }
    }

}
