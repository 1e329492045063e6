/*
 * Stores an int permission value for each pair of user and metadata attribute. Values are read and
 * written by that pair but removed by their own permission id.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data._jc.DataProviders;

namespace MelvoZa.Data.DataProviders
{
    public interface IUserMetaAttrPermDataProvider
    {
        int GetUserMetaAttrPerm(int userId, int metaAttrId);
        void SetUserMetaAttrPerm(int userId, int metaAttrId, int permData);
        List<UserMetaAttrPermDataEntity> SelectAll(int typeId);

        void RemoveUserMetaAttrPerm(int permId);
    }
}
