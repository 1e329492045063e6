/*
 * Defines the response shapes sent with MessagePack: a base class with an int Result code, and
 * subclasses that add a string, an int, page totals, or a long end marker for order-based paging.
 * MessagePackObject(true) keys each property by its name.
 */
using MessagePack;

namespace MelvoZa.Dto.Common
{
    [MessagePackObject(true)]
    public class ReturnResult
    {
        public int Result { get; set; }

    }
    [MessagePackObject(true)]
    public class ReturnResultStr : ReturnResult
    {
        public string ValueStr { get; set; }
    }
    //分页
    [MessagePackObject(true)]
    public class ReturnPageResult : ReturnResult
    {
        public int TotalCount { get; set; }
        public int ActualPageSize { get; set; }
    }

    //分页，使用order进行查询
    [MessagePackObject(true)]
    public class ReturnPageEndResult : ReturnResult
    {
        public long EndNum { get; set; }
    }

    /// <summary>
    /// ValueStr here holds an int, not a string.
    /// </summary>
    [MessagePackObject(true)]
    public class ReturnResultInt : ReturnResult
    {
        /// <summary>
        /// 值
        /// </summary>
        public int ValueStr { get; set; }
    }
}
