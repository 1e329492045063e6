using System.Linq.Expressions;

namespace MelvoZa.Api.Conversion
{
    /// <summary>
    /// 可预览格式
    /// </summary>
    public class PreviewFileType
    {
        /// <summary>
        /// 文件类型
        /// </summary>
        public string FileType { get; set; }
        /// <summary>
        /// 文件扩展名
        /// </summary>
        public string FileExtNames { get; set; }
        /// <summary>
        /// 转换状态
        /// </summary>
        public bool IsEnable { get; set; }
    }
}
