/*
 * Reads and writes attachment attribute rows through the inherited AccessBase layer, using
 * NHibernate criteria and HQL. Each query and delete gets its property names from P and uses the
 * same string as both the HQL path and the parameter name. Insert fills missing language labels
 * before delegating to the base insert. UpdateBYHQL opens its own session and rewrites the four
 * labels on several rows in one statement.
 */
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;
using MelvoZa.Package.DataAccess;
using NHibernate;
using NHibernate.Criterion;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;

namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>
    /// 附件自定义属性表数据访问的实现类
    /// </summary>
    public class MySqlDmsFileAttachDataProvider : AccessBase<DmsFileAttachDataEntity>, IDmsFileAttachDataProvider
    {
        /// <summary>
        /// Data provider factory
        /// </summary>
        protected DataProviderFactory _dataProviderFactory;

        /// <summary>
        /// 初始化<see cref="MySqlDmsFileAttachDataProvider"/>类型的新实例
        /// </summary>
        public MySqlDmsFileAttachDataProvider(DataProviderFactory dataProviderFactory)
        {
            this._dataProviderFactory = dataProviderFactory;
        }

        /// <summary>
        /// 实体信息写入
        /// </summary>
        /// <param name="entity">附件自定义属性表实体信息</param>
        public void Insert(DmsFileAttachDataEntity entity)
        {
            // Each of the four labels is defaulted on its own, and only when it is null; an empty
            // string is kept as given.
            if (entity.AttachTypeEn == null)
            {
                entity.AttachTypeEn = "General Annex";
            }
            if (entity.AttachTypeJa == null)
            {
                entity.AttachTypeJa = "一般添付ファイル";
            }
            if (entity.AttachTypeZhtw == null)
            {
                entity.AttachTypeZhtw = "普通附件";
            }
            if (entity.AttachTypeZhcn == null)
            {
                entity.AttachTypeZhcn = "普通附件";
            }
            // Defaults have to be set before this call, because the base insert persists the
            // entity as it stands.
            base.Insert(entity);
        }

        /// <summary>
        /// Sets all four labels on each row whose AttachFileId is in the comma-separated list; null
        /// label arguments are bound as given, not defaulted as in Insert.
        /// </summary>
        public void UpdateBYHQL(string attachFileId, string _AttachTypeZhcn, string _AttachTypeZhtw, string _AttachTypeEn,string _AttachTypeJa)
        {
            string attachTypeZhcnKey = this.P<DmsFileAttachDataEntity>(p => p.AttachTypeZhcn);
            string attachTypeZhtwKey = this.P<DmsFileAttachDataEntity>(p => p.AttachTypeZhtw);
            string attachTypeEnkey = this.P<DmsFileAttachDataEntity>(p => p.AttachTypeEn);
            string attachTypeJakey = this.P<DmsFileAttachDataEntity>(p => p.AttachTypeJa);
            string attachFileIdKey = this.P<DmsFileAttachDataEntity>(p => p.AttachFileId);
            // For example, "3,7,12" becomes three IN values. The pieces stay strings, and input
            // with no comma gives a one-element list.
            string[] attachFileIdArr = attachFileId.Split(',');
            // 执行Update
            using (ISession session = new DataAccessor().OpenSession())
            {
                string whereHql = " update " + TableName + " as a ";
                // Each label is set from a named parameter of the same name, and the filter uses
                // in(:key) so that SetParameterList can expand the id array.
                whereHql = whereHql + " set a." + attachTypeZhcnKey + " = :" + attachTypeZhcnKey + ",a." + attachTypeZhtwKey + "=:" + attachTypeZhtwKey + ",a." + attachTypeEnkey + "=:" + attachTypeEnkey + ",a." + attachTypeJakey + "=:" + attachTypeJakey + " where a." + attachFileIdKey + " in(:" + attachFileIdKey + ")";
                session.CreateQuery(whereHql).SetParameter(attachTypeZhcnKey, _AttachTypeZhcn).SetParameter(attachTypeZhtwKey, _AttachTypeZhtw).SetParameter(attachTypeEnkey, _AttachTypeEn).SetParameter(attachTypeJakey, _AttachTypeJa).SetParameterList(attachFileIdKey, attachFileIdArr).ExecuteUpdate();
            }
        }

        /// <summary>
        /// 根据Keys表数据删除
        /// </summary>
        /// <param name="fileId">文件ID外键</param>
        /// <param name="attachFileId">附件标识ID主键</param>
        public void DeleteByPrimaryKeys(int fileId, int attachFileId)
        {
            string attachFileIdKey = this.P<DmsFileAttachDataEntity>(e => e.AttachFileId);
            string fileIdKey = this.P<DmsFileAttachDataEntity>(e => e.FileId);
            // Both conditions must match. For example, (fileId 5, attachFileId 9) deletes nothing
            // if attachment 9 belongs to file 4.
            string whereHql = string.Format("{0}=:{0} and {1}=:{1} ", attachFileIdKey, fileIdKey);

            Dictionary<string, int> parameters = new Dictionary<string, int>();
            parameters.Add(attachFileIdKey, attachFileId);
            parameters.Add(fileIdKey, fileId);

            // The dictionary keys equal the names after the colons in whereHql, which is how the
            // values are paired with the placeholders.
            this.DeleteByHQL(whereHql, parameters);
        }

        public void DeleteByAttachFileId(int attachFileId)
        {
            string attachFileIdKey = this.P<DmsFileAttachDataEntity>(e => e.AttachFileId);
            string whereHql = string.Format("{0}=:{0} ", attachFileIdKey);
            Dictionary<string, int> parameters = new Dictionary<string, int>();
            parameters.Add(attachFileIdKey, attachFileId);

            this.DeleteByHQL(whereHql, parameters);
        }

        public void DeleteByFileId(int fileId)
        {
            string fileIdKey = this.P<DmsFileAttachDataEntity>(e => e.FileId);
            string whereHql = string.Format("{0}=:{0} ", fileIdKey);

            Dictionary<string, int> parameters = new Dictionary<string, int>();
            parameters.Add(fileIdKey, fileId);
            this.DeleteByHQL(whereHql, parameters);
        }

        /// <summary>
        /// 根据Keys查询单条数据
        /// </summary>
        /// <param name="attachFileId">附件标识ID主键</param>
        public DmsFileAttachDataEntity SelectSingle(int attachFileId)
        {
            string attachFileIdKey = this.P<DmsFileAttachDataEntity>(e => e.AttachFileId);

            IList<ICriterion> expresses = new List<ICriterion>();
            expresses.Add(Restrictions.Eq(attachFileIdKey, attachFileId));
            return this.SelectOne(expresses);
        }
        /// <summary>
        /// Hides the base Select. The as-cast yields null instead of throwing when the base result
        /// is not a List&lt;DmsFileAttachDataEntity&gt;.
        /// </summary>
        public new List<DmsFileAttachDataEntity> Select(NHibernateQueryParameter queryParameter)
        {
            return base.Select(queryParameter) as List<DmsFileAttachDataEntity>;
        }

        public int GetAllFileAttachDataEntityCount(int fileId)
        {

            // Counts the attachment rows that reference one file, so 0 means the file has none.
            return this.QueryCount(f => f.FileId == fileId);

        }


    }
}
