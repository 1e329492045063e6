/*
 * Transfer job settings: the number of concurrent threads and how many file entities each thread
 * takes per batch.
 */
namespace MelvoZa.Api.Document.Fto
{
    public class IFtoConfig
    {
        public virtual int Id { get; set; }
        /// <summary>
        /// 转储并发线程数
        /// </summary>
        public virtual int ThreadNum { get; set; }
        /// <summary>
        /// 单个线程一次取文件数量
        /// </summary>
        public virtual int TakeFileEntityNum { get; set; }
    }
}
