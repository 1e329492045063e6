/*
 * Declares insert, delete and update for index file records keyed by an integer file id; it offers
 * no read operation.
 */
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    public interface IDmsIndexfileDataProvider
    {
        /// <summary>
        /// 新增
        /// </summary>
        object Insert(DmsIndexfileDataEntity entity);

        void DeleteByPrimaryKeys(int fileId);
        
        /// <summary>
        /// 更新
        /// </summary>
        void UpdateByPrimaryKeys(DmsIndexfileDataEntity entity);
    }
}
