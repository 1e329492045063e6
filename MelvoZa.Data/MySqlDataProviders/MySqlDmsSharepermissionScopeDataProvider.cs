/*
 * Data access for DmsSharepermissionScopeDataEntity rows, built on AccessBase. The insert, delete,
 * update and key-lookup methods mostly forward to the base class, and the update sets the key on
 * the entity first. SelectCustom runs caller-written HQL. IsExists turns a scalar query over the
 * Id column into a boolean. The SQL string constants are not referenced by any method in this
 * class.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using MelvoZa;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using MySql.Data.MySqlClient;
using NHibernate;
using NHibernate.Criterion;
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using System.Collections.Generic;
using System.Linq;
using MelvoZa;
using MySql.Data.MySqlClient;

namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>
    /// 共享查看权限:约束(数据访问层_MySql数据库_接口实现)
    /// </summary>

    public class MySqlDmsSharepermissionScopeDataProvider : AccessBase<DmsSharepermissionScopeDataEntity>, IDmsSharepermissionScopeDataProvider
    {
        #region 构造$方法
        // INSERT
        private const string SQL_INSERT = @"INSERT INTO dms_sharepermissionScope (Id,userId,permissionScope,isEnable,operatorId,creationTime) VALUES (@Id,@userId,@permissionScope,@isEnable,@operatorId,@creationTime); SELECT @@IDENTITY;";

        // DELETE
        private const string SQL_DELETE = @"DELETE FROM dms_sharepermissionScope WHERE Id=@Id";

        // UPDATE
        private const string SQL_UPDATE = @"UPDATE dms_sharepermissionScope SET Id=@Id,userId=@userId,permissionScope=@permissionScope,isEnable=@isEnable,operatorId=@operatorId,creationTime=@creationTime WHERE Id=@o_Id";

        // SELECT
        private const string SQL_SELECT_BY_PRIMARY_KEYS = @"SELECT * FROM dms_sharepermissionScope WHERE Id=@Id";
        // SELECT ALL
        private const string SQL_SELECT_ALL = @"SELECT * FROM dms_sharepermissionScope";
        // SELECT ALL DESC
        private const string SQL_SELECT_ALL_DESC = @"SELECT * FROM dms_sharepermissionScope ORDER BY Id DESC";
        /// <summary>
        /// Stored by the constructor; no method in this class reads it.
        /// </summary>
        protected DataProviderFactory _dataProviderFactory;


        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="dataProviderFactory">DataProvider提供者</param>
        public MySqlDmsSharepermissionScopeDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }
        #endregion

        #region 公开方法

        /// <summary>
        ///     插入
        /// </summary>
        /// <param name="entity">实体对象</param>
        public void Insert(DmsSharepermissionScopeDataEntity entity)
        {
            base.Insert(entity);
        }

        /// <summary>
        ///     删除
        /// </summary>
        /// <param name="id">id</param>
        public void DeleteByPrimaryKeys(int id)
        {
            base.DeleteByPrimaryKeys(id);
        }

        /// <summary>
        ///     更新
        /// </summary>
        /// <param name="entity">实体对象</param>
        /// <param name="id">id</param>
        public void UpdateByPrimaryKeys(DmsSharepermissionScopeDataEntity entity, int id)
        {
            // The entity must not be null, because the key is written onto it before the call; the
            // one-argument UpdateByPrimaryKeys then resolves to the base method, which uses that
            // key.
            entity.Id = id;
            UpdateByPrimaryKeys(entity);
        }

        /// <summary>
        ///     查询
        /// </summary>
        /// <param name="id">id</param>
        /// <returns>返回实体</returns>
        public DmsSharepermissionScopeDataEntity SelectByPrimaryKeys(int id)
        {
            // The base lookup's result is returned unchanged, including when no row has that id.
            DmsSharepermissionScopeDataEntity entity = base.SelectByPrimaryKeys(id);
            return entity;
        }

        /// <summary>
        /// 条件查询数据，返回结果集 泛型List
        /// </summary>
        /// <param name="hql">查询SQL语句</param>
        /// <param name="criterion">IDictionary表条件</param>
        /// <returns>返回泛型的List集合结果</returns>
        public List<DmsSharepermissionScopeDataEntity> SelectCustom(string hql, IDictionary criterion)
        {
            // Each key in criterion must match a :name placeholder in hql; the query text is run
            // as given.
            return SelectByHQL(hql, criterion).ToList();
        }

        /// <summary>
        /// 是否存在
        /// </summary>
        /// <param name="expresses"></param>
        /// <returns></returns>
        public bool IsExists(IList<ICriterion> expresses)
        {
            // The scalar is taken over the Id column with the caller's criteria, and a null result
            // means no row matched.
            var collection =
                SelectExecuteScalar<DmsSharepermissionScopeDataEntity>(p => p.Id,
                    new NHibernateQueryParameter { QueryExpresses = expresses });
            if (collection == null)
            {
                return false;
            }
            int count = 0;
            // The scalar is converted to text and parsed; text that is not an integer leaves count
            // at 0, which reads as not existing.
            int.TryParse(collection.ToString(), out count);
            // Only a positive value counts as existing, so 0 and negative values both give false;
            // for example, "3" gives true and "0" gives false.
            if (count > 0)
            {
                return true;
            }
            return false;
        }
        #endregion
    }
}
