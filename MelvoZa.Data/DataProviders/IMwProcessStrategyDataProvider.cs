using MelvoZa.Data.DataEntities;
using NHibernate.Criterion;
using System.Collections.Generic;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// Contract for process strategies; rows are keyed by stgEntryType, stgEntryId and stgProcType.
    /// The second UpdateByPrimaryKeys takes only old and new StgProcId strings, so it is chosen by
    /// argument types rather than by an entity.
    /// </summary>
    public interface IMwProcessStrategyDataProvider
    {
        /// <summary>
        /// 编辑
        /// </summary>		
        void UpdateByPrimaryKeys(MwProcessStrategyDataEntity entity, int stgEntryType, int stgEntryId, int stgProcType);

        /// <summary>
        /// 编辑
        /// </summary>
        /// <param name="oldStgProcId">旧的 StgProcId</param>
        /// <param name="newStgProcId">新的 StgProcId</param>
        void UpdateByPrimaryKeys(string oldStgProcId, string newStgProcId);

        /// <summary>
        /// 是否存在
        /// </summary>
        /// <param name="expresses"></param>
        /// <returns></returns>
        bool IsExists(IList<ICriterion> expresses);
    }
}
