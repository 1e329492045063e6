/*
 * Stores WeChat association records through the NHibernate-based AccessBase. Inserts and deletes
 * pass straight to the base class. Existence is checked with a criterion on WeChatName and Type,
 * and lookups build HQL with named parameters run through SelectByHQL. Update is a delete followed
 * by an insert of the same entity.
 */
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using MelvoZa.Package.DataAccess;
using MelvoZa.Package.Log;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>
    /// 微信关联记录的数据访问操作类
    /// </summary>
    public class MySqlWeChatAssociatedDataProvider : AccessBase<WeChatAssociatedDataEntity>, IWeChatAssociatedDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;
        /// <summary>
        /// 构造器
        /// </summary>
        /// <param name="dataProviderFactory">MySqlDataProvider工厂</param>
        public MySqlWeChatAssociatedDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }

        /// <summary>
        /// 重写插入数据 通过该实体体参数
        /// </summary>
        /// <param name="entity"></param>
        public void Insert(WeChatAssociatedDataEntity entity)
        {
            base.Insert(entity);
        }
        /// <summary>
        /// Two records count as the same when WeChatName and Type both match; other fields are
        /// ignored.
        /// </summary>
        public bool IsExists(WeChatAssociatedDataEntity entity)
        {
            var criterion = NHibernate.Criterion.Restrictions.Where<WeChatAssociatedDataEntity>(v => v.WeChatName == entity.WeChatName && v.Type == entity.Type);
            return  IsExists(criterion);
        }
        public List<WeChatAssociatedDataEntity> Select(string weChatName)
        {

            // The HQL names the entity class rather than a table. The string from P serves as both
            // the compared property and the named parameter, so it must be a valid HQL identifier.
            string tableName = typeof(WeChatAssociatedDataEntity).Name;
            string weChatNameName = P<WeChatAssociatedDataEntity>(p => p.WeChatName);
            string hql = string.Format(@"SELECT a FROM {0} a WHERE {1}=:{1}", tableName, weChatNameName);

            System.Collections.IDictionary param = new Dictionary<string, object>();
            param.Add(weChatNameName, weChatName);
            // Each match becomes a list element; no matches give an empty list.
            return SelectByHQL(hql, param).ToList();
        }

        public List<WeChatAssociatedDataEntity> SelectByAccount(string account)
        {

            string tableName = typeof(WeChatAssociatedDataEntity).Name;
            // Same query shape as Select, filtering on Account instead of WeChatName.
            string accountName = P<WeChatAssociatedDataEntity>(p => p.Account);
            string hql = string.Format(@"SELECT a FROM {0} a WHERE {1}=:{1}", tableName, accountName);

            System.Collections.IDictionary param = new Dictionary<string, object>();
            param.Add(accountName, account);
            return SelectByHQL(hql, param).ToList();
        }

        public void Delete(WeChatAssociatedDataEntity entity)
        {
            base.Delete(entity);
        }
        public List<WeChatAssociatedDataEntity> GetList()
        {
            string tableName = typeof(WeChatAssociatedDataEntity).Name;
            string idName = P<WeChatAssociatedDataEntity>(p => p.Id);
            // Uses != against a bound value, so every row whose Id differs from it is returned.
            string hql = string.Format(@"SELECT a FROM {0} a WHERE {1}!=:{1}", tableName, idName);

            System.Collections.IDictionary param = new Dictionary<string, object>();
            // The bound value is the string "0", not a number, and NHibernate compares it with Id.
            param.Add(idName, "0");
            return SelectByHQL(hql, param).ToList();
        }
        public void Update(WeChatAssociatedDataEntity entity)
        {
            // The entity is removed and re-added rather than updated in place. Nothing here groups
            // the two calls, so a failing Insert leaves the record deleted.
            Delete(entity);
            Insert(entity);
        }
    }
}
