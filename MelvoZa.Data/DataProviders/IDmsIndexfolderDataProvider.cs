/*
 * Declares insert, delete, update and single lookup for index folder records; delete and lookup
 * both take the integer folder id.
 */
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    public interface IDmsIndexfolderDataProvider
    {
        /// <summary>
        /// 新增
        /// </summary>
        object Insert(DmsIndexfolderDataEntity entity);

        void DeleteByPrimaryKeys(int folderId);

        void UpdateByPrimaryKeys(DmsIndexfolderDataEntity entity);
        DmsIndexfolderDataEntity SelectByPrimaryKeys(int folderId);
    }
}
