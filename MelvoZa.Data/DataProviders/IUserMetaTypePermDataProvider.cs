/*
 * Stores an int permission value for each pair of user and metadata type. Values are read and
 * written by that pair but removed by their own permission id.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data._jc.DataProviders;

namespace MelvoZa.Data.DataProviders
{
    public interface IUserMetaTypePermDataProvider
    {
        int GetUserMetaTypePerm(int userId, int metaTypeId);
        void SetUserMetaTypePerm(int userId, int metaTypeId, int permData);
        List<UserMetaTypePermDataEntity> SelectAll(int typeId);

        void RemoveUserMetaTypePerm(int permId);
    }
}
