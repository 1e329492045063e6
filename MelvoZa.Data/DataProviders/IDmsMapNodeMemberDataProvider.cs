/*
 * Declares storage for map node members keyed by their own integer id, plus bulk delete and
 * listing by the map node id they belong to.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using NHibernate;

namespace MelvoZa.Data.DataProviders
{
	public interface IDmsMapNodeMemberDataProvider
    {
		/// <summary>
        /// 新增
		/// </summary>
		void Insert(DmsMapNodeMemberDataEntity entity);

        void DeleteByPrimaryKeys(int mnmId);
        void Delete(string whereCause);
        /// <summary>
        /// Removes the members of one map node by its id, without a condition string.
        /// </summary>
        void DeleteByMnId(int mnId);

        void UpdateByPrimaryKeys(DmsMapNodeMemberDataEntity entity, int mnmId);

        DmsMapNodeMemberDataEntity SelectByPrimaryKeys(int mnmId);
        DmsMapNodeMemberDataEntity SelectSingle(string whereCause);
        List<DmsMapNodeMemberDataEntity> SelectAll(bool isSortDesc);
        List<DmsMapNodeMemberDataEntity> Select(string whereCause, string sortOrder);
        List<DmsMapNodeMemberDataEntity> SelectByMnId(int mnId);
        List<DmsMapNodeMemberDataEntity> SelectCustom(string sql);
        bool IsExists(string whereCause);
    }
}
