/*
 * Declares how per-user grades on files are set, read and deleted. SetFileGrade takes one user's
 * grade, while GetFileGrade returns a single file-level entity kept apart from the per-user lists.
 */
using MelvoZa.Data.DataEntities;
using System.Collections.Generic;

namespace MelvoZa.Managers.Document
{
    public interface IEDoc2FileGradeManager
    {
        int SetFileGrade(int userId, int fileId, int grade);
        int GetFileGrade(int fileId, out DmsFileGradeDataEntity fileGradeEntity);
        int GetFileGradeAll(out List<DmsFileGradeDataEntity> fileGradeEntityList);

        int GetFileUserGradeByFileId(int fileId, out List<DmsUserFileGradeDataEntity> userFileGradeEntityList);
        int GetFileUserGradeByUserId(int userId, out List<DmsUserFileGradeDataEntity> userFileGradeEntityList);

        int DeleteFileGrade(int fileId);
    }
}
