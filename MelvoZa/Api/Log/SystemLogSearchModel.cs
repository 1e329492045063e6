/*
 * Log search filter with paging defaults.
 */
namespace MelvoZa.Api.Log
{
    public class SystemLogSearchModel : SystemLogSearchBaseModel
    {
        /// <summary>
        /// Defaults to page 1 with 10000 rows per page and a fresh OperationTime, whose setters are
        /// not run, so both range ends start at DateTime.MinValue; the string filters stay null
        /// until set.
        /// </summary>
        public SystemLogSearchModel() : base()
        {
            pageNum = 1;
            pageSize = 10000;
            operationTime = new OperationTime();
        }

        /// <summary>
        /// 操作类型
        /// </summary>
        public string operationType { set; get; }
        /// <summary>
        /// 操作模块，typeof(PriroRo2FileInfo).FullName
        /// </summary>
        public string operationModule { set; get; }

        /// <summary>
        /// 操作者Id
        /// </summary>
        public string operatorId { set; get; }
        /// <summary>
        /// 操作时间
        /// </summary>
        public OperationTime operationTime { set; get; }
    }
}
