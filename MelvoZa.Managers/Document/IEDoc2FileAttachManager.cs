/*
 * Declares the links between files and their attachment files. Each link pairs an owner fileId
 * with an attachFileId and an attachType, and can be created, removed, counted, listed or traced
 * back to its owner.
 */
using MelvoZa.Dto.Org;
using MelvoZa.Document;
using MelvoZa.Data.DataEntities;
using System.Collections.Generic;

namespace MelvoZa.Managers.Document
{
    public interface IEDoc2FileAttachManager
    {
        int CreateFileAttach(int fileId, int attachFileId, int attachType);

        int RemoveFileAttach(int fileId, int attachFileId);

        int GetOwnerFileId(int attachFileId, out int ownerFileId);

        int GetAllFileAttachDataEntityList(int fileId, out List<DmsFileAttachDataEntity> fileAttachList);

        int GetAllFileAttachDataEntityCount(int fileId, out int fileAttachCount);

        int GetFileAttachDataEntityListByType(int fileId, int attachType, out List<DmsFileDataEntity> fileDataEntityList);

        /// <summary>
        /// Returns bool directly and matches by attachment name, not by id.
        /// </summary>
        bool ExistsAttachment(int fileId, string attachmentName);
        int UpdateAttachByFileId(string attachFileId, string _AttachTypeZhcn, string _AttachTypeZhtw, string _AttachTypeEn, string _AttachTypeJa);

        int getAttachByAttachId(int attachFileId, out IEDoc2FileAttach attachInfo);
    }
}
