/*
 * Declares storage for user-to-position assignments, which are deleted by the pair of user id and
 * position id rather than by a single key.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data._jc.DataProviders.Organization
{
    public interface IUserPositionDataProvider
    {
        void Create(UserPositionModel model);

        void Delete(string userId, string positionId);

        void Update(UserPositionModel model);

        List<UserPositionModel> Select();
    }
}
