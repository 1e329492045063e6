/*
 * Declares add, update, remove and lookup of security domains keyed by a string id. It also offers
 * an unpaged GetAll through an out list, and a search-model page that returns the list and passes
 * the total count out.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using MelvoZa.Security;

namespace MelvoZa.Managers.Security
{
    public interface IEDoc2SecurityDomainManager
    {
        int Add(DmsSecurityDomainDataEntity eInModel);
        int Update(DmsSecurityDomainDataEntity eInModel);
        int Remove(string id);
        int GetByKey(string id, out DmsSecurityDomainDataEntity eOutModel);
        int GetAll(out IList<DmsSecurityDomainDataEntity> eOutModel);
        List<DmsSecurityDomainDataEntity> GetPage(SecurityDomainSearchModel model, out int totalCount);
    }
}
