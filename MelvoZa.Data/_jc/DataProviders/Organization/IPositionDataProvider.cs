/*
 * Declares storage for PositionModel records keyed by string id. A name lookup is scoped to a
 * parent position id, and a bulk DeleteAll is provided.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data._jc.DataProviders.Organization
{
    public interface IPositionDataProvider
    {
        void Create(PositionModel model);

        void Delete(string positionId);

        void Update(PositionModel model);

        List<PositionModel> Select();

        PositionModel Select(string positionId);

        PositionModel SelectByName(string parentPositionId, string name);

        void DeleteAll();
    }
}
