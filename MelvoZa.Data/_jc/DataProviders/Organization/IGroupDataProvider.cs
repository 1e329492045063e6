/*
 * Declares storage for GroupModel records keyed by string id. An extra lookup finds a single group
 * by its name and int type.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data._jc.DataProviders.Organization
{
    public interface IGroupDataProvider
    {
        void Create(GroupModel model);

        void Delete(string groupId);

        void Update(GroupModel model);

        List<GroupModel> Select();

        GroupModel Select(string groupId);

        GroupModel SelectByNameAndType(string name,int type);
    }
}
