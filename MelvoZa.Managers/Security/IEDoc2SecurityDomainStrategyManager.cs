/*
 * Declares add, update, remove and integer-key lookup of security domain strategies, plus a direct
 * lookup of the strategy for a string domain id.
 */
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Managers.Security
{
    public interface IEDoc2SecurityDomainStrategyManager
    {
        int Add(DmsSecurityDomainStrategyDataEntity eInModel);
        int Update(DmsSecurityDomainStrategyDataEntity eInModel);
        int Remove(int id);
        int GetByKey(int Id, out DmsSecurityDomainStrategyDataEntity eOutModel);

        DmsSecurityDomainStrategyDataEntity GetSecdStrategyByDomainId(string domainId);
    }
}
