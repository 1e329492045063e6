using System;
using MessagePack;

namespace MelvoZa.Dto.Share
{
    /// <summary>
    /// 共享文档
    /// </summary>
    [Serializable]
    [MessagePackObject(true)]
    public class PriroRo2ShareDoc
    {

        /// <summary>
		/// 共享Id
		///</summary>
        public int ShareId { get; set; }

        /// <summary>
        /// 对象类型：1文件2文件夹
        ///</summary>
        public int EntryType { get; set; }

        /// <summary>
        /// 对象ID
        ///</summary>
        public int EntryId { get; set; }

        /// <summary>
        /// 对象名称
        ///</summary>
        public string EntryName { get; set; }

		/// <summary>
		/// 文件存放目录，这个字段为共享文件预留目录功能
		///</summary>
	    public int FolderId { get; set; }

    }
}
