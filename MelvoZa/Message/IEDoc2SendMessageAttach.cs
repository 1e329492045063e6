using MelvoZa.Document;

namespace MelvoZa.Message
{
    /// <summary>
    /// 发件箱附件实体接口
    /// </summary>
    public interface IEDoc2SendMessageAttach
    {
        /// <summary>
        /// 附件Id
        /// </summary>
        int MsgAttachId { get; }

        /// <summary>
        /// 发件箱Id
        /// </summary>
        int MsgSendId { get; }

        /// <summary>
        /// 附件类型(0，网盘文件。1，物理文件)
        /// </summary>
        int MsgAttachFileType { get; }

        /// <summary>
        /// 附件ID(文件附件时指为文档ID，图片时指为文件夹ID)
        /// </summary>
        int MsgAttachFileId { get; }

        /// <summary>
        /// Resolved document for the attachment; MsgAttachFileType says whether MsgAttachFileId
        /// names a network-disk document (0) or a physical file (1).
        /// </summary>
        IEDoc2File AttachFile { get; }
    }
}
