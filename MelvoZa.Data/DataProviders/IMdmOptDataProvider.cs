/*
 * Declares one lookup, which fetches an MdmOptDataEntity by its integer optId.
 */
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    public interface IMdmOptDataProvider
    {
        MdmOptDataEntity SelectByPrimaryKeys(int optId);
    }
}
