/*
 * Carries one share record with the documents and members it covers. Both collections start as
 * empty lists created with the object, so a fresh instance can be added to without a null check.
 * The setters replace a list wholesale and store null as given, after which the getter returns
 * null.
 */
using System;
using System.Collections.Generic;

namespace MelvoZa.Share
{
    /// <summary>
    /// 文档ShareDto
    /// </summary>
    [Serializable]
    public class PriroRo2Share
    {
        public int ShareId { get; set; }

        public int UserId { get; set; }

        /// <summary>
        /// 共享用户姓名
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// 共享名称
        /// </summary>
        public string ShareName { get; set; }

        public DateTime ShareTime { get; set; }

        public DateTime ShareBeginTime { get; set; }

        public DateTime ShareEndTime { get; set; }

        public int ShareDoctype { get; set; }

        public int SharePermission { get; set; }

        public int ShareDocid { get; set; }

        public string ShareDocname { get; set; }

        public int ShareDocnum { get; set; }

        public string ShareSp1 { get; set; }

        public string ShareSp2 { get; set; }

        public int FolderId { get; set; }

        /// <summary>
        /// 共享文档集合
        /// </summary>
        public List<PriroRo2ShareDoc> PriroRo2ShareDocList
        {
            get
            {
                return this.priroro2ShareDocList;
            }
            set
            {
                priroro2ShareDocList = value;
            }
        }

        /// <summary>
        /// 共享成员集合
        /// </summary>
        public List<PriroRo2ShareMember> PriroRo2ShareMemberList {
            get
            {
                return this.priroro2ShareMemeberList;
            }
            set
            {
                // Assigning here swaps the reference held in the field below; the previous list's
                // members are dropped, not merged.
                priroro2ShareMemeberList = value;
            }
        }

        /// <summary>
        /// 共享文档集合
        /// </summary>
        private List<PriroRo2ShareDoc> priroro2ShareDocList = new List<PriroRo2ShareDoc>();

        /// <summary>
        /// 共享成员集合
        /// </summary>
        private List<PriroRo2ShareMember> priroro2ShareMemeberList = new List<PriroRo2ShareMember>();
    }

}
