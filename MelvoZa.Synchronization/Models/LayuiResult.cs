namespace MelvoZa.Synchronization.Models
{
    /// <summary>
    /// Layui 返回对象
    /// </summary>
    /// <typeparam name="T">返回泛型</typeparam>
    public class LayuiResult<T>
    {
        /// <summary>
        /// code
        /// </summary>
        public int code { get; set; }

        /// <summary>
        /// msg
        /// </summary>
        public string msg { get; set; }

        /// <summary>
        /// count
        /// </summary>
        public int count { get; set; }

        /// <summary>
        /// data
        /// </summary>
        public T data { get; set; }
    }
}
