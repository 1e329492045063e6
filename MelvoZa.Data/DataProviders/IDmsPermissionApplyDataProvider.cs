/*
 * Declares storage for permission apply records keyed by an integer apply id, with key calls
 * beside condition, sort and whole-query string calls.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    public interface IDmsPermissionApplyDataProvider
    {
        /// <summary>
        /// 新增
        /// </summary>
        void Insert(DmsPermissionApplyDataEntity entity);

        void DeleteByPrimaryKeys(int applyId);
        void Delete(string whereCause);
        /// <summary>
        /// The apply id comes beside the entity to name the row to change.
        /// </summary>
        void UpdateByPrimaryKeys(DmsPermissionApplyDataEntity entity, int applyId);

        DmsPermissionApplyDataEntity SelectByPrimaryKeys(int applyId);
        DmsPermissionApplyDataEntity SelectSingle(string whereCause);
        List<DmsPermissionApplyDataEntity> SelectAll(bool isSortDesc);
        List<DmsPermissionApplyDataEntity> Select(string whereCause, string sortOrder);
        List<DmsPermissionApplyDataEntity> SelectCustom(string sql);
        bool IsExists(string whereCause);
    }
}
