/*
 * Forwards insert, delete and lookup by invite id straight to AccessBase, each through base. so
 * the call does not resolve back to the same-named method here.
 */
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsInviteRegisterDataProvider:AccessBase<DmsInviteRegisterDataEntity>,IDmsInviteRegisterDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;

        public MySqlDmsInviteRegisterDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }

        /// <summary>
        /// The parameterless constructor leaves _dataProviderFactory null.
        /// </summary>
        public MySqlDmsInviteRegisterDataProvider()
        {
        }

        public void Insert(DmsInviteRegisterDataEntity entity)
        {
            base.Insert(entity);
        }
            
        public void DeleteByPrimaryKeys(string InviteId)
        {
            base.DeleteByPrimaryKeys(InviteId);
        }
            
        public DmsInviteRegisterDataEntity SelectByPrimaryKeys(string InviteId)
        {
            return base.SelectByPrimaryKeys(InviteId);
        }
    }
}
