/*
 * Declares the contract for user-folder ACL rows, which are keyed by a user id and folder id pair,
 * and adds a favourite-field enum in the data-entities namespace.
 */
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using System.Collections.Generic;

namespace MelvoZa.Data.DataProviders
{
    public interface IAclFolderOfUserDataProvider
    {
        void Insert(AclFolderOfUserDataEntity entity);

        void DeleteByPrimaryKeys(int userId, int folderId);

        /// <summary>
        /// Delete, SelectSingle, Select and IsExists take a raw condition string instead of typed
        /// keys, so the caller must build that text itself.
        /// </summary>
        void Delete(string whereCause);

        void UpdateByPrimaryKeys(AclFolderOfUserDataEntity entity, int userId, int folderId);


        AclFolderOfUserDataEntity SelectByPrimaryKeys(int userId, int folderId);

        AclFolderOfUserDataEntity SelectSingle(string whereCause);

        List<AclFolderOfUserDataEntity> SelectAll(bool isSortDesc);

        List<AclFolderOfUserDataEntity> Select(string whereCause, string sortOrder);

        List<AclFolderOfUserDataEntity> SelectCustom(string sql);

        bool IsExists(string whereCause);
    }
}

namespace MelvoZa.Data.DataEntities
{
    #region Enums

    public enum DmsFavorDataEnums
    {
        /// <summary>
        /// 文件夹Id
        /// </summary>
        FsId,
        /// <summary>
        /// These members have no explicit values, so FsId is 0, FvType is 1 and FvName is 2.
        /// Reordering them changes each member's integer value.
        /// </summary>
        FvType,
        FvName
    }

    #endregion
}
