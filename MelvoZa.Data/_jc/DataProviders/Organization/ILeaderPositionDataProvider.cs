/*
 * Declares storage for links between a leader position and a position. Links are created from a
 * model or from the two id strings and deleted by that pair. Select(positionId) returns plain
 * strings rather than models.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data._jc.DataProviders.Organization
{
    public interface ILeaderPositionDataProvider
    {
        void Create(LeaderPositionModel model);

        void Create(string leaderPositionId, string positionId);

        void Delete(string leaderPositionId, string positionId);

        List<string> Select(string positionId);

        List<LeaderPositionModel> GetByLeaderPositionId(string leaderPositionId);

        List<LeaderPositionModel> Select();
    }
}
