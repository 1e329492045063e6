/*
 * Declares storage for multi-scope control records: insert, delete by id, an update that takes a
 * whole entity, a user check, and three Select overloads that each filter by client type.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// 多范围控制
    /// </summary>
    public interface IOrgMulticontrolDataProvider
    {
        object Insert(OrgMulticontrolDataEntity model);

        void DeleteByPrimaryKeys ( int id );


        IList<OrgMulticontrolDataEntity> Select ( int clientType );

        /// <summary>
        /// Returns a single record, not a list, for one combination of client type, object and org
        /// type.
        /// </summary>
        OrgMulticontrolDataEntity Select ( int clientType, int objectId, int orgType );

        /// <summary>
        /// Paged title search; total comes back through the out parameter.
        /// </summary>
        IList<OrgMulticontrolDataEntity> Select ( int clientType, string Title, int page, int pageSize, out int total );

        /// <summary>
        /// 是否存在
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        bool InspectByUserId(int userId, string path, int clientType);


        void UpdateByPrimaryKeys ( OrgMulticontrolDataEntity dataEntity );
    }
}
