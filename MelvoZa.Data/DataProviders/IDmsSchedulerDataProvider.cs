/*
 * Defines insert, delete and key read for scheduler jobs keyed by int jobId, plus a list read by
 * group.
 */
using MelvoZa.Data.DataEntities;
using System.Collections.Generic;

namespace MelvoZa.Data.DataProviders
{
    public interface IDmsSchedulerDataProvider
    {
        /// <summary>
        /// 插入一条记录
        /// </summary>
        object Insert(DmsSchedulerDataEntity entity);
        /// <summary>
        /// 根据主键（jobId）删除一条记录
        /// </summary>
        void DeleteByPrimaryKeys(int jobId);
        /// <summary>
        /// 根据主键（jobId）读取一条记录
        /// </summary>
        DmsSchedulerDataEntity SelectByPrimaryKeys(int jobId);
        /// <summary>
        /// List lookup keyed by a string groupType instead of a jobId.
        /// </summary>
        List<DmsSchedulerDataEntity> SelectByGroup(string groupType);
    }
}
