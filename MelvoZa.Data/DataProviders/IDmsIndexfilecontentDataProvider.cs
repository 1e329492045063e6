/*
 * Declares insert, delete, update and single-record lookup for index file content, each keyed by
 * the integer file id.
 */
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    public interface IDmsIndexfilecontentDataProvider
	{
		/// <summary>
		/// 新增
		/// </summary>
		object Insert(DmsIndexfilecontentDataEntity entity);

        void DeleteByPrimaryKeys(int fileId);   
        
        void UpdateByPrimaryKeys(DmsIndexfilecontentDataEntity entity);
		DmsIndexfilecontentDataEntity SelectByPrimaryKeys(int fileId);
    }
}
