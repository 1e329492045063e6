/*
 * Declares delete, update and lookup for OCR tasks, each taking an integer named typeId.
 */
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    public interface IDmsOcrTaskDataProvider
    {
        void DeleteByPrimaryKeys(int typeId);
        void UpdateByPrimaryKeys(DmsOcrTaskDataEntity entity, int typeId);
        DmsOcrTaskDataEntity SelectByPrimaryKeys(int typeId);
    }
}
