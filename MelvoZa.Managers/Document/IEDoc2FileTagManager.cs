/*
 * Declares setting, deleting and reading a file's tags, passed as one string, plus listing all
 * tags.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Managers.Document
{
    public interface IEDoc2FileTagManager
    {
        int SetFileTags(int fileId, string fileTags);

        int DeleteFileTags(int fileId);

        int GetFileTags(int fileId, out DmsFileTagDataEntity fileTagEntity);
        int GetAllTags(out List<DmsTagDataEntity> dmsTagEntityList);
    }
}
