/*
 * Defines create, read, update, delete, paged reads and member lookups for login strategies keyed
 * by int id.
 */
using MelvoZa.Data.DataEntities;
using System.Collections.Generic;

namespace MelvoZa.Data.DataProviders
{
    public interface IDmsSecurityLoginStrategyDataProvider
    {
        void DeleteByPrimaryKeys(int id);
        object Insert(DmsSecurityLoginStrategyDataEntity entity);
        DmsSecurityLoginStrategyDataEntity SelectByPrimaryKeys(int id);
        List<DmsSecurityLoginStrategyDataEntity> SelectAll(bool isSortDesc);
        void UpdateByPrimaryKeys(DmsSecurityLoginStrategyDataEntity entity);
        List<DmsSecurityLoginStrategyDataEntity> SelectPage(int pageNumber, int pageSize, bool isSortDesc, out int totalCount);
        /// <summary>
        /// Looks up one strategy by the pair memberId and memberType.
        /// </summary>
        DmsSecurityLoginStrategyDataEntity SelectByMemberID(int memberId, int memberType);
        /// <summary>
        /// Takes the domain id as a string, unlike the int ids used elsewhere in this interface,
        /// and answers with a bool.
        /// </summary>
        bool SecdLoginByDomainId(string SecurityDomainId);
    }
}
