using MelvoZa.Data.DataEntities;
using MelvoZa.Dto.Org;
using System.Collections.Generic;

namespace MelvoZa.Data._jc.DataProviders.Organization
{
	/// <summary>
	/// Device secret records for users, one row per user, client type and client id.
	/// </summary>
	public interface ISecretDataProvider
	{
		void Create(SecretModel model);

        void Delete(string id);

        void Update(SecretModel model);

        List<SecretModel> Select();

        /// <summary>
        /// 根据用户获取所有设备的信息
        /// </summary>
        List<SecretModel> SelectByUserId(SecretSearachInfo searachInfo, out int count);
        /// <summary>
        ///根据用户获取设备列表
        /// </summary>
        List<SecretModel> SelectUserAll(string userId);
        /// <summary>
        /// 根据UserId ClientType 查询
        /// </summary>
        List<SecretModel> Select(string userId,int ClientType);
        /// <summary>
        /// 根据UserId ClientType 查询
        /// </summary>
        SecretModel Select(string userId, int ClientType,string clientId);

        /// <summary>
        /// 根据ID查询
        /// </summary>
        SecretModel Select(string id);
    }
}
