/*
 * Declares reading, saving and defaulting the user password strategy. Only GetDefaultPwdStrategy
 * returns the entity directly rather than an int plus an out value.
 */
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Managers.Organization
{
    public interface IEDoc2UserPwdStrategyManager
    {
        int GetUserPwdStrategy(out OcUserPasswordStrategyDataEntity entity);
        OcUserPasswordStrategyDataEntity GetDefaultPwdStrategy();

        int SetUserPwdStrategy(OcUserPasswordStrategyDataEntity entity);
    }
}
