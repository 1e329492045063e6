using MessagePack;
using System;

namespace MelvoZa.Dto.Document
{
    /// <summary>
    /// One top-level folder in a result page. Members are serialized under their property names
    /// because of MessagePackObject(true), so renaming one changes the wire format. The Id and name
    /// pairs for creator, editor and security level are both carried, so a reader can show names
    /// without a further lookup.
    /// </summary>
    [Serializable]
    [MessagePackObject(true)]
    public class EnterpriseLibRootFolderDto
    {
        /// <summary>
        /// 文件夹Id
        /// </summary>
        public int FolderId { get; set; }

        /// <summary>
        /// 文件夹名称
        /// </summary>
        public string FolderName { get; set; }

        /// <summary>
        /// 创建人Id
        /// </summary>
        public int CreatorId { get; set; }

        /// <summary>
        /// 创建人姓名
        /// </summary>
        public string CreatorName { get; set; }

        /// <summary>
        /// 最后修改人id
        /// </summary>
        public int EditorId { get; set; }

        /// <summary>
        /// 最后修改人姓名
        /// </summary>
        public string EditorName { get; set; }

        /// <summary>
        /// 最后修改时间
        /// </summary>
        public DateTime ModifyTime { get; set; }

        /// <summary>
        /// 备注信息
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 文件夹代码
        /// </summary>
        public string FolderCode { get; set; }

        /// <summary>
        /// 文件夹路径
        /// </summary>
        public string FolderPath { get; set; }

        /// <summary>
        /// 保密级别id
        /// </summary>
        public int SecurityLevelId { get; set; }

        /// <summary>
        /// 保密级别名称
        /// </summary>
        public string SecurityLevelName { get; set; }
    }
}
