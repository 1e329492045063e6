/*
 * Describes one conversion core: its id, name, server, an integer enabled flag and the region it
 * serves.
 */
namespace MelvoZa.Document
{
    /// <summary>
    /// 转换核心信息表
    /// </summary>
    public class IEDoc2FileConversionCore
    {
        public string CoreId { get; set; }
        public string CoreName { get; set; }
        public string CoreServer { get; set; }
        public int Enabled { get; set; }
        public int RegionId { get; set; }
    }
}
