/*
 * Declares insert and update for invite members; update names its row by invite id and member
 * email, passed beside the entity.
 */
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    public interface IDmsInviteRegisterMemberDataProvider
    {
        /// <summary>
        /// 新增
        /// </summary>
        void Insert(DmsInviteRegisterMemberDataEntity entity);

        void UpdateByPrimaryKeys(DmsInviteRegisterMemberDataEntity entity, string inviteId, string inviteMemberEmail);
    }
}
