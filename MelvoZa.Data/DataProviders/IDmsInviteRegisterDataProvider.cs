using MelvoZa.Data.DataEntities;
using NHibernate;

namespace MelvoZa.Data.DataProviders
{
	/// <summary>
	/// Contract for invitations keyed by a string inviteId.
	/// </summary>
	public interface IDmsInviteRegisterDataProvider
	{
        /// <summary>
        /// 新增
        /// </summary>
        void Insert(DmsInviteRegisterDataEntity entity);

		/// <summary>
		/// 删除
		/// </summary>
		void DeleteByPrimaryKeys(string inviteId);

		/// <summary>
        /// 查询
		/// </summary>
        DmsInviteRegisterDataEntity SelectByPrimaryKeys(string inviteId);
    }
}
