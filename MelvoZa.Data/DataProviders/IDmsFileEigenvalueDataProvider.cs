/*
 * Declares access to file eigenvalue records whose key is the pair fileId and fileVersion, with
 * insert, delete, update, selection and existence checks by key or by condition string.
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
    /// 文件特征值表
    /// </summary>
    public interface IDmsFileEigenvalueDataProvider
    {
        void Insert(DmsFileEigenvalueDataEntity entity);
        /// <summary>
        /// Both fileId and fileVersion are needed to name one record.
        /// </summary>
        void DeleteByPrimaryKeys(Int32 fileId, Int32 fileVersion);
        void Delete(string whereCause);
        void UpdateByPrimaryKeys(DmsFileEigenvalueDataEntity entity, Int32 fileId, Int32 fileVersion);
        DmsFileEigenvalueDataEntity SelectByPrimaryKeys(Int32 fileId, Int32 fileVersion);
        DmsFileEigenvalueDataEntity SelectSingle(string whereCause);
        /// <summary>
        /// isSortDesc selects descending order for the full list.
        /// </summary>
        List<DmsFileEigenvalueDataEntity> SelectAll(bool isSortDesc);
        List<DmsFileEigenvalueDataEntity> Select(string whereCause, string sortOrder);
        /// <summary>
        /// Takes a whole statement string instead of a condition.
        /// </summary>
        List<DmsFileEigenvalueDataEntity> SelectCustom(string sql);
        bool IsExists(string whereCause);
    }
}
