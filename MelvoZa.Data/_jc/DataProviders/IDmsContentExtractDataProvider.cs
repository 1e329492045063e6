/*
 * Declares the store of content-extraction tasks for file versions. Tasks are inserted, updated
 * and deleted in batches, and deletes can also be made by task status. They are fetched by region
 * with a limit, extraction type and timeout. Reset, task-time and retry-count operations return an
 * int.
 */
using System;
using System.Collections.Generic;
using MelvoZa.Data._jc.DataEntities;

namespace MelvoZa.Data._jc.DataProviders
{
    public interface IDmsContentExtractDataProvider
    {
        void Insert(List<DmsFileContentExtractDataEntity> list);
        void Delete(List<int> Ids);
        void DeleteByTaskStatus(int taskStatus);
        int ResetUnCompleteTask();
        int ResetUnCompleteTaskByTimeOut();
        void Update(List<DmsFileContentExtractDataEntity> list);
        int UpdateContentExtractTaskTime(int fileVerId,DateTime createTime);
        int UpdateContentExtractRetryCount(int id, int retryCount);
        List<DmsFileContentExtractDataEntity> Select(int regionId, int limit, int extractType, int timeOut);
        DmsFileContentExtractDataEntity GetByFileVerId(int fileVerId,int extractType);
    }

}
