/*
 * Gives access to DmsFileContentIndexDataEntity records with no members beyond its constructor, so
 * every query and write comes from AccessBase; it keeps the factory it receives.
 */
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;

namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>
    /// 客户端上传文件内容至api提取的内容
    /// </summary>
    public class MySqlDmsFileContentIndexDataProvider : AccessBase<DmsFileContentIndexDataEntity>, IDmsFileContentIndexDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;
        public MySqlDmsFileContentIndexDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }
    }
}
