/*
 * Maintains file-to-file link records through the inherited data access base. Removal matches on
 * both the file id and the related file id using a parameterised HQL condition. Listing takes an
 * HQL condition written by the caller, optional ordering and parameter values. The existence check
 * runs a scalar query built from criterion objects and reports a parsed value above zero as found.
 */
namespace MelvoZa.Data.MySqlDataProviders
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Linq;
    using MelvoZa;
    using MelvoZa.Data;
    using MelvoZa.Data.DataEntities;
    using MelvoZa.Data.DataProviders;
    using MelvoZa.Package.DataAccess;
    using MelvoZa.Package.Log;
    using NHibernate.Criterion;
    using NHibernate.Engine.Query;
    using NHibernate.Util;

    /// <summary>
    /// 文件_文件关联关系
    /// </summary>
    public class MySqlDmsRelationshipFileToFileDataProvider : AccessBase<DmsRelationshipFileToFileDataEntity>, IDmsRelationshipFileToFileDataProvider
    {
        /// <summary>
        /// The _data provider factory
        /// </summary>
        protected DataProviderFactory _dataProviderFactory;

        /// <summary>
        /// Initializes a new instance of the <see cref="MySqlDmsRelationshipFileToFileDataProvider" /> class.
        /// </summary>
        /// <param name="dataProviderFactory">The data provider factory.</param>
        public MySqlDmsRelationshipFileToFileDataProvider(DataProviderFactory dataProviderFactory)
        {
            this._dataProviderFactory = dataProviderFactory;
        }

        /// <summary>
        ///  根据FileId 和 RelatedFileId的值，从表[dms_relationship_file_to_file]中删除所有匹配的记录
        /// </summary>
        /// <param name="FileId">文件ID，不能为null。</param>
        /// <param name="RelatedFileId">关联文件ID，不能为null。</param>
        public void DeleteByPrimaryKeys(int FileId, int RelatedFileId)
        {
            // The same string from each expression serves twice: as the property in the condition
            // and as the name of its bound parameter.
            var key1 = this.P(p => p.FileId);
            var key2 = this.P(p => p.RelatedFileId);
            // If key1 were "A" and key2 were "B", the text would read "A=:A and B=:B". A row is
            // deleted only when both values match.
            var hql = $"{key1}=:{key1} and {key2}=:{key2}";
            // The dictionary keys must equal the parameter names after each colon in the HQL, so
            // the two values bind to the right placeholders.
            IDictionary critertion = new Dictionary<string, object>();
            critertion.Add(key1, FileId);
            critertion.Add(key2, RelatedFileId);
            this.DeleteByHQL(hql, critertion);
        }

        /// <summary>
        /// Selects the specified where cause.
        /// </summary>
        /// <param name="whereCause">The where cause.</param>
        /// <param name="sortOrder">The sort order.</param>
        /// <param name="criterion">The criterion.</param>
        /// <returns>List{DmsRelationshipFileToFileDataEntity}.</returns>
        public List<DmsRelationshipFileToFileDataEntity> Select(string whereCause, string sortOrder, IDictionary criterion)
        {
            // A null or empty sortOrder adds no ORDER BY clause. Any other value is appended as
            // written after ORDER BY.
            if (string.IsNullOrEmpty(sortOrder))
            {
                // The whereCause text and the criterion dictionary must agree: every named
                // parameter used in whereCause needs an entry in the dictionary.
                var tempSql = $"FROM {TableName} WHERE {whereCause}";
                return this.SelectByHQL(tempSql, criterion)
                    .ToList();
            }
            else
            {
                var tempSql = $"FROM {TableName} WHERE {whereCause} ORDER BY {sortOrder}";
                return this.SelectByHQL(tempSql, criterion)
                             .ToList();
            }
        }

        /// <summary>
        /// 是否存在
        /// </summary>
        /// <param name="expresses">查询条件</param>
        /// <returns>它返回向量的第一列第一行，忽略所有附加列(或行)。</returns>
        public bool IsExists(IList<ICriterion> expresses)
        {
            // The base builds a scalar query over FileId from the supplied criteria. Null comes
            // back when the query yields no value, and that case is handled before parsing.
            var scalar = this.SelectExecuteScalar(p => p.FileId, new NHibernateQueryParameter { QueryExpresses = expresses });
            if (scalar == null)
            {
                return false;
            }

            var count = 0;

            // If parsing fails, TryParse sets count to 0, so the method returns false. For
            // example, a scalar of "3" gives true, and "0" or non-numeric text gives false.
            int.TryParse(scalar.ToString(), out count);

            if (count > 0)
            {
                return true;
            }

            return false;
        }
    }
}
