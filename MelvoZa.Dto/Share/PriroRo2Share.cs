using MelvoZa.Dto.Common;
using MessagePack;
using System;
using System.Collections.Generic;

namespace MelvoZa.Dto.Share
{
    /// <summary>
    /// A shared item with its documents and members. MessagePack keys are the property names, so
    /// renaming a property changes the wire format. Neither list is created here, so both are null
    /// unless set. ShareDoctype 1 marks a document share and 2 a folder share.
    /// </summary>
    [MessagePackObject(true)]
    [Serializable]
    public class PriroRo2Share
    {
        /// <summary>
        /// 共享ID
        ///</summary>
        public int ShareId { get; set; }

        /// <summary>
        /// 用户ID
        ///</summary>
        public int UserId { get; set; }

        /// <summary>
        /// 用户名称
        ///</summary>
        public string UserName { get; set; }

        /// <summary>
        /// 共享名称
        ///</summary>
        public string ShareName { get; set; }

        /// <summary>
        /// 共享时间
        ///</summary>
        public DateTime ShareTime { get; set; }

        /// <summary>
        /// 共享开始时间
        ///</summary>
        public DateTime ShareBeginTime { get; set; }

        /// <summary>
        /// 共享结束时间
        ///</summary>
        public DateTime ShareEndTime { get; set; }

        /// <summary>
        /// 1文档共享2目录共享
        ///</summary>
        public int ShareDoctype { get; set; }

        /// <summary>
        /// 权限
        ///</summary>
        public int SharePermission { get; set; }

        /// <summary>
        /// 文件Id
        ///</summary>
        public int ShareDocid { get; set; }

        /// <summary>
        /// 文件名称
        ///</summary>
        public string ShareDocname { get; set; }

        /// <summary>
        /// 共享成员个数
        ///</summary>
        public int ShareDocnum { get; set; }

        /// <summary>
        /// 备用字段1
        ///</summary>
        public string ShareSp1 { get; set; }

        /// <summary>
        /// 备用字段2
        ///</summary>
        public string ShareSp2 { get; set; }

        /// <summary>
		/// 文件存放目录，这个字段为共享文件预留目录功能
		///</summary>
	    public int FolderId { get; set; }

        /// <summary>
        /// 共享文档
        /// </summary>
        public List<PriroRo2ShareDoc> PriroRo2ShareDocList { get; set; }

        /// <summary>
        /// 共享成员
        /// </summary>
        public List<PriroRo2ShareMember> PriroRo2ShareMemberList { get; set; }
    }
}
