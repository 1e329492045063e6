using System.Collections.Generic;

using MelvoZa.Dto.Org;

namespace MelvoZa.Api.Services.Organization
{
    /// <summary>
    /// Contract for contacts; every write takes the id of the operating user first.
    /// </summary>
    public interface IContactService : IBaseService
    {
        /// <summary>
        /// 创建通讯录
        /// </summary>
        /// <param name="operationUserId"></param>
        /// <param name="createInfo"></param>
        /// <returns></returns>
        ContactInfo Create(string operationUserId,ContactCreateInfo createInfo);

        /// <summary>
        /// 删除通讯录
        /// </summary>
        /// <param name="operationUserId"></param>
        /// <param name="contactId"></param>
        /// <returns></returns>
        void Delete(string operationUserId,string contactId);

        /// <summary>
        /// 修改通讯录
        /// </summary>
        /// <param name="operationUserId"></param>
        /// <param name="changeInfo"></param>
        /// <returns></returns>
        void Change(string operationUserId,ContactChangeInfo changeInfo);

        /// <summary>
        /// 修改通讯录
        /// </summary>
        /// <param name="operationUserId"></param>
        /// <param name="contactId"></param>
        /// <param name="identityId"></param>
        void Change(string operationUserId, string contactId,int identityId);

        /// <summary>
        /// 获取通讯录信息
        /// </summary>
        /// <param name="contactId"></param>
        /// <returns></returns>
        ContactInfo GetContactById(string contactId);

        /// <summary>
        /// 按标识信息从获取通讯录
        /// </summary>
        /// <param name="identityId"></param>
        /// <returns></returns>
        ContactInfo GetContactByIdentityId(int identityId);

        /// <summary>
        /// 按用户ID获取联系人列表
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        List<ContactInfo> GetContactsByUserId(string userId);
        /// <summary>
        /// Lists the contacts that belong to one group.
        /// </summary>
        List<ContactInfo> GetContactsInGroup(string groupId);

    }
}
