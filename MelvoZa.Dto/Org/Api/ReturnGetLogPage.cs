/*
 * Holds one page of operation log entries together with a count used for paging.
 */
using System.Collections.Generic;
namespace MelvoZa.Dto.Org.Api
{
    /// <summary>
    /// 返回带分页的日志
    /// </summary>
    public class ReturnGetLogPage
    {
         public int count { get; set; }

         public IList<OperationLogInfo> operationLogInfo { get; set; }
    }
}
