/*
 * Gives workflow file-transfer log entities their data access entirely through AccessBase. The
 * class itself only keeps the factory passed to its constructor.
 */
using MelvoZa.Data.DataEntities;
using MelvoZa.Data.DataProviders;

namespace MelvoZa.Data.MySqlDataProviders
{
    /// <summary>
    /// 工作流文件保存记录的数据访问操作类
    /// </summary>
    public class MySqlWfFiletransferlogDataProvider : AccessBase<WfFileTransferLogDataEntity>, IWfFiletransferlogDataProvider
    {
        protected DataProviderFactory _dataProviderFactory;
        /// <summary>
        /// 此类WfFiletransferlogDataProvider(wf_filetransferlog)的构造器
        /// </summary>
        /// <param name="dataProviderFactory">MysqlDataProvider工厂</param>
        public MySqlWfFiletransferlogDataProvider(DataProviderFactory dataProviderFactory)
        {
            _dataProviderFactory = dataProviderFactory;
        }
    }
}
