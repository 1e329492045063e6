using System;
using System.Collections;
using System.Collections.Generic;
using MelvoZa.Conversion;
using NHibernate.Criterion;
using NHibernate.Persister.Entity;

using MelvoZa.Data;
using MelvoZa.Data.DataEntities;
using MelvoZa.Package.Log;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// 文件进行格式转化表
    /// </summary>
    public interface IDmsFileConversionDataProvider
    {
        void Insert(DmsFileConversionDataEntity entity);
        /// <summary>
        /// A conversion row is keyed by host instance, file version and system type together; all
        /// three must match.
        /// </summary>
        void DeleteByPrimaryKeys(Int32 instanceId, Int32 fileVerId, Int32 systemType);
        ///  <summary>
        /// 批量插入
        /// </summary>
        /// <param name="entityList"></param>
        void BatchInsert(List<DmsFileConversionDataEntity> entityList);

        /// <summary>
        /// 批量更新
        /// </summary>
        /// <param name="entityList"></param>
        void BatchUpdate(List<DmsFileConversionDataEntity> entityList);

        /// <summary>
        /// 根据查询语句删除
        /// </summary>
        /// <param name="hqlWhere"></param>
        /// <param name="parameters"></param>
        void Delete(string hqlWhere, IDictionary parameters);

        /// <summary>
        /// 删除文件版本就转换信息
        /// </summary>
        /// <param name="fileVerId"></param>
        void DeleteByFileVerId(int fileVerId);
        
        /// <summary>
        /// Removes conversion rows for every listed version in one call.
        /// </summary>
        void DeleteByFileVerIds(List<int> fileVerIds);

        /// <summary>
        /// Removes every conversion row owned by one host instance.
        /// </summary>
        void DeleteByInstanceId(int instanceId);

        /// <summary>
        /// The three key arguments pick the row; they form the same composite key as the delete.
        /// </summary>
        void UpdateByPrimaryKeys(DmsFileConversionDataEntity entity, Int32 instanceId, Int32 fileVerId, Int32 systemType);
        /// <summary>
        /// Returns the single row for the composite key of instance, file version and system type.
        /// </summary>
        DmsFileConversionDataEntity SelectByPrimaryKeys(Int32 instanceId, Int32 fileVerId, Int32 systemtype);

        /// <summary>
        /// 根据主机ID查询得到转换的文件
        /// </summary>
        /// <param name="instanceId"></param>
        /// <returns></returns>
        List<DmsFileConversionDataEntity> SelectByInstanceId(Int32 instanceId);
        /// <summary>
        /// 查询文件转换信息列表（查询失败定时任务使用）
        /// </summary>
        /// <param name="hqlWhere">条件</param>
        /// <param name="count">数量</param>
        /// <param name="sortString">排序</param>
        /// <returns></returns>
        List<DmsFileConversionDataEntity> GetFileConversionList(string hqlWhere, int count, string sortString);

        /// <summary>
        /// 分页查询文件转换信息列表
        /// </summary>
        /// <param name="fileExtName">文件扩展名</param>
        /// <param name="fileName">文件名称</param>
        /// <param name="conversionStates">转换状态值</param>
        /// <param name="pageSize">每页显示数据量</param>
        /// <param name="pageNum">页码</param>
        /// <param name="sortDesc">排序</param>
        /// <param name="totalCount">总数</param>
        /// <returns></returns>
        List<DmsFileConversionDataEntity> GetFileConversionList(string fileExtName, string fileName, List<ConversionState> conversionStates, int pageSize, int pageNum, bool sortDesc, out int totalCount);

        /// <summary>
        /// 带转换错误信息的分页查询
        /// </summary>
        /// <param name="fileExtName"></param>
        /// <param name="convError"></param>
        /// <param name="fileName"></param>
        /// <param name="pageNum"></param>
        /// <param name="pageSize"></param>
        /// <param name="errorStartIndex"></param>
        /// <param name="errorEndIndex"></param>
        /// <param name="totalCount"></param>
        /// <returns></returns>
        List<DmsFileConversionDataEntity> GetPageFileConvErrorEntity(string fileExtName, string convError, string fileName, int pageNum, int pageSize, int errorStartIndex, int errorEndIndex, out int totalCount);

        /// <summary>
        ///  按区域分页查询文件转换信息列表
        /// </summary>
        /// <param name="regionId"></param>
        /// <param name="fileExtName"></param>
        /// <param name="fileName"></param>
        /// <param name="conversionStates"></param>
        /// <param name="pageSize"></param>
        /// <param name="pageNum"></param>
        /// <param name="sortDesc"></param>
        /// <param name="totalCount"></param>
        /// <returns></returns>
        List<DmsFileConversionDataEntity> GetPageFileConvEntity(int regionId, string fileExtName, string fileName, List<ConversionState> conversionStates, int pageSize, int pageNum, bool sortDesc, out int totalCount);

        /// <summary>
        /// True when at least one row matches all the given criteria.
        /// </summary>
        bool IsExists(IList<ICriterion> expresses);

        /// <summary>
        /// 返回每种文件转换状态的数量
        /// </summary>
        /// <returns></returns>
        Dictionary<int, int> SelectCountGroupByState();

        /// <summary>
        /// 重新转换所有文件
        /// </summary> 
        void ReconvertAll();

        /// <summary>
        /// Returns the affected row count; zero means no row matched the version, lock and system
        /// type, so callers can treat it as a failed claim.
        /// </summary>
        int UpdateByWhere(int fileverId, string versionLock, int timeout, int systemType);
        /// <summary>
        /// Moves rows from one state to another for a given conversion IP and returns how many
        /// changed.
        /// </summary>
        int UpdateConvState(int beforstate, string conv_ip, int afterstate);
        //重置：负载均衡需求
        int ResetConvState(int beforstate, int afterstate);
        //更新转换时间
        int UpdateConvStateByTimeOut(int beforstate, int convtimeout, int afterstate);
        //刷新转换时间
        int UpdateConvTimeNow(int fileVerId, int browserPlatform);
        //刷新转换时间
        int UpdateConvTimeAndState(int fileVerId, int browserPlatform, int convState, DateTime convTime);
        /// <summary>
        /// 重置转换任务会
        /// </summary>
        /// <param name="fileVerId">文件id</param>
        /// <param name="browserPlatform">浏览器平台</param>
        /// <param name="convState">转换状态</param>
        /// <param name="convType">转换类型0：重置   1：工作流提交的重新转换</param>
        /// <returns></returns>
        int ResetFileConversion(int fileVerId, int browserPlatform, int convState, string convType);
    }
}
