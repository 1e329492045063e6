/*
 * Contract for adding favorite entries and searching them by keyword and document type.
 */
using MelvoZa.Data.DataEntities;
using System.Collections.Generic;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// 收藏夹
    /// </summary>
    public interface IInWriterFavoriteDataProvider
    {
        object Insert(IWFavoriteDataEntity entity);
        /// <summary>
        /// Takes no paging arguments, unlike QueryUser.
        /// </summary>
        List<IWFavoriteDataEntity> QueryOfficial(string keyword, int docType);
        /// <summary>
        /// Returns one page and sets totalCount through the out parameter.
        /// </summary>
        List<IWFavoriteDataEntity> QueryUser(string keyword, int docType, int pageIndex, int pageSize, out int totalCount);

    }
}
