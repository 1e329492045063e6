/*
 * Declares create, read, update and delete storage for GridViewModel records, with single reads
 * and deletes keyed by int id.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data._jc.DataProviders.Organization
{
    public interface IGridViewDataProvider
    {
        void Create(GridViewModel model);

        void Delete(int id);

        void Update(GridViewModel model);

        List<GridViewModel> Select();

        GridViewModel Select(int id);
    }
}
