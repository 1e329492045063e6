/*
 * Declares storage for OCR strategies keyed by a type id, with lookup by folder id and paged
 * listing.
 */
using System.Collections.Generic;
using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    public interface IDmsOcrStrategyDataProvider
    {
        void DeleteByPrimaryKeys(int typeId);
        void UpdateByPrimaryKeys(DmsOcrStrategyDataEntity entity, int typeId);
        DmsOcrStrategyDataEntity SelectByPrimaryKeys(int typeId);
        DmsOcrStrategyDataEntity SelectByFolderId(int folderId);
        /// <summary>
        /// The total count comes back through the out parameter beside the page list.
        /// </summary>
        List<DmsOcrStrategyDataEntity> SelectPage(int pageNumber, int pageSize, bool isSortDesc, out int totalCount);
    }
}
