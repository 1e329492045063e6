/*
 * Declares access to file conversion type records keyed by a string fileConvertKey, with lookups
 * by key, by condition string or by a whole statement string.
 */
using System;
using System.Collections.Generic;

using NHibernate.Criterion;
using NHibernate.Persister.Entity;

using MelvoZa.Data;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// 文件转换表
    /// </summary>
    public interface IDmsFileConvertDataProvider
    {
        void Insert(DmsFileConvertDataEntity entity);
        void DeleteByPrimaryKeys(String fileConvertKey);
        /// <summary>
        /// Condition-based delete that takes no parameters dictionary, unlike the hqlWhere deletes
        /// of the conversion providers.
        /// </summary>
        void Delete(string whereCause);
        void UpdateByPrimaryKeys(DmsFileConvertDataEntity entity, String fileConvertKey);
        DmsFileConvertDataEntity SelectByPrimaryKeys(String fileConvertKey);
        /// <summary>
        /// Returns one entity for the condition; Select and IsExists take the same whereCause
        /// string form.
        /// </summary>
        DmsFileConvertDataEntity SelectSingle(string whereCause);
        /// <summary>
        /// 查询所有转换类型
        /// </summary>
        /// <param name="isSortDesc">是否倒序</param>
        /// <returns></returns>
        List<DmsFileConvertDataEntity> SelectAll(bool isSortDesc);
        List<DmsFileConvertDataEntity> Select(string whereCause, string sortOrder);
        /// <summary>
        /// Takes a complete statement string rather than a condition.
        /// </summary>
        List<DmsFileConvertDataEntity> SelectCustom(string sql);
        /// <summary>
        /// Reports whether any record matches the condition string.
        /// </summary>
        bool IsExists(string whereCause);
    }
}
