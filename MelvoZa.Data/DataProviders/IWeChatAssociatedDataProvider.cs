/*
 * Declares storage for WeChatAssociatedDataEntity records. Lookups by WeChat name or by account
 * return lists, so one name or account can match several records. Insert, update, delete and the
 * existence check take whole entities rather than keys.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    public interface IWeChatAssociatedDataProvider
    {
        void Insert(WeChatAssociatedDataEntity entity);
        List<WeChatAssociatedDataEntity> Select(string WeChatName);

        List<WeChatAssociatedDataEntity> SelectByAccount(string account);
        bool IsExists(WeChatAssociatedDataEntity entity);

        void Delete(WeChatAssociatedDataEntity entity);
        /// <summary>
        /// 获取微信关联列表
        /// </summary>
        List<WeChatAssociatedDataEntity> GetList();
        /// <summary>
        /// 修改微信账户信息
        /// </summary>
        void Update(WeChatAssociatedDataEntity entity);
    }
}
