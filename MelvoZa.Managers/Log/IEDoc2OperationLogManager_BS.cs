namespace MelvoZa.Managers.Log
{
    using MelvoZa.Data.DataEntities;
    public partial interface IEDoc2OperationLogManager
    {
        /// <summary>
        /// 增加外链下载记录
        /// </summary>
        void Log_Insert(LogOperationDataEntity entity, string sourceParentFolderPath = null);
    }
}
