/*
 * Provides user-tag rows through AccessBase, keyed by the pair of user id and tag name. The
 * constructor stores the strings P gives for UserId and TagName. The delete and select methods use
 * those strings as names in an HQL condition with named parameters, or in criteria restrictions.
 * Insert and update pass straight to the base class.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataProviders;
using MelvoZa.Data.DataEntities;
using NHibernate.Criterion;
using NHibernate;
using MelvoZa.Package.DataAccess;
namespace MelvoZa.Data.MySqlDataProviders
{
    public class MySqlDmsUsertagsDataProvider : AccessBase<Dms_usertagsDataEntity>,IDms_usertagsDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;
        private readonly string _columnTagName;
        private readonly string _columnUserId;
        public MySqlDmsUsertagsDataProvider(DataProviderFactory dataProviderFactory)
        {
            this._dataProviderFactory = dataProviderFactory;
            this._columnUserId= P<Dms_usertagsDataEntity>(p => p.UserId);
            this._columnTagName = P<Dms_usertagsDataEntity>(p => p.TagName);
        }

        /// <summary>
        /// 插入
        /// </summary>
        public void Insert(Dms_usertagsDataEntity entity)
        {
           // The base. prefix is required: a plain Insert(entity) here would bind to this same
           // method and recurse without end.
           base.Insert(entity);
        }

        /// <summary>
        /// 通过主键删除
        /// </summary>
        public void DeleteByPrimaryKeys(int userId, string tagName)
        {
            // Each name doubles as its parameter name, so with names N and M the condition reads
            // N=:N and M=:M. The dictionary keys added below must therefore be those same strings.
            string where = string.Format("{0}=:{0} and {1}=:{1}", this._columnUserId, _columnTagName);
            var parameters = new Dictionary<string, object>();
            parameters.Add(_columnUserId, userId);
            parameters.Add(_columnTagName, tagName);
            DeleteByHQL(where, parameters);
        }

        /// <summary>
        /// 更新
        /// </summary>
        public void UpdateByPrimaryKeys(Dms_usertagsDataEntity entity)
        {
            // base. is needed here for the same reason as in Insert.
            base.UpdateByPrimaryKeys(entity);
        }

        /// <summary>
        /// 通过主键查询
        /// </summary>

        public Dms_usertagsDataEntity SelectByPrimaryKeys(int userId, string tagName)
        {
            // Builds one equality restriction on the user id and one on the tag name, then hands
            // both to SelectOne.
            var list = new List<ICriterion>()
            {
                Restrictions.Eq(_columnUserId,userId),
                Restrictions.Eq(_columnTagName, tagName)
            };
            return SelectOne(list);
        }

      
    }
}
