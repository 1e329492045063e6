using System;
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;
using NHibernate.Criterion;
using MelvoZa.Conversion;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// 接口
    /// </summary>
    public interface IDmsThumbnailtaskDataProvider
    {
        /// <summary>
        /// Inserts a conversion task and returns its key as Object. The other methods here take the
        /// task id as an int, so the returned value is cast to int before use.
        /// </summary>
        Object Insert(DmsThumbnailtaskDataEntity entity);

        /// <summary>
        /// 实现删除
        /// </summary>
        /// <param name="taskId"></param>
        void DeleteByPrimaryKeys(int taskId);

        /// <summary>
        /// 实现更新
        /// </summary>
        /// <param name="entity"></param>
        void UpdateByPrimaryKeys(DmsThumbnailtaskDataEntity entity);


        /// <summary>
        /// 获取实体
        /// </summary>
        /// <param name="taskId"></param>
        /// <returns></returns>
        DmsThumbnailtaskDataEntity SelectByPrimaryKeys(int taskId);
        /// <summary>
        /// Sets the status of one task by its id. Note that status comes first and taskId second;
        /// both are int, so swapping them still compiles but writes the wrong row.
        /// </summary>
        void UpdateByTaskId(int status, int taskId);

        /// <summary>
        /// 重置转换错误状态
        /// </summary>
        /// <param name="beforstate">以前的状态</param>
        /// <param name="afterstate">设置后的状态</param>
        /// <returns>返回状态码</returns>
        int ResetConvState(int beforstate, int afterstate);

        /// <summary>
        /// 修改转档完成任务状态
        /// </summary>
        /// <param name="status"></param>
        int UpdateTaskComplete(int status, DateTime endTime, string error, int taskid);

        /// <summary>
        /// Same as UpdateTaskComplete, but matches rows by file version id instead of task id, so
        /// every task for that version is marked complete with the same end time and error text.
        /// The int result is returned to the caller unchanged.
        /// </summary>
        int UpdateTaskCompleteByFileVerId(int status, DateTime endTime, string error, int fileverId);

        /// <summary>
        /// Overload of UpdateByTaskId with an extra reconvert flag. The two overloads differ only
        /// by that bool, so leaving it out selects the other overload.
        /// </summary>
        void UpdateByTaskId(int status, int taskId, bool isReconvert);
        /// <summary>
        /// 批量修改状态
        /// </summary>
        /// <param name="status"></param>
        /// <param name="taskIds"></param>
        void UpdateStatus(int status, List<int> taskIds);
        /// <summary>
        /// 修改状态和开始时间
        /// </summary>
        /// <param name="status"></param>
        /// <param name="convTime"></param>
        /// <param name="taskid"></param>
        /// <returns></returns>
        int UpdateStatusAndStartTime(int status, DateTime convTime, int taskid);

        /// <summary>
        /// 修改文件历史任务状态
        /// </summary>
        /// <param name="status"></param>
        /// <param name="fileVerIds"></param>

        void UpdateStatusByFileVerId(int status, List<int> fileVerIds);

        /// <summary>
        /// Sets the status of tasks for one file version, limited to the given conversion type. The
        /// list overload above has no type filter and touches every task of each version.
        /// </summary>
        void UpdateStatusByFileVerId(int status, int fileVerId, string conversionType);


        /// <summary>
        /// 根据文件ID和文件版本ID查询转换任务实体
        /// </summary>
        /// <param name="fileId"></param>
        /// <param name="fileVerId"></param>
        /// <returns></returns>
        DmsThumbnailtaskDataEntity SelectThumbnailByFileIdFileVerId(int fileId, int fileVerId);

        /// <summary>
        /// Deletes the conversion tasks of all the given file versions in one call. Behaviour on an
        /// empty list is decided by the implementation.
        /// </summary>
        void DeleteByFileverIds(List<int> fileVerIds);

        /// <summary>
        /// Counts tasks per state. The key is the state value and the value is the number of tasks
        /// in it, for example {1: 40, 3: 2}. A state with no tasks may simply have no entry, so
        /// read counts with TryGetValue rather than the indexer.
        /// </summary>
        Dictionary<int, int> SelectCountGroupByState();


        /// <summary>
        /// 根据状态分页查询任务
        /// </summary>
        /// <param name="fileExtName"></param>
        /// <param name="convError"></param>
        /// <param name="fileName"></param>
        /// <param name="pageNum"></param>
        /// <param name="pageSize"></param>
        /// <param name="conversionStates"></param>
        /// <param name="totalCount"></param>
        /// <returns></returns>
        List<DmsThumbnailtaskDataEntity> GetPageFileThumConvErrorEntity(string fileExtName, string convError, string fileName,
                                                                        int pageNum, int pageSize,
                                                                        List<ConversionState> conversionStates, out int totalCount);
    }
}
