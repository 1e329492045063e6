using System;
using System.Collections.Generic;
using System.Linq.Expressions;

using NHibernate.Criterion;
using NHibernate.Persister.Entity;

using MelvoZa.Data;
using MelvoZa.Data.DataEntities;
using MelvoZa.Document;
using System.Data.Common;
using MySql.Data.MySqlClient;
using System.Data.SqlClient;
using MelvoZa.Package.Log;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// 文件主回收站表
    /// </summary>
    public interface IDmsFileDeletedDataProvider
    {
        /// <summary>
        /// Returns the generated identifier as object; cast it to the key type.
        /// </summary>
        object Insert(DmsFileDataEntity entity);
        /// <summary>
        /// Removes one recycle bin row by file id.
        /// </summary>
        void DeleteByPrimaryKeys(Int32 fileId);
        /// <summary>
        /// The entity carries its own key; there is no separate key argument here.
        /// </summary>
        void UpdateByPrimaryKeys(DmsFileDataEntity entity);
        DmsFileDataEntity SelectByPrimaryKeys(Int32 fileId);

        /// <summary>
        /// 获取所需清理的文件(条件：回收时间&lt;=当前时间 清理)
        /// </summary>
        /// <param name="purgeOperatorIds">所筛选的操作者</param>
        /// <param name="purgeTimeStart">回收开始时间</param>
        /// <param name="purgeTimeEnd">回收结束时间</param>
        /// <param name="fileName">文件名称（模糊查询）</param>
        /// <param name="sortOrder">排序字段名</param>
        /// <param name="orderDesc">是否降序排序</param>
        /// <param name="fileStartIndex">查询起始位置,自第几项开始查</param>
        /// <param name="pageSize">每页显示数量</param>
        /// <param name="totalCount">所有文件总数</param>
        /// <returns>指定条件的清理文件列表</returns>
        List<DmsFileDataEntity> SelectPurgeFiles(string purgeOperatorIds, DateTime purgeTimeStart, DateTime purgeTimeEnd, string fileName, string sortOrder, bool orderDesc, int fileStartIndex, int pageSize, out int totalCount);

        /// <summary>
        /// 获取所需清理的文件(条件：回收时间&lt;=当前时间 清理)
        /// </summary>
        /// <param name="purgeTime">要清除的时间</param>
        /// <returns>所有的清理文件列表集合</returns>
        List<DmsFileDataEntity> SelectPurgeFiles(DateTime purgeTime);

        /// <summary>
        /// 获取指定时间之前的文件
        /// </summary>
        /// <param name="deletedTime">指定时间</param>
        /// <returns></returns>
        List<DmsFileDataEntity> SelectFiles(DateTime deletedTime);

        // 获取指定路径下的信息
        List<DmsFileDataEntity> SelectFiles(int operatorId, string filePath, string orderField, bool descending, int startIndex, int pageSize);

        /// <summary>
        /// 获取回收目录下指定路径路径下的文件
        /// </summary>
        /// <param name="filePath">文件路径（去掉根目录）</param>
        /// <param name="orderBy">排序字段lanmba</param>
        /// <param name="descending">是否降序</param>
        /// <returns>路径下的文件</returns>
        List<DmsFileDataEntity> SelectFiles(string filePath, Expression<Func<DmsFileDataEntity, object>> orderBy, bool descending);

        // 获取指定目录下回收文件数
        int SelectCount(int operatorId, string filePath);


        /// <summary>
        /// Each tuple holds one file id.
        /// </summary>
        List<Tuple<int>> SelectFileIdList(int operatorId, string filePath);

        /// <summary>
        /// 根据ID获取文件路径
        /// </summary>
        /// <param name="fileId"></param>
        /// <returns></returns>
        string SelectPathByFileId(int fileId);

        /// <summary>
        /// Maps each given file id to its path in the recycle bin.
        /// </summary>
        Dictionary<int, string> SelectPathsByFileIds(List<int> fileIds);

        /// <summary>
        /// parentFolderPath is matched as a path prefix; opertionTime, when given, limits results
        /// by time and null means no limit.
        /// </summary>
        List<PriroRo2FileOperation> SelectAllChildrenListByPath(string parentFolderPath, string sortName = "", bool isDesc = false, DateTime? opertionTime = null);

        /// <summary>
        /// 删除到回收站
        /// </summary>
        /// <param name="fileId">文件ID</param>
        /// <param name="operatorId">操作人id</param>
        /// <param name="operatorName">操作人姓名</param>
        /// <param name="isCascade">是否级联删除，1：是，0：否</param>
        /// <param name="isIsolated">是否独占删除，1：是，0：否</param>
        /// <param name="filerootfolderid">删除文件所在的根文件夹ID</param>
        /// <returns>成功返回0</returns>
        int DeleteFileToRecycle(int fileId, int operatorId, string operatorName, bool isCascade, bool isIsolated, int filerootfolderid);

        /// <summary>
        /// 删除到清理
        /// </summary>
        /// <param name="fileId">文件ID</param>
        /// <param name="operatorId">操作人id</param>
        /// <param name="operatorName">操作人姓名</param>
        /// <param name="isCascade">是否级联删除，1：是，0：否</param>
        /// <returns>成功返回0</returns>
        int DeleteFileToPurge(int fileId, int operatorId, string operatorName, bool isCascade);
    }


}
