/*
 * Covers create, read, update, delete and paged reads for security domains keyed by int id. Update
 * takes only the entity, and SelectPage reports the full row count through totalCount.
 */
using MelvoZa.Data.DataEntities;
using System.Collections.Generic;

namespace MelvoZa.Data.DataProviders
{
    public interface IDmsSecurityDomainDataProvider
    {
        void DeleteByPrimaryKeys(int id);
        object Insert(DmsSecurityDomainDataEntity entity);
        DmsSecurityDomainDataEntity SelectByPrimaryKeys(int id);
        List<DmsSecurityDomainDataEntity> SelectAll(bool isSortDesc);
        void UpdateByPrimaryKeys(DmsSecurityDomainDataEntity entity);
        List<DmsSecurityDomainDataEntity> SelectPage(int pageNumber, int pageSize, bool isSortDesc, out int totalCount);
    }
}
