/*
 * Inserts invite-member rows and updates them by the composite key of invite id and member email
 * on AccessBase.
 */
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;

namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsInviteRegisterMemberDataProvider : AccessBase<DmsInviteRegisterMemberDataEntity>, IDmsInviteRegisterMemberDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;

        public MySqlDmsInviteRegisterMemberDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }

        public void Insert(DmsInviteRegisterMemberDataEntity entity)
        {
            base.Insert(entity);
        }

        public void UpdateByPrimaryKeys(DmsInviteRegisterMemberDataEntity entity, string InviteId, string InviteMemberEmail)
        {
            // The key arguments overwrite the entity's own key fields, so the update targets the
            // row for those values; a null entity throws here before any update.
            entity.InviteId = InviteId;
            entity.InviteMemberEmail = InviteMemberEmail;
            UpdateByPrimaryKeys(entity);
        }
    }
}
