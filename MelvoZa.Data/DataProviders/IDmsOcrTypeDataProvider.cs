/*
 * Declares delete, update and lookup for OCR types keyed by integer type id; there is no insert.
 */
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    public interface IDmsOcrTypeDataProvider
    {
        void DeleteByPrimaryKeys(int typeId);
        void UpdateByPrimaryKeys(DmsOcrTypeDataEntity entity, int typeId);
        DmsOcrTypeDataEntity SelectByPrimaryKeys(int typeId);
    }
}
