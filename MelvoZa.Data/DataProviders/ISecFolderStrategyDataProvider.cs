using MelvoZa.Data.DataEntities;

namespace MelvoZa.Data.DataProviders
{
    /// <summary>
    /// Contract for folder security strategies, with one strategy per folderId.
    /// </summary>
    public interface ISecFolderStrategyDataProvider
    {
        /// <summary>
        /// 插入
        /// </summary>		
        void Insert(SecFolderStrategyDataEntity entity);

        /// <summary>
        /// 删除
        /// </summary>		
        void DeleteByPrimaryKeys(int folderId);

        /// <summary>
        /// 编辑
        /// </summary>		
        void UpdateByPrimaryKeys(SecFolderStrategyDataEntity entity, int folderId);

        /// <summary>
        /// 查询
        /// </summary>		
        SecFolderStrategyDataEntity SelectByPrimaryKeys(int folderId);


    }
}
